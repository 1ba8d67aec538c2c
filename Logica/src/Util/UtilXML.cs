/*
 * Writes an object's XML form (escribirXML) and converts between a web-service data class and the
 * program's record of the same name through that form: the element names are the members' names,
 * so what both classes hold goes across and the rest is left at its default.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Windows.Forms;
using Util;

namespace Util
{
  public class UtilXML
  {
    private static string cadenaXml;
    private static string[] valoresXml;

    /// <summary>
    /// Keeps obj's XML form (as tipo) in cadenaXml and, when ruta is given, writes it to the file
    /// nombre there. Returns 1, or 0 when it could not.
    /// </summary>
    public static int escribirXML(object obj, Type tipo, string ruta, string nombre)
    {
      try
      {
        StringWriter escritor = new StringWriter();
        new XmlSerializer(tipo).Serialize(escritor, obj);
        cadenaXml = escritor.ToString();
        if (ruta != null)
          File.WriteAllText(Path.Combine(ruta, nombre), cadenaXml);
        return 1;
      }
      catch (Exception)
      {
        return 0;
      }
    }

    /// <summary>
    /// Reads cadenaXml back as tipo, with every name moved into tipo's XML namespace and the root
    /// renamed to tipo's, so one class's form reads as the other's.
    /// </summary>
    private static object leerXML(Type tipo)
    {
      XmlTypeAttribute tipoXml = (XmlTypeAttribute)Attribute.GetCustomAttribute(tipo, typeof(XmlTypeAttribute));
      XNamespace espacio = tipoXml == null || tipoXml.Namespace == null ? XNamespace.None : XNamespace.Get(tipoXml.Namespace);
      XDocument documento = XDocument.Parse(cadenaXml);
      foreach (XElement elemento in documento.Descendants())
      {
        elemento.Name = espacio + elemento.Name.LocalName;
        elemento.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
      }
      documento.Root.Name = espacio + tipo.Name;
      return new XmlSerializer(tipo, new XmlRootAttribute(tipo.Name) { Namespace = espacio.NamespaceName }).Deserialize(documento.CreateReader());
    }

    private bool esTipoSerializable(Type tipo)
    {
      return true;
    }

    /// <summary>
    /// A new tipoADevolver (the program's record) with the values of objAConvertir (the
    /// web-service class); null when there is nothing to convert.
    /// </summary>
    public static object convertirDesdeServidor(Type tipoADevolver, object objAConvertir)
    {
      if (objAConvertir == null || escribirXML(objAConvertir, objAConvertir.GetType(), null, null) == 0)
        return null;
      return leerXML(tipoADevolver);
    }

    /// <summary>
    /// Fills objADevolver (a web-service object) with the values of objAConvertir (the program's
    /// record) and returns it.
    /// </summary>
    public static object convertirAServidor(object objADevolver, object objAConvertir)
    {
      if (objAConvertir == null || escribirXML(objAConvertir, objAConvertir.GetType(), null, null) == 0)
        return null;
      copiarValores(leerXML(objADevolver.GetType()), objADevolver);
      return objADevolver;
    }

    /// <summary>
    /// Copies every public read-write property of origen into destino (both of one type).
    /// </summary>
    private static void copiarValores(object origen, object destino)
    {
      foreach (PropertyInfo propiedad in origen.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
        propiedad.SetValue(destino, propiedad.GetValue(origen));
    }

    public UtilXML()
    {
    }
  }
}
