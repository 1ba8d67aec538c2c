using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using Util;

namespace Util
{
  public class UtilXML
  {
    private static string cadenaXml;
    private static string[] valoresXml;

    public static int escribirXML(object obj, Type tipo, string ruta, string nombre)
    {
      return 0;
    }

    private bool esTipoSerializable(Type e)
    {
      return true;
    }

    public static object convertirDesdeServidor(Type objADevolver, object objAConvertir)
    {
      return null;
    }

    public static object convertirAServidor(object objADevolver, object objAConvertir)
    {
      return null;
    }

    private static void copiarValores(object e, object h)
    {
    }

    public UtilXML()
    {
    }
  }
}
