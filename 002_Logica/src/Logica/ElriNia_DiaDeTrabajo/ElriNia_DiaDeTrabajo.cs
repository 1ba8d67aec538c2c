namespace Logica.ElriNia_DiaDeTrabajo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ElriNia_DiaDeTrabajoSoap", Namespace="http://203.0.113.10/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarshalByRefObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Novedades[]))]
    public class ElriNia_DiaDeTrabajo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback abmDiaDeTrabajoOperationCompleted;
        
        private System.Threading.SendOrPostCallback abmDiaDeTrabajoListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback cuantosDiasDelMismoEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback abmDiaDeTrabajoConHorarioEspecialOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarDiaDeTrabajoOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarDiasTabajadosPorEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarDiasTabajadosPorEstadoYSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback actualizarFechaParaDiasDeTrabajoOperationCompleted;
        
        private System.Threading.SendOrPostCallback abmMarcaOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarDiasTabajadosPorEstadoYAdministracionOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUDTOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarPeriodoDeTodosLosFuncionariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarPeriodoDeTrabajoDeUnaAdministracionOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarPeriodoDeTrabajoDeUnaSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarPeriodoDeTrabajoDeUnFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback actualizarInassistenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback abmFeriadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback eliminarFeriadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarFeriadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarTodosLosFeriadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback actualizarYaSeLiquidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback actualizarYaSeLiquidoPeriodoOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarDiasDeTrabajoSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarDiasDeTrabajoAdministracionOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarDiasDeTrabajoFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarMarcasSinFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCodigosDeFuncionariosNoResgistradosOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarMarcasDentroDeUnPeriodoReporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarMarcasDentroDeUnPeriodoReporteFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarMarcasDentroDeUnPeriodoReporteAdministracionOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarMarcasParaEnvioAMarcasWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarMarcasSinFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback abmMarcaMovilOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarMarcasDeUnPeriodoOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarMarcaOperationCompleted;
        
        private System.Threading.SendOrPostCallback abmAuxiliaresLiquidacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarLiquidacionPorFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarLiquidacionTodosOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarLiquidacionPorFuncionarioPorAdministracionOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarLiquidacionPorFuncionarioPorSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback borrarLiquidacionDeUnFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback guardarNuevosRegistrosOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ElriNia_DiaDeTrabajo() {
            this.Url = global::Logica.Properties.Settings.Default.Logica_ElriNia_DiaDeTrabajo_ElriNia_DiaDeTrabajo;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public new bool UseDefaultCredentials {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event abmDiaDeTrabajoCompletedEventHandler abmDiaDeTrabajoCompleted;
        
        public event abmDiaDeTrabajoListaCompletedEventHandler abmDiaDeTrabajoListaCompleted;
        
        public event cuantosDiasDelMismoEstadoCompletedEventHandler cuantosDiasDelMismoEstadoCompleted;
        
        public event abmDiaDeTrabajoConHorarioEspecialCompletedEventHandler abmDiaDeTrabajoConHorarioEspecialCompleted;
        
        public event buscarDiaDeTrabajoCompletedEventHandler buscarDiaDeTrabajoCompleted;
        
        public event buscarDiasTabajadosPorEstadoCompletedEventHandler buscarDiasTabajadosPorEstadoCompleted;
        
        public event buscarDiasTabajadosPorEstadoYSeccionCompletedEventHandler buscarDiasTabajadosPorEstadoYSeccionCompleted;
        
        public event actualizarFechaParaDiasDeTrabajoCompletedEventHandler actualizarFechaParaDiasDeTrabajoCompleted;
        
        public event abmMarcaCompletedEventHandler abmMarcaCompleted;
        
        public event buscarDiasTabajadosPorEstadoYAdministracionCompletedEventHandler buscarDiasTabajadosPorEstadoYAdministracionCompleted;
        
        public event buscarDiaCompletedEventHandler buscarDiaCompleted;
        
        public event getUDTCompletedEventHandler getUDTCompleted;
        
        public event buscarPeriodoDeTodosLosFuncionariosCompletedEventHandler buscarPeriodoDeTodosLosFuncionariosCompleted;
        
        public event buscarPeriodoDeTrabajoDeUnaAdministracionCompletedEventHandler buscarPeriodoDeTrabajoDeUnaAdministracionCompleted;
        
        public event buscarPeriodoDeTrabajoDeUnaSeccionCompletedEventHandler buscarPeriodoDeTrabajoDeUnaSeccionCompleted;
        
        public event buscarPeriodoDeTrabajoDeUnFuncionarioCompletedEventHandler buscarPeriodoDeTrabajoDeUnFuncionarioCompleted;
        
        public event actualizarInassistenciasCompletedEventHandler actualizarInassistenciasCompleted;
        
        public event abmFeriadoCompletedEventHandler abmFeriadoCompleted;
        
        public event eliminarFeriadosCompletedEventHandler eliminarFeriadosCompleted;
        
        public event procesarFeriadoCompletedEventHandler procesarFeriadoCompleted;
        
        public event buscarTodosLosFeriadosCompletedEventHandler buscarTodosLosFeriadosCompleted;
        
        public event actualizarYaSeLiquidoCompletedEventHandler actualizarYaSeLiquidoCompleted;
        
        public event actualizarYaSeLiquidoPeriodoCompletedEventHandler actualizarYaSeLiquidoPeriodoCompleted;
        
        public event procesarDiasDeTrabajoSeccionCompletedEventHandler procesarDiasDeTrabajoSeccionCompleted;
        
        public event procesarDiasDeTrabajoAdministracionCompletedEventHandler procesarDiasDeTrabajoAdministracionCompleted;
        
        public event procesarDiasDeTrabajoFuncionarioCompletedEventHandler procesarDiasDeTrabajoFuncionarioCompleted;
        
        public event procesarMarcasSinFuncionarioCompletedEventHandler procesarMarcasSinFuncionarioCompleted;
        
        public event getCodigosDeFuncionariosNoResgistradosCompletedEventHandler getCodigosDeFuncionariosNoResgistradosCompleted;
        
        public event buscarMarcasDentroDeUnPeriodoReporteCompletedEventHandler buscarMarcasDentroDeUnPeriodoReporteCompleted;
        
        public event buscarMarcasDentroDeUnPeriodoReporteFuncionarioCompletedEventHandler buscarMarcasDentroDeUnPeriodoReporteFuncionarioCompleted;
        
        public event buscarMarcasDentroDeUnPeriodoReporteAdministracionCompletedEventHandler buscarMarcasDentroDeUnPeriodoReporteAdministracionCompleted;
        
        public event buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionCompletedEventHandler buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionCompleted;
        
        public event buscarMarcasParaEnvioAMarcasWebCompletedEventHandler buscarMarcasParaEnvioAMarcasWebCompleted;
        
        public event buscarMarcasSinFuncionarioCompletedEventHandler buscarMarcasSinFuncionarioCompleted;
        
        public event abmMarcaMovilCompletedEventHandler abmMarcaMovilCompleted;
        
        public event buscarMarcasDeUnPeriodoCompletedEventHandler buscarMarcasDeUnPeriodoCompleted;
        
        public event buscarMarcaCompletedEventHandler buscarMarcaCompleted;
        
        public event abmAuxiliaresLiquidacionCompletedEventHandler abmAuxiliaresLiquidacionCompleted;
        
        public event buscarLiquidacionPorFuncionarioCompletedEventHandler buscarLiquidacionPorFuncionarioCompleted;
        
        public event buscarLiquidacionTodosCompletedEventHandler buscarLiquidacionTodosCompleted;
        
        public event buscarLiquidacionPorFuncionarioPorAdministracionCompletedEventHandler buscarLiquidacionPorFuncionarioPorAdministracionCompleted;
        
        public event buscarLiquidacionPorFuncionarioPorSeccionCompletedEventHandler buscarLiquidacionPorFuncionarioPorSeccionCompleted;
        
        public event borrarLiquidacionDeUnFuncionarioCompletedEventHandler borrarLiquidacionDeUnFuncionarioCompleted;
        
        public event guardarNuevosRegistrosCompletedEventHandler guardarNuevosRegistrosCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmDiaDeTrabajo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int abmDiaDeTrabajo(DiaDeTrabajo dia, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmDiaDeTrabajoAsync(DiaDeTrabajo dia, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmDiaDeTrabajoAsync(DiaDeTrabajo dia, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnabmDiaDeTrabajoOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmDiaDeTrabajoLista", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int abmDiaDeTrabajoLista(DiaDeTrabajo[] dias, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmDiaDeTrabajoListaAsync(DiaDeTrabajo[] dias, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmDiaDeTrabajoListaAsync(DiaDeTrabajo[] dias, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnabmDiaDeTrabajoListaOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/cuantosDiasDelMismoEstado", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int cuantosDiasDelMismoEstado(int idFuncionario, Estado estado, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void cuantosDiasDelMismoEstadoAsync(int idFuncionario, Estado estado, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void cuantosDiasDelMismoEstadoAsync(int idFuncionario, Estado estado, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OncuantosDiasDelMismoEstadoOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmDiaDeTrabajoConHorarioEspecial", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int abmDiaDeTrabajoConHorarioEspecial(DiaDeTrabajo[] dias, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmDiaDeTrabajoConHorarioEspecialAsync(DiaDeTrabajo[] dias, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmDiaDeTrabajoConHorarioEspecialAsync(DiaDeTrabajo[] dias, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnabmDiaDeTrabajoConHorarioEspecialOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarDiaDeTrabajo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiaDeTrabajo[] buscarDiaDeTrabajo(System.DateTime desde, System.DateTime hasta, int fun, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarDiaDeTrabajoAsync(System.DateTime desde, System.DateTime hasta, int fun, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarDiaDeTrabajoAsync(System.DateTime desde, System.DateTime hasta, int fun, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarDiaDeTrabajoOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarDiasTabajadosPorEstado", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiaDeTrabajo[] buscarDiasTabajadosPorEstado(System.DateTime desde, System.DateTime hasta, Funcionario fun, string estado, bool negacion, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarDiasTabajadosPorEstadoAsync(System.DateTime desde, System.DateTime hasta, Funcionario fun, string estado, bool negacion, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarDiasTabajadosPorEstadoAsync(System.DateTime desde, System.DateTime hasta, Funcionario fun, string estado, bool negacion, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarDiasTabajadosPorEstadoOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarDiasTabajadosPorEstadoYSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiaDeTrabajo[] buscarDiasTabajadosPorEstadoYSeccion(System.DateTime desde, System.DateTime hasta, string seccion, string estado, bool negacion, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarDiasTabajadosPorEstadoYSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string estado, bool negacion, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarDiasTabajadosPorEstadoYSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string estado, bool negacion, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarDiasTabajadosPorEstadoYSeccionOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/actualizarFechaParaDiasDeTrabajo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int actualizarFechaParaDiasDeTrabajo(System.DateTime desde, System.DateTime hasta, int cuantosDiasAgrega, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void actualizarFechaParaDiasDeTrabajoAsync(System.DateTime desde, System.DateTime hasta, int cuantosDiasAgrega, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void actualizarFechaParaDiasDeTrabajoAsync(System.DateTime desde, System.DateTime hasta, int cuantosDiasAgrega, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnactualizarFechaParaDiasDeTrabajoOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmMarca", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int abmMarca(Marca marca, int idFun, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmMarcaAsync(Marca marca, int idFun, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmMarcaAsync(Marca marca, int idFun, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnabmMarcaOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarDiasTabajadosPorEstadoYAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiaDeTrabajo[] buscarDiasTabajadosPorEstadoYAdministracion(System.DateTime desde, System.DateTime hasta, string administracion, string estado, bool negacion, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarDiasTabajadosPorEstadoYAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string estado, bool negacion, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarDiasTabajadosPorEstadoYAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string estado, bool negacion, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarDiasTabajadosPorEstadoYAdministracionOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarDia", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiaDeTrabajo buscarDia(System.DateTime fecha, int idFun, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarDiaAsync(System.DateTime fecha, int idFun, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarDiaAsync(System.DateTime fecha, int idFun, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarDiaOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/getUDT", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.DateTime getUDT(int idFun, string codigoAcceso) {
            return default(System.DateTime);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void getUDTAsync(int idFun, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void getUDTAsync(int idFun, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OngetUDTOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarPeriodoDeTodosLosFuncionarios", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PeriodoLaboral[] buscarPeriodoDeTodosLosFuncionarios(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarPeriodoDeTodosLosFuncionariosAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarPeriodoDeTodosLosFuncionariosAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarPeriodoDeTodosLosFuncionariosOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarPeriodoDeTrabajoDeUnaAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PeriodoLaboral[] buscarPeriodoDeTrabajoDeUnaAdministracion(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarPeriodoDeTrabajoDeUnaAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarPeriodoDeTrabajoDeUnaAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarPeriodoDeTrabajoDeUnaAdministracionOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarPeriodoDeTrabajoDeUnaSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PeriodoLaboral[] buscarPeriodoDeTrabajoDeUnaSeccion(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarPeriodoDeTrabajoDeUnaSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarPeriodoDeTrabajoDeUnaSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarPeriodoDeTrabajoDeUnaSeccionOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarPeriodoDeTrabajoDeUnFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PeriodoLaboral[] buscarPeriodoDeTrabajoDeUnFuncionario(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarPeriodoDeTrabajoDeUnFuncionarioAsync(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarPeriodoDeTrabajoDeUnFuncionarioAsync(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarPeriodoDeTrabajoDeUnFuncionarioOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/actualizarInassistencias", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int actualizarInassistencias(System.DateTime desde, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void actualizarInassistenciasAsync(System.DateTime desde, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void actualizarInassistenciasAsync(System.DateTime desde, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnactualizarInassistenciasOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmFeriado", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int abmFeriado(Feriado feriado, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmFeriadoAsync(Feriado feriado, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmFeriadoAsync(Feriado feriado, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnabmFeriadoOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/eliminarFeriados", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int eliminarFeriados(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void eliminarFeriadosAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void eliminarFeriadosAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OneliminarFeriadosOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/procesarFeriado", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int procesarFeriado(System.DateTime fecha, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void procesarFeriadoAsync(System.DateTime fecha, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void procesarFeriadoAsync(System.DateTime fecha, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnprocesarFeriadoOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarTodosLosFeriados", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Feriado[] buscarTodosLosFeriados(string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarTodosLosFeriadosAsync(string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarTodosLosFeriadosAsync(string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarTodosLosFeriadosOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/actualizarYaSeLiquido", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int actualizarYaSeLiquido(System.DateTime desde, System.DateTime hasta, int idFun, bool yaSeLiquido, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void actualizarYaSeLiquidoAsync(System.DateTime desde, System.DateTime hasta, int idFun, bool yaSeLiquido, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void actualizarYaSeLiquidoAsync(System.DateTime desde, System.DateTime hasta, int idFun, bool yaSeLiquido, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnactualizarYaSeLiquidoOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/actualizarYaSeLiquidoPeriodo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int actualizarYaSeLiquidoPeriodo(PeriodoLaboral[] vecPe, bool yaSeLiquido, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void actualizarYaSeLiquidoPeriodoAsync(PeriodoLaboral[] vecPe, bool yaSeLiquido, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void actualizarYaSeLiquidoPeriodoAsync(PeriodoLaboral[] vecPe, bool yaSeLiquido, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnactualizarYaSeLiquidoPeriodoOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/procesarDiasDeTrabajoSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int procesarDiasDeTrabajoSeccion(Seccion seccion, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void procesarDiasDeTrabajoSeccionAsync(Seccion seccion, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void procesarDiasDeTrabajoSeccionAsync(Seccion seccion, System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnprocesarDiasDeTrabajoSeccionOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/procesarDiasDeTrabajoAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int procesarDiasDeTrabajoAdministracion(Administracion administracion, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void procesarDiasDeTrabajoAdministracionAsync(Administracion administracion, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void procesarDiasDeTrabajoAdministracionAsync(Administracion administracion, System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnprocesarDiasDeTrabajoAdministracionOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/procesarDiasDeTrabajoFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int procesarDiasDeTrabajoFuncionario(int funcionario, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void procesarDiasDeTrabajoFuncionarioAsync(int funcionario, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void procesarDiasDeTrabajoFuncionarioAsync(int funcionario, System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnprocesarDiasDeTrabajoFuncionarioOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/procesarMarcasSinFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int procesarMarcasSinFuncionario(string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void procesarMarcasSinFuncionarioAsync(string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void procesarMarcasSinFuncionarioAsync(string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnprocesarMarcasSinFuncionarioOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/getCodigosDeFuncionariosNoResgistrados", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] getCodigosDeFuncionariosNoResgistrados(string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void getCodigosDeFuncionariosNoResgistradosAsync(string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void getCodigosDeFuncionariosNoResgistradosAsync(string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OngetCodigosDeFuncionariosNoResgistradosOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasDentroDeUnPeriodoReporte", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Marca[] buscarMarcasDentroDeUnPeriodoReporte(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasDentroDeUnPeriodoReporteAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasDentroDeUnPeriodoReporteAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarMarcasDentroDeUnPeriodoReporteOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasDentroDeUnPeriodoReporteFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Marca[] buscarMarcasDentroDeUnPeriodoReporteFuncionario(System.DateTime desde, System.DateTime hasta, int idFuncionario, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasDentroDeUnPeriodoReporteFuncionarioAsync(System.DateTime desde, System.DateTime hasta, int idFuncionario, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasDentroDeUnPeriodoReporteFuncionarioAsync(System.DateTime desde, System.DateTime hasta, int idFuncionario, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarMarcasDentroDeUnPeriodoReporteFuncionarioOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasDentroDeUnPeriodoReporteAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Marca[] buscarMarcasDentroDeUnPeriodoReporteAdministracion(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasDentroDeUnPeriodoReporteAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasDentroDeUnPeriodoReporteAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarMarcasDentroDeUnPeriodoReporteAdministracionOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Marca[] buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccion(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasParaEnvioAMarcasWeb", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Marca[] buscarMarcasParaEnvioAMarcasWeb(int ultimoEnvio, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasParaEnvioAMarcasWebAsync(int ultimoEnvio, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasParaEnvioAMarcasWebAsync(int ultimoEnvio, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarMarcasParaEnvioAMarcasWebOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasSinFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Marca[] buscarMarcasSinFuncionario(string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasSinFuncionarioAsync(string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasSinFuncionarioAsync(string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarMarcasSinFuncionarioOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmMarcaMovil", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int abmMarcaMovil(MarcaMovil marca, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmMarcaMovilAsync(MarcaMovil marca, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmMarcaMovilAsync(MarcaMovil marca, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnabmMarcaMovilOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasDeUnPeriodo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MarcaMovil[] buscarMarcasDeUnPeriodo(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasDeUnPeriodoAsync(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcasDeUnPeriodoAsync(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarMarcasDeUnPeriodoOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarca", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MarcaMovil buscarMarca(int funcionario, System.DateTime hora, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcaAsync(int funcionario, System.DateTime hora, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarMarcaAsync(int funcionario, System.DateTime hora, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarMarcaOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmAuxiliaresLiquidacion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int abmAuxiliaresLiquidacion(Liquidacion aux, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmAuxiliaresLiquidacionAsync(Liquidacion aux, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void abmAuxiliaresLiquidacionAsync(Liquidacion aux, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnabmAuxiliaresLiquidacionOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarLiquidacionPorFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Liquidacion buscarLiquidacionPorFuncionario(string nombre, int idFuncionario, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarLiquidacionPorFuncionarioAsync(string nombre, int idFuncionario, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarLiquidacionPorFuncionarioAsync(string nombre, int idFuncionario, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarLiquidacionPorFuncionarioOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarLiquidacionTodos", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Liquidacion[] buscarLiquidacionTodos(string nombre, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarLiquidacionTodosAsync(string nombre, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarLiquidacionTodosAsync(string nombre, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarLiquidacionTodosOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarLiquidacionPorFuncionarioPorAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Liquidacion[] buscarLiquidacionPorFuncionarioPorAdministracion(string nombre, int idFuncionario, string administracion, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarLiquidacionPorFuncionarioPorAdministracionAsync(string nombre, int idFuncionario, string administracion, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarLiquidacionPorFuncionarioPorAdministracionAsync(string nombre, int idFuncionario, string administracion, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarLiquidacionPorFuncionarioPorAdministracionOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarLiquidacionPorFuncionarioPorSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Liquidacion[] buscarLiquidacionPorFuncionarioPorSeccion(string nombre, int idFuncionario, string seccion, string codigoAcceso) {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarLiquidacionPorFuncionarioPorSeccionAsync(string nombre, int idFuncionario, string seccion, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void buscarLiquidacionPorFuncionarioPorSeccionAsync(string nombre, int idFuncionario, string seccion, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnbuscarLiquidacionPorFuncionarioPorSeccionOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/borrarLiquidacionDeUnFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int borrarLiquidacionDeUnFuncionario(string liquidacion, int idFun, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void borrarLiquidacionDeUnFuncionarioAsync(string liquidacion, int idFun, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void borrarLiquidacionDeUnFuncionarioAsync(string liquidacion, int idFun, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnborrarLiquidacionDeUnFuncionarioOperationCompleted(object e) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/guardarNuevosRegistros", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int guardarNuevosRegistros(PreMarca[] preMarcas, string codigoAcceso) {
            return 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void guardarNuevosRegistrosAsync(PreMarca[] preMarcas, string codigoAcceso) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void guardarNuevosRegistrosAsync(PreMarca[] preMarcas, string codigoAcceso, object userState) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnguardarNuevosRegistrosOperationCompleted(object e) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public new void CancelAsync(object userState) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsLocalFileSystemWebService(string url) {
            return true;
        }
    }
}
