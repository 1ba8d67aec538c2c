/*
 * Wraps a single day name, held as a string, in a serializable object.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class Dia
    {

        #region Atributos

        private String m_Dia;

        #endregion Atributos

        #region Constructos
        /// <summary>
        /// Constructor sin parametros de la Clase Dia
        /// </summary>
        public Dia()
        {
        }

        /// <summary>
        /// Constructor con parámetros de la Clase Dia
        /// </summary>
        /// <param name="dia">String</param>
        public Dia(string dia)
        {
            // The parameterised constructor stores the text through the Diaa property. The
            // parameterless one leaves the value null.
            Diaa = dia;
        }
        #endregion Constructos

        #region Propiedades

        public String Diaa
        {
            get { return m_Dia; }
            set { m_Dia = value; }
        }
        #endregion Propiedades
    }
}
