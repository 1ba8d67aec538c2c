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
				return this.administracionesAutorizadas;
			}
			set
			{
				this.administracionesAutorizadas = value;
			}
		}

		public int[] TerminalesAutorizados
		{
			get
			{
				return this.terminalesAutorizados;
			}
			set
			{
				this.terminalesAutorizados = value;
			}
		}

		public int CantdadMinutosDeDeascansoDiaLibre
		{
			get
			{
				return this.cantdadMinutosDeDeascansoDiaLibre;
			}
			set
			{
				this.cantdadMinutosDeDeascansoDiaLibre = value;
			}
		}

		public int CantidadMinutosTrabajadosDescansoDiaLibre
		{
			get
			{
				return this.cantidadMinutosTrabajadosDescansoDiaLibre;
			}
			set
			{
				this.cantidadMinutosTrabajadosDescansoDiaLibre = value;
			}
		}

		public bool FuncionarioNoMarca
		{
			get
			{
				return this.funcionarioNoMarca;
			}
			set
			{
				this.funcionarioNoMarca = value;
			}
		}

		public bool EsCliente
		{
			get
			{
				return this.esCliente;
			}
			set
			{
				this.esCliente = value;
			}
		}

		public string CorreoElectronico
		{
			get
			{
				return this.correoElectronico;
			}
			set
			{
				this.correoElectronico = value;
			}
		}

		public bool CrtPreHorario
		{
			get
			{
				return this.crtPreHorario;
			}
			set
			{
				this.crtPreHorario = value;
			}
		}

		public string TipoUsuario
		{
			get
			{
				return this.tipoUsuario;
			}
			set
			{
				this.tipoUsuario = value;
			}
		}

		public bool AutorizaExtras
		{
			get
			{
				return this.autorizaExtras;
			}
			set
			{
				this.autorizaExtras = value;
			}
		}

		public int Legajo
		{
			get
			{
				return this.legajo;
			}
			set
			{
				this.legajo = value;
			}
		}

		public bool CuotaSindical
		{
			get
			{
				return this.cuotaSindical;
			}
			set
			{
				this.cuotaSindical = value;
			}
		}

		public HorarioSemanal HorarioSemana
		{
			get
			{
				return this.horarioSemana;
			}
			set
			{
				this.horarioSemana = value;
			}
		}

		public Documento[] Documentos
		{
			get
			{
				return this.documentos;
			}
			set
			{
				this.documentos = value;
			}
		}

		public TipoRemuneracion TipoRemuneracion
		{
			get
			{
				return this.tipoRemuneracion;
			}
			set
			{
				this.tipoRemuneracion = value;
			}
		}

		public string Sexo
		{
			get
			{
				return this.sexo;
			}
			set
			{
				this.sexo = value;
			}
		}

		public EstadoCivil EstadoCi
		{
			get
			{
				return this.estadoCi;
			}
			set
			{
				this.estadoCi = value;
			}
		}

		public string Clave
		{
			get
			{
				return this.clave;
			}
			set
			{
				this.clave = value;
			}
		}

		public string User
		{
			get
			{
				return this.user;
			}
			set
			{
				this.user = value;
			}
		}

		public Administracion Administracion
		{
			get
			{
				return this.administracion;
			}
			set
			{
				this.administracion = value;
			}
		}

		public Seccion Seccion
		{
			get
			{
				return this.seccion;
			}
			set
			{
				this.seccion = value;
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

		public string Apellido
		{
			get
			{
				return this.apellido;
			}
			set
			{
				this.apellido = value;
			}
		}

		public string Cedula
		{
			get
			{
				return this.cedula;
			}
			set
			{
				this.cedula = value;
			}
		}

		public bool Activo
		{
			get
			{
				return this.activo;
			}
			set
			{
				this.activo = value;
			}
		}

		public DateTime FechaIngreso
		{
			get
			{
				return this.fechaIngreso;
			}
			set
			{
				this.fechaIngreso = value;
			}
		}

		public DateTime FechaNacimiento
		{
			get
			{
				return this.fechaNacimiento;
			}
			set
			{
				this.fechaNacimiento = value;
			}
		}

		public int CantHijos
		{
			get
			{
				return this.cantHijos;
			}
			set
			{
				this.cantHijos = value;
			}
		}

		public string Credencial
		{
			get
			{
				return this.credencial;
			}
			set
			{
				this.credencial = value;
			}
		}

		public string Ciudad
		{
			get
			{
				return this.ciudad;
			}
			set
			{
				this.ciudad = value;
			}
		}

		public string Celular
		{
			get
			{
				return this.celular;
			}
			set
			{
				this.celular = value;
			}
		}

		public string Telefono
		{
			get
			{
				return this.telefono;
			}
			set
			{
				this.telefono = value;
			}
		}

		public CargoFuncionario Cargofuncionar
		{
			get
			{
				return this.cargofuncionar;
			}
			set
			{
				this.cargofuncionar = value;
			}
		}

		public float Salario
		{
			get
			{
				return this.salario;
			}
			set
			{
				this.salario = value;
			}
		}

		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public string Nombre
		{
			get
			{
				return this.nombre;
			}
			set
			{
				this.nombre = value;
			}
		}

		public string Direccion
		{
			get
			{
				return this.direccion;
			}
			set
			{
				this.direccion = value;
			}
		}

		public string[] GetNombresPropiedades
		{
			get
			{
				return this.getNombresPropiedades;
			}
			set
			{
				this.getNombresPropiedades = value;
			}
		}

		public Funcionario()
		{
		}
	}
}
