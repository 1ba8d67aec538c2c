/*
 * Extends Horario with the authorisation details of a special schedule: the reason, the date it
 * was authorised and the IdAutoriza value. The parameterless constructor only runs Horario's, so
 * these three fields keep their defaults: null, DateTime.MinValue and 0.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class HorarioEspecial : Horario
    {
        #region Atributos

        private string m_Motivo;
        private DateTime m_FechaAutorizado;
        private int m_IdAutoriza;
    
        #endregion Atributos

        #region Constructos

        public HorarioEspecial() : base() { }
        #endregion Constructos

        #region Propiedades

        public System.DateTime FechaAutorizado
        {
            get
            {
                return m_FechaAutorizado;
            }
            set
            {
                m_FechaAutorizado = value;
            }
        }
        public String Motivo
        {
            get
            {
                return m_Motivo;
            }
            set
            {
                m_Motivo = value;
            }
        }
        public int IdAutoriza
        {
            get { return m_IdAutoriza; }
            set { m_IdAutoriza = value; }
        }

        /// <summary>
        /// The date the special schedule is stored for.
        /// </summary>
        public DateTime FechaEspecial { get; set; }

        /// <summary>
        /// Set by the store's lookups on a date they have no schedule for: 2 when public
        /// buscarHorarioDeUnDia gets a date before the weekly window, 1 in the other cases.
        /// </summary>
        public int AdelantadoOAtrasado { get; set; }

        /// <summary>
        /// Start and end moved onto the special date by LogicaHorario; Superopuesto 1 puts the end
        /// on the next day, any other value keeps it on that date.
        /// </summary>
        public DateTime Desde { get; set; }

        public DateTime Hasta { get; set; }

        public int Superopuesto { get; set; }
        #endregion Propiedades
    }
}
