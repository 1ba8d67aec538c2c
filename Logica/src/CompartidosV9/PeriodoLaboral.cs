/*
 * Turns an employee's list of worked days over a date range into payroll totals. calcularHoras is
 * the entry point. It resets the counters and sorts the days by date. It then splits each day's
 * common hours into regular and overtime and counts the days that qualify for the attendance
 * bonus. Last it applies night-shift, weekend and health-staff adjustments. Along the way it calls
 * agregaDiasQueNoTrabajo, which walks every scheduled weekday of the range and records missed days
 * in the text that ArregloDePresentismo returns. The Configuracion, Funcionario, Liquidacion and
 * day list must all be set first, because calcularHoras reads from each of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CompartidosV9
{
    /// <summary>
    /// One employee's attendance between Desde and Hasta, plus the totals that calcularHoras
    /// derives from it; marked serializable so the whole object, configuration and day list
    /// included, can be serialized with the settlement.
    /// </summary>
    [Serializable]
    public partial class PeriodoLaboral
    {
        #region Miembros
        /// <summary>
        /// Sorted by date in place by calcularHoras, so callers holding the same list see the new
        /// order.
        /// </summary>
        private List<DiaDeTrabajo> dias;
        private int inassistencias;	//Cantidad de días que no asistio. (Restarle 1) días al presentismo
        private float cantHorasComunes;	//Cantidad de horas que trabajo en formato decimal
        private float cantHorasNoc;	//Cantidad de horas que trabajo de noche en formato decimal
        private float cantHorasExtras;	//(En formato decimal). Tiene que ser la suma de las 25% 50% 75% y 100%
        private int cantidadMinutosFaltantes;	//(En Minutos) Inasistencias + Bajadas Anticipadas. Se usa para calcular el presentismo
        private float quebranto;
        private float anda;
        private float otrosDescuentos;	//Descuentos Varios que no son parte de los que ya tenemos.
        private float compensaciones;	//Ej: si se le debe dar un día extra porque le "robaron" 1 día. Otro bonos extras
        /// <summary>
        /// Desde and Hasta bound the calendar walk in agregaDiasQueNoTrabajo, and both ends are
        /// included by date.
        /// </summary>
        DateTime desde;
        DateTime hasta;
        private int cantidadDeMinutosAntes;
        private int cantidadDeMinutosTarde;
        private Funcionario funcionario;
        public Funcionario Funcionario
        {
            get
            {
                return funcionario;
            }
            set
            {
                funcionario = value;
            }
        }
        private float arregloDeHorasDescontadas;
        private float cantidadHorasDeParo;
        private int minutosTotalesParaRestarDelPresntismo;
        private int minutosDeDescansoIntermedioTrabajado;
        private int minutosDeDescansoTrabajados;
        private int minutosDeExtrasEspeciales;
        private int minutosDescontadosDeLosDescansos;
        /// <summary>
        /// Number of days that earn the attendance bonus, computed at the end of calcularHoras and
        /// never below zero.
        /// </summary>
        private int cantidadPresentismoTrabajado;
        private List<DiaDeTrabajo> diasConProblemas;
        private DiaDeTrabajo diaMedioDiaTrabajado;
        private bool hayHorariosNocturnos;
        private DiaDeTrabajo diaLibre;
        private DiaDeTrabajo diaInassistencia;
        private int indiceDiaDeInassistencia;
        private int indiceDiaLibre;
        private int cantidadDeSoloInassistencias;
        private List<DateTime> importes;
        private bool tieneAguinaldo;
        private bool tieneBono;
        /// <summary>
        /// Built as repeated "Falto |dd/MM| el dia: X;" entries, one per missed scheduled day.
        /// </summary>
        private string arregloDePresentismo;
        private Liquidacion liq;
        private string tmpstrFechaIngreso;
        private string tmpstrCuotaSindical;
        private Configuracion conf;
        private int codigo;
        #endregion

        /// <summary>
        /// Leaves conf null, so Configuracion must be assigned before calcularHoras or
        /// InicialYApellidoDeFuncionario is used.
        /// </summary>
        public PeriodoLaboral()
        {
        }

        public PeriodoLaboral(Configuracion conf)
        {
            this.conf = conf;
        }

        /// <summary>
        /// A work shift as the sistema's periodoLaboral table keeps it: its code, start and end.
        /// </summary>
        public PeriodoLaboral(int codigo, DateTime periodoInicial, DateTime periodoFinal, bool tieneAguinaldo, string observaciones)
        {
            this.codigo = codigo;
            this.desde = periodoInicial;
            this.hasta = periodoFinal;
            this.tieneAguinaldo = tieneAguinaldo;
            this.observaciones = observaciones;
        }

        #region Propiedades
        /// <summary>
        /// Configuracion del sistema
        /// </summary>
        public Configuracion Configuracion
        {
            get
            {
                return conf;
            }
            set
            {
                conf = value;
            }
        }
        /// <summary>
        /// Liquidacion a la que pertenece el periodo
        /// </summary>
        public Liquidacion Liquidacion
        {
            get
            {
                return liq;
            }
            set
            {
                liq = value;
            }
        }
        public List<DiaDeTrabajo> DiasConProblemas
        {
            get
            {
                return diasConProblemas;
            }
            set
            {
                diasConProblemas = value;
            }
        }

        public DiaDeTrabajo DiaMedioDiaTrabajado
        {
            get
            {
                return diaMedioDiaTrabajado;
            }
            set
            {
                diaMedioDiaTrabajado = value;
            }
        }

        public bool HayHorariosNocturnos
        {
            get
            {
                return hayHorariosNocturnos;
            }
            set
            {
                hayHorariosNocturnos = value;
            }
        }

		public DiaDeTrabajo DiaLibre
		{
			get
			{
				return diaLibre;
			}
			set
			{
				diaLibre = value;
			}
		}
		public DiaDeTrabajo DiaInassistencia
		{
			get 
			{ 
				return diaInassistencia; 
			}
			set 
			{ 
				diaInassistencia = value; 
			}
		}
		public int IndiceDiaDeInassistencia
		{
			get
			{
				return indiceDiaDeInassistencia;
			}
			set
			{
				indiceDiaDeInassistencia = value;
			}
		}
		public int IndiceDiaLibre
		{
			get
			{
				return indiceDiaLibre;
			}
			set
			{
				indiceDiaLibre = value;
			}
		}
		public int CantidadDeSoloInassistencias
		{
			get
			{
				return cantidadDeSoloInassistencias;
			}
			set
			{
				cantidadDeSoloInassistencias = value;
			}
		}
		public int MinutosTotalesParaRestarDelPresntismo
		{
			get
			{
				return minutosTotalesParaRestarDelPresntismo;
			}
			set
			{
				minutosTotalesParaRestarDelPresntismo = value;
			}
		}
		public int MinutosDeDescansoIntermedioTrabajado
		{
			get
			{
				return minutosDeDescansoIntermedioTrabajado;
			}
			set
			{
				minutosDeDescansoIntermedioTrabajado = value;
			}
		}
		public int CantidadDeMinutosAntes
		{
			get
			{
				return cantidadDeMinutosAntes;
			}
			set
			{
				cantidadDeMinutosAntes = value;
			}
		}
		public int CantidadDeMinutosTarde
		{
			get
			{
				return cantidadDeMinutosTarde;
			}
			set
			{
				cantidadDeMinutosTarde = value;
			}
		}

		public float CantidadHorExtNoct
		{
			get
			{
				// Overtime is reported as nocturnal only after calcularHoras has found a night
				// schedule in the configuration; otherwise this is 0.
				return hayHorariosNocturnos ? cantHorasExtras : 0;
			}
		}
		public string CuotaSindical
		{
			get
			{
				// A null or empty union value is shown as "no".
				string sindicato=string.IsNullOrEmpty(tmpstrCuotaSindical) ? "no" : tmpstrCuotaSindical;
				return sindicato;
			}
		}

        public string ArregloDePresentismo
        {
            get
            {
                if (!string.IsNullOrEmpty(arregloDePresentismo))
                {
                    // Drops the last character, which is the trailing ';' of the last missed-day
                    // entry.
                    return arregloDePresentismo.Substring(0, arregloDePresentismo.Length - 1);
                }
                // An empty or null text means no scheduled day was missed, so this fixed message
                // is shown instead.
                return "Tienes presentismo completo!";
            }
            set
            {
                arregloDePresentismo = value;
            }
        }

		public float ArregloDeHorasDescontadas
		{
			get
			{
				return arregloDeHorasDescontadas;
			}
			set
			{
				arregloDeHorasDescontadas = value;
			}
		}
		public float CantidadHorasDeParo
		{
			get
			{
				return cantidadHorasDeParo;
			}
			set
			{
				cantidadHorasDeParo = value;
			}
		}
		public float Compensaciones
		{
			get
			{
				return compensaciones;
			}
			set
			{
				compensaciones = value;
			}
		}
		public float OtrosDescuentos
		{
			get
			{
				return otrosDescuentos;
			}
			set
			{
				otrosDescuentos = value;
			}
		}
		public float Anda
		{
			get
			{
				return anda;
			}
			set
			{
				anda = value;
			}
		}
		public float Quebranto
		{
			get
			{
				return quebranto;
			}
			set
			{
				quebranto = value;
			}
		}
		public string Observaciones
		{
			get
			{
				return observaciones;
			}
			set
			{
				observaciones = value;
			}
		}
		public int CantidadMinutosFaltantes
		{
			get
			{
				return cantidadMinutosFaltantes;
			}
			set
			{
				cantidadMinutosFaltantes = value;
			}
		}
		public int CantMinutosDescontados
		{
			get
			{
				return cantMinutosDescontados;
			}
			set
			{
				cantMinutosDescontados = value;
			}
		}
		public float CantHorasComunesWorky
		{
			get
			{
				float cant= cantHorasComunes - CantHorasComunes;
				return cant > 0? cant : 0;
			}
		}
		public float CantHorasDescontadas
		{
			get
			{
				// Sums strike hours and the health-staff discount hours that calcularHoras adds
				// into arregloDeHorasDescontadas.
				return cantidadHorasDeParo + arregloDeHorasDescontadas;
			}
		}
		public float HorasDeDescansoTrabajados
		{
			get
			{
				float horas = minutosDeDescansoTrabajados / 60.0f;
				return horas;
			}
		}
		public float HorasDeDescansoIntermedioTrabajado
		{
			get
			{
			    float horas=MinutosDeDescansoIntermedioTrabajado / 60.0f;
				return horas;
			}
		}
		public float HorasDeExtrasEspeciales
		{
			get
			{
				return minutosDeExtrasEspeciales/60.0f;
			}
		}

        private string observaciones;
        private int cantMinutosDescontados;
        public int Inascistencias
        {
            get
            {
                return inassistencias;
            }
            set
            {
                inassistencias = value;
            }
        }

        public string FuncionarioFechaIngreso
        {
            get
            {
                // The date is formatted once and cached, so a later change to the employee's entry
                // date is not reflected here.
                if (tmpstrFechaIngreso == null)
                {
                    tmpstrFechaIngreso = funcionario.FechaIngreso.ToString("dd/MM/yyyy");
                }
                return tmpstrFechaIngreso;
            }
        }

        public float CantHorasComunes
        {
            get
            {
                return cantHorasComunes;
            }
            set
            {
                cantHorasComunes = value;
            }
        }
        public float CantHorasNoc
        {
            get
            {
                return cantHorasNoc;
            }
            set
            {
                cantHorasNoc = value;
            }
        }
        public float CantHorasExtras
        {
            get
            {
                return cantHorasExtras;
            }
            set
            {
                cantHorasExtras = value;
            }
        }
        public List<DiaDeTrabajo> Dias
        {
            get
            {
                return dias;
            }
            set
            {
                dias = value;
            }
        }
        public DateTime Desde
        {
            get
            {
                return desde;
            }
            set
            {
                desde = value;
            }
        }
        public DateTime PeriodoInicial
        {
            get
            {
                return desde;
            }
        }
        public DateTime PeriodoFinal
        {
            get
            {
                return hasta;
            }
        }
        public DateTime Hasta
        {
            get
            {
                return hasta;
            }
            set
            {
                hasta = value;
            }
        }
		/// <summary>
		/// Days that earn the attendance bonus, as calcularHoras leaves them.
		/// </summary>
		public int CantidadPresentismoTrabajado
		{
			get
			{
				return cantidadPresentismoTrabajado;
			}
		}
		public string Presentismo
		{
			get
			{
				// Only zero absences give "si"; a single absence already gives "no".
				return inassistencias == 0 ? "si" : "no";
			}
		}
		#endregion

    }
}
