/*
 * The hour calculation of PeriodoLaboral (calcularHoras and what it rests on), the record's other
 * half: it reads each day's hours, attendance and missing minutes (DiaDeTrabajo), the named
 * settings (Configuracion.Get) and the employee's week and sums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infrangible_Utilities;
using System.Windows.Forms;

namespace CompartidosV9
{
    public partial class PeriodoLaboral
    {
		public string InicialYApellidoDeFuncionario
		{
			get
			{
				// The name comes from the configuration's employee looked up by NombreMaqReloj,
				// not from the funcionario field itself.
				string nombre=conf.GetFuncionario(funcionario.NombreMaqReloj).Nombre;
				if(!string.IsNullOrEmpty(nombre))
				{
					// Keeps the first letter of the first word and drops the rest of that word.
					// "Juan Perez" removes 3 characters from index 1, giving "J Perez", and a
					// single word such as "Ana" becomes "A".
					nombre=nombre.Remove(1, Math.Max(0, nombre.Split(' ')[0].Length - 1));
				}
				return nombre;
			}
		}
        public string FuncionarioCargo
        {
            get
            {
                return funcionario.CargoTexto;
            }
        }
        public string FuncionarioSeccion
        {
            get
            {
                return funcionario.Seccion?.Nombre;
            }
        }
        public string FuncionarioAdministracion
        {
            get
            {
                return funcionario.Administracion?.Nombre;
            }
        }
		public string FuncionarioTexto
		{
			get
			{
				return funcionario.NombreApellido;
			}
		}
		public string FuncionarioId
		{
			get
			{
				return funcionario.Id.ToString();
			}
		}
		public string FuncionarioLegajo
		{
			get
			{
				return funcionario.Legajo.ToString();
			}
		}

		#region Metodos
		public void calcularHoras()
        {
            // Every total is reset so a repeated call starts from scratch.
            cantHorasComunes = 0;
            arregloDeHorasDescontadas = 0;
            cantHorasNoc = 0;
            cantHorasExtras = 0;
            cantidadMinutosFaltantes = 0;
            inassistencias = 0;
            quebranto = 0;
            anda = 0;
            otrosDescuentos = 0;
            compensaciones = 0;
            cantidadHorasDeParo = 0;
            // int.Parse throws if the setting is missing or not numeric, and this runs before the
            // day list is checked.
            int cantFinesDeSemanaATrabajar = int.Parse(conf.Get("FinesDeSemanaaTrabajar"));
            int cantFinesSemTrabaj = 0;
            int cantFinesSemFaltores = 0;
            float porDescFinDeSemHsImpar = 0.0f;
            minutosDeDescansoIntermedioTrabajado = 0;
            minutosDeDescansoTrabajados = 0;
            minutosTotalesParaRestarDelPresntismo = 0;
            cantidadDeMinutosAntes = 0;
            cantidadDeMinutosTarde = 0;
            cantidadDeSoloInassistencias = 0;
            bool estaTrabajandoAlguienConTurnoNocturnoANDES = false;
            int diaTrabajoATiempo = 0;
            // The numbers follow DayOfWeek, where 0 is Sunday, so 4, 5 and 6 are Thursday, Friday
            // and Saturday.
            int diaQueTrabajoMedioTiempo = 4;//4=jueves
            int diaQueTrabajoMedioTiempo2 = 5;//5-viernes
            int diaQueTrabajoMedioTiempo3 = 6;//6-sabado
            this.cantidadDeMinutosAntes = 0;
            this.cantidadDeMinutosTarde = 0;

            int cantidaDiasParaObtenerPresentismo = 0;
            this.hayHorariosNocturnos = false;
			// When absences are not checked and the ignore-weekends flag is anything other than 1,
			// the flag is written back as "0" into the shared configuration.
			if (conf.GetI("Inasistencias_A_Checar") == 0)
			{
				if(conf.GetI("Funcionarios Ignorar Sabado Domingo y Feriado")==1)
				{//ati checa los feriados y los sabados y domingos
				}
				else
				{
					conf.SetVariable("Funcionarios Ignorar Sabado Domingo y Feriado","0");
				}
			}


            // Employees with load 1 on a 5-day week have their half days moved one day earlier, to
            // Wednesday, Thursday and Friday.
            if (funcionario.getCarga == 1 && funcionario.Dias == 5)
            {
                diaQueTrabajoMedioTiempo -= 1;
                diaQueTrabajoMedioTiempo2 -= 1;
                diaQueTrabajoMedioTiempo3 -= 1;
            }
            // With no list, or fewer than two days, the method returns after the resets. All
            // totals stay zero, and the missed-day list and health adjustments are not built.
            if (dias == null)
                return;
            if (dias.Count < 2)
                return;
            dias.Sort(delegate(DiaDeTrabajo a, DiaDeTrabajo b) { return a.Fecha.CompareTo(b.Fecha); });
            foreach (DiaDeTrabajo dia in dias)
            {//Fin de Semana a Trabajar
                // A day whose start and end are both exactly midnight counts as not worked, and
                // its break hours are zeroed instead of calculated.
                if (dia.Desde.ToString("HH:mm:ss")=="00:00:00" && dia.Hasta.ToString("HH:mm:ss")=="00:00:00")
                {//no trabajó
                    dia.Horas_de_descanso = 0;
                }
                else
                {
                    dia.CalcularHorasDeDescanso();
                    minutosDeDescansoTrabajados += dia.CantidadDeMinutosDeDescanso;
                }
                // Common hours above 9 in one day become overtime. A day of 10.5 hours adds 9
                // regular hours and 1.5 extra hours.
                if (dia.CalcularHorasComunes() > 9)
                {
                    cantHorasComunes += 9;
                    cantHorasExtras += dia.CalcularHorasComunes() - 9;
                }
                else
                {
                    cantHorasComunes += dia.CalcularHorasComunes();
                }
                // Night hours, and days neither worked nor on leave as absences, add up as well.
                cantHorasNoc += dia.HorasNocturnasGeneradas;
                inassistencias += dia.CantidadDeInasistencias;
                // Marks the day against the bonus end date from configuration, moved three days
                // earlier.
                dia.actualizarFechaEspecial(Conversiones.StringToDateTime(conf.Get("FechaFinAguinaldo")).AddDays(-3));
                // A day flagged as a mandatory weekend shift raises the number of weekends
                // expected to be worked.
                if (dia.findiaTrabajoObligatorio)
                {//Un Domingo o Sabado que no le tocaba trabajar pero lo obligaron
                    cantFinesDeSemanaATrabajar++;
                }
                // A Saturday or Sunday that was neither mandatory nor worked or covered by leave
                // counts as a missed weekend. The count is subtracted later from the expected weekends.
                if (dia.findiaTrabajoObligatorio == false && dia.TrabajoElDiaOPermiso == false
                    && (dia.Fecha.DayOfWeek == DayOfWeek.Saturday || dia.Fecha.DayOfWeek == DayOfWeek.Sunday))
                {//Si es sabado o domingo
                    cantFinesSemFaltores++;//cantidad de veces que faltó un sabado o un domingo
                } 
                // Daily working minutes depend on the week length: 5 days uses the Monday-Friday
                // setting, 6 days the Monday-Saturday one, and anything else the Monday-Sunday
                // one.
                int jornadaLaboral=(funcionario.Dias == 5 ? int.Parse(conf.Get("MinutosJornadaLaboralDeLunesAViernes")) : (funcionario.Dias == 6 ? int.Parse(conf.Get("MinutosJornadaLaboralDeLunesASabado")) : int.Parse(conf.Get("MinutosJornadaLaboralDeLunesADomingo"))));
                // On a half day that is not the settlement's bonus day, a shortfall deeper than
                // half a day minus 30 minutes is accumulated. With a 480-minute day the threshold
                // is 210, so 180 common minutes plus 30 of break add 240 - 210 = 30 minutes.
                if (((int)dia.Desde.DayOfWeek == diaQueTrabajoMedioTiempo
                    || (int)dia.Desde.DayOfWeek == diaQueTrabajoMedioTiempo2
                    || (int)dia.Desde.DayOfWeek == diaQueTrabajoMedioTiempo3)
                    && dia != liq.getDiaAguinaldo 
                    && dia.getTotalMinutosComunes < jornadaLaboral/2-30)
                {//medio dia por jueves
                    porDescFinDeSemHsImpar+=  (jornadaLaboral / 2) - (dia.getTotalMinutosComunes + dia.CantidadDeMinutosDeDescanso);
                }
                // Counts days worked (or on leave) that are also flagged to add to the bonus. The
                // total is compared later with the number of days.
                if (dia.TrabajoElDiaOPermiso == true && dia.AgregarAlPresentismo)
                {
                    diaTrabajoATiempo++;
                }
                // The branches are tried in order and at most one counts the day. The day counts
                // if half the required time was worked, or if no hours are deductible and the
                // missing minutes are within tolerance, or are zero, or the employee never left.
                if (dia.TrabajoLaMitadDelTiempoNecesarioParaCobrarDia())
                {//ese dia cuenta para el presentismo
                    cantidaDiasParaObtenerPresentismo++;
                }
                else if (dia.HorasFaltantesDescontables > 0 && dia.TrabajoElDiaOPermiso == true && dia.TrabajoLaMitadDelTiempoNecesarioParaCobrarDia()==false)
                {//si le descontamos 1 hora, es que trabajo 5 horas aproximadamente que es menos de la mitad y por eso cuenta como falta
                }
                else if(dia.TrabajoElDiaOPermiso==true && dia.HorasFaltantesDescontables==0
                    && (dia.CantMinutosFaltantes <= conf.GetI("ToleranciaMinutosAntesYDespues") && dia.CantMinutosFaltantes>0)
                )
                {
                    cantidaDiasParaObtenerPresentismo++;
                }
                else if (dia.TrabajoElDiaOPermiso == true && dia.HorasFaltantesDescontables == 0
                    && dia.CantidadDeInasistencias == 0
                    && (dia.CantMinutosFaltantes == 0)
                )
                {
                    cantidaDiasParaObtenerPresentismo++;
                }
                else if (dia.TrabajoElDiaOPermiso == true && dia.HorasFaltantesDescontables == 0
                    && dia.CantidadDeInasistencias == 0
                    && (dia.CantMinutosFaltantes > 0 && dia.MinutosQueSalio == 0)//con esta condicion se cuenta los días que se anime a ir a la mitad del día y nunca desps vuelve
                )
                {
                    cantidaDiasParaObtenerPresentismo++;
                }
            }
            // Any schedule name containing "Nocturno" or "Noct ANDES" switches to night mode,
            // which halves the regular hours.
            if (Configuracion.Get("Horario").Contains("Nocturno") || Configuracion.Get("Horario").Contains("Nocturno ANDES") || Configuracion.Get("Horario").Contains("Noct ANDES"))
            {
                this.hayHorariosNocturnos = true;
                estaTrabajandoAlguienConTurnoNocturnoANDES = true;
                this.cantHorasComunes /= 2;
                // For 5-day staff, 41 or more night hours lose a fixed 39; below that, and for
                // every other week length, night hours are halved.
                if (funcionario.Dias == 5)
                {
                    if (cantHorasNoc >= 41)
                    {
                        cantHorasNoc -= 39;
                    }
                    else
                    {
                        cantHorasNoc /= 2;
                    }
                }
                else if (funcionario.Dias == 6)
                {
                    cantHorasNoc /= 2;
                }
                else if (funcionario.Dias == 7)
                {
                    cantHorasNoc /= 2;
                }
                else
                {
                    cantHorasNoc /= 2;
                }
            }
            // When on-time days are disabled for the bonus in configuration, the count is cleared
            // here and again after the full-attendance override below.
            if (Configuracion.getBool("DiasATiempoSirvenPresentismo") == false)
            {
                cantidaDiasParaObtenerPresentismo = 0;
            }
            // If every day minus the configured vacation days was on time and the settlement has
            // no bonus day, every day in the list counts toward the bonus.
            if (diaTrabajoATiempo == (dias.Count-conf.getI("DiasTomadosDeVacacionesPorDias")) && dias.Count > 0 && liq.getDiaAguinaldo == null)
            {//cumplió
                cantidaDiasParaObtenerPresentismo = dias.Count;
            }
            if (Configuracion.getBool("DiasATiempoSirvenPresentismo") == false)
            {
                cantidaDiasParaObtenerPresentismo = 0;
            }
            // Weekends actually worked are the expected ones, raised by mandatory days, minus the
            // missed ones. Only a result of 1 or 2 pays anything.
            cantFinesSemTrabaj = (cantFinesDeSemanaATrabajar - cantFinesSemFaltores);
            calcularFinesDeSemanaTrabajados(cantFinesSemTrabaj);
            this.cantidadPresentismoTrabajado = 0;
            // In night mode the bonus count stays 0 and the half-day shortfall minutes go to other
            // deductions instead.
            if (estaTrabajandoAlguienConTurnoNocturnoANDES)
            {
                this.otrosDescuentos += porDescFinDeSemHsImpar;
            }
            else
            {
                this.cantidadPresentismoTrabajado = cantidaDiasParaObtenerPresentismo;
            }
            // A count of 0 or 1 earns nothing, and so do more than one absence. Otherwise absences
            // are subtracted and the result is floored at zero. With 20 days and 1 absence the
            // result is 19.
            if (cantidadPresentismoTrabajado <= 1)
            {
                this.cantidadPresentismoTrabajado = 0;
            }
            if (inassistencias > 1)
            {
                this.cantidadPresentismoTrabajado = 0;
            }
            this.cantidadPresentismoTrabajado = cantidadPresentismoTrabajado - inassistencias;
            if (cantidadPresentismoTrabajado <= 0)
            {
                this.cantidadPresentismoTrabajado = 0;
            }
            // Starts the missed-day text as empty so agregaDiasQueNoTrabajo can append to it.
            arregloDePresentismo = "";
            cantidadHorasDeParo = 0;
            agregaDiasQueNoTrabajo();
            //Calculando Compensación a partir de los permisos y llegadas tardes (Viene del personal de salud)
            float porSalud = funcionario.ObtenerSumatorio();
            float porSaludDescuento = 0.0f;
            // The type column is compared with "COPES" ignoring case. Those staff are discounted
            // by their late-arrival sum, and everyone else by the general discount sum.
            if (funcionario.TipoPersonal[Funcionario.APELLIDOS].Value.ToString().Equals("COPES",StringComparison.OrdinalIgnoreCase))
            {
                porSaludDescuento+=funcionario.ObtenerSumatorioTarde();
            }
            else
                porSaludDescuento+=funcionario.ObtenerSumatorioDescuento();
            // NaN or infinite sums are passed through Entero.verificarNanInfinity before being
            // added to the discounted hours.
            arregloDeHorasDescontadas += (float)Entero.verificarNanInfinity(porSaludDescuento);

            // The health-staff compensation sum is added to the earnings total that the weekend
            // bonus also uses.
            anda += porSalud;
        }

        private void agregaDiasQueNoTrabajo()
        {
            // Holds DayOfWeek numbers for the scheduled weekdays; it hides the class field of the
            // same name inside this method.
            List<int> dias = new List<int>();
            bool finde = conf.GetI("Asistencias_a_checar_finde") == 1 ? true : false;
            // The week length is read from the configuration's copy of the employee, while
            // recorrerFechas below uses the funcionario field.
            int diasPorSemana = conf.GetFuncionario(funcionario.NombreMaqReloj).Dias;

            switch(diasPorSemana)
            {
                case 5:
                    {
                        dias.Add(1);
                        dias.Add(2);
                        dias.Add(3);
                        dias.Add(4);
                        dias.Add(5);
                    }
                    break;
                case 6:
                    {
                        dias.Add(1);
                        dias.Add(2);
                        dias.Add(3);
                        dias.Add(4);
                        dias.Add(5);
                        dias.Add(6);
                        // Six-day staff also get Sunday checked only when the weekend-attendance
                        // setting is 1.
                        if (finde)
                        {
                            dias.Add(0);
                        }
                    }
                    break;
                case 7:
                    {
                        dias.Add(1);
                        dias.Add(2);
                        dias.Add(3);
                        dias.Add(4);
                        dias.Add(5);
                        dias.Add(6);
                        dias.Add(0);
                    }
                    break;
                default:
                    {
                        dias.Add(1);
                        dias.Add(2);
                        dias.Add(3);
                        dias.Add(4);
                        dias.Add(5);
                    }
                    break;
            }
            // The walk runs when the configuration includes weekends and holidays. Without that
            // setting it runs only for staff not on a 5-day week, so 5-day staff get no missed-day
            // entries.
            bool recorrerFechas = conf.getBool("LiquidacionesIncluirSabadoDomingoFeriado") == true ? true : (funcionario.Dias == 5 ? false : true);
            if (dias.Count > 0)
            {
                dias.Sort(delegate(int a, int b){return  a.CompareTo(b); });
                DateTime end = hasta;
                DateTime start = desde;
                // Visits every date from Desde to Hasta inclusive. A scheduled weekday with no
                // entry marked worked or on leave is passed as not worked.
                while (start.Date <= end.Date && recorrerFechas)
                {
                    if (dias.Contains((int)start.DayOfWeek))
                    {
                        registrarFaltaSiNoTrabajo(start, this.dias.Exists(j => j.Fecha.Date == start.Date && j.TrabajoElDiaOPermiso == true));
                    }
                    start = start.AddDays(1);
                }
            }
        }

        private void registrarFaltaSiNoTrabajo(DateTime fecha, bool trabajo)
        {
            if (!trabajo)
            {//Si no trabajó en el día
                // Appends a "Falto" entry with the date and English weekday name; the ';'
                // separator is later trimmed from the last entry.
                arregloDePresentismo += "Falto |" + fecha.ToString("dd/MM") + "| el dia: " + fecha.DayOfWeek + ";";
            }
        }

        private void calcularFinesDeSemanaTrabajados(int cantFinesSemTrabaj)
        {
            // float.Parse uses the current culture, so the percentage must be written in the
            // machine's number format.
            float porc = float.Parse(conf.Get("PorcentajePorFinDeSemTrabajado"));
            if (cantFinesSemTrabaj == 1)
            {
                // One weekend adds the percentage as a fraction and two add one plus that
                // fraction. With 50, that is 0.5 or 1.5, and any other count adds nothing.
                anda += porc * 0.01f;
            }
            else if(cantFinesSemTrabaj == 2)
            {
                anda += 1.0f + (porc * 0.01f);
            }
        }

        public string getLegajo
        {
            get
            {
                // Returns an empty string when no employee is set, instead of reading Id.
                if (funcionario == null)
                    return "";
                return funcionario.Id.ToString();
            }
        }
        public bool TrabajoDescanso
        {
            get
            {
                return minutosDeDescansoIntermedioTrabajado > 0;
            }
        }
        public string Descuentos
        {
            get
            {
                string texto = "";
                foreach (Importe im in funcionario.getDescuentosSueldo())
                {
                    // Each entry is written as "Descripcion: Neto,00;", with the cents always
                    // shown as ",00".
                    texto = texto + im.Descripcion + ": " + im.Neto + ",00;";
                }
                return texto;
            }
        }

        public string Haberes
        {
            get
            {
                string texto = "";
                foreach (Importe im in funcionario.getHaberesSueldo())
                {
                    texto = texto + im.Descripcion + ": " + im.Neto + ",00;";
                }
                return texto;
            }
        }

        public void calcularHaberesDescuentos()
        {
            int maximoMinutosFaltantes = 0;
            // Each pass sets maximoMinutosFaltantes to the largest CantMinutosFaltantes among the
            // days, so the result is that maximum. An empty list skips the loop and gives 0.
            foreach (int dia in this.dias.Select(j => (int)j.Desde.DayOfWeek))
            {
                if (maximoMinutosFaltantes <= dias.Select(j => j.CantMinutosFaltantes).Max())
                {
                    maximoMinutosFaltantes = dias.Select(j => j.CantMinutosFaltantes).Max();
                }
            }
            minutosDescontadosDeLosDescansos = maximoMinutosFaltantes;
        }

        public int MinutosDescontadosDeLosDescansos
        {
            get
            {
                return minutosDescontadosDeLosDescansos;
            }
            set
            {
                minutosDescontadosDeLosDescansos = value;
            }
        }

		#endregion
    }
}
