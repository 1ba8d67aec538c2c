/*
 * Represents one entry and exit pair inside a schedule, linked to that schedule through IdHorario.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class ItemHorario
    {
        #region Miembros

            private System.DateTime m_Entra;
            private System.DateTime m_Sale;
            private int m_IdHorario;
            public int IdHorario
                {
                get
                {
                    return m_IdHorario;
                }
                set
                {
                    m_IdHorario = value;
                }
            }

        #endregion Miembros

        #region Constructores
            /// <summary>
            /// Sets only the two times; IdHorario stays 0 until it is assigned, and the
            /// parameterless constructor leaves every field at its default. Entra is not checked
            /// against Sale.
            /// </summary>
            public ItemHorario(DateTime pEntra, DateTime pSale)
            {
                Entra = pEntra;
                Sale = pSale;
            }    
     
        public ItemHorario()
            {

            }
        #endregion Constructores

        #region Propiedades

        public System.DateTime Sale
        {
            get { return m_Sale; }
            set { m_Sale = value; }
        }

        public System.DateTime Entra
        {
            get { return m_Entra; }
            set { m_Entra = value; }
        }

        public int IdItem { get; set; }

        public int TipoItem { get; set; }

        /// <summary>
        /// The date a special schedule's item belongs to, as the text the store read.
        /// </summary>
        public string SoloFecha { get; set; }

        public bool Trabaja { get; set; }
        #endregion Propiedades

        #region Metodos
        /// <summary>
        /// Shows only the time parts, in the current culture's short format. For example, an entry
        /// at 8:00 and an exit at 12:00 give "Entra: 08:00 Sale: 12:00" under a 24-hour culture.
        /// </summary>
        public override string ToString()
        {
            return "Entra: " + Entra.ToShortTimeString() + " Sale: " + Sale.ToShortTimeString();
        }
       #endregion Metodos

    }
}
