namespace Logica.ElriNia_DiaDeTrabajo {
    using System;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://203.0.113.10/")]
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
        
        private int numeroDeCompilacionAInstalarField;
        
        private int numeroDeCompilacionInstaladaField;
        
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
        
        private bool cifraDatosSencibleField;
        
        private int puertoCuentaCorreoField;
        
        private string servidorSmtpField;
        
        private bool sslActivaField;
        
        private bool claveABinarioField;
        
        private Funcionario funcionarioEnSesionField;
        
        private bool cryptField;
        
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
        
        private int toleraciaParaPresentismoField;
        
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

        /// <remarks/>
        public string SerialWorky {
            get {
                return this.serialWorkyField;
            }
            set {
                this.serialWorkyField = value;
            }
        }
        
        /// <remarks/>
        public string RutaWorky {
            get {
                return this.rutaWorkyField;
            }
            set {
                this.rutaWorkyField = value;
            }
        }
        
        /// <remarks/>
        public string DireccionSitioWeb {
            get {
                return this.direccionSitioWebField;
            }
            set {
                this.direccionSitioWebField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoAcceso {
            get {
                return this.codigoAccesoField;
            }
            set {
                this.codigoAccesoField = value;
            }
        }
        
        /// <remarks/>
        public bool LosDescuentosLosRealizaDeExtras {
            get {
                return this.losDescuentosLosRealizaDeExtrasField;
            }
            set {
                this.losDescuentosLosRealizaDeExtrasField = value;
            }
        }
        
        /// <remarks/>
        public bool ActivaDescuentoEnconceptos {
            get {
                return this.activaDescuentoEnconceptosField;
            }
            set {
                this.activaDescuentoEnconceptosField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaUltimaGeneracionDeDias {
            get {
                return this.fechaUltimaGeneracionDeDiasField;
            }
            set {
                this.fechaUltimaGeneracionDeDiasField = value;
            }
        }
        
        /// <remarks/>
        public bool ActivaHorariosPredictivos {
            get {
                return this.activaHorariosPredictivosField;
            }
            set {
                this.activaHorariosPredictivosField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaUltimoProcesamientoDeDatos {
            get {
                return this.fechaUltimoProcesamientoDeDatosField;
            }
            set {
                this.fechaUltimoProcesamientoDeDatosField = value;
            }
        }
        
        /// <remarks/>
        public int TipoPresentismo {
            get {
                return this.tipoPresentismoField;
            }
            set {
                this.tipoPresentismoField = value;
            }
        }
        
        /// <remarks/>
        public bool OrdenaReportePorLegajo {
            get {
                return this.ordenaReportePorLegajoField;
            }
            set {
                this.ordenaReportePorLegajoField = value;
            }
        }
        
        /// <remarks/>
        public bool ActivaConceptosNuevos {
            get {
                return this.activaConceptosNuevosField;
            }
            set {
                this.activaConceptosNuevosField = value;
            }
        }
        
        /// <remarks/>

        public bool EsSistemaWeb {
            get {
                return this.esSistemaWebField;
            }
            set {
                this.esSistemaWebField = value;
            }
        }
        
        /// <remarks/>

        public bool ExisteActualizacionParaInstalar {
            get {
                return this.existeActualizacionParaInstalarField;
            }
            set {
                this.existeActualizacionParaInstalarField = value;
            }
        }
        
        /// <remarks/>

        public int NumeroDeCompilacionInstalada {
            get {
                return this.numeroDeCompilacionInstaladaField;
            }
            set {
                this.numeroDeCompilacionInstaladaField = value;
            }
        }

        /// <remarks/>
        
        public int NumeroDeCompilacionAInstalar {
            get {
                return this.numeroDeCompilacionAInstalarField;
            }
            set {
                this.numeroDeCompilacionAInstalarField = value;
            }
        }
        
        /// <remarks/>
        public bool ActivaRedondeoDeMinutosEnExtras {
            get {
                return this.activaRedondeoDeMinutosEnExtrasField;
            }
            set {
                this.activaRedondeoDeMinutosEnExtrasField = value;
            }
        }
        
        /// <remarks/>
        public int TopeHorasNocturnasParaPago {
            get {
                return this.topeHorasNocturnasParaPagoField;
            }
            set {
                this.topeHorasNocturnasParaPagoField = value;
            }
        }
        
        /// <remarks/>
        public int IdEmpresaEnvioMarcas {
            get {
                return this.idEmpresaEnvioMarcasField;
            }
            set {
                this.idEmpresaEnvioMarcasField = value;
            }
        }
        
        /// <remarks/>
        public string CentinelaEnvioDeMarcas {
            get {
                return this.centinelaEnvioDeMarcasField;
            }
            set {
                this.centinelaEnvioDeMarcasField = value;
            }
        }
        
        /// <remarks/>
        public string UsuarioMarcas {
            get {
                return this.usuarioMarcasField;
            }
            set {
                this.usuarioMarcasField = value;
            }
        }
        
        /// <remarks/>
        public int MinutosParaBuscarPrediccionDeHorarios {
            get {
                return this.minutosParaBuscarPrediccionDeHorariosField;
            }
            set {
                this.minutosParaBuscarPrediccionDeHorariosField = value;
            }
        }
        
        /// <remarks/>
        public string VersionDeLaAplicacion {
            get {
                return this.versionDeLaAplicacionField;
            }
            set {
                this.versionDeLaAplicacionField = value;
            }
        }
        
        /// <remarks/>
        public int GnsExportadorH_NocturnasExtras {
            get {
                return this.gnsExportadorH_NocturnasExtrasField;
            }
            set {
                this.gnsExportadorH_NocturnasExtrasField = value;
            }
        }
        
        /// <remarks/>
        public bool SeMuestraVentanaDeVencimientosDeDocumentos {
            get {
                return this.seMuestraVentanaDeVencimientosDeDocumentosField;
            }
            set {
                this.seMuestraVentanaDeVencimientosDeDocumentosField = value;
            }
        }
        
        /// <remarks/>
        public bool SeMuestraVentanaDeNovedades {
            get {
                return this.seMuestraVentanaDeNovedadesField;
            }
            set {
                this.seMuestraVentanaDeNovedadesField = value;
            }
        }
        
        /// <remarks/>
        public bool SeMuestraPanelDeEstadoDeTerminales {
            get {
                return this.seMuestraPanelDeEstadoDeTerminalesField;
            }
            set {
                this.seMuestraPanelDeEstadoDeTerminalesField = value;
            }
        }
        
        /// <remarks/>
        public Novedades[] Novedades {
            get {
                return this.novedadesField;
            }
            set {
                this.novedadesField = value;
            }
        }
        
        /// <remarks/>
        public int CadaCuantosDiasSeNotificaVencimientoDeDocumentos {
            get {
                return this.cadaCuantosDiasSeNotificaVencimientoDeDocumentosField;
            }
            set {
                this.cadaCuantosDiasSeNotificaVencimientoDeDocumentosField = value;
            }
        }
        
        /// <remarks/>
        public bool ActivaControlDeDocumentosEnTerminales {
            get {
                return this.activaControlDeDocumentosEnTerminalesField;
            }
            set {
                this.activaControlDeDocumentosEnTerminalesField = value;
            }
        }
        
        /// <remarks/>
        public int HorasEntreNotificacionesParaTerminalesFueraDeLinea {
            get {
                return this.horasEntreNotificacionesParaTerminalesFueraDeLineaField;
            }
            set {
                this.horasEntreNotificacionesParaTerminalesFueraDeLineaField = value;
            }
        }
        
        /// <remarks/>
        public int MaquinaRango {
            get {
                return this.maquinaRangoField;
            }
            set {
                this.maquinaRangoField = value;
            }
        }
        
        /// <remarks/>
        public string CodGeneracionExpoGNS {
            get {
                return this.codGeneracionExpoGNSField;
            }
            set {
                this.codGeneracionExpoGNSField = value;
            }
        }
        
        /// <remarks/>
        public int GnsExportadorH_Nocturnas {
            get {
                return this.gnsExportadorH_NocturnasField;
            }
            set {
                this.gnsExportadorH_NocturnasField = value;
            }
        }
        
        /// <remarks/>
        public int GnsExportadorH_Extras {
            get {
                return this.gnsExportadorH_ExtrasField;
            }
            set {
                this.gnsExportadorH_ExtrasField = value;
            }
        }
        
        /// <remarks/>
        public int GnsExportadorH_Comunes {
            get {
                return this.gnsExportadorH_ComunesField;
            }
            set {
                this.gnsExportadorH_ComunesField = value;
            }
        }
        
        /// <remarks/>
        public string DireccionEmpresa {
            get {
                return this.direccionEmpresaField;
            }
            set {
                this.direccionEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public string TelefonoEmpresa {
            get {
                return this.telefonoEmpresaField;
            }
            set {
                this.telefonoEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public string CuentaInformeDeFallos {
            get {
                return this.cuentaInformeDeFallosField;
            }
            set {
                this.cuentaInformeDeFallosField = value;
            }
        }
        
        /// <remarks/>
        public int CantidadDeHorasAntesYDespuesDeHorariosNocturnos {
            get {
                return this.cantidadDeHorasAntesYDespuesDeHorariosNocturnosField;
            }
            set {
                this.cantidadDeHorasAntesYDespuesDeHorariosNocturnosField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeParaInactivos {
            get {
                return this.mensajeParaInactivosField;
            }
            set {
                this.mensajeParaInactivosField = value;
            }
        }
        
        /// <remarks/>
        public Correo[] Correos {
            get {
                return this.correosField;
            }
            set {
                this.correosField = value;
            }
        }
        
        /// <remarks/>
        public string Fix {
            get {
                return this.fixField;
            }
            set {
                this.fixField = value;
            }
        }
        
        /// <remarks/>
        public bool EstaHabilitadoAccesos {
            get {
                return this.estaHabilitadoAccesosField;
            }
            set {
                this.estaHabilitadoAccesosField = value;
            }
        }
        
        /// <remarks/>
        public int CadaCuantosMinutosSeChequeaAccesos {
            get {
                return this.cadaCuantosMinutosSeChequeaAccesosField;
            }
            set {
                this.cadaCuantosMinutosSeChequeaAccesosField = value;
            }
        }
        
        /// <remarks/>
        public int HoraNocturnaHastaQueHora {
            get {
                return this.horaNocturnaHastaQueHoraField;
            }
            set {
                this.horaNocturnaHastaQueHoraField = value;
            }
        }
        
        /// <remarks/>
        public string MaquinaSerial {
            get {
                return this.maquinaSerialField;
            }
            set {
                this.maquinaSerialField = value;
            }
        }
        
        /// <remarks/>
        public bool CifraDatosSencibles {
            get {
                return this.cifraDatosSencibleField;
            }
            set {
                this.cifraDatosSencibleField = value;
            }
        }
        
        /// <remarks/>
        public int PuertoCuentaCorreo {
            get {
                return this.puertoCuentaCorreoField;
            }
            set {
                this.puertoCuentaCorreoField = value;
            }
        }
        
        /// <remarks/>
        public string ServidorSmtp {
            get {
                return this.servidorSmtpField;
            }
            set {
                this.servidorSmtpField = value;
            }
        }
        
        /// <remarks/>
        public bool SslActiva {
            get {
                return this.sslActivaField;
            }
            set {
                this.sslActivaField = value;
            }
        }
        
        /// <remarks/>
        public bool ClaveABinario {
            get {
                return this.claveABinarioField;
            }
            set {
                this.claveABinarioField = value;
            }
        }
        
        /// <remarks/>
        public Funcionario FuncionarioEnSesion {
            get {
                return this.funcionarioEnSesionField;
            }
            set {
                this.funcionarioEnSesionField = value;
            }
        }
        
        /// <remarks/>
        public bool Cript {
            get {
                return this.cryptField;
            }
            set {
                this.cryptField = value;
            }
        }
        
        /// <remarks/>
        public bool LegajoEsCodigo {
            get {
                return this.legajoEsCodigoField;
            }
            set {
                this.legajoEsCodigoField = value;
            }
        }
        
        /// <remarks/>
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public string ServidorSql {
            get {
                return this.servidorSqlField;
            }
            set {
                this.servidorSqlField = value;
            }
        }
        
        /// <remarks/>
        public bool DescuentaExesoDeDescansos {
            get {
                return this.descuentaExesoDeDescansosField;
            }
            set {
                this.descuentaExesoDeDescansosField = value;
            }
        }
        
        /// <remarks/>
        public bool RestaMinutosDeParoDePresentismo {
            get {
                return this.restaMinutosDeParoDePresentismoField;
            }
            set {
                this.restaMinutosDeParoDePresentismoField = value;
            }
        }
        
        /// <remarks/>
        public string Centinela {
            get {
                return this.centinelaField;
            }
            set {
                this.centinelaField = value;
            }
        }
        
        /// <remarks/>
        public bool ActivaNotificacionesPorCorreoElectronico {
            get {
                return this.activaNotificacionesPorCorreoElectronicoField;
            }
            set {
                this.activaNotificacionesPorCorreoElectronicoField = value;
            }
        }
        
        /// <remarks/>
        public int DesdeQueHoraSeAgregaMediaHoraTrabajoDeCorrido {
            get {
                return this.desdeQueHoraSeAgregaMediaHoraTrabajoDeCorridoField;
            }
            set {
                this.desdeQueHoraSeAgregaMediaHoraTrabajoDeCorridoField = value;
            }
        }
        
        /// <remarks/>
        public string PassBd {
            get {
                return this.passBdField;
            }
            set {
                this.passBdField = value;
            }
        }
        
        /// <remarks/>
        public string UsuarioBaseDeDatos {
            get {
                return this.usuarioBaseDeDatosField;
            }
            set {
                this.usuarioBaseDeDatosField = value;
            }
        }
        
        /// <remarks/>
        public string NombreBaseDeDatos {
            get {
                return this.nombreBaseDeDatosField;
            }
            set {
                this.nombreBaseDeDatosField = value;
            }
        }
        
        /// <remarks/>
        public string RutaReportes {
            get {
                return this.rutaReportesField;
            }
            set {
                this.rutaReportesField = value;
            }
        }
        
        /// <remarks/>
        public bool TomaEnCuentaSegundosParaMarcas {
            get {
                return this.tomaEnCuentaSegundosParaMarcasField;
            }
            set {
                this.tomaEnCuentaSegundosParaMarcasField = value;
            }
        }
        
        /// <remarks/>
        public int PagarMinutosSalida {
            get {
                return this.pagarMinutosSalidaField;
            }
            set {
                this.pagarMinutosSalidaField = value;
            }
        }
        
        /// <remarks/>
        public int MinutosQueNoPagaDeEntrada {
            get {
                return this.minutosQueNoPagaDeEntradaField;
            }
            set {
                this.minutosQueNoPagaDeEntradaField = value;
            }
        }
        
        /// <remarks/>
        public string[] CuentasParaNotificar {
            get {
                return this.cuentasParaNotificarField;
            }
            set {
                this.cuentasParaNotificarField = value;
            }
        }
        
        /// <remarks/>
        public string ClaveCorreo {
            get {
                return this.claveCorreoField;
            }
            set {
                this.claveCorreoField = value;
            }
        }
        
        /// <remarks/>
        public string CuentaDeCorreoConfigurada {
            get {
                return this.cuentaDeCorreoConfiguradaField;
            }
            set {
                this.cuentaDeCorreoConfiguradaField = value;
            }
        }
        
        /// <remarks/>
        public int MesesParaAvisarAlarmaDocumentos {
            get {
                return this.mesesParaAvisarAlarmaDocumentosField;
            }
            set {
                this.mesesParaAvisarAlarmaDocumentosField = value;
            }
        }
        
        /// <remarks/>
        public int ToleranciaParaPresentismo {
            get {
                return this.toleraciaParaPresentismoField;
            }
            set {
                this.toleraciaParaPresentismoField = value;
            }
        }
        
        /// <remarks/>
        public int MarcadorQuincena {
            get {
                return this.marcadorQuincenaField;
            }
            set {
                this.marcadorQuincenaField = value;
            }
        }
        
        /// <remarks/>
        public int LargoImpresion {
            get {
                return this.largoImpresionField;
            }
            set {
                this.largoImpresionField = value;
            }
        }
        
        /// <remarks/>
        public string NombreEmpresa {
            get {
                return this.nombreEmpresaField;
            }
            set {
                this.nombreEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public int Redondeo {
            get {
                return this.redondeoField;
            }
            set {
                this.redondeoField = value;
            }
        }
        
        /// <remarks/>
        public int HoraNocurnaAPartir {
            get {
                return this.horaNocurnaAPartirField;
            }
            set {
                this.horaNocurnaAPartirField = value;
            }
        }
        
        /// <remarks/>
        public string Maquina {
            get {
                return this.maquinaField;
            }
            set {
                this.maquinaField = value;
            }
        }
        
        /// <remarks/>
        public int HastaCuandoSePagaMediaHora {
            get {
                return this.hastaCuandoSePagaMediaHoraField;
            }
            set {
                this.hastaCuandoSePagaMediaHoraField = value;
            }
        }
        
        /// <remarks/>
        public int GnsExportadorH_ExtrEspeciales {
            get {
                return this.gnsExportadorH_ExtrEspecialesField;
            }
            set {
                this.gnsExportadorH_ExtrEspecialesField = value;
            }
        }
        
        /// <remarks/>
        public int GnsExportadorH_DescansoTrabajados {
            get {
                return this.gnsExportadorH_DescansoTrabajadosField;
            }
            set {
                this.gnsExportadorH_DescansoTrabajadosField = value;
            }
        }
        
        /// <remarks/>
        public bool ContabilizaExtrasDespuesDeLaSalida {
            get {
                return this.contabilizaExtrasDespuesDeLaSalidaField;
            }
            set {
                this.contabilizaExtrasDespuesDeLaSalidaField = value;
            }
        }
        
        /// <remarks/>
        public bool ActivaPrediccionDeLibres {
            get {
                return this.activaPrediccionDeLibresField;
            }
            set {
                this.activaPrediccionDeLibresField = value;
            }
        }
        
        /// <remarks/>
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
