#pragma warning disable 1591

namespace Logica.ElriNia_Actualizacion {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    [System.SerializableAttribute()]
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
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    [System.SerializableAttribute()]
    public class ItemHorarioSemanal {
        
        private Horario horarioField;
        
        private Dia diaField;
        
        private int minutosComunesField;
        
        private int minutosExtrasField;

        private int minutosNocturnosField;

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
        
        public int MinutosComunes {
            get {
                return this.minutosComunesField;
            }
            set {
                this.minutosComunesField = value;
            }
        }
        
        public int MinutosExtras {
            get {
                return this.minutosExtrasField;
            }
            set {
                this.minutosExtrasField = value;
            }
        }

        public int MinutosNocturnos {
            get {
                return this.minutosNocturnosField;
            }
            set {
                this.minutosNocturnosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    [System.SerializableAttribute()]
    public class HorarioSemanal {
        
        private bool esRotativoField;
        
        private ItemHorarioSemanal[] itemsField;
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    [System.SerializableAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    [System.SerializableAttribute()]
    public class Correo {
        
        private string direccionField;
        
        private string nombreField;
        
        public string Direccion {
            get {
                return this.direccionField;
            }
            set {
                this.direccionField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    [System.SerializableAttribute()]
    public class ColorPalette {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class crearBaseDatousCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal crearBaseDatousCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
}

#pragma warning restore 1591
