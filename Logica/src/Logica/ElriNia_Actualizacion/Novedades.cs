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
	public class Novedades
	{
		private Bitmap imagenField;

		public Bitmap Imagen
		{
			get
			{
				return this.imagenField;
			}
			set
			{
				this.imagenField = value;
			}
		}

		private string rutaImagenField;

		public string RutaImagen
		{
			get
			{
				return this.rutaImagenField;
			}
			set
			{
				this.rutaImagenField = value;
			}
		}

		private int codFunField;

		public int CodFun
		{
			get
			{
				return this.codFunField;
			}
			set
			{
				this.codFunField = value;
			}
		}

		private int eventoField;

		public int Evento
		{
			get
			{
				return this.eventoField;
			}
			set
			{
				this.eventoField = value;
			}
		}

		private DateTime fechaField;

		public DateTime Fecha
		{
			get
			{
				return this.fechaField;
			}
			set
			{
				this.fechaField = value;
			}
		}

		private string nombreField;

		public string Nombre
		{
			get
			{
				return this.nombreField;
			}
			set
			{
				this.nombreField = value;
			}
		}

		public Novedades()
		{
		}
	}
}
