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
	public class ControlAcceso
	{
		private string observacionesField;

		private int idField;

		private bool activoField;

		private Reloj terminalField;

		private DateTime hastaField;

		private DateTime desdeField;

		private Funcionario personaField;

		public string Observaciones
		{
			get
			{
				return observacionesField;
			}
			set
			{
				observacionesField = value;
			}
		}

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

		public bool Activo
		{
			get
			{
				return activoField;
			}
			set
			{
				activoField = value;
			}
		}

		public Reloj Terminal
		{
			get
			{
				return terminalField;
			}
			set
			{
				terminalField = value;
			}
		}

		public DateTime Hasta
		{
			get
			{
				return hastaField;
			}
			set
			{
				hastaField = value;
			}
		}

		public DateTime Desde
		{
			get
			{
				return desdeField;
			}
			set
			{
				desdeField = value;
			}
		}

		public Funcionario Persona
		{
			get
			{
				return personaField;
			}
			set
			{
				personaField = value;
			}
		}

		public ControlAcceso()
		{
		}
	}
}
