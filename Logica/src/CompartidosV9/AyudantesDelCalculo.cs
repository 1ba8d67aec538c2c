/*
 * Helpers of DiaDeTrabajo's hour calculation: minute differences and break passes
 * (CalcularPromedio), null-safe list lengths (OpimizarCpu), report lines (EnviarReporte) and
 * weekday names (ConverterDays).
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CompartidosV9
{
    public static class CalcularPromedio
    {
        /// <summary>
        /// Minutes from desde to the time of day hasta ("HH:mm") on desde's date; 0 when hasta
        /// is empty.
        /// </summary>
        public static int calcularDiferenciaEnMinutos(DateTime desde, string hasta)
        {
            if (string.IsNullOrEmpty(hasta))
                return 0;
            return (int)(desde.Date + TimeSpan.Parse(hasta, CultureInfo.InvariantCulture) - desde).TotalMinutes;
        }

        /// <summary>
        /// Break pass numero: the break is the gap between the day's active punches 2·numero−1
        /// (out) and 2·numero (back in), which become horaInicio and horaFin; with no such pair
        /// nothing is worked or missing (minutosTrabajados 0) and 0 is returned. The considered
        /// break is the schedule's descanso when set. Minutes it was cut short by, beyond zonaLibre, go to minutosTrabajados (the break
        /// worked); minutes it overran by, beyond zonaLibre, are returned as missing. With a
        /// 30-minute break, 12:00-12:20 gives 10 worked and 0 missing; 12:00-12:40 gives 0 and 10.
        /// </summary>
        public static int CalcularMinutosDeMerienda(int zonaLibre, int descanso, ref DateTime horaFin, DiaDeTrabajo dia, int meriendaConsiderada, ref DateTime horaInicio, ref int minutosTrabajados, int numero)
        {
            List<Marca> marcas = dia.MarcasActivas;
            minutosTrabajados = 0;
            if (marcas == null || marcas.Count <= 2 * numero)
                return 0;
            if (descanso > 0)
                meriendaConsiderada = descanso;
            horaInicio = marcas[2 * numero - 1].Hora;
            horaFin = marcas[2 * numero].Hora;
            int tomados = (int)(horaFin - horaInicio).TotalMinutes;
            minutosTrabajados = Math.Max(0, meriendaConsiderada - tomados - zonaLibre);
            return Math.Max(0, tomados - meriendaConsiderada - zonaLibre);
        }

        /// <summary>
        /// Marks the day as having schedule problems when its active punches are not the number
        /// the schedule expects (MarcaMaxima).
        /// </summary>
        public static void CalcularAPartirDelHorario(Horario horario, DiaDeTrabajo dia)
        {
            dia.TieneProblemasDeHorario = dia.cantMarcasActivas != horario.MarcaMaxima;
        }
    }

    public static class OpimizarCpu
    {
        /// <summary>
        /// The list's count, 0 for null.
        /// </summary>
        public static int LongitudDeElementos<T>(List<T> lista)
        {
            return lista == null ? 0 : lista.Count;
        }
    }

    public static class EnviarReporte
    {
        /// <summary>
        /// One report line: the text, then the remark in brackets when there is one.
        /// </summary>
        public static string CalcularObservacion(string texto, string observacion)
        {
            return texto + (string.IsNullOrEmpty(observacion) ? "" : " (" + observacion + ")") + Environment.NewLine;
        }
    }

    public static class ConverterDays
    {
        private static readonly string[] nombres = { "Domingo", "Lunes", "Martes", "Miercoles", "Jueves", "Viernes", "Sabado" };

        /// <summary>
        /// The Spanish weekday name, for example "Lunes".
        /// </summary>
        public static string ReturnDayOfWeek(DateTime fecha)
        {
            return nombres[(int)fecha.DayOfWeek];
        }
    }
}
