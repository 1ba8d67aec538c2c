using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Logica.ElriNia_Actualizacion
{
	[GeneratedCode("System.Xml", "4.8.4084.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://203.0.113.10/")]
	public class ItemHorario
	{
		private int idHorarioField;

		public int IdHorario
		{
			get
			{
				return this.idHorarioField;
			}
			set
			{
				this.idHorarioField = value;
			}
		}

		private DateTime saleField;

		public DateTime Sale
		{
			get
			{
				return this.saleField;
			}
			set
			{
				this.saleField = value;
			}
		}

		private DateTime entraField;

		public DateTime Entra
		{
			get
			{
				return this.entraField;
			}
			set
			{
				this.entraField = value;
			}
		}

		public ItemHorario()
		{
		}
	}
}
