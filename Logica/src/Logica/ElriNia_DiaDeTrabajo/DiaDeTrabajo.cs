namespace Logica.ElriNia_DiaDeTrabajo
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DiaDeTrabajo
    {
        private bool esVistoField;

        private bool yaTuvoMediaHoraField;

        private Logica.ElriNia_DiaDeTrabajo.Configuracion configField;

        private int minutosDeDescansoIntermedioTrabajadoField;

        private int MinutosdeDescuentoField;

        private Logica.ElriNia_DiaDeTrabajo.Marca[] getMarcasMobilesField;

        private System.DateTime desdeCuandoHayMarcasMobileField;

        private System.DateTime hastaCuandoHayMarcasMobileField;

        private bool existenMarcasMobilesField;

        private int minutosQueFaltanDeLaSalidaField;

        private int minutosQueFaltanEnEntradaField;

        private bool existenMarcasRepetidasField;

        private bool autorizaExtrasField;

        private int minutosDeParoField;

        private int minutosParaDescontarFueraDelPresentismoField;

        private int minutosPeroteoPresentismoField;

        private Logica.ElriNia_DiaDeTrabajo.Marca[] marcasActivasField;

        private Logica.ElriNia_DiaDeTrabajo.Horario horarioField;

        private int minutosParaRestarDelPresntismoxField;

        private bool esFeriadoField;

        private float horasComunesGeneradasField;

        private float horasExtrasGeneradasField;

        private float horasNocturnasExtrasField;

        private float horasNocturnasGeneradasField;

        private bool yaSePagoMediaField;

        private bool yaSeLiquidoField;

        private Logica.ElriNia_DiaDeTrabajo.Estado estadoField;

        private Logica.ElriNia_DiaDeTrabajo.Funcionario funcionarioField;

        private string observacionesAField;

        private System.DateTime fechaField;

        private float minutosNocturnosRectificadosField;

        private float minutosExtrasRectificadosField;

        private float minutosComunesRectificadosField;

        private Logica.ElriNia_DiaDeTrabajo.Marca[] marcasField;

        private bool activoCambioPredictivoField;

        private int minutosExtrasEspecialesField;

        private int minutosDeDescansoTrabajadosField;

        public bool EsVisto
        {
            get
            {
                return this.esVistoField;
            }
            set
            {
                this.esVistoField = value;
            }
        }

        public bool YaTuvoMediaHora
        {
            get
            {
                return this.yaTuvoMediaHoraField;
            }
            set
            {
                this.yaTuvoMediaHoraField = value;
            }
        }

        public Logica.ElriNia_DiaDeTrabajo.Configuracion Config
        {
            get
            {
                return this.configField;
            }
            set
            {
                this.configField = value;
            }
        }

        public int MinutosDeDescansoIntermedioTrabajado
        {
            get
            {
                return this.minutosDeDescansoIntermedioTrabajadoField;
            }
            set
            {
                this.minutosDeDescansoIntermedioTrabajadoField = value;
            }
        }

        public int MinutosdeDescuento
        {
            get
            {
                return this.MinutosdeDescuentoField;
            }
            set
            {
                this.MinutosdeDescuentoField = value;
            }
        }

        public Logica.ElriNia_DiaDeTrabajo.Marca[] GetMarcasMobiles
        {
            get
            {
                return this.getMarcasMobilesField;
            }
            set
            {
                this.getMarcasMobilesField = value;
            }
        }

        public System.DateTime DesdeCuandoHayMarcasMobile
        {
            get
            {
                return this.desdeCuandoHayMarcasMobileField;
            }
            set
            {
                this.desdeCuandoHayMarcasMobileField = value;
            }
        }

        public System.DateTime HastaCuandoHayMarcasMobile
        {
            get
            {
                return this.hastaCuandoHayMarcasMobileField;
            }
            set
            {
                this.hastaCuandoHayMarcasMobileField = value;
            }
        }

        public bool ExistenMarcasMobiles
        {
            get
            {
                return this.existenMarcasMobilesField;
            }
            set
            {
                this.existenMarcasMobilesField = value;
            }
        }

        public int MinutosQueFaltanDeLaSalida
        {
            get
            {
                return this.minutosQueFaltanDeLaSalidaField;
            }
            set
            {
                this.minutosQueFaltanDeLaSalidaField = value;
            }
        }

        public int MinutosQueFaltanEnEntrada
        {
            get
            {
                return this.minutosQueFaltanEnEntradaField;
            }
            set
            {
                this.minutosQueFaltanEnEntradaField = value;
            }
        }

        public bool ExistenMarcasRepetidas
        {
            get
            {
                return this.existenMarcasRepetidasField;
            }
            set
            {
                this.existenMarcasRepetidasField = value;
            }
        }

        public bool AutorizaExtras
        {
            get
            {
                return this.autorizaExtrasField;
            }
            set
            {
                this.autorizaExtrasField = value;
            }
        }

        public int MinutosDeParo
        {
            get
            {
                return this.minutosDeParoField;
            }
            set
            {
                this.minutosDeParoField = value;
            }
        }

        public int MinutosParaDescontarFueraDelPresentismo
        {
            get
            {
                return this.minutosParaDescontarFueraDelPresentismoField;
            }
            set
            {
                this.minutosParaDescontarFueraDelPresentismoField = value;
            }
        }

        public int MinutosPeroteoPresentismo
        {
            get
            {
                return this.minutosPeroteoPresentismoField;
            }
            set
            {
                this.minutosPeroteoPresentismoField = value;
            }
        }

        public Logica.ElriNia_DiaDeTrabajo.Marca[] MarcasActivas
        {
            get
            {
                return this.marcasActivasField;
            }
            set
            {
                this.marcasActivasField = value;
            }
        }

        public Logica.ElriNia_DiaDeTrabajo.Horario Horario
        {
            get
            {
                return this.horarioField;
            }
            set
            {
                this.horarioField = value;
            }
        }

        public int MinutosParaRestarDelPresntismox
        {
            get
            {
                return this.minutosParaRestarDelPresntismoxField;
            }
            set
            {
                this.minutosParaRestarDelPresntismoxField = value;
            }
        }

        public bool EsFeriado
        {
            get
            {
                return this.esFeriadoField;
            }
            set
            {
                this.esFeriadoField = value;
            }
        }

        public float HorasComunesGeneradas
        {
            get
            {
                return this.horasComunesGeneradasField;
            }
            set
            {
                this.horasComunesGeneradasField = value;
            }
        }

        public float HorasExtrasGeneradas
        {
            get
            {
                return this.horasExtrasGeneradasField;
            }
            set
            {
                this.horasExtrasGeneradasField = value;
            }
        }

        public float HorasNocturnasExtras
        {
            get
            {
                return this.horasNocturnasExtrasField;
            }
            set
            {
                this.horasNocturnasExtrasField = value;
            }
        }

        public float HorasNocturnasGeneradas
        {
            get
            {
                return this.horasNocturnasGeneradasField;
            }
            set
            {
                this.horasNocturnasGeneradasField = value;
            }
        }

        public bool YaSePagoMedia
        {
            get
            {
                return this.yaSePagoMediaField;
            }
            set
            {
                this.yaSePagoMediaField = value;
            }
        }

        public bool YaSeLiquido
        {
            get
            {
                return this.yaSeLiquidoField;
            }
            set
            {
                this.yaSeLiquidoField = value;
            }
        }

        public Logica.ElriNia_DiaDeTrabajo.Estado Estado
        {
            get
            {
                return this.estadoField;
            }
            set
            {
                this.estadoField = value;
            }
        }

        public Logica.ElriNia_DiaDeTrabajo.Funcionario Funcionario
        {
            get
            {
                return this.funcionarioField;
            }
            set
            {
                this.funcionarioField = value;
            }
        }

        public string ObservacionesA
        {
            get
            {
                return this.observacionesAField;
            }
            set
            {
                this.observacionesAField = value;
            }
        }

        public System.DateTime Fecha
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

        public float MinutosNocturnosRectificados
        {
            get
            {
                return this.minutosNocturnosRectificadosField;
            }
            set
            {
                this.minutosNocturnosRectificadosField = value;
            }
        }

        public float MinutosExtrasRectificados
        {
            get
            {
                return this.minutosExtrasRectificadosField;
            }
            set
            {
                this.minutosExtrasRectificadosField = value;
            }
        }

        public float MinutosComunesRectificados
        {
            get
            {
                return this.minutosComunesRectificadosField;
            }
            set
            {
                this.minutosComunesRectificadosField = value;
            }
        }

        public Logica.ElriNia_DiaDeTrabajo.Marca[] Marcas
        {
            get
            {
                return this.marcasField;
            }
            set
            {
                this.marcasField = value;
            }
        }

        public bool ActivoCambioPredictivo
        {
            get
            {
                return this.activoCambioPredictivoField;
            }
            set
            {
                this.activoCambioPredictivoField = value;
            }
        }

        public int MinutosExtrasEspeciales
        {
            get
            {
                return this.minutosExtrasEspecialesField;
            }
            set
            {
                this.minutosExtrasEspecialesField = value;
            }
        }

        public int MinutosDeDescansoTrabajados
        {
            get
            {
                return this.minutosDeDescansoTrabajadosField;
            }
            set
            {
                this.minutosDeDescansoTrabajadosField = value;
            }
        }
    }
}
