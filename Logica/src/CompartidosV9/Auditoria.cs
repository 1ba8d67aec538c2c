/*
 * Records one audit trail entry: which user did which activity, from which terminal, for which
 * employee, and when. Every constructor sets Fecha to the current local time except the full one,
 * which takes the date as given. getHora and getFecha split that timestamp into short time and
 * date strings for display. Only Usuario is validated, and its setter runs in every constructor
 * that takes a user.
 */
using System;

namespace CompartidosV9 {
    [Serializable()]
    public class Auditoria {
        
        
        private string _actividad;
        private string _terminal;
        
        private DateTime _fecha;
                
        private int _funcionario;
        private int _id;
        private string _usuario;

        public string Usuario
        {
            get { return _usuario; }
            set
            {
                // Null is accepted; only strings longer than 255 characters throw, so a
                // 255-character name passes and a 256-character one fails.
                if (value != null)
                    if (value.Length > 255)
                        throw new ArgumentException("El Usuario de la auditoria no puede superar los 255 caracteres");
                _usuario = value;
            }
        }       
        
      
        public string Terminal
        {
            get { return _terminal; }
            set { _terminal = value; }
        }

        public string Actividad
        {
            get { return _actividad; }
            set { _actividad = value; }
        }                
        
        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }        
        
        public int Funcionario
        {
            get { return _funcionario; }
            set { _funcionario = value; }
        }
               
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The audit store's names for Id and Actividad, and the event's error code.
        /// </summary>
        public int IdAuditoria
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Mensaje
        {
            get { return _actividad; }
            set { _actividad = value; }
        }

        public int CodigoDeError { get; set; }

       public string getHora
        {
            get { return _fecha.ToShortTimeString(); }
        }

        public string getFecha
        {
            get { return _fecha.ToShortDateString(); }
        }
                
        public Auditoria()
        {
            
            Fecha = DateTime.Now;
            
        }

        /// <summary>
        /// Usuario is assigned last, so an over-long user name throws after the other fields are
        /// set, and no object is returned to the caller.
        /// </summary>
        public Auditoria(int pid, int pfuncionario, DateTime pfecha, string pactividad, string pterminal,  string pusuario)
        {            
            Id = pid;
            Funcionario = pfuncionario;
            
            Fecha = pfecha;
            
            Actividad = pactividad;
            Terminal = pterminal;
            Usuario = pusuario;
            
        }

        public Auditoria(int pid, int pfuncionario, string pactividad, string pusuario)
        {
            Id = pid;
            Funcionario = pfuncionario;            
            Fecha = DateTime.Now;            
            Actividad = pactividad;            
            Usuario = pusuario;
        }

        /// <summary>
        /// Id is fixed at 0 and Terminal is left null.
        /// </summary>
        public Auditoria(int pfuncionario, string pactividad, string pusuario)
        {
            Id = 0;
            Funcionario = pfuncionario;            
            Fecha = DateTime.Now;            
            Actividad = pactividad;            
            Usuario = pusuario;
            
        }
        /// <summary>
        /// Only the activity is given; Usuario and Terminal stay null, and Funcionario and Id are
        /// 0.
        /// </summary>
        public Auditoria(string pactividad)
        {
            Id = 0;
            Funcionario = 0;            
            Fecha = DateTime.Now;            
            Actividad = pactividad;            
        }
    }
}
