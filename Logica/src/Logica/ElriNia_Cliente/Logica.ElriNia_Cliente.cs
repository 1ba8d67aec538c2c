namespace Logica.ElriNia_Cliente
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Cliente))]
    public class Funcionario
    {
        
        private string[] administracionesAutorizadasField;
        
        private int[] terminalesAutorizadosField;
        
        private int cantidadMinutosDescansoField;
        
        private int cantidadMinutosTrabajadosEnDescansoField;
        
        private bool funcionarioNoMarcaEnRelojesByTipoMarcaField;
        
        private bool esClienteField;
        
        private string correoElectronicoField;
        
        private bool crtPreHorarioField;
        
        private string tipoUsuarioField;
        
        private bool autorizaExtraField;
        
        private int nroLegajoField;
        
        private bool cuotaSindicalField;
        
        private HorarioSemanal horarioField;
        
        private Documento[] documentosField;
        
        private TipoRemuneracion tipoRemuneracionField;
        
        private string sexoField;
        
        private EstadoCivil estadoCiField;
        
        private string claveField;
        
        private string userField;
        
        private Administracion administracionField;
        
        private Seccion seccionField;
        
        private string obsercionesField;
        
        private string apellidoField;
        
        private string cedulaField;
        
        private bool activoField;
        
        private System.DateTime fechaIngresoField;
        
        private System.DateTime fecha_NacimientoField;
        
        private int cantHijosField;
        
        private string credencialField;
        
        private string ciudadField;
        
        private string celularField;
        
        private string telefonoField;
        
        private CargoFuncionario cargoFuncionarioField;
        
        private float salarioField;
        
        private int idField;
        
        private string nombreField;
        
        private string direccionField;

        public string[] AdministracionesAutorizadas {
            get {
                return this.administracionesAutorizadasField;
            }
            set {
                this.administracionesAutorizadasField = value;
            }
        }
        
        public int[] TerminalesAutorizados {
            get {
                return this.terminalesAutorizadosField;
            }
            set {
                this.terminalesAutorizadosField = value;
            }
        }
        
        public int CantdadMinutosDeDeascansoDiaLibre {
            get {
                return this.cantidadMinutosDescansoField;
            }
            set {
                this.cantidadMinutosDescansoField = value;
            }
        }
        
        /// <summary>
        /// Cantidad de minutos de descanso trabajados
        /// </summary>
        public int CantidadMinutosTrabajadosDescansoDiaLibre {
            get {
                return this.cantidadMinutosTrabajadosEnDescansoField;
            }
            set {
                this.cantidadMinutosTrabajadosEnDescansoField = value;
            }
        }
        
        public bool FuncionarioNoMarca {
            get {
                return this.funcionarioNoMarcaEnRelojesByTipoMarcaField;
            }
            set {
                this.funcionarioNoMarcaEnRelojesByTipoMarcaField = value;
            }
        }
        
        /// <summary>
        /// Indica si el funcionario es del cliente o de la empresa proveedora del servicio
        /// </summary>
        public bool EsCliente {
            get {
                return this.esClienteField;
            }
            set {
                this.esClienteField = value;
            }
        }
        
        /// <summary>
        /// Mail del funcionario
        /// </summary>
        public string CorreoElectronico {
            get {
                return this.correoElectronicoField;
            }
            set {
                this.correoElectronicoField = value;
            }
        }

        public bool CrtPreHorario {
            get {
                return this.crtPreHorarioField;
            }
            set {
                this.crtPreHorarioField = value;
            }
        }
        
        public string TipoUsuario {
            get {
                return this.tipoUsuarioField;
            }
            set {
                this.tipoUsuarioField = value;
            }
        }
        
        /// <summary>
        /// Indica si el funcionario puede marcar extras
        /// </summary>
        public bool AutorizaExtras {
            get {
                return this.autorizaExtraField;
            }
            set {
                this.autorizaExtraField = value;
            }
        }
        
        /// <summary>
        /// Legajo asignado por la empresa cliente al funcionario
        /// </summary>
        public int Legajo {
            get {
                return this.nroLegajoField;
            }
            set {
                this.nroLegajoField = value;
            }
        }
        
        /// <summary>
        /// Indica si el funcionario paga o no cuota sindical
        /// </summary>
        public bool CuotaSindical {
            get {
                return this.cuotaSindicalField;
            }
            set {
                this.cuotaSindicalField = value;
            }
        }
        
        /// <summary>
        /// Horario semanal del funcionario
        /// </summary>
        public HorarioSemanal HorarioSemana {
            get {
                return this.horarioField;
            }
            set {
                this.horarioField = value;
            }
        }
        
        /// <summary>
        /// Documentos asociados al funcionario
        /// </summary>
        public Documento[] Documentos {
            get {
                return this.documentosField;
            }
            set {
                this.documentosField = value;
            }
        }
        
        public TipoRemuneracion TipoRemuneracion {
            get {
                return this.tipoRemuneracionField;
            }
            set {
                this.tipoRemuneracionField = value;
            }
        }
        
        /// <summary>
        /// Sexo del funcionario
        /// </summary>
        public string Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        public EstadoCivil EstadoCi {
            get {
                return this.estadoCiField;
            }
            set {
                this.estadoCiField = value;
            }
        }
        
        public string Clave {
            get {
                return this.claveField;
            }
            set {
                this.claveField = value;
            }
        }
        
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <summary>
        /// Administración a la cual está asociado el funcionario
        /// </summary>
        public Administracion Administracion {
            get {
                return this.administracionField;
            }
            set {
                this.administracionField = value;
            }
        }
        
        /// <summary>
        /// Sección a la cual está asociado el funcionario
        /// </summary>
        public Seccion Seccion {
            get {
                return this.seccionField;
            }
            set {
                this.seccionField = value;
            }
        }
        
        /// <summary>
        /// Observaciones al funcionario
        /// </summary>
        public string Observaciones {
            get {
                return this.obsercionesField;
            }
            set {
                this.obsercionesField = value;
            }
        }
        
        /// <summary>
        /// Apellido del funcionario
        /// </summary>
        public string Apellido {
            get {
                return this.apellidoField;
            }
            set {
                this.apellidoField = value;
            }
        }
        
        /// <summary>
        /// Número de documento de identidad del funcionario
        /// </summary>
        public string Cedula {
            get {
                return this.cedulaField;
            }
            set {
                this.cedulaField = value;
            }
        }
        
        /// <summary>
        /// Indica si el funcionario está en actividad o esta desvinculado de la entidad cliente
        /// </summary>
        public bool Activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
            }
        }
        
        public System.DateTime FechaIngreso {
            get {
                return this.fechaIngresoField;
            }
            set {
                this.fechaIngresoField = value;
            }
        }
        
        public System.DateTime FechaNacimiento {
            get {
                return this.fecha_NacimientoField;
            }
            set {
                this.fecha_NacimientoField = value;
            }
        }
        
        /// <summary>
        /// Cantidad de hijos del funcionario
        /// </summary>
        public int CantHijos {
            get {
                return this.cantHijosField;
            }
            set {
                this.cantHijosField = value;
            }
        }
        
        /// <summary>
        /// Número de empleado del funcionario
        /// </summary>
        public string Credencial {
            get {
                return this.credencialField;
            }
            set {
                this.credencialField = value;
            }
        }
        
        /// <summary>
        /// Ciudad donde reside el funcionario
        /// </summary>
        public string Ciudad {
            get {
                return this.ciudadField;
            }
            set {
                this.ciudadField = value;
            }
        }
        
        /// <summary>
        /// Número de célular del funcionario
        /// </summary>
        public string Celular {
            get {
                return this.celularField;
            }
            set {
                this.celularField = value;
            }
        }
        
        /// <summary>
        /// Número de telefono del funcionario
        /// </summary>
        public string Telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
            }
        }
        
        /// <summary>
        /// Cargo que desempeña el funcionario
        /// </summary>
        public CargoFuncionario Cargofuncionar {
            get {
                return this.cargoFuncionarioField;
            }
            set {
                this.cargoFuncionarioField = value;
            }
        }
        
        /// <summary>
        /// Sueldo del funcionario
        /// </summary>
        public float Salario {
            get {
                return this.salarioField;
            }
            set {
                this.salarioField = value;
            }
        }
        
        /// <summary>
        /// Identificador del funcionario en el sistema
        /// </summary>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// Nombre del funcionario
        /// </summary>
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        /// <summary>
        /// Dirección del funcionario
        /// </summary>
        public string Direccion {
            get {
                return this.direccionField;
            }
            set {
                this.direccionField = value;
            }
        }
        
        /// <summary>
        /// Lista de propiedades del funcionario
        /// </summary>
        public string[] GetNombresPropiedades {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class Cliente : Funcionario {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class HorarioSemanal {
        
        private bool esRotativoField;
        
        private ItemHorarioSemanal[] itemsField;

        /// <summary>
        /// Indica si el horario es rotativo
        /// </summary>
        public bool EsRotativo {
            get {
                return this.esRotativoField;
            }
            set {
                this.esRotativoField = value;
            }
        }
        
        public ItemHorarioSemanal[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class ItemHorarioSemanal {
        
        private Horario horarioField;
        
        private Dia diaField;
        
        public Horario Horario {
            get {
                return this.horarioField;
            }
            set {
                this.horarioField = value;
            }
        }
        
        public Dia Dia {
            get {
                return this.diaField;
            }
            set {
                this.diaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class Horario {
        
        private int cantidadDescansoField;
        
        private ItemHorario[] itemsField;
        
        private bool nocturnoField;
        
        private string nombreField;
        
        private int idField;
        
        private bool activoField;
        
        private int minutosDeDescansoPagosField;

        public int CantidadDescanso {
            get {
                return this.cantidadDescansoField;
            }
            set {
                this.cantidadDescansoField = value;
            }
        }
        
        public ItemHorario[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// Indica si el horario es nocturno
        /// </summary>
        public bool Nocturno {
            get {
                return this.nocturnoField;
            }
            set {
                this.nocturnoField = value;
            }
        }
        
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        /// <summary>
        /// Identificador del horario en el sistema
        /// </summary>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// Indica si el horario está habilitado para su utilización o no se le permite a los funcionarios usarlo
        /// </summary>
        public bool Activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
            }
        }
        
        /// <summary>
        /// Cantidad de minutos que se le otorga a modo de descanso considerado hora de trabajo
        /// </summary>
        public int MinutosDeDescansoPagos {
            get {
                return this.minutosDeDescansoPagosField;
            }
            set {
                this.minutosDeDescansoPagosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class ItemHorario {
        
        private int idHorarioField;
        
        private System.DateTime saleField;
        
        private System.DateTime entraField;
        
        public int IdHorario {
            get {
                return this.idHorarioField;
            }
            set {
                this.idHorarioField = value;
            }
        }
        
        public System.DateTime Sale {
            get {
                return this.saleField;
            }
            set {
                this.saleField = value;
            }
        }
        
        public System.DateTime Entra {
            get {
                return this.entraField;
            }
            set {
                this.entraField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class CargoFuncionario {
        
        private string nombreField;

        /// <summary>
        /// Nombre del cargo del funcionario
        /// </summary>
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
    }
}
