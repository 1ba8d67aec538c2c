/*
 * Application-wide settings for the attendance and payroll-hours system, kept as static properties
 * that every form and class in the process reads and writes directly. Nothing is instantiated or
 * passed around, so one assignment is seen everywhere at once, and no locking guards concurrent
 * access. Until something assigns them, the properties keep their language defaults (null strings
 * and lists, false, 0, DateTime.MinValue), so any loading step must run before readers depend on
 * them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace CompartidosV9
{
    /// <summary>
    /// Being static, the class cannot be instantiated and its state lasts for the life of the
    /// application domain, shared by every thread.
    /// </summary>
    public static class Sistema
    {
        /// <summary>
        /// As a const, this name is copied into every assembly that references it when that
        /// assembly is compiled, so changing it here needs those assemblies rebuilt too.
        /// </summary>
        public const string SystemName = "ELLARA-HORARIOS";

        /// <summary>
        /// Copies every setting of config into the static property of the same name (Hoy takes
        /// config's today), so the whole process reads them from here.
        /// </summary>
        public static void cargarSistema(Configuracion config)
        {
            Configuracion = config;
            SerialWorky = config.SerialWorky;
            RutaWorky = config.RutaWorky;
            DireccionSitioWeb = config.DireccionSitioWeb;
            CodigoAcceso = config.CodigoAcceso;
            LosDescuentosLosRealizaDeExtras = config.LosDescuentosLosRealizaDeExtras;
            ActivaDescuentoEnconceptos = config.ActivaDescuentoEnconceptos;
            FechaUltimaGeneracionDeDias = config.FechaUltimaGeneracionDeDias;
            ActivaHorariosPredictivos = config.ActivaHorariosPredictivos;
            FechaUltimoProcesamientoDeDatos = config.FechaUltimoProcesamientoDeDatos;
            TipoPresentismo = config.TipoPresentismo;
            OrdenaReportePorLegajo = config.OrdenaReportePorLegajo;
            ActivaConceptosNuevos = config.ActivaConceptosNuevos;
            EsSistemaWeb = config.EsSistemaWeb;
            ExisteActualizacionParaInstalar = config.ExisteActualizacionParaInstalar;
            NumeroDeCompilacionInstalada = config.NumeroDeCompilacionInstalada;
            NumeroDeCompilacionAInstalar = config.NumeroDeCompilacionAInstalar;
            Hoy = config.Hoy;
            ActivaRedondeoDeMinutosEnExtras = config.ActivaRedondeoDeMinutosEnExtras;
            TopeHorasNocturnasParaPago = config.TopeHorasNocturnasParaPago;
            IdEmpresaEnvioMarcas = config.IdEmpresaEnvioMarcas;
            CentinelaEnvioDeMarcas = config.CentinelaEnvioDeMarcas;
            UsuarioMarcas = config.UsuarioMarcas;
            MinutosParaBuscarPrediccionDeHorarios = config.MinutosParaBuscarPrediccionDeHorarios;
            VersionDeLaAplicacion = config.VersionDeLaAplicacion;
            GnsExportadorH_NocturnasExtras = config.GnsExportadorH_NocturnasExtras;
            SeMuestraVentanaDeVencimientosDeDocumentos = config.SeMuestraVentanaDeVencimientosDeDocumentos;
            SeMuestraVentanaDeNovedades = config.SeMuestraVentanaDeNovedades;
            SeMuestraPanelDeEstadoDeTerminales = config.SeMuestraPanelDeEstadoDeTerminales;
            Novedades = config.Novedades;
            CadaCuantosDiasSeNotificaVencimientoDeDocumentos = config.CadaCuantosDiasSeNotificaVencimientoDeDocumentos;
            ActivaControlDeDocumentosEnTerminales = config.ActivaControlDeDocumentosEnTerminales;
            HorasEntreNotificacionesParaTerminalesFueraDeLinea = config.HorasEntreNotificacionesParaTerminalesFueraDeLinea;
            MaquinaRango = config.MaquinaRango;
            CodGeneracionExpoGNS = config.CodGeneracionExpoGNS;
            GnsExportadorH_Nocturnas = config.GnsExportadorH_Nocturnas;
            GnsExportadorH_Extras = config.GnsExportadorH_Extras;
            GnsExportadorH_Comunes = config.GnsExportadorH_Comunes;
            DireccionEmpresa = config.DireccionEmpresa;
            TelefonoEmpresa = config.TelefonoEmpresa;
            CuentaInformeDeFallos = config.CuentaInformeDeFallos;
            CantidadDeHorasAntesYDespuesDeHorariosNocturnos = config.CantidadDeHorasAntesYDespuesDeHorariosNocturnos;
            MensajeParaInactivos = config.MensajeParaInactivos;
            Correos = config.Correos;
            Fix = config.Fix;
            EstaHabilitadoAccesos = config.EstaHabilitadoAccesos;
            CadaCuantosMinutosSeChequeaAccesos = config.CadaCuantosMinutosSeChequeaAccesos;
            HoraNocturnaHastaQueHora = config.HoraNocturnaHastaQueHora;
            MaquinaSerial = config.MaquinaSerial;
            CifraDatosSencibles = config.CifraDatosSencibles;
            PuertoCuentaCorreo = config.PuertoCuentaCorreo;
            ServidorSmtp = config.ServidorSmtp;
            SslActiva = config.SslActiva;
            ClaveABinario = config.ClaveABinario;
            FuncionarioEnSesion = config.FuncionarioEnSesion;
            Cript = config.Cript;
            LegajoEsCodigo = config.LegajoEsCodigo;
            Version = config.Version;
            ServidorSql = config.ServidorSql;
            DescuentaExesoDeDescansos = config.DescuentaExesoDeDescansos;
            RestaMinutosDeParoDePresentismo = config.RestaMinutosDeParoDePresentismo;
            Centinela = config.Centinela;
            ActivaNotificacionesPorCorreoElectronico = config.ActivaNotificacionesPorCorreoElectronico;
            DesdeQueHoraSeAgregaMediaHoraTrabajoDeCorrido = config.DesdeQueHoraSeAgregaMediaHoraTrabajoDeCorrido;
            PassBd = config.PassBd;
            UsuarioBaseDeDatos = config.UsuarioBaseDeDatos;
            NombreBaseDeDatos = config.NombreBaseDeDatos;
            RutaReportes = config.RutaReportes;
            TomaEnCuentaSegundosParaMarcas = config.TomaEnCuentaSegundosParaMarcas;
            PagarMinutosSalida = config.PagarMinutosSalida;
            MinutosQueNoPagaDeEntrada = config.MinutosQueNoPagaDeEntrada;
            CuentasParaNotificar = config.CuentasParaNotificar;
            ClaveCorreo = config.ClaveCorreo;
            CuentaDeCorreoConfigurada = config.CuentaDeCorreoConfigurada;
            MesesParaAvisarAlarmaDocumentos = config.MesesParaAvisarAlarmaDocumentos;
            ToleranciaParaPresentismo = config.ToleranciaParaPresentismo;
            MarcadorQuincena = config.MarcadorQuincena;
            LargoImpresion = config.LargoImpresion;
            NombreEmpresa = config.NombreEmpresa;
            Redondeo = config.Redondeo;
            HoraNocurnaAPartir = config.HoraNocurnaAPartir;
            Maquina = config.Maquina;
            HastaCuandoSePagaMediaHora = config.HastaCuandoSePagaMediaHora;
            GnsExportadorH_ExtrEspeciales = config.GnsExportadorH_ExtrEspeciales;
            GnsExportadorH_DescansoTrabajados = config.GnsExportadorH_DescansoTrabajados;
            ContabilizaExtrasDespuesDeLaSalida = config.ContabilizaExtrasDespuesDeLaSalida;
            ActivaPrediccionDeLibres = config.ActivaPrediccionDeLibres;
            RedondeaHorasDescontadas = config.RedondeaHorasDescontadas;
            // The mirror keeps the database access as loaded, apart from later changes to PassBd,
            // ServidorSql and UsuarioBaseDeDatos.
            PassBdEspejo = config.PassBd;
            ServidorSqlEspejo = config.ServidorSql;
            UsuarioBaseDeDatosEspejo = config.UsuarioBaseDeDatos;
        }

        
        /// <summary>
        /// These three connection values have private setters, so only code inside Sistema can
        /// assign them, while any other code can read them.
        /// </summary>
        /// <summary>
        /// The Configuracion that cargarSistema was last given: the one the logic classes hand to
        /// FabricaDatosV9 for their stores.
        /// </summary>
        public static Configuracion Configuracion { get; private set; }
        public static String PassBdEspejo { get; private set; }
        public static String ServidorSqlEspejo { get; private set; }
        public static String UsuarioBaseDeDatosEspejo { get; private set; }
		public static String SerialWorky {get;set;}
		public static String RutaWorky {get;set;}
		public static String DireccionSitioWeb {get;set;}
		public static String CodigoAcceso {get;set;}
        public static bool LosDescuentosLosRealizaDeExtras { get; set; }
		public static bool ActivaDescuentoEnconceptos {get;set;}

        /// <summary>
        /// Both timestamps stay at DateTime.MinValue until assigned, so a reader cannot tell "never
        /// run" apart from an unloaded setting.
        /// </summary>
        public static DateTime FechaUltimaGeneracionDeDias { get; set; }
		public static bool ActivaHorariosPredictivos {get;set;}
        public static DateTime FechaUltimoProcesamientoDeDatos { get; set; }
        public static int TipoPresentismo { get; set; }
        public static bool OrdenaReportePorLegajo { get; set; }
        public static bool ActivaConceptosNuevos { get; set; }
        public static bool EsSistemaWeb { get; set; }
        public static bool ExisteActualizacionParaInstalar { get; set; }
        /// <summary>
        /// Both build numbers default to 0, and ExisteActualizacionParaInstalar is a separate flag
        /// that nothing here derives from them.
        /// </summary>
        public static int NumeroDeCompilacionInstalada { get; set; }
        public static int NumeroDeCompilacionAInstalar { get; set; }
        /// <summary>
        /// Hoy has a private setter, so code outside this class can only read it.
        /// </summary>
        public static DateTime Hoy { get; private set; }
        public static bool ActivaRedondeoDeMinutosEnExtras { get; set; }
        public static int TopeHorasNocturnasParaPago { get; set; }
        public static int IdEmpresaEnvioMarcas { get; set; }
        public static string CentinelaEnvioDeMarcas { get; set; }
        public static string UsuarioMarcas { get; set; }
        public static int MinutosParaBuscarPrediccionDeHorarios { get; set; }
        public static string VersionDeLaAplicacion { get; set; }
        public static int GnsExportadorH_NocturnasExtras { get; set; }
        public static bool SeMuestraVentanaDeVencimientosDeDocumentos { get; set; }
        public static bool SeMuestraVentanaDeNovedades { get; set; }
        public static bool SeMuestraPanelDeEstadoDeTerminales { get; set; }
        /// <summary>
        /// Novedades, Correos and CuentasParaNotificar start as null, not empty lists, so callers
        /// must check before enumerating or adding to them.
        /// </summary>
        public static List<Novedades> Novedades { get; set; }
        public static int CadaCuantosDiasSeNotificaVencimientoDeDocumentos { get; set; }
        public static bool ActivaControlDeDocumentosEnTerminales { get; set; }
        public static int HorasEntreNotificacionesParaTerminalesFueraDeLinea { get; set; }
        public static int MaquinaRango { get; set; }
        public static string CodGeneracionExpoGNS { get; set; }
        public static int GnsExportadorH_Nocturnas { get; set; }
        public static int GnsExportadorH_Extras { get; set; }
        public static int GnsExportadorH_Comunes { get; set; }
        public static string DireccionEmpresa { get; set; }
        public static string TelefonoEmpresa { get; set; }
        public static string CuentaInformeDeFallos { get; set; }
        public static int CantidadDeHorasAntesYDespuesDeHorariosNocturnos { get; set; }
        public static string MensajeParaInactivos { get; set; }
        public static List<Correo> Correos { get; set; }
        public static string Fix { get; set; }
        public static bool EstaHabilitadoAccesos { get; set; }
        public static int CadaCuantosMinutosSeChequeaAccesos { get; set; }
        public static int HoraNocturnaHastaQueHora { get; set; }
        public static string MaquinaSerial { get; set; }
        public static bool CifraDatosSencibles { get; set; }
        public static int PuertoCuentaCorreo { get; set; }
        public static string ServidorSmtp { get; set; }
        public static bool SslActiva { get; set; }
        public static bool ClaveABinario { get; set; }
        /// <summary>
        /// Holds the current Funcionario for the whole process, so only one employee can be in
        /// session per running instance. It stays null until set.
        /// </summary>
        public static Funcionario FuncionarioEnSesion { get; set; }
        public static bool Cript { get; set; }
        public static bool LegajoEsCodigo { get; set; }
        public static int Version { get; set; }

        /// <summary>
        /// This has no setter and returns the same literal on every read, so the key cannot be
        /// changed at runtime and is fixed when the assembly is built.
        /// </summary>
        public static String LlaveEncriptacion { get { return "<ENCRYPTION_KEY>"; } }
		public static string ServidorSql {get;set;}
        public static bool DescuentaExesoDeDescansos { get; set; }
        public static bool RestaMinutosDeParoDePresentismo { get; set; }
        public static string Centinela { get; set; }
        public static bool ActivaNotificacionesPorCorreoElectronico { get; set; }
        public static int DesdeQueHoraSeAgregaMediaHoraTrabajoDeCorrido { get; set; }
        /// <summary>
        /// The main database credentials, unlike the mirror ones above, have public setters, so any
        /// code may replace them while the application runs.
        /// </summary>
        public static String PassBd { get; set; }
        public static String UsuarioBaseDeDatos { get; set; }
        public static String NombreBaseDeDatos { get; set; }
        public static String RutaReportes { get; set; }
        public static bool TomaEnCuentaSegundosParaMarcas { get; set; }
        public static int PagarMinutosSalida { get; set; }
        public static int MinutosQueNoPagaDeEntrada { get; set; }
        public static List<string> CuentasParaNotificar { get; set; }
        public static string ClaveCorreo { get; set; }
        public static string CuentaDeCorreoConfigurada { get; set; }
        public static int MesesParaAvisarAlarmaDocumentos { get; set; }
        public static bool ActivaPrediccionDeLibres { get; set; }
        public static int ToleranciaParaPresentismo { get; set; }
        public static int MarcadorQuincena { get; set; }
        public static int LargoImpresion { get; set; }
        public static string NombreEmpresa { get; set; }
        /// <summary>
        /// Plain ints with no range checks here, so any validation of rounding or night-hour values
        /// has to happen where they are assigned or used.
        /// </summary>
        public static int Redondeo { get; set; }
        public static int HoraNocurnaAPartir { get; set; }
        public static string Maquina { get; set; }
        public static int HastaCuandoSePagaMediaHora { get; set; }
        public static int GnsExportadorH_ExtrEspeciales { get; set; }
        public static int GnsExportadorH_DescansoTrabajados { get; set; }
        public static bool ContabilizaExtrasDespuesDeLaSalida { get; set; }
        public static bool RedondeaHorasDescontadas { get; set; }
    }
}
