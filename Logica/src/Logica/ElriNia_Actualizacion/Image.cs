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
	[XmlType(Namespace = "http://203.0.113.10/")]
	[XmlInclude(typeof(Bitmap))]
	[XmlInclude(typeof(Image))]
	[DebuggerStepThrough]
	public abstract class MarshalByRefObject
	{
		protected MarshalByRefObject()
		{
		}
	}

	[GeneratedCode("System.Xml", "4.8.4084.0")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://203.0.113.10/")]
	[XmlInclude(typeof(Bitmap))]
	[DebuggerStepThrough]
	public abstract class Image : MarshalByRefObject
	{
		private object tagField;

		public object Tag
		{
			get
			{
				return this.tagField;
			}
			set
			{
				this.tagField = value;
			}
		}

		private ColorPalette paletteField;

		public ColorPalette Palette
		{
			get
			{
				return this.paletteField;
			}
			set
			{
				this.paletteField = value;
			}
		}

		protected Image()
		{
		}
	}

	[GeneratedCode("System.Xml", "4.8.4084.0")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://203.0.113.10/")]
	[DebuggerStepThrough]
	public class Bitmap : Image
	{
		public Bitmap()
		{
		}
	}
}
