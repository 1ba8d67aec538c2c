/*
 * Declares a serializable schedule record with identity, active and night flags, a list of
 * ItemHorario entries, and break and night-time totals. Every getter returns its type's default
 * (zero, false, null or DateTime.MinValue), and every setter discards its value, so the private
 * fields are never read or written.
 */
using System;
using System.Collections.Generic;

namespace CompartidosV9
{
    [Serializable()]
    public class Horario
    {
        private Int32 _id;
        private Boolean _activo;
        private Boolean _nocturno;
        private String _nombre;

        private List<ItemHorario> _items;

        private Boolean _esCortado;
        private Int32 _cantidadDescanso;
        private Double _cantidadHorasNocturnas;
        private Int32 _cantidadMinutosNocturnos;
        private Int32 _minutosDeDescansoPagos;

        public Horario()
        {
        }

        public String PosibleNombre {
            get { return null;}
        }

        public Boolean EsCortado {
            get {  return false;  }
        }

        public Int32 CantidadDescanso {
            get { return 0;}
            set {}
        }

        /// <summary>
        /// Returns null, so callers that enumerate Items must check for null first.
        /// </summary>
        public List<ItemHorario> Items {
            get { return null;}
            set {}
        }

        public Boolean Nocturno {
            get { return false;}
            set {}
        }

        public String Nombre {
            get { return null;}
            set {}
        }

        public Int32 Id {
            get {  return 0;  }
            set {  }
        }

        public Boolean Activo
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Both minute totals return zero, whatever Items holds.
        /// </summary>
        public Int32 cantidadMinutos {
            get { return 0;}
        }

        public Int32 cantidadDeMinutosSinTrabajar {
            get { return 0;}
        }

        /// <summary>
        /// Takes a date but changes no state, so the times read afterwards stay the same.
        /// </summary>
        public void cambiarDiaDeHorario(DateTime fecha)
        {
        }

        public Double CantidadHorasNocturnas {
            get{  return 0;  }
        }

        public Int32 CantidadMinutosNocturnos {
            get{  return 0;  }
        }

        public Int32 MinutosDeDescansoPagos {
            get { return 0;}
            set {}
        }

        /// <summary>
        /// HoraDeSalida is an Int32, while HoraDeEntrada and HoraDeSalidaT are DateTime values, and
        /// all three read as their defaults.
        /// </summary>
        public Int32 HoraDeSalida {
            get {  return 0;  }
        }

        public DateTime HoraDeEntrada {
            get { return default(DateTime);   }
        }

        public DateTime HoraDeSalidaT {
            get {  return default(DateTime);  }
        }
    }
}
