/*
 * Converts, formats and compares dates, times, week numbers and minute counts for building query
 * strings and for display. Most methods are independent static conversions. The list builders and
 * the string parsers report failures through UtilWinForm.cuadroDeDialogo and then return whatever
 * they had built so far, or an empty value, instead of throwing. DomingoEntreDosFechas builds on
 * fechasEntreDosFechas, and incicioDeLaSemana builds on numeroDeSemanaDelAnio, so both share the
 * same inclusive range and week rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace Util
{
    public class UtilFecha
    {
        /// <summary>
        /// DayOfWeek.ToString returns the English enum name, such as "Sunday", whatever the current
        /// culture is.
        /// </summary>
        public static string diaDeLasemana(DateTime fecha)
        {
            return fecha.Date.DayOfWeek.ToString();
        }
        /// <summary>
        /// Returns 28 to 31 and takes leap years into account, so February gives 29 in a leap year.
        /// </summary>
        public static int cuantosDiasTieneElMesDeLaFecha(DateTime fecha)
        {
            return DateTime.DaysInMonth(fecha.Year, fecha.Month);
        }

        /// <summary>
        /// "08:30" gives ["08","30"]; a string without ':' gives a single element. A null string
        /// throws inside the try, shows the dialog and returns an empty list.
        /// </summary>
        public static List<string> seprarHorasYMinutos(string hora)
        {
            List<string> valores = new List<string>();
            try
            {
                valores = hora.Split(':').ToList<string>();
            }
            catch (Exception ex)
            {
                UtilWinForm.cuadroDeDialogo("Error", "Metodo seprarHorasYMinutos(string hora) " + ex.Message);
            }
            return valores;
        }
        /// <summary>
        /// "08:30" gives [8,30]. If the second part is missing, as in "8", the first value has
        /// already been added, so after the dialog the list holds only [8].
        /// </summary>
        public static List<int> seprarHorasYMinutosANumero(string hora)
        {
            List<int> valores = new List<int>();
            try
            {
                List<string> hm = seprarHorasYMinutos(hora);
                valores.Add(int.Parse(hm[0]));
                valores.Add(int.Parse(hm[1]));
            }
            catch (Exception ex)
            {
                UtilWinForm.cuadroDeDialogo("Error", "Metodo seprarHorasYMinutosANumero(string hora) " + ex.Message);
            }
            return valores;
        }

        //convierte 80 minutos en 1,20 horas
        public static int pasarMinutosADecimales(int minutos)
        {
            // Values of 59 or less, including negative ones, come back unchanged, so 45 returns
            // 45.
            if (minutos <= 59) return minutos;
            int horasRestantes = minutos / 60;
            int minuntosRestantes = minutos - (horasRestantes * 60);
            int resultado = horasRestantes;
            // The leftover minutes are glued after the hours as two digits: 80 gives hours 1 and
            // remainder 20, so "120" becomes 120; 65 gives remainder 5, which is padded to "105"
            // and becomes 105.
            if (minuntosRestantes >= 10)
            {
                resultado = Int32.Parse(horasRestantes + "" + minuntosRestantes);
            }
            else
            {
                resultado = Int32.Parse(horasRestantes + "0" + minuntosRestantes);
            }
            return resultado;
        }
        public static int pasarMinutosADecimales(string minutos)
        {
            try
            {
                int _minutos = int.Parse(minutos);
                return UtilFecha.pasarMinutosADecimales(_minutos);
            }
            catch (Exception ex)
            {
                // Any text that int.Parse rejects yields 0, with no dialog shown.
                return 0;
            }

        }
        /*
         * 80 minutos se vuelve 1 y 20 minutos (1:20) esto es 1.20 en decimales
         */
        public static float convertirMinutosEnHoras(int minutos)
        {
            // 80 minutes gives horas 1 and el_minutos 20, so the string "1.20" is built. It is
            // then parsed as a float with the invariant culture.
            int horas = minutos / 60;
            int el_minutos = minutos - (horas * 60);
            string conversion = horas + "." + el_minutos.ToString("00");

            return float.Parse(conversion, CultureInfo.InvariantCulture);
        }
        public static int convertirHorasEnMinutos(float hora)
        {
            int minutos = 0;
            // The float is turned into text with the invariant culture; the digits before the '.'
            // are taken as hours and everything after it, filled to two digits, as minutes. For
            // example, 1.2 gives "1.2", read as 1:20, so 1*60 + 20 = 80. Zero and negative values
            // return 0.
            string h = hora.ToString(CultureInfo.InvariantCulture);
            if (hora > 0)
            {
                int punto = h.IndexOf('.');
                string horas = punto < 0 ? h : h.Substring(0, punto);
                string el_minutos = punto < 0 ? "0" : h.Substring(punto + 1).PadRight(2, '0');
                minutos = int.Parse(horas) * 60;
                minutos = minutos + int.Parse(el_minutos);

            }
            return minutos;
        }
        /// <summary>
        /// Both ends are inclusive because the range comes from fechasEntreDosFechas, and each
        /// Sunday keeps the time of day that desde had.
        /// </summary>
        public static List<DateTime> DomingoEntreDosFechas(DateTime desde, DateTime hasta)
        {
            List<DateTime> domingos = new List<DateTime>();
            foreach (DateTime fecha in UtilFecha.fechasEntreDosFechas(desde, hasta))
            {
                if (fecha.DayOfWeek == DayOfWeek.Sunday)
                {
                    domingos.Add(fecha);
                }

            }
            return domingos;
        }
        public static List<DateTime> fechasEntreDosFechas(DateTime desde, DateTime hasta)
        {
            List<DateTime> milista = new List<DateTime>();
            try
            {

                // The comparison uses only the Date part, so both end days are included, while
                // each added element keeps desde's time of day. If desde falls after hasta, the
                // result is an empty list. If AddDays would pass DateTime.MaxValue, the catch
                // shows the dialog and returns the dates collected so far.
                while (desde.Date <= hasta.Date)
                {
                    milista.Add(desde);
                    desde = desde.AddDays(1);
                }
            }
            catch (Exception ex)
            {
                UtilWinForm.cuadroDeDialogo("Error", "Metodo fechasEntreDosFechas(DateTime desde, DateTime hasta)" + ex.Message);
            }
            return milista;
        }
        public static bool estaEntreDosFechas(DateTime desde, DateTime hasta, DateTime hora)
        {
            // Each moment is packed into a 14-digit yyyyMMddHHmmss number, so numeric order
            // matches time order; for example, 08:05:09 contributes the digits 080509.
            // Milliseconds are dropped, and both bounds count as inside the range.
            double desdeh = Double.Parse(desde.Date.ToString("yyyyMMdd")
                + "" + desde.Hour.ToString("00")
                + "" + desde.Minute.ToString("00")
                + "" + desde.Second.ToString("00"));

            double hastah = Double.Parse(hasta.Date.ToString("yyyyMMdd")
                + "" + hasta.Hour.ToString("00")
                + "" + hasta.Minute.ToString("00")
                + "" + hasta.Second.ToString("00"));

            double fechaconsultar = Double.Parse(hora.Date.ToString("yyyyMMdd")
                + "" + hora.Hour.ToString("00")
                + "" + hora.Minute.ToString("00")
                + "" + hora.Second.ToString("00"));

            if (desdeh <= fechaconsultar && fechaconsultar <= hastah)
                return true;
            return false;

        }
        /// <summary>
        /// The time of day is discarded. True gives the compact yyyyMMdd form, and false gives
        /// yyyy-MM-dd.
        /// </summary>
        public static string convertirFechaParaConsultas(DateTime fecha, bool SQL_SERVER)
        {
            string fechaFormateada = fecha.Date.ToString("yyyy-MM-dd");
            if (SQL_SERVER == true)
            {
                fechaFormateada = fecha.Date.ToString("yyyyMMdd");
            }
            return fechaFormateada;
        }

        public static DateTime primerDiaDelMes(DateTime fecha)
        {
            return new DateTime(fecha.Year, fecha.Month, 1);
        }
        public static DateTime primerDiaDelMes()
        {
            // DateTime.Now gives local time; the result is midnight of day 1 of the current month.
            DateTime dt = DateTime.Now;
            return new DateTime(dt.Year, dt.Month, 1);
        }
        public static string convertirFechaFormatoAmericano(DateTime fecha)
        {
            // In a numeric format the '/' is copied literally, so month 3 and day 7 give "03/07/"
            // followed by the four-digit year.
            return fecha.Date.Month.ToString("00/") + fecha.Date.Day.ToString("00/") + fecha.Date.Year.ToString("0000");
        }
        public static string convertirFechaYHoraParaSQLSERVER(DateTime fecha)
        {
            // TimeSpan.ToString gives hh:mm:ss and appends .fffffff when the time has a fractional
            // second. convertirFechaYHoraParaMySQL builds exactly the same string.
            return fecha.Date.ToString("yyyyMMdd") + " " + fecha.TimeOfDay.ToString();
        }
        public static string convertirFechaYHoraParaSQLSERVERGlobal(DateTime fecha)
        {
            // Always uses 24-hour time with no fractional seconds. In a DateTime format the ':'
            // stands for the current culture's time separator.
            return fecha.ToString("yyyy-MM-dd HH:mm:ss");
        }
        public static string mostrarSoloFechayymmdd(DateTime fecha, string separador)
        {
            // The separator is joined between integers formatted on their own, so it appears
            // exactly as passed in; for example, "/" gives yyyy/MM/dd.
            return fecha.Date.Year.ToString("0000") + separador + fecha.Date.Month.ToString("00") + separador + fecha.Date.Day.ToString("00");
        }
        public static string convertirFechaYHoraParaMySQL(DateTime fecha)
        {
            return fecha.Date.ToString("yyyyMMdd") + " " + fecha.TimeOfDay.ToString();
        }
        public static string mostrarSoloFechaDeUnaFecha(DateTime fecha)
        {
            return fecha.Date.ToString("yyyy-MM-dd");
        }
        public static string mostrarSoloFechaddmmyy(DateTime fecha)
        {
            return fecha.Date.ToString("dd-MM-yy");
        }
        public static string mostrarMesDiaDeUnaFecha(DateTime fecha)
        {
            return fecha.Date.ToString("MM-dd");
        }
        public static string mostrarMesDiaAnioCortoDeUnaFecha(DateTime fecha)
        {
            return fecha.Date.ToString("yy-MM-dd");
        }
        public static string convertirHoraMostrarLargo(DateTime fecha)
        {

            return fecha.ToString("HH:mm:ss"); //24h

        }
        public static string convertirHoraMostrarCorta(DateTime fecha)
        {
            return fecha.ToString("HH:mm"); //24h
        }

        #region metodos para access
        public static string prepararFechaParaAccess(DateTime fecha)
        {
            // The '#' characters are copied literally, but '/' in a DateTime format is replaced by
            // the current culture's date separator. The MMDDAAAA version below writes literal
            // slashes instead.
            return fecha.Date.ToString("#MM/dd/yyyy#");
        }

        public static string prepararFechaParaAccessMMDDAAAA(DateTime fecha)
        {
            return "#" + fecha.Date.Month.ToString("00") + "/" + fecha.Date.Day.ToString("00") + "/" + fecha.Date.Year.ToString("0000") + "#";
        }
        #endregion
        #region "manejo de fechas semana"
        /**
         * un año puede tener 52, 53 semanas
         */
        public static int numeroDeSemanaDelAnio(DateTime fecha)
        {
            GregorianCalendar cal = new GregorianCalendar();
            // With CalendarWeekRule.FirstDay, week 1 is the week that contains January 1, even
            // when that week is only partly in the year, and every new week starts on a Monday.
            return cal.GetWeekOfYear(fecha, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Monday);

        }
        /*
         * obtiene la fecha de inicio de la semana indicada del año
         */
        public static DateTime incicioDeLaSemana(int numeroDeSemana, int anio)
        {
            // Under the FirstDay rule January 1 is always in week 1, so semanaActual is 1. For a
            // later week the loop moves forward day by day and stops at the first day with that
            // number, which is its Monday. For week 1 neither loop runs, and January 1 itself is
            // returned even when it is not a Monday. The week number is expected to exist in anio.
            DateTime fecha = new DateTime(anio, 1, 1);
            int semanaActual = UtilFecha.numeroDeSemanaDelAnio(fecha);
            if (numeroDeSemana > semanaActual)
            {
                while (UtilFecha.numeroDeSemanaDelAnio(fecha) != numeroDeSemana)
                    fecha = fecha.AddDays(+1);
            }
            else
            {
                while (UtilFecha.numeroDeSemanaDelAnio(fecha) != numeroDeSemana)
                    fecha = fecha.AddDays(-1);
            }
            return fecha;

        }

        #endregion

        #region funciones de convencion tipo formato de archivo
        /// <summary>
        /// metodo necesario para convertir una fecha en una cadena para enviarla a firebird
        /// ya que desde programacion usamos la configuracion con importancia cultura, firebird quiere YYYYMMDDHHMM
        /// </summary>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public static string getFechaAAAAMMDDHHMM_SinSeparadores(DateTime fecha)
        {
            // Produces 12 digits, yyyyMMddHHmm; seconds are not included.
            return fecha.Date.Year.ToString("0000")
                + "" + fecha.Date.Month.ToString("00")
                + "" + fecha.Date.Day.ToString("00")
                + "" + fecha.Hour.ToString("00")
                + "" + fecha.Minute.ToString("00");
        }

        /// <summary>
        /// metodo necesario para covertir una cadena a AAAAMMDD, enviado la fecha en formato AAAA-MM-DD
        /// </summary>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public static string getFechaAAAAMMDD_SinSeparadores(DateTime fecha)
        {

            string retorno = "";
            try
            {
                // The year is added without zero padding, while month and day are padded to two
                // digits.
                retorno = fecha.Year + "" + fecha.Month.ToString("00") + "" + fecha.Day.ToString("00");
            }
            catch (Exception ex)
            {
                UtilWinForm.cuadroDeDialogo("Atención", "Conversor.cs - getFechaAAAAMMDD_SinSeparadores - Error:" + ex.Message);
            }
            return retorno;
        }
        /// <summary>
        /// metodo utilizado para convertur la fecha enviada por access
        /// </summary>
        /// <param name="tFecha"></param>
        /// <returns></returns>
        public static string getFechaAAAAMMDD_SinSeparadores(string tFecha)
        {
            string retorno = "";
            try
            {

                // DateTime.Parse reads the text using the current culture. If the text cannot be
                // parsed, the dialog is shown and an empty string is returned.
                DateTime fecha = DateTime.Parse(tFecha);
                retorno = fecha.Year + "" + fecha.Month.ToString("00") + "" + fecha.Day.ToString("00");

            }
            catch (Exception ex)
            {
                UtilWinForm.cuadroDeDialogo("Atención", "Conversor.cs - getFechaAAAAMMDD_SinSeparadores(string tFecha) - Error:" + ex.Message);
            }
            return retorno;
        }

        public static string getNombreDelMes(DateTime fecha)
        {
            string[] meses = {"ENE","FEB","MAR",
                              "ABR","MAY","JUN",
                              "JUL","AGO","SEP",
                              "OCT","NOV","DIC"};
            // Month 1 to 12 maps to index 0 to 11 of the three-letter Spanish abbreviations.
            return meses[fecha.Month - 1];
        }
        #endregion
    }
}
