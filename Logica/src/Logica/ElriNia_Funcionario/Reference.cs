namespace Logica.ElriNia_Funcionario {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class Funcionario {
        
        private string[] administracionesAutorizadasField;
        
        private int[] terminalesAutorizadosField;
        
        private int cantdadMinutosDeDeascansoDiaLibreField;
        
        private int cantidadMinutosTrabajadosDescansoDiaLibreField;
        
        private bool funcionarioNoMarcaField;
        
        private bool esClienteField;
        
        private string correoElectronicoField;
        
        private bool crtPreHorarioField;
        
        private string tipoUsuarioField;
        
        private bool autorizaExtrasField;
        
        private int legajoField;
        
        private bool cuotaSindicalField;
        
        private HorarioSemanal horarioSemanaField;
        
        private Documento[] documentosField;
        
        private TipoRemuneracion tipoRemuneracionField;
        
        private string sexoField;
        
        private EstadoCivil estadoCiField;
        
        private string claveField;
        
        private string userField;
        
        private Administracion administracionField;
        
        private Seccion seccionField;
        
        private string observacionesField;
        
        private string apellidoField;
        
        private string cedulaField;
        
        private bool activoField;
        
        private System.DateTime fechaIngresoField;

        private System.DateTime fechaNacimientoField;
        
        private int cantHijosField;
        
        private string credencialField;
        
        private string ciudadField;
        
        private string celularField;
        
        private string telefonoField;
        
        private CargoFuncionario cargofuncionarField;
        
        private float salarioField;
        
        private int idField;
        
        private string nombreField;

        private string dirección;

        private string[] getNombresPropiedadesField;
        
    /// <remarks/>
        public string[] AdministracionesAutorizadas {
            get {
                return this.administracionesAutorizadasField;
            }
            set {
                this.administracionesAutorizadasField = value;
            }
        }
        
        /// <remarks/>
        public int[] TerminalesAutorizados {
            get {
                return this.terminalesAutorizadosField;
            }
            set {
                this.terminalesAutorizadosField = value;
            }
        }
        
        /// <remarks/>
        public int CantdadMinutosDeDeascansoDiaLibre {
            get {
                return this.cantdadMinutosDeDeascansoDiaLibreField;
            }
            set {
                this.cantdadMinutosDeDeascansoDiaLibreField = value;
            }
        }
        
        /// <remarks/>
        public int CantidadMinutosTrabajadosDescansoDiaLibre {
            get {
                return this.cantidadMinutosTrabajadosDescansoDiaLibreField;
            }
            set {
                this.cantidadMinutosTrabajadosDescansoDiaLibreField = value;
            }
        }
        
        /// <remarks/>
        public bool FuncionarioNoMarca {
            get {
                return this.funcionarioNoMarcaField;
            }
            set {
                this.funcionarioNoMarcaField = value;
            }
        }
        
        /// <remarks/>
        public bool EsCliente {
            get {
                return this.esClienteField;
            }
            set {
                this.esClienteField = value;
            }
        }
        
        /// <remarks/>
        public string CorreoElectronico {
            get {
                return this.correoElectronicoField;
            }
            set {
                this.correoElectronicoField = value;
            }
        }
        
        /// <remarks/>
        public bool CrtPreHorario {
            get {
                return this.crtPreHorarioField;
            }
            set {
                this.crtPreHorarioField = value;
            }
        }
        
        /// <remarks/>
        public string TipoUsuario {
            get {
                return this.tipoUsuarioField;
            }
            set {
                this.tipoUsuarioField = value;
            }
        }
        
        /// <remarks/>
        public bool AutorizaExtras {
            get {
                return this.autorizaExtrasField;
            }
            set {
                this.autorizaExtrasField = value;
            }
        }
        
        /// <remarks/>
        public int Legajo {
            get {
                return this.legajoField;
            }
            set {
                this.legajoField = value;
            }
        }
        
        /// <remarks/>
        public bool CuotaSindical {
            get {
                return this.cuotaSindicalField;
            }
            set {
                this.cuotaSindicalField = value;
            }
        }
        
        /// <remarks/>
        public HorarioSemanal HorarioSemana {
            get {
                return this.horarioSemanaField;
            }
            set {
                this.horarioSemanaField = value;
            }
        }
        
        /// <remarks/>
        public Documento[] Documentos {
            get {
                return this.documentosField;
            }
            set {
                this.documentosField = value;
            }
        }
        
        /// <remarks/>
        public TipoRemuneracion TipoRemuneracion {
            get {
                return this.tipoRemuneracionField;
            }
            set {
                this.tipoRemuneracionField = value;
            }
        }
        
        /// <remarks/>
        public string Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        /// <remarks/>
        public EstadoCivil EstadoCi {
            get {
                return this.estadoCiField;
            }
            set {
                this.estadoCiField = value;
            }
        }
        
        /// <remarks/>
        public string Clave {
            get {
                return this.claveField;
            }
            set {
                this.claveField = value;
            }
        }
        
        /// <remarks/>
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <remarks/>
        public Administracion Administracion {
            get {
                return this.administracionField;
            }
            set {
                this.administracionField = value;
            }
        }
        
        /// <remarks/>
        public Seccion Seccion {
            get {
                return this.seccionField;
            }
            set {
                this.seccionField = value;
            }
        }
        
        /// <remarks/>
        public string Observaciones {
            get {
                return this.observacionesField;
            }
            set {
                this.observacionesField = value;
            }
        }
        
        /// <remarks/>
        public string Apellido {
            get {
                return this.apellidoField;
            }
            set {
                this.apellidoField = value;
            }
        }
        
        /// <remarks/>
        public string Cedula {
            get {
                return this.cedulaField;
            }
            set {
                this.cedulaField = value;
            }
        }
        
        /// <remarks/>
        public bool Activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaIngreso {
            get {
                return this.fechaIngresoField;
            }
            set {
                this.fechaIngresoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaNacimiento {
            get {
                return this.fechaNacimientoField;
            }
            set {
                this.fechaNacimientoField = value;
            }
        }
        
        /// <remarks/>
        public int CantHijos {
            get {
                return this.cantHijosField;
            }
            set {
                this.cantHijosField = value;
            }
        }
        
        /// <remarks/>
        public string Credencial {
            get {
                return this.credencialField;
            }
            set {
                this.credencialField = value;
            }
        }
        
        /// <remarks/>
        public string Ciudad {
            get {
                return this.ciudadField;
            }
            set {
                this.ciudadField = value;
            }
        }
        
        /// <remarks/>
        public string Celular {
            get {
                return this.celularField;
            }
            set {
                this.celularField = value;
            }
        }
        
        /// <remarks/>
        public string Telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
            }
        }
        
        /// <remarks/>
        public CargoFuncionario Cargofuncionar {
            get {
                return this.cargofuncionarField;
            }
            set {
                this.cargofuncionarField = value;
            }
        }
        
        /// <remarks/>
        public float Salario {
            get {
                return this.salarioField;
            }
            set {
                this.salarioField = value;
            }
        }
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        /// <remarks/>
        public string Direccion {
            get {
                return this.dirección;
            }
            set {
                this.dirección = value;
            }
        }

        /// <remarks/>
        public string[] GetNombresPropiedades {
            get {
                return this.getNombresPropiedadesField;
            }
            set {
                this.getNombresPropiedadesField = value;
            }
        }

    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class HorarioSemanal {
        
        private bool esRotativoField;
        
        private ItemHorarioSemanal[] itemsField;
        
        /// <remarks/>
        public bool EsRotativo {
            get {
                return this.esRotativoField;
            }
            set {
                this.esRotativoField = value;
            }
        }
        
        /// <remarks/>
        public ItemHorarioSemanal[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class ItemHorarioSemanal {
        
        private Horario horarioField;
        
        private Dia diaField;
        
        /// <remarks/>
        public Horario Horario {
            get {
                return this.horarioField;
            }
            set {
                this.horarioField = value;
            }
        }
        
        /// <remarks/>
        public Dia Dia {
            get {
                return this.diaField;
            }
            set {
                this.diaField = value;
            }
        }
    }

    /// <remarks/>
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

        /// <remarks/>
        public int CantidadDescanso {
            get {
                return this.cantidadDescansoField;
            }
            set {
                this.cantidadDescansoField = value;
            }
        }
        
        /// <remarks/>
        public ItemHorario[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public bool Nocturno {
            get {
                return this.nocturnoField;
            }
            set {
                this.nocturnoField = value;
            }
        }
        
        /// <remarks/>
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public bool Activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
            }
        }
        
        /// <remarks/>
        public int MinutosDeDescansoPagos {
            get {
                return this.minutosDeDescansoPagosField;
            }
            set {
                this.minutosDeDescansoPagosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class ItemHorario {
        
        private int idHorarioField;

        private System.DateTime saleField;

        private System.DateTime entraField;
        
        /// <remarks/>
        public int IdHorario {
            get {
                return this.idHorarioField;
            }
            set {
                this.idHorarioField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Sale {
            get {
                return this.saleField;
            }
            set {
                this.saleField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Entra {
            get {
                return this.entraField;
            }
            set {
                this.entraField = value;
            }
        }
    }
}
