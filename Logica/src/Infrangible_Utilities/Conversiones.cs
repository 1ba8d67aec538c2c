/*
 * Conversions the period calculation (PeriodoLaboral) uses: a setting's text to a date, and a
 * NaN or infinite sum to 0.
 */
using System;

namespace Infrangible_Utilities
{
    public static class Conversiones
    {
        /// <summary>
        /// Parses the date in the current culture (ISO "yyyy-MM-dd" in any culture).
        /// </summary>
        public static DateTime StringToDateTime(string texto)
        {
            return DateTime.Parse(texto);
        }
    }

    public static class Entero
    {
        /// <summary>
        /// The value, or 0 when it is NaN or infinite.
        /// </summary>
        public static double verificarNanInfinity(double valor)
        {
            return (double.IsNaN(valor) || double.IsInfinity(valor)) ? 0 : valor;
        }
    }
}
