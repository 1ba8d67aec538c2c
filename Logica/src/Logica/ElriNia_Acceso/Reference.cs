namespace Logica.ElriNia_Acceso {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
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
        
        private string direccionField;
        
        private string[] getNombresPropiedadesField;
        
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
                return this.cantdadMinutosDeDeascansoDiaLibreField;
            }
            set {
                this.cantdadMinutosDeDeascansoDiaLibreField = value;
            }
        }
        
        public int CantidadMinutosTrabajadosDescansoDiaLibre {
            get {
                return this.cantidadMinutosTrabajadosDescansoDiaLibreField;
            }
            set {
                this.cantidadMinutosTrabajadosDescansoDiaLibreField = value;
            }
        }
        
        public bool FuncionarioNoMarca {
            get {
                return this.funcionarioNoMarcaField;
            }
            set {
                this.funcionarioNoMarcaField = value;
            }
        }
        
        public bool EsCliente {
            get {
                return this.esClienteField;
            }
            set {
                this.esClienteField = value;
            }
        }
        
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
        
        public bool AutorizaExtras {
            get {
                return this.autorizaExtrasField;
            }
            set {
                this.autorizaExtrasField = value;
            }
        }
        
        public int Legajo {
            get {
                return this.legajoField;
            }
            set {
                this.legajoField = value;
            }
        }
        
        public bool CuotaSindical {
            get {
                return this.cuotaSindicalField;
            }
            set {
                this.cuotaSindicalField = value;
            }
        }
        
        public HorarioSemanal HorarioSemana {
            get {
                return this.horarioSemanaField;
            }
            set {
                this.horarioSemanaField = value;
            }
        }
        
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
        
        public Administracion Administracion {
            get {
                return this.administracionField;
            }
            set {
                this.administracionField = value;
            }
        }
        
        public Seccion Seccion {
            get {
                return this.seccionField;
            }
            set {
                this.seccionField = value;
            }
        }
        
        public string Observaciones {
            get {
                return this.observacionesField;
            }
            set {
                this.observacionesField = value;
            }
        }
        
        public string Apellido {
            get {
                return this.apellidoField;
            }
            set {
                this.apellidoField = value;
            }
        }
        
        public string Cedula {
            get {
                return this.cedulaField;
            }
            set {
                this.cedulaField = value;
            }
        }
        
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
                return this.fechaNacimientoField;
            }
            set {
                this.fechaNacimientoField = value;
            }
        }
        
        public int CantHijos {
            get {
                return this.cantHijosField;
            }
            set {
                this.cantHijosField = value;
            }
        }
        
        public string Credencial {
            get {
                return this.credencialField;
            }
            set {
                this.credencialField = value;
            }
        }
        
        public string Ciudad {
            get {
                return this.ciudadField;
            }
            set {
                this.ciudadField = value;
            }
        }
        
        public string Celular {
            get {
                return this.celularField;
            }
            set {
                this.celularField = value;
            }
        }
        
        public string Telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
            }
        }
        
        public CargoFuncionario Cargofuncionar {
            get {
                return this.cargofuncionarField;
            }
            set {
                this.cargofuncionarField = value;
            }
        }
        
        public float Salario {
            get {
                return this.salarioField;
            }
            set {
                this.salarioField = value;
            }
        }
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string Direccion {
            get {
                return this.direccionField;
            }
            set {
                this.direccionField = value;
            }
        }
        
        public string[] GetNombresPropiedades {
            get {
                return this.getNombresPropiedadesField;
            }
            set {
                this.getNombresPropiedadesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class hayAccesosActivosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal hayAccesosActivosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class abmAccesosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal abmAccesosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class buscarAccesosEnFechaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal buscarAccesosEnFechaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ControlAcceso[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ControlAcceso[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class buscarAccesosFechaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal buscarAccesosFechaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ControlAcceso[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ControlAcceso[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class buscarAccesosFechaObservacionesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal buscarAccesosFechaObservacionesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ControlAcceso[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ControlAcceso[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class buscarAccesosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal buscarAccesosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ControlAcceso[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ControlAcceso[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class buscarAccesosTerminalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal buscarAccesosTerminalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ControlAcceso[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ControlAcceso[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class buscarAccesosVencidosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal buscarAccesosVencidosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ControlAcceso[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ControlAcceso[])(this.results[0]));
            }
        }
    }
}
