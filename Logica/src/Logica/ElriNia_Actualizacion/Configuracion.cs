namespace Logica.ElriNia_Actualizacion {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.15/")]
    public class Configuracion {
        
        private string serialWorkyField;
        
        private string rutaWorkyField;
        
        private string direccionSitioWebField;
        
        private string codigoAccesoField;
        
        private bool losDescuentosLosRealizaDeExtrasField;
        
        private bool activaDescuentoEnconceptosField;
        
        private System.DateTime fechaUltimaGeneracionDeDiasField;
        
        private bool activaHorariosPredictivosField;
        
        private System.DateTime fechaUltimoProcesamientoDeDatosField;
        
        private int tipoPresentismoField;
        
        private bool ordenaReportePorLegajoField;
        
        private bool activaConceptosNuevosField;
        
        private bool esSistemaWebField;
        
        private bool existeActualizacionParaInstalarField;
        
        private int numeroDeCompilacionInstaladaField;
        
        private int numeroDeCompilacionAInstalarField;
        
        private bool activaRedondeoDeMinutosEnExtrasField;
        
        private int topeHorasNocturnasParaPagoField;
        
        private int idEmpresaEnvioMarcasField;
        
        private string centinelaEnvioDeMarcasField;
        
        private string usuarioMarcasField;
        
        private int minutosParaBuscarPrediccionDeHorariosField;
        
        private string versionDeLaAplicacionField;
        
        private int gnsExportadorH_NocturnasExtrasField;
        
        private bool seMuestraVentanaDeVencimientosDeDocumentosField;
        
        private bool seMuestraVentanaDeNovedadesField;
        
        private bool seMuestraPanelDeEstadoDeTerminalesField;

        private Novedades[] novedadesField;
        
        private int cadaCuantosDiasSeNotificaVencimientoDeDocumentosField;
        
        private bool activaControlDeDocumentosEnTerminalesField;
        
        private int horasEntreNotificacionesParaTerminalesFueraDeLineaField;
        
        private int maquinaRangoField;
        
        private string codGeneracionExpoGNSField;
        
        private int gnsExportadorH_NocturnasField;
        
        private int gnsExportadorH_ExtrasField;
        
        private int gnsExportadorH_ComunesField;
        
        private string direccionEmpresaField;
        
        private string telefonoEmpresaField;
        
        private string cuentaInformeDeFallosField;
        
        private int cantidadDeHorasAntesYDespuesDeHorariosNocturnosField;
        
        private string mensajeParaInactivosField;

        private Correo[] correosField;
        
        private string fixField;
        
        private bool estaHabilitadoAccesosField;
        
        private int cadaCuantosMinutosSeChequeaAccesosField;
        
        private int horaNocturnaHastaQueHoraField;
        
        private string maquinaSerialField;
        
        private bool cifraDatosSenciblesField;
        
        private int puertoCuentaCorreoField;
        
        private string servidorSmtpField;
        
        private bool sslActivaField;
        
        private bool claveABinarioField;

        private Funcionario funcionarioEnSesionField;
        
        private bool criptField;
        
        private bool legajoEsCodigoField;
        
        private int versionField;
        
        private string servidorSqlField;
        
        private bool descuentaExesoDeDescansosField;
        
        private bool restaMinutosDeParoDePresentismoField;
        
        private string centinelaField;
        
        private bool activaNotificacionesPorCorreoElectronicoField;
        
        private int desdeQueHoraSeAgregaMediaHoraTrabajoDeCorridoField;
        
        private string passBdField;
        
        private string usuarioBaseDeDatosField;
        
        private string nombreBaseDeDatosField;
        
        private string rutaReportesField;
        
        private bool tomaEnCuentaSegundosParaMarcasField;
        
        private int pagarMinutosSalidaField;
        
        private int minutosQueNoPagaDeEntradaField;
        
        private string[] cuentasParaNotificarField;
        
        private string claveCorreoField;
        
        private string cuentaDeCorreoConfiguradaField;
        
        private int mesesParaAvisarAlarmaDocumentosField;
        
        private int toleranciaParaPresentismoField;
        
        private int marcadorQuincenaField;
        
        private int largoImpresionField;
        
        private string nombreEmpresaField;
        
        private int redondeoField;
        
        private int horaNocurnaAPartirField;
        
        private string maquinaField;
        
        private int hastaCuandoSePagaMediaHoraField;
        
        private int gnsExportadorH_ExtrEspecialesField;
        
        private int gnsExportadorH_DescansoTrabajadosField;
        
        private bool contabilizaExtrasDespuesDeLaSalidaField;
        
        private bool activaPrediccionDeLibresField;
        
        private bool redondeaHorasDescontadasField;

        public string SerialWorky {
            get {
                return this.serialWorkyField;
            }
            set {
                this.serialWorkyField = value;
            }
        }
        
        public string RutaWorky {
            get {
                return this.rutaWorkyField;
            }
            set {
                this.rutaWorkyField = value;
            }
        }
        
        public string DireccionSitioWeb {
            get {
                return this.direccionSitioWebField;
            }
            set {
                this.direccionSitioWebField = value;
            }
        }
        
        public string CodigoAcceso {
            get {
                return this.codigoAccesoField;
            }
            set {
                this.codigoAccesoField = value;
            }
        }
        
        public bool LosDescuentosLosRealizaDeExtras {
            get {
                return this.losDescuentosLosRealizaDeExtrasField;
            }
            set {
                this.losDescuentosLosRealizaDeExtrasField = value;
            }
        }
        
        public bool ActivaDescuentoEnconceptos {
            get {
                return this.activaDescuentoEnconceptosField;
            }
            set {
                this.activaDescuentoEnconceptosField = value;
            }
        }
        
        public System.DateTime FechaUltimaGeneracionDeDias {
            get {
                return this.fechaUltimaGeneracionDeDiasField;
            }
            set {
                this.fechaUltimaGeneracionDeDiasField = value;
            }
        }
        
        public bool ActivaHorariosPredictivos {
            get {
                return this.activaHorariosPredictivosField;
            }
            set {
                this.activaHorariosPredictivosField = value;
            }
        }
        
        public System.DateTime FechaUltimoProcesamientoDeDatos {
            get {
                return this.fechaUltimoProcesamientoDeDatosField;
            }
            set {
                this.fechaUltimoProcesamientoDeDatosField = value;
            }
        }
        
        public int TipoPresentismo {
            get {
                return this.tipoPresentismoField;
            }
            set {
                this.tipoPresentismoField = value;
            }
        }
        
        public bool OrdenaReportePorLegajo {
            get {
                return this.ordenaReportePorLegajoField;
            }
            set {
                this.ordenaReportePorLegajoField = value;
            }
        }
        
        public bool ActivaConceptosNuevos {
            get {
                return this.activaConceptosNuevosField;
            }
            set {
                this.activaConceptosNuevosField = value;
            }
        }
        
        public bool EsSistemaWeb {
            get {
                return this.esSistemaWebField;
            }
            set {
                this.esSistemaWebField = value;
            }
        }
        
        public bool ExisteActualizacionParaInstalar {
            get {
                return this.existeActualizacionParaInstalarField;
            }
            set {
                this.existeActualizacionParaInstalarField = value;
            }
        }
        
        public int NumeroDeCompilacionInstalada {
            get {
                return this.numeroDeCompilacionInstaladaField;
            }
            set {
                this.numeroDeCompilacionInstaladaField = value;
            }
        }
        
        public int NumeroDeCompilacionAInstalar {
            get {
                return this.numeroDeCompilacionAInstalarField;
            }
            set {
                this.numeroDeCompilacionAInstalarField = value;
            }
        }
        
        public bool ActivaRedondeoDeMinutosEnExtras {
            get {
                return this.activaRedondeoDeMinutosEnExtrasField;
            }
            set {
                this.activaRedondeoDeMinutosEnExtrasField = value;
            }
        }
        
        public int TopeHorasNocturnasParaPago {
            get {
                return this.topeHorasNocturnasParaPagoField;
            }
            set {
                this.topeHorasNocturnasParaPagoField = value;
            }
        }
        
        public int IdEmpresaEnvioMarcas {
            get {
                return this.idEmpresaEnvioMarcasField;
            }
            set {
                this.idEmpresaEnvioMarcasField = value;
            }
        }
        
        public string CentinelaEnvioDeMarcas {
            get {
                return this.centinelaEnvioDeMarcasField;
            }
            set {
                this.centinelaEnvioDeMarcasField = value;
            }
        }
        
        public string UsuarioMarcas {
            get {
                return this.usuarioMarcasField;
            }
            set {
                this.usuarioMarcasField = value;
            }
        }
        
        public int MinutosParaBuscarPrediccionDeHorarios {
            get {
                return this.minutosParaBuscarPrediccionDeHorariosField;
            }
            set {
                this.minutosParaBuscarPrediccionDeHorariosField = value;
            }
        }
        
        public string VersionDeLaAplicacion {
            get {
                return this.versionDeLaAplicacionField;
            }
            set {
                this.versionDeLaAplicacionField = value;
            }
        }
        
        public int GnsExportadorH_NocturnasExtras {
            get {
                return this.gnsExportadorH_NocturnasExtrasField;
            }
            set {
                this.gnsExportadorH_NocturnasExtrasField = value;
            }
        }
        
        public bool SeMuestraVentanaDeVencimientosDeDocumentos {
            get {
                return this.seMuestraVentanaDeVencimientosDeDocumentosField;
            }
            set {
                this.seMuestraVentanaDeVencimientosDeDocumentosField = value;
            }
        }
        
        public bool SeMuestraVentanaDeNovedades {
            get {
                return this.seMuestraVentanaDeNovedadesField;
            }
            set {
                this.seMuestraVentanaDeNovedadesField = value;
            }
        }
        
        public bool SeMuestraPanelDeEstadoDeTerminales {
            get {
                return this.seMuestraPanelDeEstadoDeTerminalesField;
            }
            set {
                this.seMuestraPanelDeEstadoDeTerminalesField = value;
            }
        }
        
        public Novedades[] Novedades {
            get {
                return this.novedadesField;
            }
            set {
                this.novedadesField = value;
            }
        }
        
        public int CadaCuantosDiasSeNotificaVencimientoDeDocumentos {
            get {
                return this.cadaCuantosDiasSeNotificaVencimientoDeDocumentosField;
            }
            set {
                this.cadaCuantosDiasSeNotificaVencimientoDeDocumentosField = value;
            }
        }
        
        public bool ActivaControlDeDocumentosEnTerminales {
            get {
                return this.activaControlDeDocumentosEnTerminalesField;
            }
            set {
                this.activaControlDeDocumentosEnTerminalesField = value;
            }
        }
        
        public int HorasEntreNotificacionesParaTerminalesFueraDeLinea {
            get {
                return this.horasEntreNotificacionesParaTerminalesFueraDeLineaField;
            }
            set {
                this.horasEntreNotificacionesParaTerminalesFueraDeLineaField = value;
            }
        }
        
        public int MaquinaRango {
            get {
                return this.maquinaRangoField;
            }
            set {
                this.maquinaRangoField = value;
            }
        }
        
        public string CodGeneracionExpoGNS {
            get {
                return this.codGeneracionExpoGNSField;
            }
            set {
                this.codGeneracionExpoGNSField = value;
            }
        }
        
        public int GnsExportadorH_Nocturnas {
            get {
                return this.gnsExportadorH_NocturnasField;
            }
            set {
                this.gnsExportadorH_NocturnasField = value;
            }
        }
        
        public int GnsExportadorH_Extras {
            get {
                return this.gnsExportadorH_ExtrasField;
            }
            set {
                this.gnsExportadorH_ExtrasField = value;
            }
        }
        
        public int GnsExportadorH_Comunes {
            get {
                return this.gnsExportadorH_ComunesField;
            }
            set {
                this.gnsExportadorH_ComunesField = value;
            }
        }
        
        public string DireccionEmpresa {
            get {
                return this.direccionEmpresaField;
            }
            set {
                this.direccionEmpresaField = value;
            }
        }
        
        public string TelefonoEmpresa {
            get {
                return this.telefonoEmpresaField;
            }
            set {
                this.telefonoEmpresaField = value;
            }
        }
        
        public string CuentaInformeDeFallos {
            get {
                return this.cuentaInformeDeFallosField;
            }
            set {
                this.cuentaInformeDeFallosField = value;
            }
        }
        
        public int CantidadDeHorasAntesYDespuesDeHorariosNocturnos {
            get {
                return this.cantidadDeHorasAntesYDespuesDeHorariosNocturnosField;
            }
            set {
                this.cantidadDeHorasAntesYDespuesDeHorariosNocturnosField = value;
            }
        }
        
        public string MensajeParaInactivos {
            get {
                return this.mensajeParaInactivosField;
            }
            set {
                this.mensajeParaInactivosField = value;
            }
        }

        public Correo[] Correos {
            get {
                return this.correosField;
            }
            set {
                this.correosField = value;
            }
        }
        
        public string Fix {
            get {
                return this.fixField;
            }
            set {
                this.fixField = value;
            }
        }
        
        public bool EstaHabilitadoAccesos {
            get {
                return this.estaHabilitadoAccesosField;
            }
            set {
                this.estaHabilitadoAccesosField = value;
            }
        }
        
        public int CadaCuantosMinutosSeChequeaAccesos {
            get {
                return this.cadaCuantosMinutosSeChequeaAccesosField;
            }
            set {
                this.cadaCuantosMinutosSeChequeaAccesosField = value;
            }
        }
        
        public int HoraNocturnaHastaQueHora {
            get {
                return this.horaNocturnaHastaQueHoraField;
            }
            set {
                this.horaNocturnaHastaQueHoraField = value;
            }
        }
        
        public string MaquinaSerial {
            get {
                return this.maquinaSerialField;
            }
            set {
                this.maquinaSerialField = value;
            }
        }
        
        public bool CifraDatosSencibles {
            get {
                return this.cifraDatosSenciblesField;
            }
            set {
                this.cifraDatosSenciblesField = value;
            }
        }
        
        public int PuertoCuentaCorreo {
            get {
                return this.puertoCuentaCorreoField;
            }
            set {
                this.puertoCuentaCorreoField = value;
            }
        }
        
        public string ServidorSmtp {
            get {
                return this.servidorSmtpField;
            }
            set {
                this.servidorSmtpField = value;
            }
        }
        
        public bool SslActiva {
            get {
                return this.sslActivaField;
            }
            set {
                this.sslActivaField = value;
            }
        }
        
        public bool ClaveABinario {
            get {
                return this.claveABinarioField;
            }
            set {
                this.claveABinarioField = value;
            }
        }

        public Funcionario FuncionarioEnSesion {
            get {
                return this.funcionarioEnSesionField;
            }
            set {
                this.funcionarioEnSesionField = value;
            }
        }
        
        public bool Cript {
            get {
                return this.criptField;
            }
            set {
                this.criptField = value;
            }
        }
        
        public bool LegajoEsCodigo {
            get {
                return this.legajoEsCodigoField;
            }
            set {
                this.legajoEsCodigoField = value;
            }
        }
        
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string ServidorSql {
            get {
                return this.servidorSqlField;
            }
            set {
                this.servidorSqlField = value;
            }
        }
        
        public bool DescuentaExesoDeDescansos {
            get {
                return this.descuentaExesoDeDescansosField;
            }
            set {
                this.descuentaExesoDeDescansosField = value;
            }
        }
        
        public bool RestaMinutosDeParoDePresentismo {
            get {
                return this.restaMinutosDeParoDePresentismoField;
            }
            set {
                this.restaMinutosDeParoDePresentismoField = value;
            }
        }
        
        public string Centinela {
            get {
                return this.centinelaField;
            }
            set {
                this.centinelaField = value;
            }
        }
        
        public bool ActivaNotificacionesPorCorreoElectronico {
            get {
                return this.activaNotificacionesPorCorreoElectronicoField;
            }
            set {
                this.activaNotificacionesPorCorreoElectronicoField = value;
            }
        }
        
        public int DesdeQueHoraSeAgregaMediaHoraTrabajoDeCorrido {
            get {
                return this.desdeQueHoraSeAgregaMediaHoraTrabajoDeCorridoField;
            }
            set {
                this.desdeQueHoraSeAgregaMediaHoraTrabajoDeCorridoField = value;
            }
        }
        
        public string PassBd {
            get {
                return this.passBdField;
            }
            set {
                this.passBdField = value;
            }
        }
        
        public string UsuarioBaseDeDatos {
            get {
                return this.usuarioBaseDeDatosField;
            }
            set {
                this.usuarioBaseDeDatosField = value;
            }
        }
        
        public string NombreBaseDeDatos {
            get {
                return this.nombreBaseDeDatosField;
            }
            set {
                this.nombreBaseDeDatosField = value;
            }
        }
        
        public string RutaReportes {
            get {
                return this.rutaReportesField;
            }
            set {
                this.rutaReportesField = value;
            }
        }
        
        public bool TomaEnCuentaSegundosParaMarcas {
            get {
                return this.tomaEnCuentaSegundosParaMarcasField;
            }
            set {
                this.tomaEnCuentaSegundosParaMarcasField = value;
            }
        }
        
        public int PagarMinutosSalida {
            get {
                return this.pagarMinutosSalidaField;
            }
            set {
                this.pagarMinutosSalidaField = value;
            }
        }
        
        public int MinutosQueNoPagaDeEntrada {
            get {
                return this.minutosQueNoPagaDeEntradaField;
            }
            set {
                this.minutosQueNoPagaDeEntradaField = value;
            }
        }
        
        public string[] CuentasParaNotificar {
            get {
                return this.cuentasParaNotificarField;
            }
            set {
                this.cuentasParaNotificarField = value;
            }
        }
        
        public string ClaveCorreo {
            get {
                return this.claveCorreoField;
            }
            set {
                this.claveCorreoField = value;
            }
        }
        
        public string CuentaDeCorreoConfigurada {
            get {
                return this.cuentaDeCorreoConfiguradaField;
            }
            set {
                this.cuentaDeCorreoConfiguradaField = value;
            }
        }
        
        public int MesesParaAvisarAlarmaDocumentos {
            get {
                return this.mesesParaAvisarAlarmaDocumentosField;
            }
            set {
                this.mesesParaAvisarAlarmaDocumentosField = value;
            }
        }
        
        public int ToleranciaParaPresentismo {
            get {
                return this.toleranciaParaPresentismoField;
            }
            set {
                this.toleranciaParaPresentismoField = value;
            }
        }
        
        public int MarcadorQuincena {
            get {
                return this.marcadorQuincenaField;
            }
            set {
                this.marcadorQuincenaField = value;
            }
        }
        
        public int LargoImpresion {
            get {
                return this.largoImpresionField;
            }
            set {
                this.largoImpresionField = value;
            }
        }
        
        public string NombreEmpresa {
            get {
                return this.nombreEmpresaField;
            }
            set {
                this.nombreEmpresaField = value;
            }
        }
        
        public int Redondeo {
            get {
                return this.redondeoField;
            }
            set {
                this.redondeoField = value;
            }
        }
        
        public int HoraNocurnaAPartir {
            get {
                return this.horaNocurnaAPartirField;
            }
            set {
                this.horaNocurnaAPartirField = value;
            }
        }
        
        public string Maquina {
            get {
                return this.maquinaField;
            }
            set {
                this.maquinaField = value;
            }
        }
        
        public int HastaCuandoSePagaMediaHora {
            get {
                return this.hastaCuandoSePagaMediaHoraField;
            }
            set {
                this.hastaCuandoSePagaMediaHoraField = value;
            }
        }
        
        public int GnsExportadorH_ExtrEspeciales {
            get {
                return this.gnsExportadorH_ExtrEspecialesField;
            }
            set {
                this.gnsExportadorH_ExtrEspecialesField = value;
            }
        }
        
        public int GnsExportadorH_DescansoTrabajados {
            get {
                return this.gnsExportadorH_DescansoTrabajadosField;
            }
            set {
                this.gnsExportadorH_DescansoTrabajadosField = value;
            }
        }
        
        public bool ContabilizaExtrasDespuesDeLaSalida {
            get {
                return this.contabilizaExtrasDespuesDeLaSalidaField;
            }
            set {
                this.contabilizaExtrasDespuesDeLaSalidaField = value;
            }
        }
        
        public bool ActivaPrediccionDeLibres {
            get {
                return this.activaPrediccionDeLibresField;
            }
            set {
                this.activaPrediccionDeLibresField = value;
            }
        }
        
        public bool RedondeaHorasDescontadas {
            get {
                return this.redondeaHorasDescontadasField;
            }
            set {
                this.redondeaHorasDescontadasField = value;
            }
        }
    }
}
