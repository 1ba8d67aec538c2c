/*
 * Face subclass that keeps a face template as a string; the two-argument constructor sets the
 * funcionario number and the template together.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class FaceSiera : Face
    {
        private String _cara;

        public FaceSiera()
        {

        }
        public FaceSiera(int pFuncionario, String pCara)
        {
            Funcionario = pFuncionario;
            Cara = pCara;
        }

        public String Cara
        {
            get { return _cara; }
            set { _cara = value; }
        }
    }
}
