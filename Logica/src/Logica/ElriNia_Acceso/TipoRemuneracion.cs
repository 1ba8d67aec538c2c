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
	public class TipoRemuneracion
	{
		private string nombreField;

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

		public TipoRemuneracion()
		{
		}
	}
}
