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
	public class Reloj
	{
		private DateTime ultimaNotificacionField;

		private DateTime ultimaConecionExitosaField;

		private DateTime desdeCuandoNoSeConectaField;

		private bool enLineaField;

		private int radioDeAccionField;

		private string marcaField;

		private string serialField;

		private string codWebField;

		private bool esControlAccesoField;

		private int puertoField;

		private string ipField;

		private string tipoConeField;

		private int idField;

		private string nombreField;

		public DateTime UltimaNotificacion
		{
			get
			{
				return ultimaNotificacionField;
			}
			set
			{
				ultimaNotificacionField = value;
			}
		}

		public DateTime UltimaConecionExitosa
		{
			get
			{
				return ultimaConecionExitosaField;
			}
			set
			{
				ultimaConecionExitosaField = value;
			}
		}

		public DateTime DesdeCuandoNoSeConecta
		{
			get
			{
				return desdeCuandoNoSeConectaField;
			}
			set
			{
				desdeCuandoNoSeConectaField = value;
			}
		}

		public bool EnLinea
		{
			get
			{
				return enLineaField;
			}
			set
			{
				enLineaField = value;
			}
		}

		public int RadioDeAccion
		{
			get
			{
				return radioDeAccionField;
			}
			set
			{
				radioDeAccionField = value;
			}
		}

		public string Marca
		{
			get
			{
				return marcaField;
			}
			set
			{
				marcaField = value;
			}
		}

		public string Serial
		{
			get
			{
				return serialField;
			}
			set
			{
				serialField = value;
			}
		}

		public string CodWeb
		{
			get
			{
				return codWebField;
			}
			set
			{
				codWebField = value;
			}
		}

		public bool EsControlAcceso
		{
			get
			{
				return esControlAccesoField;
			}
			set
			{
				esControlAccesoField = value;
			}
		}

		public int Puerto
		{
			get
			{
				return puertoField;
			}
			set
			{
				puertoField = value;
			}
		}

		public string Ip
		{
			get
			{
				return ipField;
			}
			set
			{
				ipField = value;
			}
		}

		public string TipoCone
		{
			get
			{
				return tipoConeField;
			}
			set
			{
				tipoConeField = value;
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

		public string Nombre
		{
			get
			{
				return nombreField;
			}
			set
			{
				nombreField = value;
			}
		}

		public Reloj()
		{
		}
	}
}
