/*
 * A single serializable data object that callers fill, read and pass around whole; apart from Hoy,
 * every member is an auto-property with no validation or side effects. Nothing here checks one
 * setting against another, so callers must keep related values, such as the night-hour bounds or
 * the SMTP server, port and SSL flag, consistent themselves. EsServer and LlaveEncriptacion can
 * only be written from inside the class, and no member here writes them.
 */
using System;
using System.Collections.Generic;

namespace CompartidosV9
{
    /// <summary>
    /// Binary serialization copies every auto-property's backing field. Any Novedades, Correo or
    /// Funcionario instances assigned here must also be serializable, or serializing the whole
    /// object fails.
    /// </summary>
    [Serializable]
    public class Configuracion
    {
        /// <summary>
        /// A const is compiled into calling code and is not part of an instance, so it is never
        /// serialized or changed per configuration.
        /// </summary>
        public const string SystemName  = "SYF-HORARIOS"; 

        /// <summary>
        /// Assigns nothing, so a new instance starts at type defaults: strings and lists are null,
        /// ints are zero, Booleans are false and DateTime fields are DateTime.MinValue.
        /// </summary>
        public Configuracion()
        {
        }

        public Configuracion(string sis)
        {
        }

        /// <summary>
        /// The private setter is never called here, so this is false on any newly constructed
        /// instance. A true value can only arrive by restoring serialized data, which writes the
        /// backing field directly.
        /// </summary>
        public Boolean EsServer { get; private set; }


  	    public string SerialWorky { get; set; }
        public string RutaWorky { get; set; }
        public string DireccionSitioWeb { get; set; }
        public string CodigoAcceso { get; set; }
        public Boolean LosDescuentosLosRealizaDeExtras { get; set; }
	    public Boolean ActivaDescuentoEnconceptos { get; set; }
	    public DateTime FechaUltimaGeneracionDeDias { get; set; }
        public Boolean ActivaHorariosPredictivos { get; set; }
	    public DateTime FechaUltimoProcesamientoDeDatos { get; set; }
	    public int TipoPresentismo { get; set; }
	    public Boolean OrdenaReportePorLegajo { get; set; }
	    public Boolean ActivaConceptosNuevos { get; set; }
	    public Boolean EsSistemaWeb { get; set; }
	    public Boolean ExisteActualizacionParaInstalar { get; set; }
	    public int NumeroDeCompilacionInstalada { get; set; }
	    public int NumeroDeCompilacionAInstalar { get; set; }
        /// <summary>
        /// Computed on every read from the local clock and backed by no field, so it is never
        /// serialized. Two reads on either side of midnight return different dates.
        /// </summary>
        public DateTime Hoy {
            get { return DateTime.Today; }
        }
	    public Boolean ActivaRedondeoDeMinutosEnExtras { get; set; }
	    public int TopeHorasNocturnasParaPago { get; set; }
	    public int IdEmpresaEnvioMarcas { get; set; }
	    public string CentinelaEnvioDeMarcas { get; set; }
	    public string UsuarioMarcas { get; set; }
	    public int MinutosParaBuscarPrediccionDeHorarios { get; set; }
        public string VersionDeLaAplicacion { get; set; }
	    public int GnsExportadorH_NocturnasExtras { get; set; }
	    public Boolean SeMuestraVentanaDeVencimientosDeDocumentos { get; set; }
	    public Boolean SeMuestraVentanaDeNovedades { get; set; }
	    public Boolean SeMuestraPanelDeEstadoDeTerminales { get; set; }
	    /// <summary>
	    /// Null until a caller assigns a list, because neither constructor creates one.
	    /// </summary>
	    public List<Novedades> Novedades { get; set; }
	    public int CadaCuantosDiasSeNotificaVencimientoDeDocumentos { get; set; }
	    public Boolean ActivaControlDeDocumentosEnTerminales { get; set; }
	    public int HorasEntreNotificacionesParaTerminalesFueraDeLinea { get; set; }
        public int MaquinaRango { get; set; }
	    public string CodGeneracionExpoGNS { get; set; }
	    public int GnsExportadorH_Nocturnas { get; set; }
	    public int GnsExportadorH_Extras { get; set; }
        public int GnsExportadorH_Comunes { get; set; }
	    public string DireccionEmpresa { get; set; }
	    public string TelefonoEmpresa { get; set; }
	    public string CuentaInformeDeFallos { get; set; }
	    public int CantidadDeHorasAntesYDespuesDeHorariosNocturnos { get; set; }
	    public string MensajeParaInactivos { get; set; }
        /// <summary>
        /// Also null by default, so callers must assign a list before adding accounts.
        /// </summary>
        public List<Correo> Correos { get; set; }
	    public string Fix { get; set; }
	    public Boolean EstaHabilitadoAccesos { get; set; }
	    public int CadaCuantosMinutosSeChequeaAccesos { get; set; }
	    public int HoraNocturnaHastaQueHora { get; set; }
	    public string MaquinaSerial { get; set; }
        public Boolean CifraDatosSencibles { get; set; }
	    public int PuertoCuentaCorreo { get; set; }
	    public string ServidorSmtp { get; set; }
	    public Boolean SslActiva { get; set; }
	    public Boolean ClaveABinario { get; set; }
        /// <summary>
        /// When set, this staff member is serialized together with the settings.
        /// </summary>
        public Funcionario FuncionarioEnSesion { get; set; }
	    public Boolean Cript { get; set; }
        public Boolean LegajoEsCodigo { get; set; }
	    public int Version { get; set; }
	    /// <summary>
	    /// Like EsServer, this is only populated from serialized data, because nothing in the class
	    /// assigns it.
	    /// </summary>
	    public string LlaveEncriptacion { get; private set; }
        public string ServidorSql { get; set; }
	    public Boolean DescuentaExesoDeDescansos { get; set; }
	    public Boolean RestaMinutosDeParoDePresentismo { get; set; }
	    public string Centinela { get; set; }
	    public Boolean ActivaNotificacionesPorCorreoElectronico { get; set; }
	    public int DesdeQueHoraSeAgregaMediaHoraTrabajoDeCorrido { get; set; }
	    public string PassBd { get; set; }
        public string UsuarioBaseDeDatos { get; set; }
        public string NombreBaseDeDatos { get; set; }
	    public string RutaReportes { get; set; }
	    public Boolean TomaEnCuentaSegundosParaMarcas { get; set; }
	    public int PagarMinutosSalida { get; set; }
	    public int MinutosQueNoPagaDeEntrada { get; set; }
	    /// <summary>
	    /// Null by default, like the other lists.
	    /// </summary>
	    public List<string> CuentasParaNotificar { get; set; }
        public string ClaveCorreo { get; set; }
        public string CuentaDeCorreoConfigurada { get; set; }
	    public int MesesParaAvisarAlarmaDocumentos { get; set; }
	    public int ToleranciaParaPresentismo { get; set; }
	    public int MarcadorQuincena { get; set; }
	    public int LargoImpresion { get; set; }
        public string NombreEmpresa { get; set; }
	    public int  Redondeo { get; set; }
	    public int HoraNocurnaAPartir { get; set; }
        public string Maquina { get; set; }
	    public int HastaCuandoSePagaMediaHora { get; set; }
	    public int GnsExportadorH_ExtrEspeciales { get; set; }
	    public int GnsExportadorH_DescansoTrabajados { get; set; }
	    public Boolean ContabilizaExtrasDespuesDeLaSalida { get; set; }
	    public Boolean ActivaPrediccionDeLibres { get; set; }
	    public Boolean RedondeaHorasDescontadas { get; set; }

        /// <summary>
        /// SQL Server connection built from ServidorSql ("host,port"), NombreBaseDeDatos,
        /// UsuarioBaseDeDatos and PassBd; MARS is on because readers are nested on one connection.
        /// </summary>
        public string MyConnectionString
        {
            get
            {
                return new System.Data.SqlClient.SqlConnectionStringBuilder
                {
                    DataSource = ServidorSql,
                    InitialCatalog = NombreBaseDeDatos,
                    UserID = UsuarioBaseDeDatos,
                    Password = PassBd ?? "",
                    MultipleActiveResultSets = true
                }.ConnectionString;
            }
        }

        // The sistema row, its periods and its news, as Audits.DatabaseManager loads and saves them;
        // version and listaNovedades are its names for Version and Novedades.
        public int version
        {
            get { return Version; }
            set { Version = value; }
        }
        public string numeroSerie;
        public string externo;
        public bool perdidasPorSalida;
        public bool almacenarContrasena;
        public int holgura;
        public short divisor;
        public bool mostrarFrases;
        public bool actualizacionClave;
        public int largoClave;
        public bool modoExt;
        public int tiempoBloqueo;
        public bool chequearFunDisponible;
        public bool manejarAusencias;
        public int intentosFallidos;
        public List<PeriodoLaboral> listaPeriodoLaboral;
        public PeriodoLaboral turnoActual;
        public bool obsHoyEntrada;
        public bool toleranciaEntrada;
        public bool toleranciaSalida;
        public List<Novedades> listaNovedades
        {
            get { return Novedades; }
            set { Novedades = value; }
        }
        public int indiceNovedadLarga;
        public int numeroNovedad;

        // The day's hour calculation (DiaDeTrabajo): break (merienda) lengths and the waiting
        // time taken off them, in minutes; the real-time average in hours; the manual punch search.
        public int Merienda { get; set; }
        public int Merienda2 { get; set; }
        public int Merienda3 { get; set; }
        public int TiempoEspera { get; set; }
        public int DescanZoneNecesesito { get; set; }
        public int ZonaLibreDeDescansoIntermedio { get; set; }
        public double CantidadDePromedioMinutosSegunTiempoReal { get; set; }
        public Boolean BuscarMarcasManual { get; set; }
        public int TiempoRetroceder { get; set; }

        /// <summary>
        /// Named settings the period calculation (PeriodoLaboral) reads, kept as text, for
        /// example "MinutosJornadaLaboralDeLunesAViernes" = "480".
        /// </summary>
        public Dictionary<string, string> Variables { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// The setting's text, "" when it is not set.
        /// </summary>
        public string Get(string nombre)
        {
            string valor;
            return Variables.TryGetValue(nombre, out valor) ? valor : "";
        }

        /// <summary>
        /// The setting as a number, 0 when it is not set or not a number.
        /// </summary>
        public int GetI(string nombre)
        {
            int valor;
            return int.TryParse(Get(nombre), out valor) ? valor : 0;
        }

        public int getI(string nombre)
        {
            return GetI(nombre);
        }

        /// <summary>
        /// True for "1" or "true" (any case).
        /// </summary>
        public bool getBool(string nombre)
        {
            string valor = Get(nombre);
            return valor == "1" || valor.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        public void SetVariable(string nombre, string valor)
        {
            Variables[nombre] = valor;
        }

        /// <summary>
        /// The staff the settings know, looked up by GetFuncionario.
        /// </summary>
        public List<Funcionario> Funcionarios { get; set; } = new List<Funcionario>();

        /// <summary>
        /// The employee whose NombreMaqReloj is nombreMaqReloj, or null.
        /// </summary>
        public Funcionario GetFuncionario(string nombreMaqReloj)
        {
            return Funcionarios.Find(f => f.NombreMaqReloj == nombreMaqReloj);
        }
    }
}
