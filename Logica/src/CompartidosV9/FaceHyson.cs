/*
 * Face subclass that keeps a face template as a byte array; the two-argument constructor sets
 * funcionario and stores the array reference it is given.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class FaceHyson : Face
    {
        private byte[] _cara;

        public FaceHyson()
        {

        }
        public FaceHyson(int pFuncionario, byte[] pCara)
        {
            Funcionario = pFuncionario;
            Cara = pCara;
        }

        public byte[] Cara
        {
            get { return _cara; }
            set { _cara = value; }
        }
    }
}
