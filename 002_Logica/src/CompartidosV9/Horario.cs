/*
 * Declares a serializable schedule record with identity, active and night flags, entry and exit
 * tolerances, a list of ItemHorario entries, and break and night-time totals, each kept in its own
 * field. Entrada1 to
 * Salida2 read the entry and exit of the first two items. The other computed members still return
 * their type's default.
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
            get {  return _esCortado;  }
        }

        public Int32 CantidadDescanso {
            get { return _cantidadDescanso;}
            set { _cantidadDescanso = value; }
        }

        /// <summary>
        /// Null until assigned, so callers that enumerate Items must check for null first.
        /// </summary>
        public List<ItemHorario> Items {
            get { return _items;}
            set { _items = value; }
        }

        public Boolean Nocturno {
            get { return _nocturno;}
            set { _nocturno = value; }
        }

        public String Nombre {
            get { return _nombre;}
            set { _nombre = value; }
        }

        public Int32 Id {
            get {  return _id;  }
            set { _id = value; }
        }

        public Boolean Activo
        {
            get { return _activo; }
            set { _activo = value; }
        }

        public TimeSpan ToleranciaEntrada { get; set; }

        public TimeSpan ToleranciaSalida { get; set; }

        public Boolean TrabajaHorasExtras { get; set; }

        /// <summary>
        /// Set only on a schedule that stands for a special schedule of one date (or a marker of a
        /// date outside the weekly window); null on a plain schedule.
        /// </summary>
        public HorarioEspecial HorarioEspecial { get; set; }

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
            get{  return _cantidadHorasNocturnas;  }
        }

        public Int32 CantidadMinutosNocturnos {
            get{  return _cantidadMinutosNocturnos;  }
        }

        public Int32 MinutosDeDescansoPagos {
            get { return _minutosDeDescansoPagos;}
            set { _minutosDeDescansoPagos = value; }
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

        /// <summary>
        /// Entry and exit of the first and second item (a split schedule); DateTime.MinValue when
        /// that item is missing.
        /// </summary>
        public DateTime Entrada1 {
            get { return HoraDeItem(0, true); }
        }

        public DateTime Salida1 {
            get { return HoraDeItem(0, false); }
        }

        public DateTime Entrada2 {
            get { return HoraDeItem(1, true); }
        }

        public DateTime Salida2 {
            get { return HoraDeItem(1, false); }
        }

        private DateTime HoraDeItem(int indice, bool entra)
        {
            if (_items == null || _items.Count <= indice)
                return default(DateTime);
            return entra ? _items[indice].Entra : _items[indice].Sale;
        }
    }
}
