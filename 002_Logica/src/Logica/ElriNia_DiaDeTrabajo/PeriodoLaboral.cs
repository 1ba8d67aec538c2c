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
				return null;
			}
			set
			{
			}
		}

		public Liquidacion Liquidacion
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public DiaDeTrabajo[] DiasConProblemas
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public DiaDeTrabajo DiaMedioDiaTrabajado
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public bool HayHorariosNocturnos
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public DiaDeTrabajo DiaLibre
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public DiaDeTrabajo DiaInassistencia
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public int IndiceDiaDeInassistencia
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public int IndiceDiaLibre
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public int CantidadDeSoloInassistencias
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public int MinutosTotalesParaRestarDelPresntismo
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public int MinutosDeDescansoIntermedioTrabajado
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public int CantidadDeMinutosAntes
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public int CantidadDeMinutosTarde
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public string ArregloDePresentismo
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public float ArregloDeHorasDescontadas
		{
			get
			{
				return 0f;
			}
			set
			{
			}
		}

		public float CantidadHorasDeParo
		{
			get
			{
				return 0f;
			}
			set
			{
			}
		}

		public float Compensaciones
		{
			get
			{
				return 0f;
			}
			set
			{
			}
		}

		public float OtrosDescuentos
		{
			get
			{
				return 0f;
			}
			set
			{
			}
		}

		public float Anda
		{
			get
			{
				return 0f;
			}
			set
			{
			}
		}

		public float Quebranto
		{
			get
			{
				return 0f;
			}
			set
			{
			}
		}

		public string Observaciones
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public int CantidadMinutosFaltantes
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public int CantMinutosDescontados
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public int Inascistencias
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public Funcionario Funcionario
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public float CantHorasComunes
		{
			get
			{
				return 0f;
			}
			set
			{
			}
		}

		public float CantHorasNoc
		{
			get
			{
				return 0f;
			}
			set
			{
			}
		}

		public float CantHorasExtras
		{
			get
			{
				return 0f;
			}
			set
			{
			}
		}

		public DiaDeTrabajo[] Dias
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public DateTime Desde
		{
			get
			{
				return default(DateTime);
			}
			set
			{
			}
		}

		public DateTime Hasta
		{
			get
			{
				return default(DateTime);
			}
			set
			{
			}
		}

		public int MinutosDescontadosDeLosDescansos
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public PeriodoLaboral()
		{
		}
	}
}
