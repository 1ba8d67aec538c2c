using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Logica.ElriNia_DiaDeTrabajo
{
	[GeneratedCode("System.Xml", "4.8.4084.0"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType(Namespace="http://203.0.113.10/")]
	public class Funcionario
	{
		private string[] administracionesAutorizadas;

		private int[] terminalesAutorizados;

		private int cantdadMinutosDeDeascansoDiaLibre;

		private int cantidadMinutosTrabajadosDescansoDiaLibre;

		private bool funcionarioNoMarca;

		private bool esCliente;

		private string correoElectronico;

		private bool crtPreHorario;

		private string tipoUsuario;

		private bool autorizaExtras;

		private int legajo;

		private bool cuotaSindical;

		private HorarioSemanal horarioSemana;

		private Documento[] documentos;

		private TipoRemuneracion tipoRemuneracion;

		private string sexo;

		private EstadoCivil estadoCi;

		private string clave;

		private string user;

		private Administracion administracion;

		private Seccion seccion;

		private string observaciones;

		private string apellido;

		private string cedula;

		private bool activo;

		private DateTime fechaIngreso;

		private DateTime fechaNacimiento;

		private int cantHijos;

		private string credencial;

		private string ciudad;

		private string celular;

		private string telefono;

		private CargoFuncionario cargofuncionar;

		private float salario;

		private int id;

		private string nombre;

		private string direccion;

		private string[] getNombresPropiedades;

		public string[] AdministracionesAutorizadas
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public int[] TerminalesAutorizados
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public int CantdadMinutosDeDeascansoDiaLibre
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public int CantidadMinutosTrabajadosDescansoDiaLibre
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public bool FuncionarioNoMarca
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public bool EsCliente
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public string CorreoElectronico
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public bool CrtPreHorario
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public string TipoUsuario
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public bool AutorizaExtras
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public int Legajo
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public bool CuotaSindical
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public HorarioSemanal HorarioSemana
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public Documento[] Documentos
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public TipoRemuneracion TipoRemuneracion
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Sexo
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public EstadoCivil EstadoCi
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Clave
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string User
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public Administracion Administracion
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public Seccion Seccion
		{
			get
			{
				return null;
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

		public string Apellido
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Cedula
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public bool Activo
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public DateTime FechaIngreso
		{
			get
			{
				return default(DateTime);
			}
			set
			{
			}
		}

		public DateTime FechaNacimiento
		{
			get
			{
				return default(DateTime);
			}
			set
			{
			}
		}

		public int CantHijos
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public string Credencial
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Ciudad
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Celular
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Telefono
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public CargoFuncionario Cargofuncionar
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public float Salario
		{
			get
			{
				return 0f;
			}
			set
			{
			}
		}

		public int Id
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public string Nombre
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Direccion
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string[] GetNombresPropiedades
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public Funcionario()
		{
		}
	}
}
