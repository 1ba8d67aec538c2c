/*
 * Declares a serializable schedule record with identity, active and night flags, entry and exit
 * tolerances, a list of ItemHorario entries, and break and night-time totals, each kept in its own
 * field. Entrada1 to
 * Salida2 read the entry and exit of the first two items; Entrada, Salida and the members after
 * them give DiaDeTrabajo's hour calculation the day's times, tolerances and punches. The other
 * computed members still return their type's default.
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

        /// <summary>
        /// The day's scheduled entry (first item's Entra) and exit (last item's Sale), as the
        /// items hold them: on the worked date, the exit on the next day for a night schedule.
        /// Null without items.
        /// </summary>
        public DateTime? Entrada {
            get { return (_items == null || _items.Count == 0) ? (DateTime?)null : _items[0].Entra; }
        }

        public DateTime? Salida {
            get { return (_items == null || _items.Count == 0) ? (DateTime?)null : _items[_items.Count - 1].Sale; }
        }

        /// <summary>
        /// Latest entry and exit the tolerances allow: Entrada plus ToleranciaEntrada, Salida plus
        /// ToleranciaSalida.
        /// </summary>
        public DateTime? MaximaEntrada {
            get { return Entrada.HasValue ? Entrada.Value + ToleranciaEntrada : (DateTime?)null; }
        }

        public DateTime? MaximaSalida {
            get { return Salida.HasValue ? Salida.Value + ToleranciaSalida : (DateTime?)null; }
        }

        public Boolean HayMaximaEntrada {
            get { return ToleranciaEntrada > TimeSpan.Zero; }
        }

        /// <summary>
        /// Minutes from Entrada to Salida, for example 540 for 08:00-17:00; 0 without items.
        /// </summary>
        public Int32 DifEntradaSalida {
            get { return Entrada.HasValue ? (int)(Salida.Value - Entrada.Value).TotalMinutes : 0; }
        }

        /// <summary>
        /// Punches the schedule expects in a day: an entry and an exit per item, plus the break's
        /// out and back in when CantidadDescanso is set (4 for 08:00-17:00 with a break).
        /// </summary>
        public Int32 MarcaMaxima {
            get { return 2 * (_items == null ? 0 : _items.Count) + (_cantidadDescanso > 0 ? 2 : 0); }
        }

        /// <summary>
        /// Index of the punch that closes a chained schedule's day: the last expected one.
        /// </summary>
        public Int32 FinCalculoDia {
            get { return MarcaMaxima - 1; }
        }

        /// <summary>
        /// Entry and exit taken from the day's punches (first and closing punch), set by
        /// DiaDeTrabajo each time it reads its punches.
        /// </summary>
        public DateTime EntradaCalculada { get; set; }

        public DateTime SalidaCalculada { get; set; }

        /// <summary>
        /// Minutes the computed entry is past the allowed one, counted from Entrada. The allowed
        /// entry is MaximaEntrada with a tolerance, otherwise Entrada plus 5 minutes of grace, with
        /// no grace on spans over 8h30 (as DiaDeTrabajo's entry adjustment): for 08:00-16:00 an
        /// entry at 08:10 gives 10 and one at 08:04 gives 0. 0 when the entry is not on fecha.
        /// </summary>
        public Int32 MinutosDeHaberEntradoTarde(DateTime fecha)
        {
            if (!Entrada.HasValue || EntradaCalculada.Date != fecha.Date)
                return 0;
            DateTime limite = HayMaximaEntrada ? MaximaEntrada.Value : Entrada.Value.AddMinutes(DifEntradaSalida > 8 * 60 + 30 ? 0 : 5);
            return EntradaCalculada > limite ? (int)(EntradaCalculada - Entrada.Value).TotalMinutes : 0;
        }

        /// <summary>
        /// True when the computed entry on fecha is within MaximaEntrada, so the punch still
        /// counts as the entry with the tolerance.
        /// </summary>
        public Boolean SePuedeMarcarComoEntrada(DateTime fecha)
        {
            return MaximaEntrada.HasValue && EntradaCalculada.Date == fecha.Date && EntradaCalculada <= MaximaEntrada.Value;
        }

        /// <summary>
        /// The day's first active punch, where its calculation and its break windows start; the
        /// date's midnight without punches.
        /// </summary>
        public DateTime MarcaAuxCalculoDia(DiaDeTrabajo dia)
        {
            if (dia.MarcasActivas == null || dia.MarcasActivas.Count == 0)
                return dia.Fecha.Date;
            return dia.MarcasActivas[0].Hora;
        }

        /// <summary>
        /// The day's closing punch: number MarcaMaxima, or the last one when there are fewer; the
        /// date's midnight without punches.
        /// </summary>
        public DateTime CalcularMarcaSalida(DiaDeTrabajo dia)
        {
            if (dia.MarcasActivas == null || dia.MarcasActivas.Count == 0)
                return dia.Fecha.Date;
            return dia.MarcasActivas[Math.Min(MarcaMaxima, dia.MarcasActivas.Count) - 1].Hora;
        }

        /// <summary>
        /// Rounding mode 2: an exit punch no more than TiempoHastaDeSalida (hours and minutes)
        /// past Salida counts as Salida.
        /// </summary>
        public void FijarRedondeo(Configuracion config, DateTime fecha)
        {
            if (Salida.HasValue && SalidaCalculada > Salida.Value
                && SalidaCalculada <= Salida.Value.AddMinutes(TiempoHastaDeSalida.Hour * 60 + TiempoHastaDeSalida.Minute))
                SalidaCalculada = Salida.Value;
        }

        public Boolean HayMarcaDeSalida { get; set; }

        public Boolean HayRangoSetSalida { get; set; }

        /// <summary>
        /// Chains the entry with the next exit (shifts that end on a later day).
        /// </summary>
        public Boolean EncadenarEntradaConSiguienteSalida { get; set; }

        public Boolean MostrarSegunMaxDescuentoPresentismo { get; set; }

        public Int32 MinutosEnEspera { get; set; }

        public Boolean Pago { get; set; }

        public String ColorSistema { get; set; }

        public Boolean nocheFeriado { get; set; }

        public Boolean TieneCalculoDescanso { get; set; }

        public Seccion Seccion { get; set; }

        /// <summary>
        /// Start of the night hours on the day.
        /// </summary>
        public DateTime NocturnasDesde { get; set; }

        /// <summary>
        /// Window of SumidaDesde and SumidaHasta, and the stretch from MinutosCorridosN to the
        /// time of day MinutosCorridosStringN ("HH:mm") whose minutes MinutosQueFaltan* give.
        /// </summary>
        public DateTime SumidaDesde { get; set; }

        public DateTime SumidaHasta { get; set; }

        public DateTime MinutosCorridosN { get; set; }

        public String MinutosCorridosStringN { get; set; }

        /// <summary>
        /// Rounding and exit-range times (only hour and minute are read).
        /// </summary>
        public DateTime TiempoHastaDeSalida { get; set; }

        public DateTime TiempoDDesdeRD { get; set; }

        public DateTime TiempoHDesdeRH { get; set; }

        public DateTime TiempoDDesdeRS { get; set; }

        public DateTime TiempoHDesdeRS { get; set; }

        public DateTime TiempoDHastaRS { get; set; }

        public DateTime TiempoHHastaRS { get; set; }

        /// <summary>
        /// The three break slots of the day in minutes, set by DiaDeTrabajo's calculation.
        /// </summary>
        public Int32 _minutosEnMerin1;
        public Int32 _minutosEnMerin2;
        public Int32 _minutosEnMerin3;
    }
}
