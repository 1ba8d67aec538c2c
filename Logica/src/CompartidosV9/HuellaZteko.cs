/*
 * Extends Huella with a fingerprint template held as a string in Dactilar, which starts empty
 * rather than null.
 */
using System;

namespace CompartidosV9
{
    [Serializable()]
    public class HuellaZTeko : Huella
    {
        
        private string _dactilar = "";

        public string Dactilar
        {
            get { return _dactilar; }
            set { _dactilar = value; }
        }

        public HuellaZTeko()
        {
            
        }
        
        public HuellaZTeko(string pDactilar, int pFuncionario, int pNumero)
            : base(pFuncionario, pNumero) {
            _dactilar = pDactilar;
        }

    }
}
