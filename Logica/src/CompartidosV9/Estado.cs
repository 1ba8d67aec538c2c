/*
 * Holds an employee state's settings for pay and reporting: a yearly day count, whether the state
 * is paid, whether it is reported, and a name. All members are plain serializable properties with
 * no checks between them.
 */
using System;
using System.Collections.Generic;

namespace CompartidosV9
{
    [Serializable()]
    public class Estado
    {
        
        private int _Diasalanio = 0;

        public int DiasAlAnio
        {
            get { return _Diasalanio; }
            set { _Diasalanio = value; }
        }

        
        /// <summary>
        /// Pago and Informa both start as true, so a new state counts as paid and reported until
        /// one is set otherwise.
        /// </summary>
        private bool _Pago = true;
        public bool Pago
        {
            get { return _Pago; }
            set { _Pago = value; }
        }


        private bool _Informa = true;
        public bool Informa
        {
            get { return _Informa; }
            set { _Informa = value; }
        }


        private string _Nombre;

        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private List<string> _valores;

        /// <summary>
        /// Remark printed with the state in a day's Observacion.
        /// </summary>
        public string Observacion { get; set; }

        public bool esEstadoActivo { get { return true; } }

        public bool pagaDiasAJornalero { get { return true; } }

        public Estado()
        {
            
        }

        public Estado(string nombre)
        {
            _Nombre = nombre;
        }

    }
}
