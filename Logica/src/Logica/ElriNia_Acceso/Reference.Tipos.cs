namespace Logica.ElriNia_Acceso {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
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
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://203.0.113.10/")]
    public class ItemHorario
    {
        private int idHorarioField;

        public int IdHorario
        {
            get
            {
                return this.idHorarioField;
            }
            set
            {
                this.idHorarioField = value;
            }
        }

        private DateTime saleField;

        public DateTime Sale
        {
            get
            {
                return this.saleField;
            }
            set
            {
                this.saleField = value;
            }
        }

        private DateTime entraField;

        public DateTime Entra
        {
            get
            {
                return this.entraField;
            }
            set
            {
                this.entraField = value;
            }
        }

        public ItemHorario()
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
}
