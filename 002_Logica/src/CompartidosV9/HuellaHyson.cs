/*
 * Extends the base record with a byte-array property whose getter returns null, while the setter
 * and three-argument constructor keep nothing.
 */
using System;

namespace CompartidosV9
{
    [Serializable()]
    public class HuellaHyson : CompartidosV9.Huella
    {
        private byte[] _dactilar;

        public byte[] Dactilar {
            get {  return null;  }
            set {  }
        }

        public HuellaHyson()
        {
        }

        public HuellaHyson(byte[] pDactilar, int pFuncionario, int pNumero)
        {

        }
    }
}
