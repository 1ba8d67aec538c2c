/*
 * PreMarca holds one clock punch: employee, clock, punch type, an id, and separate date and time
 * values. The punch type is stored as an int, but TipoMarcaTexto reads and sets it by its
 * FormaMarca name. FechaTexto and HoraTexto share one private formatter, and Exportar joins them
 * with the employee id into one comma-separated line.
 */
using System;

namespace Comunicacion.Compartidos
{
    public class PreMarca
    {
        private DateTime fecha;
        private DateTime hora;
        private int idFun;
        private int idReloj;
        private int tipoMarca;
        private int id;
        private string recurso="";        
        public PreMarca(){}

        public PreMarca(DateTime pFecha, DateTime pHora, int pIdFun, int pIdReloj)
        {
            fecha = pFecha;
            hora = pHora;
            idFun = pIdFun;
            idReloj = pIdReloj;
            // Without a type argument, a punch counts as FormaMarca.Manual.
            tipoMarca = (int) FormaMarca.Manual;
        }

        public PreMarca(DateTime pFecha, DateTime pHora, int pIdFun, int pIdReloj, int pTipoMarca)
        {
            fecha = pFecha;
            hora = pHora;
            idFun = pIdFun;
            idReloj = pIdReloj;
            tipoMarca = pTipoMarca;
        }

        public string TipoMarcaTexto {
            get { return ((FormaMarca)tipoMarca).ToString(); }
            set {
                // Enum.Parse throws if the text names no FormaMarca member, and matching is
                // case-sensitive.
                tipoMarca = (int)Enum.Parse(typeof(FormaMarca), value);
            }
        }

        public int TipoMarca
        {
            get { return tipoMarca; }
            set { tipoMarca = value; }
        }

        

        public int IdReloj
        {
            get { return idReloj; }
            set { idReloj = value; }
        }

        public int IdFuncionario
        {
            get { return idFun; }
            set { idFun = value; }
        }

        public DateTime Hora
        {
            get { return hora; }
            set { hora = value; }
        }

        public string HoraTexto
        {
            get { return this.toString(hora); }
        }

        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        public string FechaTexto
        {
            get { return this.toString(fecha); }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Fields are not zero-padded, so hour 9, minute 7 and second 3 give "9:7:3". Both the date
        /// and the time parts are always written, whichever value is passed.
        /// </summary>
        private string toString(DateTime e) { return e.Day.ToString() + "-" + e.Month.ToString() + "-" + e.Year.ToString() + " " + e.Hour.ToString() + ":" + e.Minute.ToString() + ":" + e.Second; }

     
        /// <summary>
        /// Each line ends in \n and its fields are not quoted. The date and time columns each carry
        /// a full date-time stamp.
        /// </summary>
        public string Exportar{get{ return idFun.ToString() + "," + FechaTexto + "," + HoraTexto + "\n"; }}
    }
}
