using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Logica.ElriNia_Acceso
{
	[GeneratedCode("System.Xml", "4.8.4084.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://203.0.113.10/")]
	[XmlInclude(typeof(MarcaAcceso))]
	public class Marca
	{
		private int idField;

		private DateTime horaParaCalculoField;

		private int idRelojField;

		private bool activaField;

		private DateTime horaField;

		private DateTime fechaField;

		private int funcionarioField;

		public int Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public DateTime HoraParaCalculo
		{
			get
			{
				return horaParaCalculoField;
			}
			set
			{
				horaParaCalculoField = value;
			}
		}

		public int IdReloj
		{
			get
			{
				return idRelojField;
			}
			set
			{
				idRelojField = value;
			}
		}

		public bool Activa
		{
			get
			{
				return activaField;
			}
			set
			{
				activaField = value;
			}
		}

		public DateTime Hora
		{
			get
			{
				return horaField;
			}
			set
			{
				horaField = value;
			}
		}

		public DateTime Fecha
		{
			get
			{
				return fechaField;
			}
			set
			{
				fechaField = value;
			}
		}

		public int Funcionario
		{
			get
			{
				return funcionarioField;
			}
			set
			{
				funcionarioField = value;
			}
		}

		public Marca()
		{
		}
	}
}
