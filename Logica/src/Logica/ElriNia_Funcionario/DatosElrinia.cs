using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Logica.ElriNia_Funcionario
{
    [XmlType(Namespace = "http://203.0.113.10/")]
    [Flags]
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public enum TipoDeHuella : int
    {
        ANVIZ = 1,
        SIERA = 2,
        HYSON = 4,
        ZKTECO = 8
    }

    [XmlType(Namespace = "http://203.0.113.10/")]
    [Flags]
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public enum TipoDeFace : int
    {
        HYSON = 1,
        SIERA = 2,
        ZKTECO = 4
    }
}
