using System;

namespace CompartidosV9
{
    /// <summary>
    /// CLASE CLIENTE
    /// </summary>
    [Serializable]
    public class Cliente: Funcionario
    {
        #region Constructos
        /// <summary>
        /// Constructor sin parámetros, de la Clase Cliente
        /// </summary>
        public Cliente()
            : base() { }

        #endregion Constructos  
    }
}
