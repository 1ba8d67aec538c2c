/*
 * ILogicaDiaDeTrabajo over the workday, schedule and staff stores that FabricaDatosV9 hands out for
 * the Configuracion the start loaded (Sistema.Configuracion). Punches become marks, and each
 * employee's day is its marks and its schedule (the special one of that date, else the weekly
 * one's) through DiaDeTrabajo.calcularHoras, then stored; a day without the punches its schedule
 * expects is stored without hours as an absence (or a holiday, or the leave already stored), and a
 * day without schedule nor punches is a rest day and not stored. Periods are PeriodoLaboral's
 * calculation over the stored days. Reports and exports are files in the folder given, else in
 * RutaReportes or RutaWorky; their layouts (the Worki and SIAP ones too) are this program's own.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CompartidosV9;
using Datos;
using Datos.InterfacesV9;
using Logica.InterfacesV9;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace AuditModule
{
    class WorkdayLogic : ILogicaDiaDeTrabajo
    {
        /// <summary>
        /// The states the processing gives a day: worked, absent, holiday, and punches on a day
        /// without schedule (kept without hours). Only Feriado is paid unless the staff store's
        /// state of that name says otherwise.
        /// </summary>
        public const string Trabajado = "Trabajado", Inasistencia = "Inasistencia", EstadoFeriado = "Feriado", SinHorario = "Sin horario";
        private static readonly string[] propios = { Trabajado, Inasistencia, EstadoFeriado, SinHorario };

        private static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        private IPersistenciaDiaDeTrabajo dias() => new FabricaDatosV9().getControladorDia(Sistema.Configuracion);
        private IPersistenciaHorario horarios() => new FabricaDatosV9().getControladorHorario(Sistema.Configuracion);
        private IPersistenciaFuncionario personal() => new FabricaDatosV9().getControladorFuncionario(Sistema.Configuracion);

        #region Ayudantes
        private static void validarRango(DateTime desde, DateTime hasta)
        {
            if (hasta.Date < desde.Date)
                throw new ArgumentException("La fecha hasta (" + hasta.ToString("dd/MM/yyyy") + ") es anterior a la fecha desde (" + desde.ToString("dd/MM/yyyy") + ")");
        }

        private Funcionario funcionario(int id)
        {
            Funcionario fun = personal().buscarFuncionario(id);
            if (fun == null)
                throw new ArgumentException("No existe el funcionario " + id);
            return fun;
        }

        private static IEnumerable<DateTime> fechas(DateTime desde, DateTime hasta)
        {
            for (DateTime f = desde.Date; f <= hasta.Date; f = f.AddDays(1))
                yield return f;
        }

        /// <summary>
        /// The staff store's states by name, with the processing's own ones where it has none.
        /// </summary>
        private Dictionary<string, Estado> estados()
        {
            Dictionary<string, Estado> salida = new Dictionary<string, Estado>();
            foreach (string nombre in propios)
                salida[nombre] = new Estado(nombre) { Pago = nombre == EstadoFeriado };
            foreach (Estado e in personal().listarTodosLosEstados())
                salida[e.Nombre] = e;
            return salida;
        }

        private static Estado estado(Dictionary<string, Estado> estados, string nombre)
        {
            if (nombre == null)
                return null;
            Estado e;
            return estados.TryGetValue(nombre, out e) ? e : new Estado(nombre);
        }

        /// <summary>
        /// The time of day of hora on the day of desde, on the next day when that is before desde.
        /// </summary>
        private static DateTime sobre(DateTime hora, DateTime desde)
        {
            DateTime t = desde.Date + hora.TimeOfDay;
            return t < desde ? t.AddDays(1) : t;
        }

        /// <summary>
        /// The employee's schedule on fecha as the schedule store resolves it (buscarHorarioEspecial:
        /// the special one of that date; else the weekly schedule's entry for the date or its
        /// weekday), a copy with its items moved onto fecha, each after the one before (so a night
        /// exit falls on the next day). Null on a day without schedule or a special day off.
        /// </summary>
        private static Horario horarioDelDia(IPersistenciaHorario store, HorarioSemanal semanal, int idFun, DateTime fecha)
        {
            Horario h = store.buscarHorarioEspecial(idFun, fecha);
            List<ItemHorario> items;
            if (h != null && h.Items != null && h.Items.Count > 0)
                items = h.Items.Where(i => i.Trabaja).ToList();
            else
            {
                h = semanal.getHorarioSegunDia(fecha);
                items = h?.Items;
            }
            // A schedule of seven items has one per weekday (DayOfWeek order); an item that
            // ends when it starts is a day off.
            if (items != null && items.Count == 7)
                items = new List<ItemHorario> { items[(int)fecha.DayOfWeek] };
            items = items?.Where(i => i.Sale.TimeOfDay != i.Entra.TimeOfDay).ToList();
            if (items == null || items.Count == 0)
                return null;
            Horario dia = new Horario { Id = h.Id, Nombre = h.Nombre ?? h.HorarioEspecial?.Nombre, ToleranciaEntrada = h.ToleranciaEntrada, ToleranciaSalida = h.ToleranciaSalida,
                TrabajaHorasExtras = h.TrabajaHorasExtras, HorarioEspecial = h.HorarioEspecial, Items = new List<ItemHorario>() };
            DateTime anterior = fecha.Date;
            foreach (ItemHorario i in items)
            {
                DateTime entra = sobre(i.Entra, anterior);
                anterior = sobre(i.Sale, entra);
                dia.Items.Add(new ItemHorario(entra, anterior) { IdHorario = h.Id, IdItem = i.IdItem, TipoItem = i.TipoItem, Trabaja = true });
            }
            return dia;
        }

        /// <summary>
        /// The schedules of the employee from desde to hasta by date (null on days without one).
        /// </summary>
        private Dictionary<DateTime, Horario> horariosDe(int idFun, DateTime desde, DateTime hasta)
        {
            IPersistenciaHorario store = horarios();
            HorarioSemanal semanal = store.buscarHorarioSemanal(idFun);
            return fechas(desde, hasta).ToDictionary(f => f, f => horarioDelDia(store, semanal, idFun, f));
        }

        /// <summary>
        /// A day's marks: those of its date, less the ones the previous day's night schedule takes
        /// (up to its latest exit plus CantidadDeHorasAntesYDespuesDeHorariosNocturnos hours), plus,
        /// for its own night schedule, the next date's up to that limit.
        /// </summary>
        private static List<Marca> marcasDelDia(List<Marca> marcas, DateTime fecha, Horario horario, Horario anterior)
        {
            Func<Horario, DateTime?> limite = h => h != null && h.Salida.Value.Date > h.Entrada.Value.Date
                ? h.MaximaSalida.Value.AddHours(Sistema.CantidadDeHorasAntesYDespuesDeHorariosNocturnos) : (DateTime?)null;
            DateTime? hastaAnterior = limite(anterior), hastaPropio = limite(horario);
            return marcas.Where(m => (m.Hora.Date == fecha.Date && !(m.Hora <= hastaAnterior))
                || (m.Hora.Date == fecha.Date.AddDays(1) && m.Hora <= hastaPropio)).OrderBy(m => m.Hora).ToList();
        }

        /// <summary>
        /// The stored days of the employee with their state, schedule and marks.
        /// </summary>
        private List<DiaDeTrabajo> cargarDias(Funcionario fun, DateTime desde, DateTime hasta)
        {
            validarRango(desde, hasta);
            IPersistenciaDiaDeTrabajo store = dias();
            List<DiaDeTrabajo> salida = store.buscarDiaDeTrabajo(desde, hasta, fun.Id);
            if (salida.Count == 0)
                return salida;
            Dictionary<DateTime, Horario> hs = horariosDe(fun.Id, desde.Date.AddDays(-1), hasta);
            List<Marca> marcas = store.buscarMarcas(desde.Date.AddDays(-1), hasta.Date.AddDays(2), fun.Id);
            Dictionary<string, Estado> es = estados();
            foreach (DiaDeTrabajo dia in salida)
            {
                dia.Funcionario = fun;
                dia.Estado = estado(es, dia.Estado?.Nombre);
                dia.Horario = hs[dia.Fecha.Date];
                dia.Marcas = marcasDelDia(marcas, dia.Fecha, dia.Horario, hs[dia.Fecha.Date.AddDays(-1)]);
            }
            return salida;
        }

        /// <summary>
        /// Works out and stores the employee's days from desde to hasta (no later than today); gives
        /// the days stored.
        /// </summary>
        private int procesar(Funcionario fun, DateTime desde, DateTime hasta)
        {
            validarRango(desde, hasta);
            if (hasta.Date > DateTime.Today)
                hasta = DateTime.Today;
            if (hasta.Date < desde.Date)
                return 0;
            IPersistenciaDiaDeTrabajo store = dias();
            Dictionary<DateTime, Horario> hs = horariosDe(fun.Id, desde.Date.AddDays(-1), hasta);
            List<Marca> marcas = store.buscarMarcas(desde.Date.AddDays(-1), hasta.Date.AddDays(2), fun.Id);
            Dictionary<DateTime, DiaDeTrabajo> guardados = store.buscarDiaDeTrabajo(desde, hasta, fun.Id).ToDictionary(d => d.Fecha.Date);
            HashSet<DateTime> feriados = new HashSet<DateTime>(store.buscarTodosLosFeriados().Where(f => f.Activo).Select(f => f.Fecha.Date));
            Dictionary<string, Estado> es = estados();
            int cuantos = 0;
            foreach (DateTime fecha in fechas(desde, hasta))
            {
                DiaDeTrabajo guardado;
                guardados.TryGetValue(fecha, out guardado);
                Horario horario = hs[fecha];
                DiaDeTrabajo dia = new DiaDeTrabajo(Sistema.Configuracion) { Fecha = fecha, Funcionario = fun, Horario = horario, EsFeriado = feriados.Contains(fecha),
                    Marcas = marcasDelDia(marcas, fecha, horario, hs[fecha.AddDays(-1)]), AutorizaExtras = fun.AutorizaExtras };
                int activas = dia.Marcas.Where(m => m.Activa).Select(m => m.Hora.AddSeconds(-m.Hora.Second)).Distinct().Count();
                if (guardado != null)
                {
                    dia.YaSeLiquido = guardado.YaSeLiquido;
                    dia.YaSePagoMedia = guardado.YaSePagoMedia;
                    dia.EsVisto = guardado.EsVisto;
                    dia.ObservacionesA = guardado.ObservacionesA;
                    dia.MinutosDeParo = guardado.MinutosDeParo;
                }
                // The store keeps no break: punches past an entry and exit per item are the
                // break's out and back in (Config.Merienda minutes), as the calculation counts them.
                if (horario != null && activas > 2 * horario.Items.Count)
                    horario.CantidadDescanso = Sistema.Configuracion.Merienda;
                if (horario != null && activas >= horario.MarcaMaxima)
                {
                    // A day counts as worked, and is calculated, only with all the punches its schedule expects.
                    dia.Estado = estado(es, Trabajado);
                    dia.calcularHoras();
                }
                else if (horario == null && activas == 0)
                {
                    if (guardado != null)
                        store.borrarDiasDeTrabajo(fecha, fecha, fun.Id);
                    continue;
                }
                else if (dia.EsFeriado)
                    dia.Estado = estado(es, EstadoFeriado);
                else if (horario == null)
                    dia.Estado = estado(es, SinHorario);
                else if (activas == 0 && guardado?.Estado != null && !propios.Contains(guardado.Estado.Nombre))
                    dia.Estado = estado(es, guardado.Estado.Nombre); // a leave given to the day stays
                else
                    dia.Estado = estado(es, Inasistencia);
                store.abmDiaDeTrabajo(dia);
                cuantos++;
            }
            return cuantos;
        }

        private int procesar(IEnumerable<Funcionario> funcionarios, DateTime desde, DateTime hasta)
        {
            validarRango(desde, hasta);
            return funcionarios.Sum(f => procesar(f, desde, hasta));
        }

        /// <summary>
        /// The employee as the period calculation needs it: its clock name (its id when it has
        /// none) known to the settings (Configuracion.Funcionarios), and a staff type.
        /// </summary>
        private static Funcionario delCalculo(Funcionario fun, Configuracion conf)
        {
            if (string.IsNullOrEmpty(fun.NombreMaqReloj))
                fun.NombreMaqReloj = fun.Id.ToString();
            if (fun.TipoPersonal == null || fun.TipoPersonal.Count == 0)
                fun.TipoPersonal = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Tipo", "") };
            if (conf.GetFuncionario(fun.NombreMaqReloj) == null)
                conf.Funcionarios.Add(fun);
            return fun;
        }

        private PeriodoLaboral periodo(Funcionario fun, DateTime desde, DateTime hasta)
        {
            PeriodoLaboral p = new PeriodoLaboral(Sistema.Configuracion) { Funcionario = delCalculo(fun, Sistema.Configuracion), Liquidacion = new Liquidacion(),
                Desde = desde.Date, Hasta = hasta.Date, Dias = cargarDias(fun, desde, hasta) };
            p.calcularHoras();
            return p;
        }

        private List<PeriodoLaboral> periodos(IEnumerable<Funcionario> funcionarios, DateTime desde, DateTime hasta)
        {
            validarRango(desde, hasta);
            return funcionarios.Select(f => periodo(f, desde, hasta)).ToList();
        }

        private List<DiaDeTrabajo> porEstado(IEnumerable<Funcionario> funcionarios, DateTime desde, DateTime hasta, string estado, bool negacion)
        {
            return funcionarios.SelectMany(f => cargarDias(f, desde, hasta)).Where(d => (d.Estado?.Nombre == estado) != negacion).ToList();
        }

        private static DateTime finDelDia(DateTime fecha) => fecha.Date.AddDays(1).AddTicks(-1);

        private static string texto(float horas) => horas.ToString("0.00", inv);

        private static string carpeta(string ruta, string deLaConfiguracion)
        {
            string salida = string.IsNullOrEmpty(ruta) ? deLaConfiguracion : ruta;
            Directory.CreateDirectory(salida);
            return salida;
        }

        private static string rango(List<PeriodoLaboral> vec) => vec.Min(p => p.Desde).ToString("yyyyMMdd") + "_" + vec.Max(p => p.Hasta).ToString("yyyyMMdd");
        #endregion

        #region Dias de trabajo
        public int abmDiaDeTrabajo(DiaDeTrabajo dia) => dias().abmDiaDeTrabajo(dia);

        /// <summary>
        /// Replaces the employee's stored days between the dates with the list given.
        /// </summary>
        public int abmDiaDeTrabajo(DateTime desde, DateTime hasta, List<DiaDeTrabajo> diasDeTrabajo, int idFun)
        {
            validarRango(desde, hasta);
            Funcionario fun = funcionario(idFun);
            IPersistenciaDiaDeTrabajo store = dias();
            store.borrarDiasDeTrabajo(desde, hasta, idFun);
            foreach (DiaDeTrabajo dia in diasDeTrabajo)
            {
                dia.Funcionario = fun;
                store.abmDiaDeTrabajo(dia);
            }
            return diasDeTrabajo.Count;
        }

        public int cuantosDiasDelMismoEstado(int idFuncionario, Estado estado) => dias().cuantosDiasDelMismoEstado(idFuncionario, estado.Nombre);

        /// <summary>
        /// Stores each day's schedule as the employee's special schedule of its date (all its
        /// items), then works the day out again.
        /// </summary>
        public int abmDiaDeTrabajoConHorarioEspecial(List<DiaDeTrabajo> dias)
        {
            foreach (DiaDeTrabajo dia in dias)
            {
                horarios().abmHorarioEspecial(new HorarioEspecial { Id = 4, Nombre = dia.Horario.Nombre, Items = dia.Horario.Items }, dia.Fecha.Date, dia.Funcionario.Id);
                procesar(funcionario(dia.Funcionario.Id), dia.Fecha, dia.Fecha);
            }
            return dias.Count;
        }

        public List<DiaDeTrabajo> buscarDiaDeTrabajo(DateTime desde, DateTime hasta, int fun) => cargarDias(funcionario(fun), desde, hasta);

        public List<DiaDeTrabajo> buscarDiasTabajadosPorEstado(DateTime desde, DateTime hasta, Funcionario fun, String estado, Boolean negacion)
            => porEstado(new[] { fun }, desde, hasta, estado, negacion);

        public List<DiaDeTrabajo> buscarDiasTabajadosPorEstadoYSeccion(DateTime desde, DateTime hasta, String seccion, String estado, Boolean negacion)
            => porEstado(personal().buscarFuncionariosPorSeccion(seccion, true), desde, hasta, estado, negacion);

        public List<DiaDeTrabajo> buscarDiasTabajadosPorEstadoYAdministracion(DateTime desde, DateTime hasta, String administracion, String estado, Boolean negacion)
            => porEstado(personal().buscarFuncionariosPorAdministracion(administracion, true), desde, hasta, estado, negacion);

        /// <summary>
        /// The employee's days by schedule: on each date that has one, the stored day or else a
        /// new one (not stored) with its schedule and marks; conTrabajo adds the stored days
        /// worked without schedule.
        /// </summary>
        private List<DiaDeTrabajo> segunPlanilla(DateTime desde, DateTime hasta, Funcionario fun, bool conTrabajo)
        {
            validarRango(desde, hasta);
            Dictionary<DateTime, DiaDeTrabajo> guardados = cargarDias(fun, desde, hasta).ToDictionary(d => d.Fecha.Date);
            Dictionary<DateTime, Horario> hs = horariosDe(fun.Id, desde.Date.AddDays(-1), hasta);
            List<Marca> marcas = dias().buscarMarcas(desde.Date.AddDays(-1), hasta.Date.AddDays(2), fun.Id);
            List<DiaDeTrabajo> salida = new List<DiaDeTrabajo>();
            foreach (DateTime fecha in fechas(desde, hasta))
            {
                DiaDeTrabajo dia;
                if (guardados.TryGetValue(fecha, out dia) && (hs[fecha] != null || conTrabajo))
                    salida.Add(dia);
                else if (dia == null && hs[fecha] != null)
                    salida.Add(new DiaDeTrabajo(Sistema.Configuracion) { Fecha = fecha, Funcionario = fun, Horario = hs[fecha], Marcas = marcasDelDia(marcas, fecha, hs[fecha], hs[fecha.AddDays(-1)]) });
            }
            return salida;
        }

        public List<DiaDeTrabajo> cargarDiasDeTrabajoSegunPlanilla(DateTime desde, DateTime hasta, Funcionario fun) => segunPlanilla(desde, hasta, fun, false);

        public List<DiaDeTrabajo> cargarDiasDeTrabajoSegunPlanillaConTrabajo(DateTime desde, DateTime hasta, Funcionario fun) => segunPlanilla(desde, hasta, fun, true);

        /// <summary>
        /// Stores the period's days again for its employee from desde on, each as many days after
        /// desde as it was after the period's start, up to hasta; gives the days stored.
        /// </summary>
        public int transponerDiasDeTrabajoSegunPeriodo(DateTime desde, DateTime hasta, PeriodoLaboral periodo)
        {
            validarRango(desde, hasta);
            int cuantos = 0;
            foreach (DiaDeTrabajo dia in periodo.Dias)
            {
                DateTime fecha = desde.Date + (dia.Fecha.Date - periodo.Desde.Date);
                if (fecha > hasta.Date)
                    continue;
                dia.Fecha = fecha;
                dia.Funcionario = periodo.Funcionario;
                cuantos += dias().abmDiaDeTrabajo(dia);
            }
            return cuantos;
        }

        public int actualizarFechaParaDiasDeTrabajo(DateTime desde, DateTime hasta, int cuantosDiasAgrega)
        {
            validarRango(desde, hasta);
            return dias().actualizarFechaParaDiasDeTrabajo(desde, hasta, cuantosDiasAgrega);
        }

        public DiaDeTrabajo buscarDia(DateTime fecha, int idFun) => cargarDias(funcionario(idFun), fecha, fecha).FirstOrDefault();

        public DateTime getUDT(int idFun) => dias().getUDT(idFun);

        public int actualizarYaSeLiquido(DateTime desde, DateTime hasta, int idFun, Boolean yaSeLiquido)
        {
            validarRango(desde, hasta);
            return dias().actualizarYaSeLiquido(desde, hasta, idFun, yaSeLiquido);
        }

        public int actualizarYaSeLiquido(List<PeriodoLaboral> vecPe, Boolean yaSeLiquido) => vecPe.Sum(p => actualizarYaSeLiquido(p.Desde, p.Hasta, p.Funcionario.Id, yaSeLiquido));
        #endregion

        #region Procesamiento
        public int procesarDiasDeTrabajo(Seccion seccion, DateTime desde, DateTime hasta) => procesar(personal().buscarFuncionariosPorSeccion(seccion.Nombre, true), desde, hasta);

        public int procesarDiasDeTrabajo(Administracion administracion, DateTime desde, DateTime hasta) => procesar(personal().buscarFuncionariosPorAdministracion(administracion.Nombre, true), desde, hasta);

        public int procesarDiasDeTrabajo(int funcionario, DateTime desde, DateTime hasta) => procesar(this.funcionario(funcionario), desde, hasta);

        /// <summary>
        /// Stores the employee's punches as active marks (once each) and works out its days from
        /// the day before the first to the last.
        /// </summary>
        private int guardarMarcas(Funcionario fun, List<PreMarca> preMarcas)
        {
            IPersistenciaDiaDeTrabajo store = dias();
            foreach (PreMarca pm in preMarcas)
                store.abmMarca(new Marca(pm) { Activa = true }, fun.Id);
            procesar(fun, preMarcas.Min(p => p.Hora).Date.AddDays(-1), preMarcas.Max(p => p.Hora).Date);
            return preMarcas.Count;
        }

        /// <summary>
        /// The clocks' punches: those of known employees become marks and their days are worked
        /// out; the others wait as pre-marks (buscarMarcasSinFuncionario). Gives the punches taken.
        /// </summary>
        public int guardarNuevosRegistros(List<PreMarca> preMarcas)
        {
            IPersistenciaFuncionario staff = personal();
            foreach (IGrouping<int, PreMarca> grupo in preMarcas.GroupBy(p => p.IdFuncionario))
            {
                Funcionario fun = staff.buscarFuncionario(grupo.Key);
                if (fun != null)
                    guardarMarcas(fun, grupo.ToList());
                else
                    foreach (PreMarca pm in grupo)
                        dias().guardarPreMarca(pm);
            }
            return preMarcas.Count;
        }

        /// <summary>
        /// Takes the pre-marks of employees the staff store now knows as their marks; gives how many.
        /// </summary>
        public int procesarMarcasSinFuncionario()
        {
            IPersistenciaFuncionario staff = personal();
            int cuantas = 0;
            foreach (IGrouping<int, PreMarca> grupo in dias().buscarPreMarcas().GroupBy(p => p.IdFuncionario))
            {
                Funcionario fun = staff.buscarFuncionario(grupo.Key);
                if (fun == null)
                    continue;
                cuantas += guardarMarcas(fun, grupo.ToList());
                dias().borrarPreMarcas(fun.Id);
            }
            return cuantas;
        }

        private List<PreMarca> preMarcasSinFuncionario()
        {
            IPersistenciaFuncionario staff = personal();
            List<PreMarca> salida = new List<PreMarca>();
            foreach (IGrouping<int, PreMarca> grupo in dias().buscarPreMarcas().GroupBy(p => p.IdFuncionario))
                if (staff.buscarFuncionario(grupo.Key) == null)
                    salida.AddRange(grupo);
            return salida;
        }

        public List<int> getCodigosDeFuncionariosNoResgistrados() => preMarcasSinFuncionario().Select(p => p.IdFuncionario).Distinct().ToList();

        public List<Marca> buscarMarcasSinFuncionario() => preMarcasSinFuncionario().Select(p => new Marca(p) { Activa = true }).ToList();

        /// <summary>
        /// Works the active holidays between the dates out again for every employee; gives the
        /// holidays.
        /// </summary>
        public int estabilizarFeriados(DateTime desde, DateTime hasta)
        {
            validarRango(desde, hasta);
            List<Feriado> feriados = dias().buscarTodosLosFeriados().Where(f => f.Fecha.Date >= desde.Date && f.Fecha.Date <= hasta.Date).ToList();
            List<Funcionario> todos = personal().buscarFuncionarios();
            foreach (Feriado f in feriados)
                procesar(todos, f.Fecha, f.Fecha);
            return feriados.Count;
        }

        /// <summary>
        /// Works out every active employee's days from desde to yesterday, so the days without
        /// punches are stored as absences; gives the days stored.
        /// </summary>
        public int actualizarInassistencias(DateTime desde)
        {
            DateTime ayer = DateTime.Today.AddDays(-1);
            return ayer < desde.Date ? 0 : procesar(personal().buscarFuncionarios().Where(f => f.Activo), desde, ayer);
        }

        /// <summary>
        /// Stores the holiday and works its date out again for everyone; gives the store's answer.
        /// </summary>
        public int abmFeriado(Feriado feriado)
        {
            int salida = dias().abmFeriado(feriado);
            procesar(personal().buscarFuncionarios(), feriado.Fecha, feriado.Fecha);
            return salida;
        }

        public List<Feriado> buscarTodosLosFeriados() => dias().buscarTodosLosFeriados();

        /// <summary>
        /// Stores the mark and works its employee's day out again; gives its id.
        /// </summary>
        public int abmMarca(Marca marca, int idFun)
        {
            Funcionario fun = funcionario(idFun);
            int id = dias().abmMarca(marca, idFun);
            procesar(fun, marca.Hora.Date.AddDays(-1), marca.Hora.Date);
            return id;
        }

        /// <summary>
        /// Gives marcaOld (its Id) the date and time of marcaNew, and works both days out again;
        /// gives the store's answer.
        /// </summary>
        public int CambiarDiaMarca(Marca marcaOld, Marca marcaNew)
        {
            Funcionario fun = funcionario(marcaOld.Funcionario);
            marcaNew.Id = marcaOld.Id;
            int salida = dias().abmMarca(marcaNew, fun.Id);
            procesar(fun, marcaOld.Hora.Date.AddDays(-1), marcaOld.Hora.Date);
            procesar(fun, marcaNew.Hora.Date.AddDays(-1), marcaNew.Hora.Date);
            return salida;
        }

        public int abmMarcaMovil(MarcaMovil marca) => dias().abmMarcaMovil(marca);

        public List<MarcaMovil> buscarMarcasDeUnPeriodo(DateTime desde, DateTime hasta, int funcionario) => dias().buscarMarcasMoviles(desde.Date, finDelDia(hasta), funcionario);

        public MarcaMovil buscarMarca(int funcionario, DateTime hora) => dias().buscarMarcasMoviles(hora, hora, funcionario).FirstOrDefault();
        #endregion

        #region Marcas
        public List<Marca> buscarMarcasDentroDeUnPeriodoReporte(DateTime desde, DateTime hasta) => dias().buscarMarcas(desde.Date, finDelDia(hasta), 0);

        public List<Marca> buscarMarcasDentroDeUnPeriodoReporte(DateTime desde, DateTime hasta, int idFuncionario) => dias().buscarMarcas(desde.Date, finDelDia(hasta), idFuncionario);

        public List<Marca> buscarMarcasDentroDeUnPeriodoReporte(DateTime desde, DateTime hasta, String administracion)
            => personal().buscarFuncionariosPorAdministracion(administracion, false).SelectMany(f => buscarMarcasDentroDeUnPeriodoReporte(desde, hasta, f.Id)).ToList();

        public List<Marca> buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccion(DateTime desde, DateTime hasta, string seccion)
            => personal().buscarFuncionariosPorSeccion(seccion, false).SelectMany(f => buscarMarcasDentroDeUnPeriodoReporte(desde, hasta, f.Id)).ToList();

        /// <summary>
        /// The marks stored after mark number ultimoEnvio (the last one sent).
        /// </summary>
        public List<Marca> buscarMarcasParaEnvioAMarcasWeb(int ultimoEnvio) => dias().buscarMarcasPosterioresA(ultimoEnvio);
        #endregion

        #region Periodos
        public List<PeriodoLaboral> buscarPeriodoDeTodosLosFuncionarios(DateTime desde, DateTime hasta) => periodos(personal().buscarFuncionarios(), desde, hasta);

        public List<PeriodoLaboral> buscarPeriodoDeFuncionariosDeUnaAdministracion(DateTime desde, DateTime hasta, String nombreAdministracion)
            => periodos(personal().buscarFuncionariosPorAdministracion(nombreAdministracion, true), desde, hasta);

        public List<PeriodoLaboral> buscarPeriodoDeFuncionariosDeUnaSeccion(DateTime desde, DateTime hasta, String seccion)
            => periodos(personal().buscarFuncionariosPorSeccion(seccion, true), desde, hasta);

        /// <summary>
        /// Like buscarPeriodoDeFuncionariosDeUnaAdministracion, only the employees with stored days.
        /// </summary>
        public List<PeriodoLaboral> buscarPeriodoDeTrabajoDeUnaAdministracion(DateTime desde, DateTime hasta, String administracion)
            => buscarPeriodoDeFuncionariosDeUnaAdministracion(desde, hasta, administracion).Where(p => p.Dias.Count > 0).ToList();

        public List<PeriodoLaboral> buscarPeriodoDeTrabajoDeUnFuncionario(DateTime desde, DateTime hasta, int funcionario)
        {
            validarRango(desde, hasta);
            return new List<PeriodoLaboral> { periodo(this.funcionario(funcionario), desde, hasta) };
        }
        #endregion

        #region Reportes y exportaciones
        private static string linea(DiaDeTrabajo d)
        {
            return d.Fecha.ToString("dd/MM/yyyy") + "  " + (d.Estado?.Nombre ?? "").PadRight(12) + "  " + (d.Horario?.Nombre ?? "").PadRight(12) + "  "
                + string.Join(" ", (d.Marcas ?? new List<Marca>()).Where(m => m.Activa).Select(m => m.Hora.ToString("HH:mm"))).PadRight(24)
                + "  " + texto(d.HorasComunesGeneradas) + "  " + texto(d.HorasExtrasGeneradas) + "  " + texto(d.HorasNocturnasGeneradas);
        }

        /// <summary>
        /// Writes the period (its days and totals) as Periodo_ID_DESDE_HASTA.pdf in RutaReportes.
        /// </summary>
        public int crearReportePdf(PeriodoLaboral periodo)
        {
            Funcionario f = periodo.Funcionario;
            List<string> lineas = new List<string> { Sistema.NombreEmpresa ?? "", "Periodo de " + f.Nombre + " " + f.Apellido + " (" + f.Id + ")  del "
                + periodo.Desde.ToString("dd/MM/yyyy") + " al " + periodo.Hasta.ToString("dd/MM/yyyy"), "", "Fecha       Estado        Horario       Marcas                    Comunes Extras Nocturnas" };
            lineas.AddRange(periodo.Dias.Select(linea));
            lineas.AddRange(new[] { "", "Horas comunes: " + texto(periodo.CantHorasComunes) + "  extras: " + texto(periodo.CantHorasExtras) + "  nocturnas: " + texto(periodo.CantHorasNoc),
                "Inasistencias: " + periodo.Inascistencias + "  presentismo: " + periodo.Presentismo });
            PdfDocumentBuilder pdf = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont fuente = pdf.AddStandard14Font(Standard14Font.Courier);
            for (int i = 0; i < lineas.Count; i += 60)
            {
                PdfPageBuilder pagina = pdf.AddPage(UglyToad.PdfPig.Content.PageSize.A4);
                for (int j = i; j < Math.Min(i + 60, lineas.Count); j++)
                    pagina.AddText(sinAcentos(lineas[j]), 8, new PdfPoint(30, 800 - (j - i) * 12), fuente);
            }
            File.WriteAllBytes(Path.Combine(carpeta(null, Sistema.RutaReportes), "Periodo_" + f.Id + "_" + periodo.Desde.ToString("yyyyMMdd") + "_" + periodo.Hasta.ToString("yyyyMMdd") + ".pdf"), pdf.Build());
            return 1;
        }

        /// <summary>
        /// The PDF's standard fonts have no accented letters: á gives a, ñ gives n.
        /// </summary>
        private static string sinAcentos(string s)
        {
            return new string(s.Normalize(NormalizationForm.FormD).Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
        }

        public String crearReporteMarcasDeUnPeriodo(DateTime desde, DateTime hasta, int idFun)
        {
            validarRango(desde, hasta);
            Funcionario f = funcionario(idFun);
            StringBuilder sb = new StringBuilder("Marcas de " + f.Nombre + " " + f.Apellido + " (" + f.Id + ") del " + desde.ToString("dd/MM/yyyy") + " al " + hasta.ToString("dd/MM/yyyy") + Environment.NewLine);
            foreach (Marca m in buscarMarcasDentroDeUnPeriodoReporte(desde, hasta, idFun))
                sb.AppendLine(m.Hora.ToString("dd/MM/yyyy HH:mm") + "  " + (m.TerminalTexto ?? "") + (m.Activa ? "" : "  (anulada)"));
            return sb.ToString();
        }

        public String crearReporteMarcasDeUnPeriodo(PeriodoLaboral periodo) => crearReporteMarcasDeUnPeriodo(periodo.Desde, periodo.Hasta, periodo.Funcionario.Id);

        public String crearReporteMarcasDeUnPeriodo(List<PeriodoLaboral> vec) => string.Concat(vec.Select(p => crearReporteMarcasDeUnPeriodo(p) + Environment.NewLine));

        /// <summary>
        /// Writes InformePeriodoLaboral_DESDE_HASTA.txt in ruta (else RutaReportes): the remarks,
        /// then one line per period with its totals. Gives the periods written.
        /// </summary>
        public int crearInformePeriodoLaboral(List<PeriodoLaboral> vec, String ruta, String observaciones)
        {
            List<string> lineas = new List<string> { observaciones ?? "", "Legajo;Funcionario;Desde;Hasta;Comunes;Extras;Nocturnas;Inasistencias;Presentismo;Faltas" };
            lineas.AddRange(vec.Select(p => p.Funcionario.Legajo + ";" + p.Funcionario.Nombre + " " + p.Funcionario.Apellido + ";" + p.Desde.ToString("dd/MM/yyyy") + ";" + p.Hasta.ToString("dd/MM/yyyy")
                + ";" + texto(p.CantHorasComunes) + ";" + texto(p.CantHorasExtras) + ";" + texto(p.CantHorasNoc) + ";" + p.Inascistencias + ";" + p.Presentismo + ";" + p.ArregloDePresentismo));
            File.WriteAllLines(Path.Combine(carpeta(ruta, Sistema.RutaReportes), "InformePeriodoLaboral_" + rango(vec) + ".txt"), lineas);
            return vec.Count;
        }

        /// <summary>
        /// Writes Worky_DESDE_HASTA.txt in ruta (else RutaWorky), one line per period:
        /// SerialWorky;legajo;desde;hasta;common;extra;night;night-extra hours;absences.
        /// </summary>
        public int generarExportacionWorki(List<PeriodoLaboral> vec, string ruta)
        {
            File.WriteAllLines(Path.Combine(carpeta(ruta, Sistema.RutaWorky), "Worky_" + rango(vec) + ".txt"), vec.Select(p => Sistema.SerialWorky + ";" + p.Funcionario.Legajo + ";"
                + p.Desde.ToString("dd/MM/yyyy") + ";" + p.Hasta.ToString("dd/MM/yyyy") + ";" + texto(p.CantHorasComunes) + ";" + texto(p.CantHorasExtras) + ";"
                + texto(p.CantHorasNoc) + ";" + texto(p.CantidadHorExtNoct) + ";" + p.Inascistencias));
            return vec.Count;
        }

        /// <summary>
        /// Writes SIAP_DESDE_HASTA.txt in ruta (else RutaReportes), one line legajo;code;hours per
        /// period and kind of hours whose GnsExportadorH_* code is set. Gives the lines.
        /// </summary>
        public int generarExportacionSIAP(List<PeriodoLaboral> vec, string ruta)
        {
            List<string> lineas = new List<string>();
            foreach (PeriodoLaboral p in vec)
                foreach (KeyValuePair<int, float> h in new[] { new KeyValuePair<int, float>(Sistema.GnsExportadorH_Comunes, p.CantHorasComunes),
                    new KeyValuePair<int, float>(Sistema.GnsExportadorH_Extras, p.CantHorasExtras), new KeyValuePair<int, float>(Sistema.GnsExportadorH_Nocturnas, p.CantHorasNoc),
                    new KeyValuePair<int, float>(Sistema.GnsExportadorH_NocturnasExtras, p.CantidadHorExtNoct), new KeyValuePair<int, float>(Sistema.GnsExportadorH_ExtrEspeciales, p.HorasDeExtrasEspeciales),
                    new KeyValuePair<int, float>(Sistema.GnsExportadorH_DescansoTrabajados, p.HorasDeDescansoTrabajados) })
                    if (h.Key != 0)
                        lineas.Add(p.Funcionario.Legajo + ";" + h.Key + ";" + texto(h.Value));
            File.WriteAllLines(Path.Combine(carpeta(ruta, Sistema.RutaReportes), "SIAP_" + rango(vec) + ".txt"), lineas);
            return lineas.Count;
        }
        #endregion

        #region Descuentos y liquidaciones
        public List<TipoDescuento> buscarTodosLosTiposLiquidacion() => dias().buscarTodosLosTiposDescuento();

        public int abmTipoDescuento(TipoDescuento tipo) => dias().abmTipoDescuento(tipo);

        /// <summary>
        /// Stores the liquidation of the employee of its Periodo; gives the store's answer.
        /// </summary>
        public int abmLiquidacion(Liquidacion aux)
        {
            funcionario(aux.Periodo.Funcionario.Id);
            return dias().abmLiquidacion(aux);
        }

        public Liquidacion buscarLiquidacionPorFuncionario(string nombre, int idFuncionario) => dias().buscarLiquidaciones(nombre, idFuncionario).FirstOrDefault();

        public List<Liquidacion> buscarLiquidacionTodos(string nombre) => dias().buscarLiquidaciones(nombre, 0);

        /// <summary>
        /// The liquidations of that name of the administration's employees (only idFuncionario's
        /// when it is not 0); the section's in the next one.
        /// </summary>
        public List<Liquidacion> buscarLiquidacionPorFuncionarioPorAdministracion(string nombre, int idFuncionario, string administracion)
        {
            HashSet<int> ids = new HashSet<int>(personal().buscarFuncionariosPorAdministracion(administracion, false).Select(f => f.Id));
            return dias().buscarLiquidaciones(nombre, idFuncionario).Where(l => ids.Contains(l.Periodo.Funcionario.Id)).ToList();
        }

        public List<Liquidacion> buscarLiquidacionPorFuncionarioPorSeccion(string nombre, int idFuncionario, string seccion)
        {
            HashSet<int> ids = new HashSet<int>(personal().buscarFuncionariosPorSeccion(seccion, false).Select(f => f.Id));
            return dias().buscarLiquidaciones(nombre, idFuncionario).Where(l => ids.Contains(l.Periodo.Funcionario.Id)).ToList();
        }

        public int borrarLiquidacionDeUnFuncionario(String liquidacion, int idFun) => dias().borrarLiquidacion(liquidacion, idFun);
        #endregion
    }
}
