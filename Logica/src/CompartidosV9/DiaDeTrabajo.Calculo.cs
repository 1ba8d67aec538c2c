/*
 * The other half of DiaDeTrabajo: how the hour calculation reads the day's punches (limpiarMarcas),
 * counts night and extra minutes, and what PeriodoLaboral reads of a day (its start and end, break,
 * attendance and missing minutes).
 */
using System;
using System.Collections.Generic;

namespace CompartidosV9
{
    public partial class DiaDeTrabajo
    {
        /// <summary>
        /// Keeps the active punches of Marcas, in their order and without a second punch in the
        /// same minute (ExistenMarcasRepetidas then true), in _marcas and MarcasActivas. The
        /// schedule's computed entry and exit become the first and the closing punch (its Entrada
        /// and Salida without punches).
        /// </summary>
        private void limpiarMarcas()
        {
            _marcas = new List<Marca>();
            ExistenMarcasRepetidas = false;
            if (Marcas != null)
                foreach (Marca m in Marcas)
                {
                    if (!m.Activa)
                        continue;
                    if (_marcas.Exists(x => Math.Abs((x.Hora - m.Hora).TotalMinutes) < 1))
                        ExistenMarcasRepetidas = true;
                    else
                        _marcas.Add(m);
                }
            MarcasActivas = _marcas;
            _marcasimpar = _marcas.Count % 2 == 1;
            if (_horario != null)
            {
                _horario.EntradaCalculada = _marcas.Count > 0 ? _marcas[0].Hora : _horario.Entrada ?? _fecha;
                _horario.SalidaCalculada = _marcas.Count > 0 ? _horario.CalcularMarcaSalida(this) : _horario.Salida ?? _fecha;
            }
        }

        /// <summary>
        /// The base day (1 January = 1, 2 January = 2) that hora of the day's schedule stands for:
        /// its items come on the worked date, a night exit on the next day.
        /// </summary>
        private int DiaBase(DateTime hora)
        {
            return (hora.Date - _fecha.Date).Days + 1;
        }

        /// <summary>
        /// Chained schedules: puts Marcas in time order.
        /// </summary>
        private void reordenarMarcasHorariosEncadenados(Horario horario)
        {
            if (Marcas != null)
                Marcas.Sort((a, b) => a.Hora.CompareTo(b.Hora));
        }

        /// <summary>
        /// Sets total to the night minutes worked between desde and hasta: minutes inside the
        /// punch pairs (first to second punch, third to fourth, ...) whose hour is from the
        /// configured HoraNocurnaAPartir to HoraNocturnaHastaQueHora (22 and 6: 22:00-06:00).
        /// </summary>
        private void marcarLasNocturnas(ref int total, DateTime desde, DateTime hasta)
        {
            int desdeH = _config.HoraNocurnaAPartir, hastaH = _config.HoraNocturnaHastaQueHora;
            total = 0;
            for (int i = 0; i + 1 < _marcas.Count; i += 2)
                for (DateTime t = _marcas[i].Hora > desde ? _marcas[i].Hora : desde; t < _marcas[i + 1].Hora && t < hasta; t = t.AddMinutes(1))
                    if (desdeH > hastaH ? (t.Hour >= desdeH || t.Hour < hastaH) : (t.Hour >= desdeH && t.Hour < hastaH))
                        total++;
        }

        /// <summary>
        /// Sets extras to the minutes the closing punch is past the scheduled exit, the exit being
        /// Salida's time of day on fecha, or Salida itself when later: 17:45 for 17:00 gives 45.
        /// </summary>
        private void marcarLasExtras1(ref float extras, DateTime fecha)
        {
            DateTime salida = fecha.Date + _horario.Salida.Value.TimeOfDay;
            if (_horario.Salida.Value > salida)
                salida = _horario.Salida.Value;
            extras = Marca.calcularMinutosTanto2(salida, _horario.CalcularMarcaSalida(this), Funcionario, "marcarLasExtras1", null);
        }

        /// <summary>
        /// Chained schedules: aux gets the day's minutes and aux2 the span from the first punch to
        /// the FinCalculoDia punch (the last one when there are fewer), so a difference shows.
        /// </summary>
        private void calcularHorarioEncd(ref int aux, ref int aux2, int minutos)
        {
            aux = minutos;
            aux2 = _marcas.Count == 0 ? 0 : (int)(_marcas[Math.Min(_horario.FinCalculoDia, _marcas.Count - 1)].Hora - _marcas[0].Hora).TotalMinutes;
        }

        /// <summary>
        /// Puts in dec the minutes of the day's three break slots.
        /// </summary>
        private void minutosDeMerienda(DateTime fecha, ref int dec)
        {
            dec = _horario._minutosEnMerin1 + _horario._minutosEnMerin2 + _horario._minutosEnMerin3;
        }

        /// <summary>
        /// Start and end of the day's work: its first and last active punch, or the date's
        /// midnight without punches (which PeriodoLaboral reads as a day not worked).
        /// </summary>
        public DateTime Desde
        {
            get
            {
                limpiarMarcas();
                return _marcas.Count > 0 ? _marcas[0].Hora : _fecha.Date;
            }
        }

        public DateTime Hasta
        {
            get
            {
                limpiarMarcas();
                return _marcas.Count > 0 ? _marcas[_marcas.Count - 1].Hora : _fecha.Date;
            }
        }

        public float Horas_de_descanso { get; set; }

        public int CantidadDeMinutosDeDescanso { get; private set; }

        /// <summary>
        /// Break minutes: the gaps between the punch pairs (second to third punch, fourth to
        /// fifth, ...), also in hours in Horas_de_descanso; 12:00-12:30 gives 30.
        /// </summary>
        public void CalcularHorasDeDescanso()
        {
            limpiarMarcas();
            int minutos = 0;
            for (int i = 1; i + 1 < _marcas.Count; i += 2)
                minutos += (int)(_marcas[i + 1].Hora - _marcas[i].Hora).TotalMinutes;
            CantidadDeMinutosDeDescanso = minutos;
            Horas_de_descanso = minutos / 60f;
        }

        /// <summary>
        /// The hours the day worked, common and extra, which PeriodoLaboral splits at 9 a day.
        /// </summary>
        public float CalcularHorasComunes()
        {
            return HorasComunesGeneradas + HorasExtrasGeneradas;
        }

        /// <summary>
        /// The date PeriodoLaboral sets with actualizarFechaEspecial (the bonus end date less 3 days).
        /// </summary>
        public DateTime FechaEspecial { get; set; }

        public void actualizarFechaEspecial(DateTime fecha)
        {
            FechaEspecial = fecha;
        }

        /// <summary>
        /// A rest day (weekend) the employee was made to work.
        /// </summary>
        public bool findiaTrabajoObligatorio { get; set; }

        /// <summary>
        /// Worked (has common hours) or in a paid state (a leave).
        /// </summary>
        public bool TrabajoElDiaOPermiso
        {
            get { return HorasComunesGeneradas > 0 || (Estado != null && Estado.Pago); }
        }

        public int CantidadDeInasistencias
        {
            get { return TrabajoElDiaOPermiso ? 0 : 1; }
        }

        /// <summary>
        /// Came in on time: no late minutes (Horario.MinutosDeHaberEntradoTarde).
        /// </summary>
        public bool AgregarAlPresentismo
        {
            get { return MinutosTarde() == 0; }
        }

        /// <summary>
        /// Common minutes at least half the schedule's span: 270 for 08:00-17:00.
        /// </summary>
        public bool TrabajoLaMitadDelTiempoNecesarioParaCobrarDia()
        {
            return _horario != null && _horario.DifEntradaSalida > 0 && getTotalMinutosComunes * 2 >= _horario.DifEntradaSalida;
        }

        /// <summary>
        /// Missing minutes: late entry plus early leave (MinutosQueSalio); 0 without a schedule.
        /// </summary>
        public int CantMinutosFaltantes
        {
            get { return _horario == null ? 0 : MinutosTarde() + MinutosQueSalio; }
        }

        /// <summary>
        /// Whole hours of CantMinutosFaltantes: 75 gives 1.
        /// </summary>
        public int HorasFaltantesDescontables
        {
            get { return CantMinutosFaltantes / 60; }
        }

        private int MinutosTarde()
        {
            if (_horario == null)
                return 0;
            limpiarMarcas();
            return _horario.MinutosDeHaberEntradoTarde(_fecha);
        }
    }
}
