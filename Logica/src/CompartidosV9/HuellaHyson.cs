/*
 * Extends the base record with a fingerprint template kept as a byte array in Dactilar.
 */
using System;

namespace CompartidosV9
{
    [Serializable()]
    public class HuellaHyson : CompartidosV9.Huella
    {
        private byte[] _dactilar;

        public byte[] Dactilar {
            get {  return _dactilar;  }
            set {  _dactilar = value;  }
        }

        public HuellaHyson()
        {
        }

        public HuellaHyson(byte[] pDactilar, int pFuncionario, int pNumero)
            : base(pFuncionario, pNumero)
        {
            _dactilar = pDactilar;
        }
    }
}
