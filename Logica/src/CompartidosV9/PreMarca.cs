/*
 * Holds a raw clock punch: the terminal id and the clock itself, the employee id, and the punch's
 * date and time, kept in two separate DateTime fields.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class PreMarca
    {
        #region Attributes
        private int m_IdReloj;
        private int m_IdFuncionario;
        private DateTime m_Hora;
        private DateTime m_Fecha;
        private Reloj m_Reloj;

        #endregion Attributes

        #region Constructors
        public PreMarca() { }
        /// <summary>
        /// The arguments come in the order date, time, employee id, terminal id, which differs from
        /// the field order. Both ids are int, so swapping pIdFun and pIdReloj still compiles
        /// without error.
        /// </summary>
        public PreMarca(DateTime pFecha, DateTime pHora, int pIdFun, int pIdReloj)
        {
            IdFuncionario = pIdFun;
            Fecha = pFecha;
            Hora = pHora;
            IdReloj = pIdReloj;
        }
        #endregion Constructors

        #region Properties
        public int IdReloj
        {
            get { return m_IdReloj; }
            set { m_IdReloj = value; }
        }
        public int IdFuncionario
        {
            get { return m_IdFuncionario; }
            set { m_IdFuncionario = value; }
        }
        public DateTime Hora
        {
            get { return m_Hora; }
            set { m_Hora = value; }
        }
        /// <summary>
        /// Formats only Hora with the current culture's short time pattern. The date part of Hora
        /// is ignored.
        /// </summary>
        public String HoraTexto
        {
            get { return Hora.ToShortTimeString(); }
        }
        public DateTime Fecha
        {
            get { return m_Fecha; }
            set { m_Fecha = value; }
        }
        /// <summary>
        /// The clock the punch came from; Marca(PreMarca) takes its name.
        /// </summary>
        public Reloj Reloj
        {
            get { return m_Reloj; }
            set { m_Reloj = value; }
        }
        #endregion Properties

    }
}
