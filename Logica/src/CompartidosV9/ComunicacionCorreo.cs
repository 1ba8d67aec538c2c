/*
 * Describes one sent e-mail: an Id, a date, the IdFun value, the subject, the body, the recipient
 * and attachment lists, and a flag (0 or 1) for whether it was sent; as a queued message it also has
 * one recipient, a log, its attempts, update time, priority and the operation asked for. The
 * constructor creates both lists empty, so a new message can be filled with Add calls, and
 * DestinatariosToString works before any recipient is set.
 */
using System;
using System.Collections.Generic;

namespace CompartidosV9
{
    /// <summary>
    /// CLASE DE CORREOS ENVIADOS
    /// </summary>
    [Serializable]
    public class ComunicacionCorreo
    {

        #region Atributos
        private int m_Id;
        private DateTime m_Fecha;
        private int m_IdFun;
        private string m_Titulo;
        private List<string> m_Destinatarios;
        private List<string> m_Adjuntos;
        private int m_Enviado;
        private string m_Cuerpo;
        #endregion Atributos

        #region Constructor
        public ComunicacionCorreo()
        {
            m_Adjuntos = new List<string>();
            m_Destinatarios = new List<string>();

        }
        #endregion

        #region Propiedades

        public List<String> Adjuntos
        {
            get
            {
                return m_Adjuntos;
            }
            set
            {
                m_Adjuntos = value;
            }
        }
        public List<String> Destinatarios
        {
            get
            {
                return m_Destinatarios;
            }
            // The setter replaces the whole list. Assigning null makes DestinatariosToString throw
            // when it enumerates the list.
            set
            {
                m_Destinatarios = value;
            }
        }
        public int Enviado
        {
            get
            {
                return m_Enviado;
            }
            set
            {
                m_Enviado = value;
            }
        }
        public string Titulo
        {
            get
            {
                return m_Titulo;
            }
            set
            {
                m_Titulo = value;
            }
        }
        public string Cuerpo
        {
            get
            {
                return m_Cuerpo;
            }
            set
            {
                m_Cuerpo = value;
            }
        }

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        public DateTime Fecha
        {
            get { return m_Fecha; }
            set { m_Fecha = value; }
        }
        public int IdFun
        {
            get { return m_IdFun; }
            set { m_IdFun = value; }
        }
        public string Destinatario { get; set; }
        public string Log { get; set; }
        public int Intentos { get; set; }
        public DateTime Actualizado { get; set; }
        public int Prioridad { get; set; }
        /// <summary>
        /// 'A' alta, 'B' baja or 'M' modificación: the action that abmComunicacionCorreo asks for.
        /// </summary>
        public char Operacion { get; set; }

        /// <summary>
        /// Joins the recipients by appending a semicolon after each one, so the result ends with
        /// ";" unless the list is empty. For example, recipients d1 and d2 give "d1;d2;", and an
        /// empty list gives an empty string. Each += builds a new string, so the cost grows with
        /// the square of the list length.
        /// </summary>
        public string DestinatariosToString
        {
            get
            {
                string destinatarios = "";
                foreach (string destino in Destinatarios)
                {
                    destinatarios += destino + ";";

                }
                return destinatarios;
            }
        }

        #endregion Propiedades
    }
}
