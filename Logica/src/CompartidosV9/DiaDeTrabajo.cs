/*
 * Computes one employee's minutes for a single date from the schedule in _horario, the punches in
 * _marcas and the settings in _config, and exposes them with display strings through properties.
 * calcularHoras drives the work: it builds punch text, reorders punches for chained schedules,
 * runs CalcularMinutos (entry adjustment, break deduction, night and extra minutes, meal
 * deduction), applies rounding or CalcularPromedio, then rebuilds the punch text. The _hs* totals
 * only hold results after calcularHoras has run. Many getters call limpiarMarcas before reading
 * punches, so reading them can change shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows.Forms;

using Win32;
using System.Windows;
using System.Media;
using System.Drawing;
using System.Dynamic;


namespace CompartidosV9
{
    [Serializable]
    public partial class DiaDeTrabajo
    {
        private Funcionario _funcionario;
        private List<Marca> _marcas;
        /// <summary>
        /// Regular minutes (a count kept as float, despite the name), assigned from minutos at the
        /// end of CalcularMinutos; _hs then becomes regular plus extra, and _hsn gets the night
        /// total from CalcularNocturnas.
        /// </summary>
        private float _hsc;
        private float _hs;
        private float _hsn;
        private DateTime _fecha;
        private string _observaciones;
        private Estado _estado;
        private bool _esPago;
        private float _hscg;
        /// <summary>
        /// _hse receives the extra minutes from marcarLasExtras1 by ref, _hsne receives
        /// CalcularExtras' night total, and _hsng mirrors the night total; chained schedules later
        /// subtract _hsng from _hsc and _hsne from _hse.
        /// </summary>
        private float _hse;
        private float _hsne;
        private float _hsng;
        /// <summary>
        /// First built with punch ids by ArmarMarcasTexto, then replaced after the calculation by
        /// hours joined with " - ".
        /// </summary>
        private string _marcasTexto;
        /// <summary>
        /// Written by VerificarTolerancia and by the property setter; the MinutosQueFaltanEnEntrada
        /// getter recomputes its value instead of reading this field.
        /// </summary>
        private int _minutosQueFaltanEnEntrada;
        private bool _marcasimpar;
        private List<Marca> _marcasMobile;
        private int _minutosQueFaltanDeLaSalida;
        private int _minutosdeDescuento;
        /// <summary>
        /// The calculations read this field, which the Horario property reads and writes; the
        /// same holds for _config with Config and _estado with Estado.
        /// </summary>
        private Horario _horario;
        private int _minutosDeParo;
        /// <summary>
        /// Subtracted from the punch-based total in CalcularMinutosDeEntrada and exposed as
        /// CantidadDeMinutosDescanso.
        /// </summary>
        private int _cantidadDeMinutosDataPocos;
        private int _minutosDePeroteoEnPresentismo;
        private bool _existenMarcasMobiles;
        /// <summary>
        /// _desdeCuando and _hastaCuando bound the search window set by CalcularRangoMarcasMobiles;
        /// _hastaCuando also caps the end of each break window in the break loops.
        /// </summary>
        private DateTime _desdeCuando;
        private DateTime _hastaCuando;
        /// <summary>
        /// Passed by ref into CalcularMinutosDeMerienda during RecalcularDescansos and used there
        /// as the length of each break window.
        /// </summary>
        private int _minutosDescansoIntermedio;
        private Configuracion _config;
        /// <summary>
        /// Worked break minutes, passed by ref into CalcularMinutosDeMerienda and subtracted from
        /// the day's minutes after every pass; while it is zero, CalcularMinutos runs the extra
        /// break deduction for long shifts.
        /// </summary>
        private int _minutosDescansoIntermedioTrabajado;
        private bool _mediaHora;
        private bool _yaTuvoMediaHora;
        private int _minutosDeExtrasEspeciales;
        private int _minutosDeDescansoTrabajados;
        /// <summary>
        /// Printed in Observacion as hours and minutes.
        /// </summary>
        private int _minutosDeHorasExtrasGeneradas;



        public DiaDeTrabajo()
        {

        }



        public DiaDeTrabajo(Configuracion conf)
        {
            this._config = conf;
        }

        public bool EsVisto { get; set; }

        public bool YaTuvoMediaHora { get; set; }

        public Configuracion Config { get { return _config; } set { _config = value; } }

        /// <summary>
        /// Early-leave minutes: zero without a scheduled exit, without punches, or when the
        /// schedule has no exit punch; otherwise the first punch measures its minutes between
        /// Salida and MaximaSalida. _horario must be set, and each read calls limpiarMarcas.
        /// </summary>
        public int MinutosQueSalio
        {
            get
            {
                DateTime desdeCuando;
                DateTime HastaCuando;

                limpiarMarcas();

                if (_horario.Salida.HasValue==false)
                    return 0;
                else if (this._marcas.Count == 0)
                    return 0;

                if (this._horario.HayMarcaDeSalida)
                {
                    desdeCuando = _horario.Salida.Value;
                    HastaCuando = _horario.MaximaSalida.Value;

                    return this._marcas[0].Minutos( desdeCuando, HastaCuando);
                }
                else
                    return 0;
            }
        }



        public bool MarcasImpares
        {
            get { return _marcasimpar; }
        }



        public int MinutosDeDescansoIntermedioTrabajado { get; set; }

        public int MinutosdeDescuento {
            get { return _minutosdeDescuento; }
            set     {  _minutosdeDescuento=value; }
        }

        /// <summary>
        /// A non-empty list sets the end of the search window (CalcularRangoMarcasMobiles).
        /// </summary>
        public List<Marca> GetMarcasMobiles
        {
            get
            {
                return this._marcasMobile;
            }

            set
            {
                this._marcasMobile = value;
            }
        }


            /// <summary>
            /// The start serves as the reference instant when entry minutes are computed from
            /// mobile punches; the end is printed in Observacion and used as the window end in
            /// CalcularRangoMarcasMobiles.
            /// </summary>
            public DateTime DesdeCuandoHayMarcasMobile { get; set; }
           

            public DateTime HastaCuandoHayMarcasMobile { get; set; }
           


        /// <summary>
        /// Set by CalcularRangoMarcasMobiles; when true, CalcularMinutosDeEntrada measures entry
        /// from the mobile range instead of the grace limit.
        /// </summary>
        public bool ExistenMarcasMobiles
        {
            set
            {
                _existenMarcasMobiles = value;
            }
            get
            {
                return _existenMarcasMobiles;
            }
        }


        /// <summary>
        /// Converts the schedule's HTML color string, and falls back to white when the private
        /// schedule is unset or has no color.
        /// </summary>
        public Color Color
        {
            get
            {
                if (this.getColorHtml != null)
                    return System.Drawing.ColorTranslator.FromHtml(getColorHtml);

                return System.Drawing.Color.White;
            }
        }


        public string getColorHtml
        {
            get
            {
                if (this._horario != null)
                    return this._horario.ColorSistema;

                return null;
            }
        }

        /// <summary>
        /// Returns the calcularDiferenciaEnMinutos result only when the computed exit is before
        /// SumidaHasta and the computed entry is at or after SumidaDesde, otherwise 0. A value
        /// assigned through set goes into _minutosQueFaltanDeLaSalida, which get does not read.
        /// </summary>
        public int MinutosQueFaltanDeLaSalida
        {
            get
            {

               limpiarMarcas();
                if (this._horario.SalidaCalculada < this._horario.SumidaHasta
                    && (this._horario.EntradaCalculada >= this._horario.SumidaDesde ))
                {
                    int minutosASumar = CalcularPromedio.calcularDiferenciaEnMinutos(this._horario.MinutosCorridosN, this._horario.MinutosCorridosStringN);
                    return minutosASumar;
                }
                else
                    return 0;
            }
            set { this._minutosQueFaltanDeLaSalida = value; }
        }
        /// <summary>
        /// Same difference as MinutosQueFaltanDeLaSalida, but requires the computed exit to be
        /// after SumidaHasta, so for a given entry the two properties never both return non-zero;
        /// an exit exactly at SumidaHasta gives 0 from both. CalcularMinutosDeEntrada subtracts
        /// this value.
        /// </summary>
        public int MinutosQueFaltanEnEntrada
        {
            get
            {

                limpiarMarcas();
                if (this._horario.EntradaCalculada >= this._horario.SumidaDesde
                    && this._horario.SalidaCalculada > this._horario.SumidaHasta )
                {
                    int minutosASumar = CalcularPromedio.calcularDiferenciaEnMinutos(this._horario.MinutosCorridosN, this._horario.MinutosCorridosStringN);
                    return minutosASumar;
                }
                else
                    return 0;
            }
            set { this._minutosQueFaltanEnEntrada = value; }
        }


        public bool ExistenMarcasRepetidas { get; set; }




        public bool AutorizaExtras { get; set; }

        public int MinutosDeParo
        {
            get { return _minutosDeParo; }
            set { _minutosDeParo = value; }
        }
        public int MinutosParaDescontarFueraDelPresentismo {get; set;}

        public int MinutosPeroteoPresentismo
        {
            get { return _minutosDePeroteoEnPresentismo; }
            set { _minutosDePeroteoEnPresentismo = value; }
        }
        
        public List<Marca> MarcasActivas { get; set; }

        public Horario Horario { get { return _horario; } set { _horario = value; } }


        public int MinutosParaRestarDelPresntismox  { get; set;     }
        /// <summary>
        /// Sum of the two discount parts, for example 10 + 5 = 15;
        /// MinutosTotalesDeRestaFueraDelPresentismof computes the same sum.
        /// </summary>
        public int MinutosTotalesParaRestarDelPresntismo
        {
            get
            {
                return MinutosPeroteoPresentismo + MinutosParaRestarDelPresntismox;
            }
        }

        public bool EsFeriado { get; set; }

        public float HorasComunesGeneradas { get; set; }

        public float HorasExtrasGeneradas { get; set; }

        public float HorasNocturnasExtras { get; set; }

        public float HorasNocturnasGeneradas { get; set; }

        public bool YaSePagoMedia { get; set; }


        public bool YaSeLiquido { get; set; }

        public Estado Estado { get { return _estado; } set { _estado = value; } }

        public Funcionario Funcionario { get; set; }
        /// <summary>
        /// Funcionario must be set before this is read.
        /// </summary>
        public int CodigoFuncionario {

            get
            {
                return this.Funcionario.Id;
            }

        
        }

        /// <summary>
        /// Terminal of the first punch in the public Marcas list, or null when that list is null or
        /// empty.
        /// </summary>
        public string TerminalRegistro
        {
            get
            {
                if (this.Marcas != null && this.Marcas.Count > 0)
                    return this.Marcas[0].TerminalTexto;

                return null;
            }
        }

        /// <summary>
        /// False without a status; with one, the schedule's Pago flag decides, so Horario must then
        /// be set.
        /// </summary>
        public bool EstadoEsPago
        {
            get
            {
                if (this.Estado == null)
                    return false;

                if (this.Horario.Pago)
                    return true;

                return false;
            }
         }

        public string ObservacionesA { get; set; }


        /// <summary>
        /// Builds the report text line by line through EnviarReporte.CalcularObservacion. Each read
        /// evaluates MinutosQueSalio twice, and each evaluation calls limpiarMarcas; Horario and
        /// Funcionario must both be set.
        /// </summary>
        public string Observacion
        {
            get
            {
                String observacion = "";
                if (this.Estado == null)
                    observacion += EnviarReporte.CalcularObservacion(this.estadoTexto, null);
                else
                    observacion += EnviarReporte.CalcularObservacion(this.estadoTexto, this.Estado.Observacion);


                observacion += EnviarReporte.CalcularObservacion(this.Horario.Nombre, null);
                observacion += EnviarReporte.CalcularObservacion("Horas comunes" + (this.MinutosQueSalio > 0 ? " Salida anticipada de: " + this.MinutosQueSalio + " minutos" : ""), null);
                observacion += EnviarReporte.CalcularObservacion("Descuento de " + this.MinutosTotalesDeRestaFueraDelPresentismof + " minutos", null);
                // Minutes split into hours and remainder, for example 135 gives "2:15".
                observacion += EnviarReporte.CalcularObservacion("Horas comunes " + (this.minutosDeHorasExtrasGeneradas / 60).ToString() + ":" + (this.minutosDeHorasExtrasGeneradas % 60).ToString(), null);
                // Pads the hour and the minute to two digits, so 7 hours and 5 minutes prints
                // "07:05".
                observacion += EnviarReporte.CalcularObservacion("Termino de descuento a las: " + (this.HastaCuandoHayMarcasMobile.Hour < 10 ? "0" : "") + this.HastaCuandoHayMarcasMobile.Hour + ":" + (this.HastaCuandoHayMarcasMobile.Minute < 10 ? "0" : "") + this.HastaCuandoHayMarcasMobile.Minute, null);
                // Cost per minute times discount minutes, rounded to two places: with
                // MontoDescuentoR 600, Merienda 0.5 (30 minutes) and Cantmediasextradiurna 30 the
                // divisor is 60, giving 10 per minute, so 15 minutes gives 150.
                observacion += EnviarReporte.CalcularObservacion(" Monto de descuento " + Math.Round((this.Funcionario.MontoDescuentoR) / ((this.Funcionario.Merienda * 60) + this.Funcionario.Cantmediasextradiurna) * this.MinutosTotalesDeRestaFueraDelPresentismof, 2).ToString(), null);
                

                return observacion;
            }
        }



        public DateTime Fecha
        {
            get
            {
                return this._fecha;
            }
            set
            {
                this._fecha = value;
            }
        }

        /// <summary>
        /// ToShortDateString follows the current culture's short date pattern.
        /// </summary>
        public string FechaTexto
        {
            get
            {
                return this._fecha.ToShortDateString();
            }
        }

        public float MinutosNocturnosRectificados { get; set; }
        public float MinutosExtrasRectificados { get; set; }
        public float MinutosComunesRectificados { get; set; }

        public List<Marca> Marcas { get; set; }

        /// <summary>
        /// Counts the private _marcas list, not MarcasActivas, and is 0 when it is null.
        /// </summary>
        public int cantMarcasActivas
        {
            get
            {
                if (this._marcas != null)
                    return this._marcas.Count;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Each punch adds "hour(id) " with a trailing space. Marcas must not be null, because
        /// foreach over a null list throws.
        /// </summary>
        public string MarcasTexto
        {
            get
            {
                String aux = "";
                foreach (Marca pe in this.Marcas)
                {
                    aux += pe.Hora+"("+pe.Id+") ";
                }
                return aux;

            }
        }

        public string estadoTexto
        {
            get
            {
                return (this.Estado == null)?"NO POSEE":this.Estado.Nombre;
            }
        }

        public string horarioTexto
        {
            get
            {
                return (this.Horario == null) ? "NO POSEE" : this.Horario.Nombre;
            }
        }

        public bool sepagoMediaHora
        {
            get
            {
                return this.YaSePagoMedia;
            }
        }

        public string DiaDeLaSemana
        {
            get
            {
                return ConverterDays.ReturnDayOfWeek(this.Fecha);
            }
        }

        public int MinutosTotalesDeRestaFueraDelPresentismof
        {
            get
            {
                return MinutosPeroteoPresentismo + MinutosParaRestarDelPresntismox;
            }
        }

        public int CantidadDeMinutosDescanso
        {
            get
            {
                return this._cantidadDeMinutosDataPocos;
            }
        }

        public int minutosDeHorasExtrasGeneradas
        {
            get
            {
                return this._minutosDeHorasExtrasGeneradas;
            }
        }
        /// <summary>
        /// Adds lateness and real-time adjustments to minutos, the day's running total. The grace
        /// limit is Entrada plus 5 minutes when there is no maximum entry, or MaximaEntrada
        /// otherwise. Shifts longer than 510 minutes (8h30) drop it to Entrada unless
        /// SePuedeMarcarComoEntrada allows the maximum. For example, entry 08:00 with no maximum
        /// gives 08:05 for a 480-minute span and 08:00 for 540. minutosEntrada is only read.
        /// </summary>
        private void CalcularMinutosDeEntrada(ref int minutos, ref int minutosEntrada)
        {
            // Rebuilds the computed entry instant on this date from its minute offset since
            // midnight.
            DateTime horaEntrada = this._fecha.Date.AddMinutes(minutosEntrada);
            DateTime maximaEntrada;
            if (this.Horario.HayMaximaEntrada == false)
            {
                maximaEntrada = this.Horario.Entrada.Value.AddMinutes(5);

                if (this.Horario.DifEntradaSalida > 8 * 60 + 30)
                    maximaEntrada = this.Horario.Entrada.Value;
            }
            else
            {
                if (this.Horario.SePuedeMarcarComoEntrada(this.Fecha) == false)
                {
                    maximaEntrada = this.Horario.MaximaEntrada.Value;
                    if (this.Horario.DifEntradaSalida > 8 * 60 + 30)
                        maximaEntrada = this.Horario.Entrada.Value;
                }
                else maximaEntrada = this.Horario.MaximaEntrada.Value;
            }


            // The base is CantidadDePromedioMinutosSegunTiempoReal times 60 minus
            // MinutosQueFaltanEnEntrada; for example 8 and 20 give 460. With
            // MostrarSegunMaxDescuentoPresentismo it is added at once; otherwise it is held back
            // and subtracted in the mobile and late branches.
            int minutosQueHayQueExtrapolar = 0;
            if (this.Horario.MostrarSegunMaxDescuentoPresentismo)
                minutos += Convert.ToInt32(this.Config.CantidadDePromedioMinutosSegunTiempoReal * 60) - (this.MinutosQueFaltanEnEntrada);
            else
                minutosQueHayQueExtrapolar = (Convert.ToInt32(this.Config.CantidadDePromedioMinutosSegunTiempoReal * 60) - (this.MinutosQueFaltanEnEntrada));

            if (OpimizarCpu.LongitudDeElementos(this.MarcasActivas) > 0)
            {

                if (this.ExistenMarcasMobiles == true)
                {
                    // Mobile punches measure from DesdeCuandoHayMarcasMobile to the first active
                    // punch instead of applying the grace limit.
                    minutos += Marca.MinutosWrapCalculate(horaEntrada, this.DesdeCuandoHayMarcasMobile, this.MarcasActivas[0].Hora) - this.MinutosQueFaltanEnEntrada - minutosQueHayQueExtrapolar;
                }
                else if (horaEntrada.CompareTo(maximaEntrada) <= 0) 
                {
                    // Okay, conservar minutos tal cual
                }
                else 
                {
                    // Late arrival: entry 08:00, computed entry 08:20, 0 missing minutes and 460
                    // held back add 20 - 460 = -440.
                    minutos += Convert.ToInt32((horaEntrada - Horario.Entrada.Value).TotalMinutes) - this.MinutosQueFaltanEnEntrada - minutosQueHayQueExtrapolar;
                }

                    // Uses the private _config, unlike the Config property read above. Once the
                    // running total reaches the base, it is replaced by the span between the first
                    // punch and the closing punch, minus _cantidadDeMinutosDataPocos.
                    if (minutos >= Convert.ToInt32(_config.CantidadDePromedioMinutosSegunTiempoReal * 60))
                {
                    if (OpimizarCpu.LongitudDeElementos(this._marcas)>1)
                    {
                        int marcaMaxima = this._horario.MarcaMaxima;

                        // With fewer punches than MarcaMaxima the closing punch is the last one:
                        // MarcaMaxima 4 with 2 punches reads index 1.
                        if (OpimizarCpu.LongitudDeElementos(this._marcas)<marcaMaxima)
                            marcaMaxima = OpimizarCpu.LongitudDeElementos(this._marcas);

                        

                        minutos = Marca.calcularMinutosTotal(this._horario.Entrada.Value, this._horario.Salida.Value,
                                this._marcas[marcaMaxima-1].Hora, this._marcas[0].Hora) - _cantidadDeMinutosDataPocos;
                    }
                }
            }
        }
        /// <summary>
        /// Both name properties return "NO SE ECONTRO" when no employee is set.
        /// </summary>
        public string FuncionarioTexto
        {
            get
            {
                if (this.Funcionario != null)
                    return this.Funcionario.NombreCorto;

               return "NO SE ECONTRO";

            }
        }

        public string FuncionarioTextoNombreCompleto
        {
            get
            {
                if (this.Funcionario != null)
                    return this.Funcionario.Nombre;

                return "NO SE ECONTRO";

            }
        }

        /// <summary>
        /// This and the following getTotal* properties give the day's generated hours (set by
        /// calcularHoras, or as stored) in minutes or hours.
        /// </summary>
        public int getTotalMinutosComunes
        {
            get
            {
                return (int)Math.Round(this.HorasComunesGeneradas * 60);
            }
        }

        public int getTotalMinutosExtras
        {
            get
            {
                return (int)Math.Round(this.HorasExtrasGeneradas * 60);
            }
        }

        public int getTotalMinutosNocturnas
        {
            get
            {
                return (int)Math.Round(this.HorasNocturnasGeneradas * 60);
            }
        }
        public int getTotalMinutosNocturnasExtras
        {
            get
            {
                return (int)Math.Round(this.HorasNocturnasExtras * 60);
            }
        }
        public float getTotalHorasExtras
        {
            get
            {
                return this.HorasExtrasGeneradas;
            }
        }
        public float getTotalHorasNocturnasExtras
        {
            get
            {
                return this.HorasNocturnasExtras;
            }
        }


        public bool ActivoCambioPredictivo { get; set; }
        
        public int MinutosExtrasEspeciales { get; set; }

        public int MinutosDeDescansoTrabajados { get; set; }

        /// <summary>
        /// Minutes over 60 as a fraction: 90 minutes gives 1.5. The same applies to the next two
        /// properties.
        /// </summary>
        public float HorasDeDescansoIntermedioTrabajado
        {
            get
            {
                return this.MinutosDeDescansoIntermedioTrabajado / 60f;
            }
        }

        public float HorasDeExtrasEspeciales
        {
            get
            {
                return this.MinutosExtrasEspeciales / 60f;
            }
        }
        public float HorasDeDescansoTrabajados
        {
            get
            {
                return this.MinutosDeDescansoTrabajados / 60f;
            }
        }

        /// <summary>
        /// True from the first worked rest minute on; 45 gives true.
        /// </summary>
        public bool TrabajoDescanso
        {
            get
            {
                return this.HorasDeDescansoTrabajados > 0;
            }
        }

        public bool TieneProblemasDeHorario { get; set; }

        /// <summary>
        /// Runs the whole calculation in a fixed order: the punch text, then reordering, minutes,
        /// rounding or averaging, and finally the display text. Any exception is written in red to
        /// the console with the current time, then rethrown to the caller.
        /// </summary>
        public void calcularHoras()
        {
            try
            {
               

                this.ArmarMarcasTexto();
               

                // Chained schedules are reordered only when they have no waiting minutes.
                if (this._horario.EncadenarEntradaConSiguienteSalida == true && this._horario.MinutosEnEspera == 0)
                    reordenarMarcasHorariosEncadenados(this._horario);
              

                this.CalcularMinutos();
               
                // Rounding mode 2 applies only if at least one of the three schedule times is
                // non-zero, for example a TiempoHastaDeSalida of 00:10; otherwise CalcularPromedio
                // derives the values from the schedule.
                if (this._config.Redondeo == 2 && (this._horario.TiempoHastaDeSalida.Hour > 0 || this._horario.TiempoHastaDeSalida.Minute > 0
                   || this._horario.TiempoDDesdeRD.Hour > 0 || this._horario.TiempoDDesdeRD.Minute > 0 || this._horario.TiempoHDesdeRH.Hour > 0
                    || this._horario.TiempoHDesdeRH.Minute > 0))
                {
                    _horario.FijarRedondeo(_config, _fecha);
                }
                else
                {
                    CalcularPromedio.CalcularAPartirDelHorario(_horario, this);
                }
                

                this.PuntoDeControl();
               

                this.ActualizarTotales();
                
                    this.limpiarMarcas();

                // MarcasActivas is _marcas after limpiarMarcas; this text replaces the
                // id-annotated version built by ArmarMarcasTexto.
                if (this.MarcasActivas!=null)
                if (this.MarcasActivas.Count > 0)
                {
                    _marcasTexto = _marcas[0].Hora.ToString("HH:mm");

                    for (int i = 1; i < _marcas.Count; i++)
                    {
                        _marcasTexto += " - " + _marcas[i].Hora.ToString("HH:mm");
                    }
                }
            }
            catch (Exception Exp)
            {
                ConsoleEx.SetBackgroundColor(ConsoleColor.Black);
                ConsoleEx.SetForegroundColor(ConsoleColor.Red);
                ConsoleEx.WriteLine(System.DateTime.Now.ToString().Substring(0, 9) + " : " + System.DateTime.Now.ToString().Substring(11, 8) + " : " + Exp.ToString());

                throw Exp;
            }
        }

        /// <summary>
        /// Produces "hour(id) . hour(id) " from _marcas after limpiarMarcas; it is empty when there
        /// are no punches, and _marcas must not be null.
        /// </summary>
        private void ArmarMarcasTexto()
        {
            limpiarMarcas();
            _marcasTexto = "";
            if (_marcas.Count > 0)
            {
                _marcasTexto += _marcas[0].Hora +"("+_marcas[0].Id+") ";
                for (int i = 1; i < _marcas.Count; i++)
                {
                    _marcasTexto += ". " + _marcas[i].Hora + "(" + _marcas[i].Id + ") ";
                }
            }
        }
         /// <summary>
         /// Computes night minutes into _hsn and _hsng. The terminal of punch MarcaMaxima-1 is
         /// passed on, or null when the day has fewer punches.
         /// </summary>
         private void CalcularNocturnas()
        {
            DateTime fecha=this.Fecha;
            DateTime horaSalida = this._horario.Salida.Value;

            int total = 0, total2=0;

            // The schedule's base dates are 1 January and, for a night exit, 2 January; its items
            // come on the worked date, so DiaBase tells which base day a time stands for. An entry
            // on base day 2 moves the reference date forward one day; day 1 moves it back one day.
            if (DiaBase(this._horario.Entrada.Value) == 2)
            {
                fecha = fecha.AddDays(1);
            }
            else if (DiaBase(this._horario.Entrada.Value) == 1)
            {
                fecha = fecha.AddDays(-1);
            }

           
            // When exactly one of the schedule's Salida and Entrada falls on the base dates, the end
            // instant keeps Salida's date but takes its hour and minute from Salida or from
            // SalidaCalculada, with seconds zeroed.
            if (DiaBase(this._horario.Salida.Value) <= 2 && DiaBase(this._horario.Entrada.Value) > 2)
            {
                horaSalida = new DateTime(horaSalida.Year, horaSalida.Month, horaSalida.Day, this._horario.Salida.Value.Hour, this._horario.Salida.Value.Minute, 0);

            }
            else if (DiaBase(this._horario.Salida.Value) > 2 && DiaBase(this._horario.Entrada.Value) <= 2)
            {
                horaSalida = new DateTime(horaSalida.Year, horaSalida.Month, horaSalida.Day, this.Horario.SalidaCalculada.Hour, this.Horario.SalidaCalculada.Minute, 0);
            }
            

            marcarLasNocturnas(ref total, fecha, horaSalida);
           
            int aux4;
            int auxTotal= CalcularPromedio.calcularDiferenciaEnMinutos(this._horario.MinutosCorridosN, this._horario.MinutosCorridosStringN);

            DateTime fechaNocturnasDesdeAux = _horario.NocturnasDesde;
            aux4 =Marca.calcularMinutosTanto2(fechaNocturnasDesdeAux, horaSalida, this.Funcionario, "calcularMinutosTanto2", this._marcas.ElementAtOrDefault(_horario.MarcaMaxima-1)?.TerminalTexto);

            // The threshold is Merienda minus TiempoEspera, for example 30 - 5 = 25. Below it, the
            // stretch from the computed exit to the scheduled exit also counts as night.
            if (aux4 < this._config.Merienda - this._config.TiempoEspera)
            {
                marcarLasNocturnas(ref total2, this._horario.SalidaCalculada, this._horario.Salida.Value);
                total += total2;

                // If the total is still below the schedule difference, the second stretch is
                // measured again into total2 and that value alone becomes the total.
                if (total < auxTotal)
                {
                    Marca.calcularMinutosTanto2(fechaNocturnasDesdeAux, horaSalida, this.Funcionario, "calcularMinutosTanto2", this._marcas.ElementAtOrDefault(_horario.MarcaMaxima - 1)?.TerminalTexto);
                    marcarLasNocturnas(ref total2, this._horario.SalidaCalculada, this._horario.Salida.Value);
                    total = total2;
                }
            }

            Marca.calcularMinutosTanto2(fechaNocturnasDesdeAux, horaSalida, this.Funcionario, "calcularMinutosTanto2", this._marcas.ElementAtOrDefault(_horario.MarcaMaxima - 1)?.TerminalTexto);
            _hsn = total;
            _hsng = total;
		
		
        }
     /// <summary>
     /// A time 15 or more minutes past the reference zeroes minutos; otherwise the reference minus
     /// the time is stored. With reference 08:00, a time of 07:50 stores 10 and 08:10 stores -10.
     /// </summary>
     private void VerificarTolerancia(ref int minutos,DateTime hora,DateTime horaReferencia)
        {
            if (horaReferencia.AddMinutes(15).CompareTo(hora) <= 0)
                minutos = 0;
            else
            {
                TimeSpan ts = horaReferencia - hora;
                this._minutosQueFaltanEnEntrada = (int)ts.TotalMinutes;
            }
        }
    /// <summary>
    /// Extra minutes accumulate into _hse, and night extras are computed into _hsne. As in
    /// CalcularNocturnas, late minutes only gate the second stretch and are not added to the total.
    /// </summary>
    private void CalcularExtras()
    {
        DateTime horaSalida = this._horario.Salida.Value;

        


                int total=0;
                int total2 = 0;
                // An exit before the entry counts extras on the next day, and an entry before the
                // exit counts them on the same day. When the two are equal, the exit range
                // decides, and without a range the next day is used.
                if (this._horario.Salida.Value.CompareTo(this._horario.Entrada.Value) == -1)
                {
                    marcarLasExtras1(ref _hse, this._fecha.AddDays(1));
                }

                else
                {
                    if (this._horario.Entrada.Value.CompareTo(this._horario.Salida.Value) < 0)
                    {

                        marcarLasExtras1(ref _hse, this._fecha);
                    }
                    else
                    {


                        if (this.Horario.HayRangoSetSalida)
                        {
                            if (_horario.TiempoDDesdeRS.Hour > _horario.TiempoHDesdeRS.Hour
                                || (_horario.TiempoHDesdeRS.Hour == _horario.TiempoDDesdeRS.Hour
                                && _horario.TiempoHHastaRS.Minute >= _horario.TiempoDHastaRS.Minute))
                                marcarLasExtras1(ref _hse, this._fecha);
                            else marcarLasExtras1(ref _hse, this._fecha.AddDays(1));
                        }

                        else marcarLasExtras1(ref _hse, this._fecha.AddDays(1));
                    }
                }



                if (DiaBase(this._horario.Salida.Value) <= 2 && DiaBase(this._horario.Entrada.Value) > 2)
                {
                    horaSalida = new DateTime(horaSalida.Year, horaSalida.Month, horaSalida.Day, this._horario.Salida.Value.Hour, this._horario.Salida.Value.Minute, 0);
                
                }
                else if (DiaBase(this._horario.Salida.Value) > 2 && DiaBase(this._horario.Entrada.Value) <= 2)
                {
                    horaSalida = new DateTime(horaSalida.Year, horaSalida.Month, horaSalida.Day, this.Horario.SalidaCalculada.Hour, this.Horario.SalidaCalculada.Minute, 0);
                }
                // Night extras are the night minutes past the scheduled exit.
                marcarLasNocturnas(ref total, horaSalida, this._horario.SalidaCalculada);

                int aux4 = this.Horario.MinutosDeHaberEntradoTarde(this._fecha);
                if (aux4 < this._config.Merienda - this._config.TiempoEspera)
                {
                    marcarLasNocturnas(ref total2, this._horario.SalidaCalculada, this._horario.Salida.Value);
                    total += total2;
                }
                Marca.calcularMinutosTanto2(this.Horario.NocturnasDesde, horaSalida, this.Funcionario, "calcularMinutosTanto2", this._marcas.ElementAtOrDefault(_horario.MarcaMaxima-1)?.TerminalTexto);
                    _hsne = total;
            
           
           

        }
      
        
        /// <summary>
        /// True for any non-null mobile list, including an empty one.
        /// </summary>
        private bool TieneMarcasMobiles()
        { 
            if (this._marcasMobile != null)
                    return true;
            else return false;
        }
       
        /// <summary>
        /// The default window runs from midnight of the date to the next midnight. If mobile
        /// punches exist, the end comes from HastaCuandoHayMarcasMobile when its hour is below 10,
        /// or otherwise from the last mobile punch on this date.
        /// </summary>
        private void CalcularRangoMarcasMobiles()
        {

            this._desdeCuando = new DateTime(this._fecha.Year, this._fecha.Month, this._fecha.Day);
            this._hastaCuando = new DateTime(this._fecha.Year, this._fecha.Month, this._fecha.Day).AddDays(1);
            if (this._marcasMobile != null && this._marcasMobile.Count > 0)
            {
                this._existenMarcasMobiles = true;
                if (this.HastaCuandoHayMarcasMobile.Hour<10)
                this._hastaCuando = Marca.juntarHoraConFecha("0"+this.HastaCuandoHayMarcasMobile.Hour+":"+this.HastaCuandoHayMarcasMobile.Minute, this._fecha);
                else
                this._hastaCuando = Marca.juntarHoraConFecha(this._marcasMobile[this._marcasMobile.Count - 1].Hora.ToString("HH:mm"), this._fecha);
            }

            else
            {
                this._existenMarcasMobiles = false;
                // With manual search, TiempoRetroceder is in hours. 24 or more gives now-23h to
                // now+1h. If midnight of the date is older than now minus those hours, the window
                // runs from now minus the hours to now+1h; otherwise it ends at the next midnight.
                if (this._config.BuscarMarcasManual)
                {
                    int horasaRetroceder = this._config.TiempoRetroceder;
                    this._desdeCuando = new DateTime(this._fecha.Year, this._fecha.Month, this._fecha.Day);
                    this._hastaCuando = new DateTime(this._fecha.Year, this._fecha.Month, this._fecha.Day);
                    if (horasaRetroceder >= 24)
                    {
                        this._hastaCuando = DateTime.Now.AddHours(1);
                        this._desdeCuando = this._hastaCuando.AddDays(-1);
                    }
                    else
                    {

                        if (this._hastaCuando < DateTime.Now.AddHours(-1 * horasaRetroceder))
                        {
                            this._desdeCuando = DateTime.Now.AddHours(-horasaRetroceder);
                            this._hastaCuando = DateTime.Now.AddHours(1);
                        }
                        else
                            this._hastaCuando = this._hastaCuando.AddDays(1);
                    }


                }

            }
        }

  
        /// <summary>
        /// Convert.ToInt32 rounds half to even, so a minute of 30 (0.5) adds nothing while 31 or
        /// more adds one hour: 10:30 gives 10 and 10:45 gives 11.
        /// </summary>
        private int HoraRedondeada(DateTime fecha)
        { return fecha.Hour + Convert.ToInt32(fecha.Minute / 60.0); }
  
   
        
        /// <summary>
        /// Without rounding this returns the next midnight. With rounding it truncates to the hour
        /// and adds 30 minutes when the minutos argument, not fecha's own minute, is 30 or more:
        /// 14:47 with minutos 40 gives 14:30, and with 10 gives 14:00.
        /// </summary>
        private DateTime AjustarMediaHora(DateTime fecha,bool redondear,int minutos)
        {
            DateTime f;
  
            if (redondear == false)
            {
              f = new DateTime(fecha.Year, fecha.Month, fecha.Day).AddDays(1);
            }
           else
           {
               f = new DateTime(fecha.Year, fecha.Month, fecha.Day, fecha.Hour, 0, 0);
               if (minutos < 30)
               {
                   f = f.AddMinutes(-f.Minute);
               }
               else
               {
                   f = f.AddMinutes(-f.Minute + 30);
               }
           }

            return f;
        }
        /// <summary>
        /// A later time before half past gives its own hour; otherwise the start's rounded hour
        /// plus one is used. With start 09:40, an end of 17:10 gives 17 and an end of 17:45 gives
        /// 11.
        /// </summary>
        private int CalcularHoraInicial(DateTime desde,DateTime hasta)
        {
           int i;
            
       
          
             if (hasta.Minute < 30)
             {
                 i = this.HoraRedondeada(hasta);
             }
             else
             {
                 i = this.HoraRedondeada(desde) + 1;
             }

            return i;
        }
        /// <summary>
        /// Runs three break passes. Each uses DescanZoneNecesesito when non-zero, or else Merienda,
        /// Merienda2 or Merienda3 minus TiempoEspera. The window starts at MarcaAuxCalculoDia,
        /// lasts the worked break minutes and is capped at _hastaCuando.
        /// </summary>
        private void DescontarDescansos(ref int minutos )
        {
            int minutosFaltantes;
            int i;
            int meriendaConsiderada;
                meriendaConsiderada = this._config.Merienda - this._config.TiempoEspera;

                for (i = 1; i <= 3; i++)
                {
             

                    DateTime horaFin;
                    DateTime horaInicio;

                    if (this._config.DescanZoneNecesesito != 0)
                    {
                        meriendaConsiderada = this._config.DescanZoneNecesesito;
                    }
                    else
                    if (i == 1)
                    {
                        meriendaConsiderada = this._config.Merienda - this._config.TiempoEspera;
                    }
                    else if (i == 2)
                    {
                        meriendaConsiderada = this._config.Merienda2 - this._config.TiempoEspera;
                    }
                    else if (i == 3)
                    {
                        meriendaConsiderada = this._config.Merienda3 - this._config.TiempoEspera;
                    }

                    horaFin = this._horario.MarcaAuxCalculoDia(this);
                    horaInicio = horaFin;
                    horaFin = horaFin.AddMinutes(this._minutosDescansoIntermedioTrabajado);
                    if (this._hastaCuando < horaFin)
                    {
                        horaFin = this._hastaCuando;
                    }

                    this.PuntoDeControl();
                    minutosFaltantes = CalcularPromedio.CalcularMinutosDeMerienda(this.Config.ZonaLibreDeDescansoIntermedio, this._horario.CantidadDescanso, ref horaFin, this,meriendaConsiderada, ref horaInicio, ref _minutosDescansoIntermedioTrabajado ,i);

                    // Subtracts the break's worked minutes and its overrun, each pass its own break.
                    minutos -= _minutosDescansoIntermedioTrabajado + minutosFaltantes;
                    // With nothing missing, and a window that ends at least the considered break
                    // past the exit punch while starting before it, the breaks are recalculated.
                    if (minutosFaltantes == 0 && (horaFin - this.Horario.CalcularMarcaSalida(this)).TotalMinutes >= meriendaConsiderada && horaInicio < this.Horario.CalcularMarcaSalida(this))
                    {
                        this.RecalcularDescansos();
                        this.ActualizarTotales();
                    }
                    
                }
        }
        /// <summary>
        /// Returns false only for an unchained day with no active punches, where _hs takes the seed
        /// value (the minutes from the first to the closing punch, so 0) and every other total is
        /// zeroed. Night and extra minutes are always computed, even then.
        /// </summary>
        private bool CalcularMinutos()
        {
            int dec = 0;
            int minutos = (int)(_horario.CalcularMarcaSalida(this) - _horario.MarcaAuxCalculoDia(this)).TotalMinutes;
            int minutosEntrada;
            


            limpiarMarcas();


            if (OpimizarCpu.LongitudDeElementos(this.MarcasActivas) == 0)
            {
               
            }
            else {
      
                // Offset of the computed entry from midnight of the date: 08:15 gives 495.
                minutosEntrada = (int)(this.Horario.EntradaCalculada - this._fecha.Date).TotalMinutes;
                // The search window, from the mobile punches when there are any.
                this.CalcularRangoMarcasMobiles();
                if (this._horario.EncadenarEntradaConSiguienteSalida == false)
                    this.CalcularMinutosDeEntrada(ref minutos, ref minutosEntrada);


                this.DescontarDescansos(ref minutos);
                
            }





            this.CalcularNocturnas();
          

            this.CalcularExtras();

            // Chained schedules use calcularHorarioEncd, split _hs and _hsn, and take the punch
            // text from the first punch and the FinCalculoDia punch. When aux and aux2 differ, the
            // values go to the console and the system asterisk sound plays.
            if (this._horario.EncadenarEntradaConSiguienteSalida)
            {
                int aux = 0, aux2 = 0;
              
                this.calcularHorarioEncd(ref aux, ref aux2, minutos);
                _hs = this._hsc + this._hse;
                _hsn = this._hsng + this._hsne;
                _hsc = this._hsc - _hsng;
                _hse = this._hse - _hsne;
                this.ActualizarTotales();
                this.limpiarMarcas();
                _marcasTexto = this.Marcas[0].Hora + " - " + this.Marcas[this.Horario.FinCalculoDia].Hora;
                if (aux != aux2)
                {
                    Console.WriteLine("aux: "+aux+" aux2: "+aux2+" "+minutos);
                    System.Media.SystemSounds.Asterisk.Play();
                }
            }
            else if (OpimizarCpu.LongitudDeElementos(this.MarcasActivas) == 0)
            {
                _hs = (float)minutos; ;
                _hsn = 0;
                _hse = 0;
                _hsne = 0;
                _hsc = 0;
                _hsng = 0;
                return false;
            }

            // The meal is deducted only with a status set, not paid, not a holiday, not a holiday
            // night, and late minutes at most Merienda. In two-break sections with a non-zero
            // employee Merienda, that value times 60 is deducted (0.5 gives 30); otherwise
            // Merienda minus TiempoEspera is deducted.
            if (this._estado != null && this.EstadoEsPago == false && this.EsFeriado == false && this._horario.MinutosDeHaberEntradoTarde(this._fecha) <= this._config.Merienda && _horario.nocheFeriado == false)
            {
                    bool dosDescansos = false;
                    if (this.Horario.Seccion!=null)
                    dosDescansos = this.Horario.Seccion.Activo2ca1;
                    if (dosDescansos && this.Funcionario.Merienda!=0)
                        minutos -= Convert.ToInt32(this.Funcionario.Merienda * 60);
                    else minutos -= this.Config.Merienda - this.Config.TiempoEspera;

                // For computed spans over five hours with no break punched (the passes found
                // none), the three break slots are set up and the break passes run again.
                // Two-break sections with a non-zero Descansofijo take the employee's values for
                // the first two slots.
                if ((this._horario.SalidaCalculada - this._horario.EntradaCalculada).TotalMinutes > 5 * 60)
                {


                    if (this.cantMarcasActivas <= 2)
                    {
                        if (dosDescansos && this.Funcionario.Descansofijo!=0)
                        {
                            this.Horario._minutosEnMerin1 =(int) ((this.Funcionario.Merienda)*60);
                            this.Horario._minutosEnMerin2 = (int)((this.Funcionario.Descansofijo) * 60);
                            this.Horario._minutosEnMerin3 =
                                this.Config.Merienda - this.Config.TiempoEspera;
                        }
                        else
                        {
                            this.Horario._minutosEnMerin1 =
                               this.Config.Merienda - this.Config.TiempoEspera;
                            this.Horario._minutosEnMerin2 =
                                this.Config.Merienda - this.Config.TiempoEspera;
                            this.Horario._minutosEnMerin3 =
                                this.Config.Merienda - this.Config.TiempoEspera;
                        }


                        minutosDeMerienda(this._fecha, ref dec);
                       
                        this.DescontarDescansos(ref minutos);
                    }


                }
                else
                {
                    this.Horario._minutosEnMerin1 =
                               this.Config.Merienda - this.Config.TiempoEspera;
                    this.Horario._minutosEnMerin2 =
                        this.Config.Merienda - this.Config.TiempoEspera;
                    this.Horario._minutosEnMerin3 =
                        this.Config.Merienda - this.Config.TiempoEspera;
                }
            }
           
            else
            {

                this.Horario._minutosEnMerin1 = 0;
                this.Horario._minutosEnMerin2 = 0;
                this.Horario._minutosEnMerin3 = 0;
            }

              // This runs for chained schedules too, so it overwrites the _hsc and _hs set in the
              // chained branch.
              this._hsc = minutos;
              this._hs = this._hsc + this._hse;


            return true;
            
        }
        private void PuntoDeControl()
        {
            
        }
        /// <summary>
        /// Repeats the three break passes with _minutosDescansoIntermedio as the window length. It
        /// runs only when active punches exist and _marcas has at most MarcaMaxima entries.
        /// TieneCalculoDescanso is forced on for the passes and restored afterwards.
        /// </summary>
        private void RecalcularDescansos()
        {
            int i;

            int meriendaConsiderada = this._config.Merienda - this._config.TiempoEspera;
            bool aux = this._horario.TieneCalculoDescanso;
            this._horario.TieneCalculoDescanso = true;
            // The employee's Merienda seeds the value, but every pass replaces it with
            // DescanZoneNecesesito or the per-pass configured break.
            if (this.Funcionario.Merienda != 0)
                meriendaConsiderada = (int)(this.Funcionario.Merienda * 60);

            limpiarMarcas();
            if (OpimizarCpu.LongitudDeElementos(this.MarcasActivas) > 0)
            {
                if (OpimizarCpu.LongitudDeElementos(_marcas) <= this._horario.MarcaMaxima)
                {
                    for (i = 1; i <= 3; i++)
                    {
                        DateTime horaFin;
                        DateTime horaInicio;

                        if (this._config.DescanZoneNecesesito != 0)
                        {
                            meriendaConsiderada = this._config.DescanZoneNecesesito;
                        }
                        else if (i == 1)
                        {
                            meriendaConsiderada = this._config.Merienda - this._config.TiempoEspera;
                        }
                        else if (i == 2)
                        {
                            meriendaConsiderada = this._config.Merienda2 - this._config.TiempoEspera;
                        }
                        else if (i == 3)
                        {
                            meriendaConsiderada = this._config.Merienda3 - this._config.TiempoEspera;
                        }

                        horaFin = this._horario.MarcaAuxCalculoDia(this);
                        horaInicio = horaFin;
                        horaFin = horaFin.AddMinutes(this._minutosDescansoIntermedio);
                        if (this._hastaCuando < horaFin)
                        {
                            horaFin = this._hastaCuando;
                        }

                        this.PuntoDeControl();
                        int minutosFaltantes = CalcularPromedio.CalcularMinutosDeMerienda(this.Config.ZonaLibreDeDescansoIntermedio, this._horario.CantidadDescanso, ref horaFin, this, meriendaConsiderada, ref horaInicio, ref this._minutosDescansoIntermedio, i);
                        if (minutosFaltantes == 0 && (horaFin - this.Horario.CalcularMarcaSalida(this)).TotalMinutes >= meriendaConsiderada && horaInicio < this.Horario.CalcularMarcaSalida(this))
                        {
                            this.ActualizarTotales();
                        }
                        this.PuntoDeControl();
                    }
                }
            }
            // Restores the flag saved before the passes, so the schedule's setting is unchanged
            // after the recalculation.
            this._horario.TieneCalculoDescanso = aux;
        }

        /// <summary>
        /// Publishes the day's minutes as hours: common, extra, night and night extra.
        /// </summary>
        private void ActualizarTotales()
        {
            this.HorasComunesGeneradas = this._hsc / 60f;
            this.HorasExtrasGeneradas = this._hse / 60f;
            this.HorasNocturnasGeneradas = this._hsn / 60f;
            this.HorasNocturnasExtras = this._hsne / 60f;
        }
        
        
    }

    
}
