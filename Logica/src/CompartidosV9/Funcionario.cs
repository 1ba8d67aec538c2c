/*
 * Serializable employee record built from private fields behind plain get/set properties. The only
 * property with logic is HorarioSemana, whose setter stores the schedule and then calls
 * CalcularDescanso. The constructor sets nothing, so until a caller assigns them, references and
 * lists are null, numbers are zero, flags are false and dates are DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace CompartidosV9
{
    /// <summary>
    /// [Serializable] makes the runtime serializer walk every field below, so each referenced type
    /// (Seccion, Administracion, HorarioSemanal, Documento, EstadoCivil, CargoFuncionario,
    /// TipoRemuneracion) must also be serializable or serializing a Funcionario fails.
    /// </summary>
    [Serializable]
    public class Funcionario
    {
        /// <summary>
        /// Backs CantdadMinutosDeDeascansoDiaLibre; the similarly named
        /// CantidadMinutosTrabajadosDescansoDiaLibre is backed by _cantMinTrabajados, not by this
        /// field.
        /// </summary>
        private int _cantMinDeDescDiaLibre;

        private string _clave;

        private string _corElec;

        /// <summary>
        /// A float keeps about seven significant digits, so a salary assigned as 12345678.9 reads
        /// back as 12345679.
        /// </summary>
        private float _salario;

        private CargoFuncionario _cargoFuncionario;

        private string _telefono;

        private string _celular;

        private string _ciudad;

        private string _credencial;

        private int _cantHijos;

        private DateTime _fechaNacimiento;

        private DateTime _fechaIngreso;

        private bool _activo;

        private string _cedula;

        private string _apellido;

        private string _observaciones;

        private Seccion _seccion;

        private Administracion _administracion;

        private string _user;

        /// <summary>
        /// Backs CantidadMinutosTrabajadosDescansoDiaLibre despite its shorter name.
        /// </summary>
        private int _cantMinTrabajados;

        private bool _autoExtras;

        private int _legajo;

        private bool _cSindical;

        private string _tipoUsu;

        private bool _ctrlPreHora;

        private bool _esCliente;

        private bool _noMarca;

        /// <summary>
        /// Assign only through the HorarioSemana property; writing this field directly skips the
        /// CalcularDescanso call that the setter makes.
        /// </summary>
        private HorarioSemanal _horarioSemana;

        private string _direccion;

        private string _nombre;

        private int _id;

        /// <summary>
        /// Exposed read-only through Descanso, so it can be changed only from inside this class.
        /// </summary>
        private string _descanso;

        private List<Documento> _documentos;

        private TipoRemuneracion _tipoRemuneracion;

        private string _sexo;

        private EstadoCivil _estadoCi;

        /// <summary>
        /// Plain strings kept apart from the single Administracion object in _administracion;
        /// nothing in this class keeps the two in step.
        /// </summary>
        private List<string> _administracionesAutorizadas;

        private List<string> _nombresPropiedades;

        /// <summary>
        /// Stays null until TerminalesAutorizados is assigned, because neither constructor nor any
        /// other member creates the list.
        /// </summary>
        private List<int> _terminalesAutorizados;

        /// <summary>
        /// Leaves every field at its default value, so a caller that reads
        /// AdministracionesAutorizadas, TerminalesAutorizados or Documentos before assigning them
        /// gets null.
        /// </summary>
        public Funcionario()
        {
        }

        /// <summary>
        /// A row of the sistema's funcionario table: cedula, administrador and activo.
        /// </summary>
        public Funcionario(string cedula, bool administrador, bool activo)
        {
            this._cedula = cedula;
            this._administrador = administrador;
            this._activo = activo;
        }

        private bool _administrador;

        /// <summary>
        /// Returns the stored list itself, so changes a caller makes to it are seen by every other
        /// holder of this Funcionario.
        /// </summary>
        public List<string> AdministracionesAutorizadas
        {
            get => this._administracionesAutorizadas;
            
            set => this._administracionesAutorizadas = value;
        }

        public List<int> TerminalesAutorizados
        {
            get => this._terminalesAutorizados;
            
            set => this._terminalesAutorizados = value;
        }

        /// <summary>
        /// The property name is spelled CantdadMinutosDeDeascansoDiaLibre; serialized or bound code
        /// has to use that exact spelling.
        /// </summary>
        public int CantdadMinutosDeDeascansoDiaLibre
        {
            get => this._cantMinDeDescDiaLibre;
            
            set => this._cantMinDeDescDiaLibre = value;
        }

        public int CantidadMinutosTrabajadosDescansoDiaLibre
        {
            get => this._cantMinTrabajados;
            
            set => this._cantMinTrabajados = value;
        }

        public bool FuncionarioNoMarca
        {
            get => this._noMarca;
            set => this._noMarca = value;
        }


        public bool EsCliente
        {
            get => this._esCliente;
            set => this._esCliente = value;
        }

        public string CorreoElectronico
        {
            get => this._corElec;
            set => this._corElec = value;
        }

        public bool CrtPreHorario
        {
            get => this._ctrlPreHora;
            set => this._ctrlPreHora = value;
        }

        public string TipoUsuario
        {
            get => this._tipoUsu;
            set => this._tipoUsu = value;
        }

        public bool AutorizaExtras
        {
            get => this._autoExtras;
            
            set => this._autoExtras = value;
        }

        public int Legajo
        {
            get => this._legajo;
            
            set => this._legajo = value;
        }

        public bool CuotaSindical
        {
            get => this._cSindical;
            
            set => this._cSindical = value;
        }

        public HorarioSemanal HorarioSemana
        {
            get => this._horarioSemana;
            set
            {
                // The new schedule is stored before CalcularDescanso runs, so the calculation
                // reads the new value from _horarioSemana rather than the previous one.
                this._horarioSemana = value;
                this.CalcularDescanso();
            }
        }

        /// <summary>
        /// There is no setter; the value can change only through code in this class, such as the
        /// CalcularDescanso call made by the HorarioSemana setter.
        /// </summary>
        public string Descanso => this._descanso;

        /// <summary>
        /// Descanso lists, in week order and separated by ", ", the weekdays for which the weekly
        /// schedule holds no Horario, for example "Sabado, Domingo"; null without a schedule.
        /// </summary>
        private void CalcularDescanso()
        {
            this._descanso = null;
            if (this._horarioSemana == null)
                return;
            List<string> libres = new List<string>();
            foreach (string dia in new string[] { "Lunes", "Martes", "Miercoles", "Jueves", "Viernes", "Sabado", "Domingo" })
            {
                if (this._horarioSemana.getHorarioSegunDia(dia) == null)
                    libres.Add(dia);
            }
            this._descanso = string.Join(", ", libres);
        }

        /// <summary>
        /// Null for a newly built instance; callers must assign a list before adding documents to
        /// it.
        /// </summary>
        public List<Documento> Documentos
        {
            get => this._documentos;
            
            set => this._documentos = value;
        }

        public TipoRemuneracion TipoRemuneracion
        {
            get => this._tipoRemuneracion;
            
            set => this._tipoRemuneracion = value;
        }

        public string Sexo
        {
            get => this._sexo;
            
            set => this._sexo = value;
        }

        public EstadoCivil EstadoCi
        {
            get => this._estadoCi;
            
            set => this._estadoCi = value;
        }

        public string Clave
        {
            get => this._clave;
            
            set => this._clave = value;
        }

        public string User
        {
            get => this._user;
            
            set => this._user = value;
        }

        public Administracion Administracion
        {
            get => this._administracion;
            
            set => this._administracion = value;
        }

        public Seccion Seccion
        {
            get => this._seccion;
            
            set => this._seccion = value;
        }

        public string Observaciones
        {
            get => this._observaciones;
            
            set => this._observaciones = value;
        }

        public string Apellido
        {
            get => this._apellido;
            set => this._apellido = value;
        }

        public string Cedula
        {
            get => this._cedula;
            
            set => this._cedula = value;
        }

        /// <summary>
        /// False for a newly built instance, so a Funcionario counts as inactive until Activo is
        /// set to true.
        /// </summary>
        public bool Activo
        {
            get => this._activo;
            
            set => this._activo = value;
        }

        public DateTime FechaIngreso
        {
            get => this._fechaIngreso;
            
            set => this._fechaIngreso = value;
        }

        public DateTime FechaNacimiento
        {
            get => this._fechaNacimiento;
            
            set => this._fechaNacimiento = value;
        }

        public int CantHijos
        {
            get => this._cantHijos;
            
            set => this._cantHijos = value;
        }

        public string Credencial
        {
            get => this._credencial;
            
            set => this._credencial = value;
        }

        public string Ciudad
        {
            get => this._ciudad;
            
            set => this._ciudad = value;
        }

        public string Celular
        {
            get => this._celular;
            
            set => this._celular = value;
        }

        public string Telefono
        {
            get => this._telefono;
            
            set => this._telefono = value;
        }

        /// <summary>
        /// The property is named Cargofuncionar, but it reads and writes _cargoFuncionario.
        /// </summary>
        public CargoFuncionario Cargofuncionar
        {
            get => this._cargoFuncionario;
            
            set => this._cargoFuncionario = value;
        }

        public float Salario
        {
            get => this._salario;
            
            set => this._salario = value;
        }

        public int Id
        {
            get => this._id;
            
            set => this._id = value;
        }

        public string Nombre
        {
            get => this._nombre;
            
            set => this._nombre = value;
        }

        public string Direccion
        {
            get => this._direccion;
            
            set => this._direccion = value;
        }

        public override string ToString()
        {
            return "";
        }

        public string CargoTexto => "";

        public string AdministracionTexto => "";

        public string SeccionTexto => "";

        public string RemuneracionTexto => "";

        public string NombreApellido => "";

        public string InicialYApellido => "";

        /// <summary>
        /// Name and surname followed by the employee number the clocks know, e.g. "Ana Pérez (12)".
        /// </summary>
        public string NombreYReloj => this._nombre + " " + this._apellido + " (" + this._id + ")";

        /// <summary>
        /// Builds a new empty list on every read instead of returning _nombresPropiedades, so items
        /// a caller adds to the result are not kept.
        /// </summary>
        public List<string> GetNombresPropiedades => new List<string>();
        
        private void Inicializar()
        {
        }

        /// <summary>
        /// Breaks in hours (0.5 is 30 minutes): Merienda, and Descansofijo in two-break sections.
        /// </summary>
        public float Merienda { get; set; }

        public float Descansofijo { get; set; }

        /// <summary>
        /// Amount a day's discount minutes are priced from, and the daytime extra half-hours.
        /// </summary>
        public float MontoDescuentoR { get; set; }

        public float Cantmediasextradiurna { get; set; }

        public string NombreCorto { get; set; }

        /// <summary>
        /// Load: 1 on a 5-day week moves the half days to Wednesday-Friday.
        /// </summary>
        public int getCarga { get; set; }

        /// <summary>
        /// Working days a week (5, 6 or 7).
        /// </summary>
        public int Dias { get; set; }

        /// <summary>
        /// The name the clocks know the employee by.
        /// </summary>
        public string NombreMaqReloj { get; set; }

        /// <summary>
        /// The staff type's entries (name, value); the one at APELLIDOS holds the type, such as
        /// "COPES".
        /// </summary>
        public List<KeyValuePair<string, string>> TipoPersonal { get; set; }

        public const int APELLIDOS = 0;

        /// <summary>
        /// Hours the period calculation takes: compensations (permits), late arrivals and other
        /// discounts.
        /// </summary>
        public float SumatorioCompensaciones { get; set; }

        public float SumatorioTarde { get; set; }

        public float SumatorioDescuento { get; set; }

        public float ObtenerSumatorio()
        {
            return SumatorioCompensaciones;
        }

        public float ObtenerSumatorioTarde()
        {
            return SumatorioTarde;
        }

        public float ObtenerSumatorioDescuento()
        {
            return SumatorioDescuento;
        }

        /// <summary>
        /// Salary deductions and earnings, as PeriodoLaboral lists them.
        /// </summary>
        public List<Importe> DescuentosSueldo { get; set; } = new List<Importe>();

        public List<Importe> HaberesSueldo { get; set; } = new List<Importe>();

        public List<Importe> getDescuentosSueldo()
        {
            return DescuentosSueldo;
        }

        public List<Importe> getHaberesSueldo()
        {
            return HaberesSueldo;
        }
    }
}
