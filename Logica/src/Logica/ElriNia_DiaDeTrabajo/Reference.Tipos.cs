namespace Logica.ElriNia_DiaDeTrabajo {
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
    [XmlInclude(typeof(MarcaMovil))]
    public class Marca
    {
        private int idField;

        private DateTime horaParaCalculoField;

        private int idRelojField;

        private bool activaField;

        private DateTime horaField;

        private DateTime fechaField;

        private int funcionarioField;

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

        public DateTime HoraParaCalculo
        {
            get
            {
                return horaParaCalculoField;
            }
            set
            {
                horaParaCalculoField = value;
            }
        }

        public int IdReloj
        {
            get
            {
                return idRelojField;
            }
            set
            {
                idRelojField = value;
            }
        }

        public bool Activa
        {
            get
            {
                return activaField;
            }
            set
            {
                activaField = value;
            }
        }

        public DateTime Hora
        {
            get
            {
                return horaField;
            }
            set
            {
                horaField = value;
            }
        }

        public DateTime Fecha
        {
            get
            {
                return fechaField;
            }
            set
            {
                fechaField = value;
            }
        }

        public int Funcionario
        {
            get
            {
                return funcionarioField;
            }
            set
            {
                funcionarioField = value;
            }
        }

        public Marca()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class MarcaMovil : Marca {
        
        private string direccionField;
        
        private string observacionesField;
        
        private string tipoMovimentoField;
        
        private double altitudField;
        
        private double longitudField;
        
        /// <remarks/>
        public string Direccion {
            get {
                return this.direccionField;
            }
            set {
                this.direccionField = value;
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
        public string TipoMovimento {
            get {
                return this.tipoMovimentoField;
            }
            set {
                this.tipoMovimentoField = value;
            }
        }
        
        /// <remarks/>
        public double Altitud {
            get {
                return this.altitudField;
            }
            set {
                this.altitudField = value;
            }
        }
        
        /// <remarks/>
        public double Longitud {
            get {
                return this.longitudField;
            }
            set {
                this.longitudField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class PreMarca {
        
        private int idRelojField;
        
        private int idFuncionarioField;
        
        private System.DateTime horaField;
        
        private System.DateTime fechaField;
        
        /// <remarks/>
        public int IdReloj {
            get {
                return this.idRelojField;
            }
            set {
                this.idRelojField = value;
            }
        }
        
        /// <remarks/>
        public int IdFuncionario {
            get {
                return this.idFuncionarioField;
            }
            set {
                this.idFuncionarioField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Hora {
            get {
                return this.horaField;
            }
            set {
                this.horaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class Feriado {
        
        private bool activoField;
        
        private System.DateTime fechaField;
        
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
        public System.DateTime Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    public class Liquidacion {
        
        private DiaDeTrabajo getDiaAguinaldoField;
        
        /// <remarks/>
        public DiaDeTrabajo getDiaAguinaldo {
            get {
                return this.getDiaAguinaldoField;
            }
            set {
                this.getDiaAguinaldoField = value;
            }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://203.0.113.10/")]
    public class Novedades
    {
        private Bitmap imagenField;

        public Bitmap Imagen
        {
            get
            {
                return this.imagenField;
            }
            set
            {
                this.imagenField = value;
            }
        }

        private string rutaImagenField;

        public string RutaImagen
        {
            get
            {
                return this.rutaImagenField;
            }
            set
            {
                this.rutaImagenField = value;
            }
        }

        private int codFunField;

        public int CodFun
        {
            get
            {
                return this.codFunField;
            }
            set
            {
                this.codFunField = value;
            }
        }

        private int eventoField;

        public int Evento
        {
            get
            {
                return this.eventoField;
            }
            set
            {
                this.eventoField = value;
            }
        }

        private DateTime fechaField;

        public DateTime Fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
            }
        }

        private string nombreField;

        public string Nombre
        {
            get
            {
                return this.nombreField;
            }
            set
            {
                this.nombreField = value;
            }
        }

        public Novedades()
        {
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
