/*
 * Serializable record that refers to an employee by an int in Funcionario rather than by a
 * Funcionario object, with a nested enum naming device vendors.
 */
using System;
using System.Runtime.InteropServices;

namespace CompartidosV9
{
    [Serializable]
    public class Face
    {
        private int _funcionario;

        public Face()
        {
        }

        public Face(int pFuncionario)
        {
            _funcionario = pFuncionario;
        }

        /// <summary>
        /// Power-of-two values under [Flags] allow bitwise combinations; for example, HYSON |
        /// ZKTECO equals 5.
        /// </summary>
        [Serializable]
        [ComVisible(true)]
        [Flags]
        public enum TipoDeFace
        {
            HYSON = 1,

            SIERA = 2,

            ZKTECO = 4
        }

        public int Funcionario
        {
            get => this._funcionario;
            
            set => this._funcionario = value;
        }
    }
}
