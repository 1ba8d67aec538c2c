/*
 * Fingerprint record that extends Huella with two forms of the same data: the raw fingerprint
 * bytes in Dactilar and the path of a file holding them in RutaArchivoHuella.
 */
using System;

namespace Comunicacion.Compartidos
{
    public class HuellaAnv : Huella
    {
        private byte[] dactilar;
        private String rutaArchivoHuella;

        public HuellaAnv()
        {
        }

        public byte[] Dactilar
        {
            get
            {
                return dactilar;
            }
            set
            {
                dactilar = value;
            }
        }

        public String RutaArchivoHuella
        {
            get
            {
                return rutaArchivoHuella;
            }
            set
            {
                rutaArchivoHuella = value;
            }
        }
    }
}
