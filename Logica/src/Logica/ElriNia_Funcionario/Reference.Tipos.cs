namespace Logica.ElriNia_Funcionario {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class InfoUsuario {
        
        private Huella[] huellasField;
        
        private Face caraField;
        
        private int adminField;
        
        private int fPMarkField;
        
        private int kQOptionField;
        
        private int grupoField;
        
        private int deptField;
        
        private int cardNoField;
        
        private string passField;
        
        private int funcionarioField;
        
        private string nombreField;
        
        /// <remarks/>
        public Huella[] Huellas {
            get {
                return this.huellasField;
            }
            set {
                this.huellasField = value;
            }
        }
        
        /// <remarks/>
        public Face Cara {
            get {
                return this.caraField;
            }
            set {
                this.caraField = value;
            }
        }
        
        /// <remarks/>
        public int Admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
            }
        }
        
        /// <remarks/>
        public int FPMark {
            get {
                return this.fPMarkField;
            }
            set {
                this.fPMarkField = value;
            }
        }
        
        /// <remarks/>
        public int KQOption {
            get {
                return this.kQOptionField;
            }
            set {
                this.kQOptionField = value;
            }
        }
        
        /// <remarks/>
        public int Grupo {
            get {
                return this.grupoField;
            }
            set {
                this.grupoField = value;
            }
        }
        
        /// <remarks/>
        public int Dept {
            get {
                return this.deptField;
            }
            set {
                this.deptField = value;
            }
        }
        
        /// <remarks/>
        public int CardNo {
            get {
                return this.cardNoField;
            }
            set {
                this.cardNoField = value;
            }
        }
        
        /// <remarks/>
        public string Pass {
            get {
                return this.passField;
            }
            set {
                this.passField = value;
            }
        }
        
        /// <remarks/>
        public int Funcionario {
            get {
                return this.funcionarioField;
            }
            set {
                this.funcionarioField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class Huella {
        
        private int funcionarioField;
        
        private int numeroField;
        
        /// <remarks/>
        public int Funcionario {
            get {
                return this.funcionarioField;
            }
            set {
                this.funcionarioField = value;
            }
        }
        
        /// <remarks/>
        public int Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class Face {
        
        private int funcionarioField;
        
        /// <remarks/>
        public int Funcionario {
            get {
                return this.funcionarioField;
            }
            set {
                this.funcionarioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class AlarmaDoc {
        
        private string sexoField;
        
        private int codDocumentoField;
        
        private string correoElectronicoField;
        
        private System.DateTime ultimaNotificacionField;
        
        private string nombreFuncionarioField;
        
        private System.DateTime vencimientoField;
        
        private string tipoDocumentoTextoField;
        
        private int codFuncionarioField;
        
        private Bitmap imagenField;
        
        private int eventoField;
        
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
        public int CodDocumento {
            get {
                return this.codDocumentoField;
            }
            set {
                this.codDocumentoField = value;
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
        public System.DateTime UltimaNotificacion {
            get {
                return this.ultimaNotificacionField;
            }
            set {
                this.ultimaNotificacionField = value;
            }
        }
        
        /// <remarks/>
        public string NombreFuncionario {
            get {
                return this.nombreFuncionarioField;
            }
            set {
                this.nombreFuncionarioField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Vencimiento {
            get {
                return this.vencimientoField;
            }
            set {
                this.vencimientoField = value;
            }
        }
        
        /// <remarks/>
        public string TipoDocumentoTexto {
            get {
                return this.tipoDocumentoTextoField;
            }
            set {
                this.tipoDocumentoTextoField = value;
            }
        }
        
        /// <remarks/>
        public int CodFuncionario {
            get {
                return this.codFuncionarioField;
            }
            set {
                this.codFuncionarioField = value;
            }
        }
        
        /// <remarks/>
        public Bitmap Imagen {
            get {
                return this.imagenField;
            }
            set {
                this.imagenField = value;
            }
        }
        
        /// <remarks/>
        public int Evento {
            get {
                return this.eventoField;
            }
            set {
                this.eventoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class Estado {
        
        private int diasAlAnioField;
        
        private bool pagoField;
        
        private bool informaField;
        
        private string nombreField;
        
        /// <remarks/>
        public int DiasAlAnio {
            get {
                return this.diasAlAnioField;
            }
            set {
                this.diasAlAnioField = value;
            }
        }
        
        /// <remarks/>
        public bool Pago {
            get {
                return this.pagoField;
            }
            set {
                this.pagoField = value;
            }
        }
        
        /// <remarks/>
        public bool Informa {
            get {
                return this.informaField;
            }
            set {
                this.informaField = value;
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
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://203.0.113.10/")]
    public class Reloj
    {
        private DateTime ultimaNotificacionField;

        private DateTime ultimaConecionExitosaField;

        private DateTime desdeCuandoNoSeConectaField;

        private bool enLineaField;

        private int radioDeAccionField;

        private string marcaField;

        private string serialField;

        private string codWebField;

        private bool esControlAccesoField;

        private int puertoField;

        private string ipField;

        private string tipoConeField;

        private int idField;

        private string nombreField;

        public DateTime UltimaNotificacion
        {
            get
            {
                return ultimaNotificacionField;
            }
            set
            {
                ultimaNotificacionField = value;
            }
        }

        public DateTime UltimaConecionExitosa
        {
            get
            {
                return ultimaConecionExitosaField;
            }
            set
            {
                ultimaConecionExitosaField = value;
            }
        }

        public DateTime DesdeCuandoNoSeConecta
        {
            get
            {
                return desdeCuandoNoSeConectaField;
            }
            set
            {
                desdeCuandoNoSeConectaField = value;
            }
        }

        public bool EnLinea
        {
            get
            {
                return enLineaField;
            }
            set
            {
                enLineaField = value;
            }
        }

        public int RadioDeAccion
        {
            get
            {
                return radioDeAccionField;
            }
            set
            {
                radioDeAccionField = value;
            }
        }

        public string Marca
        {
            get
            {
                return marcaField;
            }
            set
            {
                marcaField = value;
            }
        }

        public string Serial
        {
            get
            {
                return serialField;
            }
            set
            {
                serialField = value;
            }
        }

        public string CodWeb
        {
            get
            {
                return codWebField;
            }
            set
            {
                codWebField = value;
            }
        }

        public bool EsControlAcceso
        {
            get
            {
                return esControlAccesoField;
            }
            set
            {
                esControlAccesoField = value;
            }
        }

        public int Puerto
        {
            get
            {
                return puertoField;
            }
            set
            {
                puertoField = value;
            }
        }

        public string Ip
        {
            get
            {
                return ipField;
            }
            set
            {
                ipField = value;
            }
        }

        public string TipoCone
        {
            get
            {
                return tipoConeField;
            }
            set
            {
                tipoConeField = value;
            }
        }

        public int Id
        {
            get
            {
                return idField;
            }
            set
            {
                idField = value;
            }
        }

        public string Nombre
        {
            get
            {
                return nombreField;
            }
            set
            {
                nombreField = value;
            }
        }

        public Reloj()
        {
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://203.0.113.10/")]
    public class Seccion
    {
        private string nombreField;

        public string Nombre
        {
            get
            {
                return nombreField;
            }
            set
            {
                nombreField = value;
            }
        }

        public Seccion()
        {
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://203.0.113.10/")]
    public class Administracion
    {
        private string nombreField;

        public string Nombre
        {
            get
            {
                return nombreField;
            }
            set
            {
                nombreField = value;
            }
        }

        public Administracion()
        {
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://203.0.113.10/")]
    public class CargoFuncionario
    {
        private string nombreField;

        public string Nombre
        {
            get
            {
                return nombreField;
            }
            set
            {
                nombreField = value;
            }
        }

        public CargoFuncionario()
        {
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://203.0.113.10/")]
    public class TipoRemuneracion
    {
        private string nombreField;

        public string Nombre
        {
            get
            {
                return nombreField;
            }
            set
            {
                nombreField = value;
            }
        }

        public TipoRemuneracion()
        {
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://203.0.113.10/")]
    public class EstadoCivil
    {
        private string nombreField;

        public string Nombre
        {
            get
            {
                return nombreField;
            }
            set
            {
                nombreField = value;
            }
        }

        public EstadoCivil()
        {
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://203.0.113.10/")]
    public class Documento
    {
        private DateTime ultimaNotificacionField;

        public DateTime UltimaNotificacion
        {
            get
            {
                return this.ultimaNotificacionField;
            }
            set
            {
                this.ultimaNotificacionField = value;
            }
        }

        private bool activoField;

        public bool Activo
        {
            get
            {
                return this.activoField;
            }
            set
            {
                this.activoField = value;
            }
        }

        private bool pagoPorLaEmpresaField;

        public bool PagoPorLaEmpresa
        {
            get
            {
                return this.pagoPorLaEmpresaField;
            }
            set
            {
                this.pagoPorLaEmpresaField = value;
            }
        }

        private DateTime emitidoField;

        public DateTime Emitido
        {
            get
            {
                return this.emitidoField;
            }
            set
            {
                this.emitidoField = value;
            }
        }

        private string observacionField;

        public string Observacion
        {
            get
            {
                return this.observacionField;
            }
            set
            {
                this.observacionField = value;
            }
        }

        private string detalleField;

        public string Detalle
        {
            get
            {
                return this.detalleField;
            }
            set
            {
                this.detalleField = value;
            }
        }

        private DateTime vencimientoField;

        public DateTime Vencimiento
        {
            get
            {
                return this.vencimientoField;
            }
            set
            {
                this.vencimientoField = value;
            }
        }

        private TipoDeDocumento tipoField;

        public TipoDeDocumento Tipo
        {
            get
            {
                return this.tipoField;
            }
            set
            {
                this.tipoField = value;
            }
        }

        private string numeroField;

        public string Numero
        {
            get
            {
                return this.numeroField;
            }
            set
            {
                this.numeroField = value;
            }
        }

        private int idField;

        public int Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public Documento()
        {
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://203.0.113.10/")]
    public class TipoDeDocumento
    {
        private string nombreField;

        public string Nombre
        {
            get
            {
                return nombreField;
            }
            set
            {
                nombreField = value;
            }
        }

        public TipoDeDocumento()
        {
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://203.0.113.10/")]
    public class Dia
    {
        private string diaaField;

        public string Diaa
        {
            get
            {
                return this.diaaField;
            }
            set
            {
                this.diaaField = value;
            }
        }

        public Dia()
        {
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://203.0.113.10/")]
    [DebuggerStepThrough]
    public class Bitmap : Image
    {
        public Bitmap()
        {
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://203.0.113.10/")]
    [XmlInclude(typeof(Bitmap))]
    [DebuggerStepThrough]
    public abstract class Image : MarshalByRefObject
    {
        private object tagField;

        public object Tag
        {
            get
            {
                return this.tagField;
            }
            set
            {
                this.tagField = value;
            }
        }

        private ColorPalette paletteField;

        public ColorPalette Palette
        {
            get
            {
                return this.paletteField;
            }
            set
            {
                this.paletteField = value;
            }
        }

        protected Image()
        {
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://203.0.113.10/")]
    [XmlInclude(typeof(Bitmap))]
    [XmlInclude(typeof(Image))]
    [DebuggerStepThrough]
    public abstract class MarshalByRefObject
    {
        protected MarshalByRefObject()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    [System.SerializableAttribute()]
    public class ColorPalette {
    }
}
