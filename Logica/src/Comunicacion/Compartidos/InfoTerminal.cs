/*
 * Holds one terminal's settings and identity, such as its serial, fingerprint precision, admin
 * password and volume, as plain properties that XML or binary serializers can read and write.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Comunicacion.Compartidos
{
    [Serializable]
    public class InfoTerminal
    {
        
        public bool EsFacial { get; set; }
        public String Serial { get; set; }
        public int PrecisionHuella { get; set; }
        public bool ActivaHuellaInteligente { get; set; }
        public bool ReleeActivado { get; set; }
        public String AdminPass { get; set; }
        public int Id { get; set; }
        public String Version { get; set; }
        public int TiempoDelay { get; set; }
        public int Volumen { get; set; }
        
    }
}
