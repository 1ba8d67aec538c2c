/*
 * Declares a serializable base record with two integer properties and a COM-visible enum of four
 * device kinds, numbered one to four.
 */
using System;
using System.Runtime.InteropServices;

namespace CompartidosV9
{
    [Serializable()]
    public class Huella
    {
        private Int32 _funcionario;
        private Int32 _numero;

        [Serializable()]
        [Flags()]
        [ComVisible(true)]
        public enum TipoDeHuella
        {
            ANVIZ = 1,
            SIERA = 2,
            HYSON = 3,
            ZKTECO = 4
        }

        public Huella()
        {
        }

        public Huella(int pFun, int pNumero)
        {
            _funcionario = pFun;
            _numero = pNumero;
        }

        public int Funcionario  {
            get {  return _funcionario;  }
            set {  _funcionario = value;  }
        }

        public int Numero {
            get {  return _numero;  }
            set {  _numero = value;  }
        }
    }
}
