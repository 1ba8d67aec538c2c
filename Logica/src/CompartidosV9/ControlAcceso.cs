/*
 * Holds one access-control record: the employee, the terminal where the punch was made, its date
 * and time, whether it was an entry, a punch type and free-text remarks. The text properties read
 * through Persona and Terminal, so both must be set before PersonaTexto, TerminalNombre or
 * ControlTexto is read, or a NullReferenceException follows.
 */
using System;


namespace CompartidosV9
{
    [Serializable]
    public class ControlAcceso
    {
        #region Atributos

        private Funcionario m_Persona;
        private DateTime m_Fecha;
        private DateTime m_Hora;
        private Reloj m_Terminal;
        private bool m_EsEntrada;
        private int m_TipoMarca;
        private string m_Observaciones;
        private int m_Id;
        private bool m_Activo = true;

        #endregion Atributos

        #region Constructos

        public ControlAcceso() { }
        #endregion Constructos

        #region Propiedades
        public string Observaciones
        {
            get
            {
                return m_Observaciones;
            }
            set
            {
                m_Observaciones = value;
            }
        }
        public Int32 Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        /// <summary>
        /// A new record starts active, until Activo is set to false.
        /// </summary>
        public bool Activo
        {
            get
            {
                return m_Activo;
            }
            set
            {
                m_Activo = value;
            }
        }

        public Reloj Terminal
        {
            get
            {
                return m_Terminal;
            }

            set
            {
                m_Terminal = value;
            }
        }

        /// <summary>
        /// Hasta reads and writes m_Hora, while Desde below reads and writes m_Fecha; the two
        /// values are independent of each other.
        /// </summary>
        public DateTime Hasta
        {
            get
            {
                return m_Hora;
            }

            set
            {
                m_Hora = value;
            }
        }

        public DateTime Desde
        {
            get
            {
                return m_Fecha;
            }

            set
            {
                m_Fecha = value;
            }
        }

        public Funcionario Persona
        {
            get
            {
                return m_Persona;
            }

            set
            {
                m_Persona = value;
            }
        }
        public String PersonaTexto
        {
            get
            {
                return Persona.NombreYReloj;
            }
        }
        public String TerminalNombre
        {
            get
            {
                return Terminal.Nombre;
            }
        }
        /// <summary>
        /// Builds a one-line summary from Desde's short date and short time, the punch direction
        /// and the terminal name. m_EsEntrada chooses between "entrada" and "salida"; because it
        /// defaults to false, a record where it was never set reads as salida. The date and time
        /// text follow the current culture's short formats.
        /// </summary>
        public String ControlTexto
        {
            get
            {
                string entotexto = " / Se marcó ";
                if (m_EsEntrada)
                {
                    entotexto += "entrada";
                }
                else
                {
                    entotexto += "salida";

                }
                return "El " + Desde.ToShortDateString() + ", " + Desde.ToShortTimeString()
                    + entotexto + " / Reloj donde marcó: " + TerminalNombre;
            }
        }

        /// <summary>
        /// WcfAbm.Baja when the record is to be deleted.
        /// </summary>
        public WcfAbm eAbm { get; set; }

        public TipoAcceso Status { get; set; }

        /// <summary>
        /// Position of the record on the access clock it was read from; 0 for a rule.
        /// </summary>
        public int PosicionInterna { get; set; }
        #endregion Propiedades

    }
}
