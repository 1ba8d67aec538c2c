using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Logica.ElriNia_DiaDeTrabajo
{
	[GeneratedCode("System.Xml", "4.8.4084.0"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType(Namespace="http://203.0.113.10/")]
	public class PeriodoLaboral
	{
		private Configuracion configuracion;

		private Liquidacion liquidacion;

		private DiaDeTrabajo[] diasConProblemas;

		private DiaDeTrabajo diaMedioDiaTrabajado;

		private bool hayHorariosNocturnos;

		private DiaDeTrabajo diaLibre;

		private DiaDeTrabajo diaInassistencia;

		private int indiceDiaDeInassistencia;

		private int indiceDiaLibre;

		private int cantidadDeSoloInassistencias;

		private int minutosTotalesParaRestarDelPresntismo;

		private int minutosDeDescansoIntermedioTrabajado;

		private int cantidadDeMinutosAntes;

		private int cantidadDeMinutosTarde;

		private string arregloDePresentismo;

		private float arregloDeHorasDescontadas;

		private float cantidadHorasDeParo;

		private float compensaciones;

		private float otrosDescuentos;

		private float anda;

		private float quebranto;

		private string observaciones;

		private int cantidadMinutosFaltantes;

		private int cantMinutosDescontados;

		private int inascistencias;

		private Funcionario funcionario;

		private float cantHorasComunes;

		private float cantHorasNoc;

		private float cantHorasExtras;

		private DiaDeTrabajo[] dias;

		private DateTime desde;

		private DateTime hasta;

		private int minutosDescontadosDeLosDescansos;

		public Configuracion Configuracion
		{
			get
			{
				return this.configuracion;
			}
			set
			{
				this.configuracion = value;
			}
		}

		public Liquidacion Liquidacion
		{
			get
			{
				return this.liquidacion;
			}
			set
			{
				this.liquidacion = value;
			}
		}

		public DiaDeTrabajo[] DiasConProblemas
		{
			get
			{
				return this.diasConProblemas;
			}
			set
			{
				this.diasConProblemas = value;
			}
		}

		public DiaDeTrabajo DiaMedioDiaTrabajado
		{
			get
			{
				return this.diaMedioDiaTrabajado;
			}
			set
			{
				this.diaMedioDiaTrabajado = value;
			}
		}

		public bool HayHorariosNocturnos
		{
			get
			{
				return this.hayHorariosNocturnos;
			}
			set
			{
				this.hayHorariosNocturnos = value;
			}
		}

		public DiaDeTrabajo DiaLibre
		{
			get
			{
				return this.diaLibre;
			}
			set
			{
				this.diaLibre = value;
			}
		}

		public DiaDeTrabajo DiaInassistencia
		{
			get
			{
				return this.diaInassistencia;
			}
			set
			{
				this.diaInassistencia = value;
			}
		}

		public int IndiceDiaDeInassistencia
		{
			get
			{
				return this.indiceDiaDeInassistencia;
			}
			set
			{
				this.indiceDiaDeInassistencia = value;
			}
		}

		public int IndiceDiaLibre
		{
			get
			{
				return this.indiceDiaLibre;
			}
			set
			{
				this.indiceDiaLibre = value;
			}
		}

		public int CantidadDeSoloInassistencias
		{
			get
			{
				return this.cantidadDeSoloInassistencias;
			}
			set
			{
				this.cantidadDeSoloInassistencias = value;
			}
		}

		public int MinutosTotalesParaRestarDelPresntismo
		{
			get
			{
				return this.minutosTotalesParaRestarDelPresntismo;
			}
			set
			{
				this.minutosTotalesParaRestarDelPresntismo = value;
			}
		}

		public int MinutosDeDescansoIntermedioTrabajado
		{
			get
			{
				return this.minutosDeDescansoIntermedioTrabajado;
			}
			set
			{
				this.minutosDeDescansoIntermedioTrabajado = value;
			}
		}

		public int CantidadDeMinutosAntes
		{
			get
			{
				return this.cantidadDeMinutosAntes;
			}
			set
			{
				this.cantidadDeMinutosAntes = value;
			}
		}

		public int CantidadDeMinutosTarde
		{
			get
			{
				return this.cantidadDeMinutosTarde;
			}
			set
			{
				this.cantidadDeMinutosTarde = value;
			}
		}

		public string ArregloDePresentismo
		{
			get
			{
				return this.arregloDePresentismo;
			}
			set
			{
				this.arregloDePresentismo = value;
			}
		}

		public float ArregloDeHorasDescontadas
		{
			get
			{
				return this.arregloDeHorasDescontadas;
			}
			set
			{
				this.arregloDeHorasDescontadas = value;
			}
		}

		public float CantidadHorasDeParo
		{
			get
			{
				return this.cantidadHorasDeParo;
			}
			set
			{
				this.cantidadHorasDeParo = value;
			}
		}

		public float Compensaciones
		{
			get
			{
				return this.compensaciones;
			}
			set
			{
				this.compensaciones = value;
			}
		}

		public float OtrosDescuentos
		{
			get
			{
				return this.otrosDescuentos;
			}
			set
			{
				this.otrosDescuentos = value;
			}
		}

		public float Anda
		{
			get
			{
				return this.anda;
			}
			set
			{
				this.anda = value;
			}
		}

		public float Quebranto
		{
			get
			{
				return this.quebranto;
			}
			set
			{
				this.quebranto = value;
			}
		}

		public string Observaciones
		{
			get
			{
				return this.observaciones;
			}
			set
			{
				this.observaciones = value;
			}
		}

		public int CantidadMinutosFaltantes
		{
			get
			{
				return this.cantidadMinutosFaltantes;
			}
			set
			{
				this.cantidadMinutosFaltantes = value;
			}
		}

		public int CantMinutosDescontados
		{
			get
			{
				return this.cantMinutosDescontados;
			}
			set
			{
				this.cantMinutosDescontados = value;
			}
		}

		public int Inascistencias
		{
			get
			{
				return this.inascistencias;
			}
			set
			{
				this.inascistencias = value;
			}
		}

		public Funcionario Funcionario
		{
			get
			{
				return this.funcionario;
			}
			set
			{
				this.funcionario = value;
			}
		}

		public float CantHorasComunes
		{
			get
			{
				return this.cantHorasComunes;
			}
			set
			{
				this.cantHorasComunes = value;
			}
		}

		public float CantHorasNoc
		{
			get
			{
				return this.cantHorasNoc;
			}
			set
			{
				this.cantHorasNoc = value;
			}
		}

		public float CantHorasExtras
		{
			get
			{
				return this.cantHorasExtras;
			}
			set
			{
				this.cantHorasExtras = value;
			}
		}

		public DiaDeTrabajo[] Dias
		{
			get
			{
				return this.dias;
			}
			set
			{
				this.dias = value;
			}
		}

		public DateTime Desde
		{
			get
			{
				return this.desde;
			}
			set
			{
				this.desde = value;
			}
		}

		public DateTime Hasta
		{
			get
			{
				return this.hasta;
			}
			set
			{
				this.hasta = value;
			}
		}

		public int MinutosDescontadosDeLosDescansos
		{
			get
			{
				return this.minutosDescontadosDeLosDescansos;
			}
			set
			{
				this.minutosDescontadosDeLosDescansos = value;
			}
		}

		public PeriodoLaboral()
		{
		}
	}
}
