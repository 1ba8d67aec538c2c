namespace Logica.ElriNia_Cliente {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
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
}
