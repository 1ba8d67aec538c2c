namespace Logica.ElriNia_DiaDeTrabajo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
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
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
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
        public int abmDiaDeTrabajo(DiaDeTrabajo dia, string codigoAcceso) {
            object[] results = this.Invoke("abmDiaDeTrabajo", new object[] {
                        dia,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmDiaDeTrabajoAsync(DiaDeTrabajo dia, string codigoAcceso) {
            this.abmDiaDeTrabajoAsync(dia, codigoAcceso, null);
        }
        
        public void abmDiaDeTrabajoAsync(DiaDeTrabajo dia, string codigoAcceso, object userState) {
            if ((this.abmDiaDeTrabajoOperationCompleted == null)) {
                this.abmDiaDeTrabajoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmDiaDeTrabajoOperationCompleted);
            }
            this.InvokeAsync("abmDiaDeTrabajo", new object[] {
                        dia,
                        codigoAcceso}, this.abmDiaDeTrabajoOperationCompleted, userState);
        }
        private void OnabmDiaDeTrabajoOperationCompleted(object e) {
            if ((this.abmDiaDeTrabajoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.abmDiaDeTrabajoCompleted(this, new abmDiaDeTrabajoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmDiaDeTrabajoLista", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmDiaDeTrabajoLista(DiaDeTrabajo[] dias, string codigoAcceso) {
            object[] results = this.Invoke("abmDiaDeTrabajoLista", new object[] {
                        dias,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmDiaDeTrabajoListaAsync(DiaDeTrabajo[] dias, string codigoAcceso) {
            this.abmDiaDeTrabajoListaAsync(dias, codigoAcceso, null);
        }
        
        public void abmDiaDeTrabajoListaAsync(DiaDeTrabajo[] dias, string codigoAcceso, object userState) {
            if ((this.abmDiaDeTrabajoListaOperationCompleted == null)) {
                this.abmDiaDeTrabajoListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmDiaDeTrabajoListaOperationCompleted);
            }
            this.InvokeAsync("abmDiaDeTrabajoLista", new object[] {
                        dias,
                        codigoAcceso}, this.abmDiaDeTrabajoListaOperationCompleted, userState);
        }
        private void OnabmDiaDeTrabajoListaOperationCompleted(object e) {
            if ((this.abmDiaDeTrabajoListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.abmDiaDeTrabajoListaCompleted(this, new abmDiaDeTrabajoListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/cuantosDiasDelMismoEstado", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int cuantosDiasDelMismoEstado(int idFuncionario, Estado estado, string codigoAcceso) {
            object[] results = this.Invoke("cuantosDiasDelMismoEstado", new object[] {
                        idFuncionario,
                        estado,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void cuantosDiasDelMismoEstadoAsync(int idFuncionario, Estado estado, string codigoAcceso) {
            this.cuantosDiasDelMismoEstadoAsync(idFuncionario, estado, codigoAcceso, null);
        }
        
        public void cuantosDiasDelMismoEstadoAsync(int idFuncionario, Estado estado, string codigoAcceso, object userState) {
            if ((this.cuantosDiasDelMismoEstadoOperationCompleted == null)) {
                this.cuantosDiasDelMismoEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncuantosDiasDelMismoEstadoOperationCompleted);
            }
            this.InvokeAsync("cuantosDiasDelMismoEstado", new object[] {
                        idFuncionario,
                        estado,
                        codigoAcceso}, this.cuantosDiasDelMismoEstadoOperationCompleted, userState);
        }
        private void OncuantosDiasDelMismoEstadoOperationCompleted(object e) {
            if ((this.cuantosDiasDelMismoEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.cuantosDiasDelMismoEstadoCompleted(this, new cuantosDiasDelMismoEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmDiaDeTrabajoConHorarioEspecial", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmDiaDeTrabajoConHorarioEspecial(DiaDeTrabajo[] dias, string codigoAcceso) {
            object[] results = this.Invoke("abmDiaDeTrabajoConHorarioEspecial", new object[] {
                        dias,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmDiaDeTrabajoConHorarioEspecialAsync(DiaDeTrabajo[] dias, string codigoAcceso) {
            this.abmDiaDeTrabajoConHorarioEspecialAsync(dias, codigoAcceso, null);
        }
        
        public void abmDiaDeTrabajoConHorarioEspecialAsync(DiaDeTrabajo[] dias, string codigoAcceso, object userState) {
            if ((this.abmDiaDeTrabajoConHorarioEspecialOperationCompleted == null)) {
                this.abmDiaDeTrabajoConHorarioEspecialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmDiaDeTrabajoConHorarioEspecialOperationCompleted);
            }
            this.InvokeAsync("abmDiaDeTrabajoConHorarioEspecial", new object[] {
                        dias,
                        codigoAcceso}, this.abmDiaDeTrabajoConHorarioEspecialOperationCompleted, userState);
        }
        private void OnabmDiaDeTrabajoConHorarioEspecialOperationCompleted(object e) {
            if ((this.abmDiaDeTrabajoConHorarioEspecialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.abmDiaDeTrabajoConHorarioEspecialCompleted(this, new abmDiaDeTrabajoConHorarioEspecialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarDiaDeTrabajo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiaDeTrabajo[] buscarDiaDeTrabajo(System.DateTime desde, System.DateTime hasta, int fun, string codigoAcceso) {
            object[] results = this.Invoke("buscarDiaDeTrabajo", new object[] {
                        desde,
                        hasta,
                        fun,
                        codigoAcceso});
            return ((DiaDeTrabajo[])(results[0]));
        }
        
        public void buscarDiaDeTrabajoAsync(System.DateTime desde, System.DateTime hasta, int fun, string codigoAcceso) {
            this.buscarDiaDeTrabajoAsync(desde, hasta, fun, codigoAcceso, null);
        }
        
        public void buscarDiaDeTrabajoAsync(System.DateTime desde, System.DateTime hasta, int fun, string codigoAcceso, object userState) {
            if ((this.buscarDiaDeTrabajoOperationCompleted == null)) {
                this.buscarDiaDeTrabajoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarDiaDeTrabajoOperationCompleted);
            }
            this.InvokeAsync("buscarDiaDeTrabajo", new object[] {
                        desde,
                        hasta,
                        fun,
                        codigoAcceso}, this.buscarDiaDeTrabajoOperationCompleted, userState);
        }
        private void OnbuscarDiaDeTrabajoOperationCompleted(object e) {
            if ((this.buscarDiaDeTrabajoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarDiaDeTrabajoCompleted(this, new buscarDiaDeTrabajoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarDiasTabajadosPorEstado", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiaDeTrabajo[] buscarDiasTabajadosPorEstado(System.DateTime desde, System.DateTime hasta, Funcionario fun, string estado, bool negacion, string codigoAcceso) {
            object[] results = this.Invoke("buscarDiasTabajadosPorEstado", new object[] {
                        desde,
                        hasta,
                        fun,
                        estado,
                        negacion,
                        codigoAcceso});
            return ((DiaDeTrabajo[])(results[0]));
        }
        
        public void buscarDiasTabajadosPorEstadoAsync(System.DateTime desde, System.DateTime hasta, Funcionario fun, string estado, bool negacion, string codigoAcceso) {
            this.buscarDiasTabajadosPorEstadoAsync(desde, hasta, fun, estado, negacion, codigoAcceso, null);
        }
        
        public void buscarDiasTabajadosPorEstadoAsync(System.DateTime desde, System.DateTime hasta, Funcionario fun, string estado, bool negacion, string codigoAcceso, object userState) {
            if ((this.buscarDiasTabajadosPorEstadoOperationCompleted == null)) {
                this.buscarDiasTabajadosPorEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarDiasTabajadosPorEstadoOperationCompleted);
            }
            this.InvokeAsync("buscarDiasTabajadosPorEstado", new object[] {
                        desde,
                        hasta,
                        fun,
                        estado,
                        negacion,
                        codigoAcceso}, this.buscarDiasTabajadosPorEstadoOperationCompleted, userState);
        }
        private void OnbuscarDiasTabajadosPorEstadoOperationCompleted(object e) {
            if ((this.buscarDiasTabajadosPorEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarDiasTabajadosPorEstadoCompleted(this, new buscarDiasTabajadosPorEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarDiasTabajadosPorEstadoYSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiaDeTrabajo[] buscarDiasTabajadosPorEstadoYSeccion(System.DateTime desde, System.DateTime hasta, string seccion, string estado, bool negacion, string codigoAcceso) {
            object[] results = this.Invoke("buscarDiasTabajadosPorEstadoYSeccion", new object[] {
                        desde,
                        hasta,
                        seccion,
                        estado,
                        negacion,
                        codigoAcceso});
            return ((DiaDeTrabajo[])(results[0]));
        }
        
        public void buscarDiasTabajadosPorEstadoYSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string estado, bool negacion, string codigoAcceso) {
            this.buscarDiasTabajadosPorEstadoYSeccionAsync(desde, hasta, seccion, estado, negacion, codigoAcceso, null);
        }
        
        public void buscarDiasTabajadosPorEstadoYSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string estado, bool negacion, string codigoAcceso, object userState) {
            if ((this.buscarDiasTabajadosPorEstadoYSeccionOperationCompleted == null)) {
                this.buscarDiasTabajadosPorEstadoYSeccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarDiasTabajadosPorEstadoYSeccionOperationCompleted);
            }
            this.InvokeAsync("buscarDiasTabajadosPorEstadoYSeccion", new object[] {
                        desde,
                        hasta,
                        seccion,
                        estado,
                        negacion,
                        codigoAcceso}, this.buscarDiasTabajadosPorEstadoYSeccionOperationCompleted, userState);
        }
        private void OnbuscarDiasTabajadosPorEstadoYSeccionOperationCompleted(object e) {
            if ((this.buscarDiasTabajadosPorEstadoYSeccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarDiasTabajadosPorEstadoYSeccionCompleted(this, new buscarDiasTabajadosPorEstadoYSeccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/actualizarFechaParaDiasDeTrabajo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int actualizarFechaParaDiasDeTrabajo(System.DateTime desde, System.DateTime hasta, int cuantosDiasAgrega, string codigoAcceso) {
            object[] results = this.Invoke("actualizarFechaParaDiasDeTrabajo", new object[] {
                        desde,
                        hasta,
                        cuantosDiasAgrega,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void actualizarFechaParaDiasDeTrabajoAsync(System.DateTime desde, System.DateTime hasta, int cuantosDiasAgrega, string codigoAcceso) {
            this.actualizarFechaParaDiasDeTrabajoAsync(desde, hasta, cuantosDiasAgrega, codigoAcceso, null);
        }
        
        public void actualizarFechaParaDiasDeTrabajoAsync(System.DateTime desde, System.DateTime hasta, int cuantosDiasAgrega, string codigoAcceso, object userState) {
            if ((this.actualizarFechaParaDiasDeTrabajoOperationCompleted == null)) {
                this.actualizarFechaParaDiasDeTrabajoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactualizarFechaParaDiasDeTrabajoOperationCompleted);
            }
            this.InvokeAsync("actualizarFechaParaDiasDeTrabajo", new object[] {
                        desde,
                        hasta,
                        cuantosDiasAgrega,
                        codigoAcceso}, this.actualizarFechaParaDiasDeTrabajoOperationCompleted, userState);
        }
        private void OnactualizarFechaParaDiasDeTrabajoOperationCompleted(object e) {
            if ((this.actualizarFechaParaDiasDeTrabajoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.actualizarFechaParaDiasDeTrabajoCompleted(this, new actualizarFechaParaDiasDeTrabajoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmMarca", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmMarca(Marca marca, int idFun, string codigoAcceso) {
            object[] results = this.Invoke("abmMarca", new object[] {
                        marca,
                        idFun,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmMarcaAsync(Marca marca, int idFun, string codigoAcceso) {
            this.abmMarcaAsync(marca, idFun, codigoAcceso, null);
        }
        
        public void abmMarcaAsync(Marca marca, int idFun, string codigoAcceso, object userState) {
            if ((this.abmMarcaOperationCompleted == null)) {
                this.abmMarcaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmMarcaOperationCompleted);
            }
            this.InvokeAsync("abmMarca", new object[] {
                        marca,
                        idFun,
                        codigoAcceso}, this.abmMarcaOperationCompleted, userState);
        }
        private void OnabmMarcaOperationCompleted(object e) {
            if ((this.abmMarcaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.abmMarcaCompleted(this, new abmMarcaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarDiasTabajadosPorEstadoYAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiaDeTrabajo[] buscarDiasTabajadosPorEstadoYAdministracion(System.DateTime desde, System.DateTime hasta, string administracion, string estado, bool negacion, string codigoAcceso) {
            object[] results = this.Invoke("buscarDiasTabajadosPorEstadoYAdministracion", new object[] {
                        desde,
                        hasta,
                        administracion,
                        estado,
                        negacion,
                        codigoAcceso});
            return ((DiaDeTrabajo[])(results[0]));
        }
        
        public void buscarDiasTabajadosPorEstadoYAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string estado, bool negacion, string codigoAcceso) {
            this.buscarDiasTabajadosPorEstadoYAdministracionAsync(desde, hasta, administracion, estado, negacion, codigoAcceso, null);
        }
        
        public void buscarDiasTabajadosPorEstadoYAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string estado, bool negacion, string codigoAcceso, object userState) {
            if ((this.buscarDiasTabajadosPorEstadoYAdministracionOperationCompleted == null)) {
                this.buscarDiasTabajadosPorEstadoYAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarDiasTabajadosPorEstadoYAdministracionOperationCompleted);
            }
            this.InvokeAsync("buscarDiasTabajadosPorEstadoYAdministracion", new object[] {
                        desde,
                        hasta,
                        administracion,
                        estado,
                        negacion,
                        codigoAcceso}, this.buscarDiasTabajadosPorEstadoYAdministracionOperationCompleted, userState);
        }
        private void OnbuscarDiasTabajadosPorEstadoYAdministracionOperationCompleted(object e) {
            if ((this.buscarDiasTabajadosPorEstadoYAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarDiasTabajadosPorEstadoYAdministracionCompleted(this, new buscarDiasTabajadosPorEstadoYAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarDia", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiaDeTrabajo buscarDia(System.DateTime fecha, int idFun, string codigoAcceso) {
            object[] results = this.Invoke("buscarDia", new object[] {
                        fecha,
                        idFun,
                        codigoAcceso});
            return ((DiaDeTrabajo)(results[0]));
        }
        
        public void buscarDiaAsync(System.DateTime fecha, int idFun, string codigoAcceso) {
            this.buscarDiaAsync(fecha, idFun, codigoAcceso, null);
        }
        
        public void buscarDiaAsync(System.DateTime fecha, int idFun, string codigoAcceso, object userState) {
            if ((this.buscarDiaOperationCompleted == null)) {
                this.buscarDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarDiaOperationCompleted);
            }
            this.InvokeAsync("buscarDia", new object[] {
                        fecha,
                        idFun,
                        codigoAcceso}, this.buscarDiaOperationCompleted, userState);
        }
        private void OnbuscarDiaOperationCompleted(object e) {
            if ((this.buscarDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarDiaCompleted(this, new buscarDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/getUDT", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime getUDT(int idFun, string codigoAcceso) {
            object[] results = this.Invoke("getUDT", new object[] {
                        idFun,
                        codigoAcceso});
            return ((System.DateTime)(results[0]));
        }
        
        public void getUDTAsync(int idFun, string codigoAcceso) {
            this.getUDTAsync(idFun, codigoAcceso, null);
        }
        
        public void getUDTAsync(int idFun, string codigoAcceso, object userState) {
            if ((this.getUDTOperationCompleted == null)) {
                this.getUDTOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUDTOperationCompleted);
            }
            this.InvokeAsync("getUDT", new object[] {
                        idFun,
                        codigoAcceso}, this.getUDTOperationCompleted, userState);
        }
        private void OngetUDTOperationCompleted(object e) {
            if ((this.getUDTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.getUDTCompleted(this, new getUDTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarPeriodoDeTodosLosFuncionarios", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PeriodoLaboral[] buscarPeriodoDeTodosLosFuncionarios(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            object[] results = this.Invoke("buscarPeriodoDeTodosLosFuncionarios", new object[] {
                        desde,
                        hasta,
                        codigoAcceso});
            return ((PeriodoLaboral[])(results[0]));
        }
        
        public void buscarPeriodoDeTodosLosFuncionariosAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            this.buscarPeriodoDeTodosLosFuncionariosAsync(desde, hasta, codigoAcceso, null);
        }
        
        public void buscarPeriodoDeTodosLosFuncionariosAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
            if ((this.buscarPeriodoDeTodosLosFuncionariosOperationCompleted == null)) {
                this.buscarPeriodoDeTodosLosFuncionariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarPeriodoDeTodosLosFuncionariosOperationCompleted);
            }
            this.InvokeAsync("buscarPeriodoDeTodosLosFuncionarios", new object[] {
                        desde,
                        hasta,
                        codigoAcceso}, this.buscarPeriodoDeTodosLosFuncionariosOperationCompleted, userState);
        }
        private void OnbuscarPeriodoDeTodosLosFuncionariosOperationCompleted(object e) {
            if ((this.buscarPeriodoDeTodosLosFuncionariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarPeriodoDeTodosLosFuncionariosCompleted(this, new buscarPeriodoDeTodosLosFuncionariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarPeriodoDeTrabajoDeUnaAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PeriodoLaboral[] buscarPeriodoDeTrabajoDeUnaAdministracion(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso) {
            object[] results = this.Invoke("buscarPeriodoDeTrabajoDeUnaAdministracion", new object[] {
                        desde,
                        hasta,
                        administracion,
                        codigoAcceso});
            return ((PeriodoLaboral[])(results[0]));
        }
        
        public void buscarPeriodoDeTrabajoDeUnaAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso) {
            this.buscarPeriodoDeTrabajoDeUnaAdministracionAsync(desde, hasta, administracion, codigoAcceso, null);
        }
        
        public void buscarPeriodoDeTrabajoDeUnaAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso, object userState) {
            if ((this.buscarPeriodoDeTrabajoDeUnaAdministracionOperationCompleted == null)) {
                this.buscarPeriodoDeTrabajoDeUnaAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarPeriodoDeTrabajoDeUnaAdministracionOperationCompleted);
            }
            this.InvokeAsync("buscarPeriodoDeTrabajoDeUnaAdministracion", new object[] {
                        desde,
                        hasta,
                        administracion,
                        codigoAcceso}, this.buscarPeriodoDeTrabajoDeUnaAdministracionOperationCompleted, userState);
        }
        private void OnbuscarPeriodoDeTrabajoDeUnaAdministracionOperationCompleted(object e) {
            if ((this.buscarPeriodoDeTrabajoDeUnaAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarPeriodoDeTrabajoDeUnaAdministracionCompleted(this, new buscarPeriodoDeTrabajoDeUnaAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarPeriodoDeTrabajoDeUnaSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PeriodoLaboral[] buscarPeriodoDeTrabajoDeUnaSeccion(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso) {
            object[] results = this.Invoke("buscarPeriodoDeTrabajoDeUnaSeccion", new object[] {
                        desde,
                        hasta,
                        seccion,
                        codigoAcceso});
            return ((PeriodoLaboral[])(results[0]));
        }
        
        public void buscarPeriodoDeTrabajoDeUnaSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso) {
            this.buscarPeriodoDeTrabajoDeUnaSeccionAsync(desde, hasta, seccion, codigoAcceso, null);
        }
        
        public void buscarPeriodoDeTrabajoDeUnaSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso, object userState) {
            if ((this.buscarPeriodoDeTrabajoDeUnaSeccionOperationCompleted == null)) {
                this.buscarPeriodoDeTrabajoDeUnaSeccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarPeriodoDeTrabajoDeUnaSeccionOperationCompleted);
            }
            this.InvokeAsync("buscarPeriodoDeTrabajoDeUnaSeccion", new object[] {
                        desde,
                        hasta,
                        seccion,
                        codigoAcceso}, this.buscarPeriodoDeTrabajoDeUnaSeccionOperationCompleted, userState);
        }
        private void OnbuscarPeriodoDeTrabajoDeUnaSeccionOperationCompleted(object e) {
            if ((this.buscarPeriodoDeTrabajoDeUnaSeccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarPeriodoDeTrabajoDeUnaSeccionCompleted(this, new buscarPeriodoDeTrabajoDeUnaSeccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarPeriodoDeTrabajoDeUnFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PeriodoLaboral[] buscarPeriodoDeTrabajoDeUnFuncionario(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso) {
            object[] results = this.Invoke("buscarPeriodoDeTrabajoDeUnFuncionario", new object[] {
                        desde,
                        hasta,
                        funcionario,
                        codigoAcceso});
            return ((PeriodoLaboral[])(results[0]));
        }
        
        public void buscarPeriodoDeTrabajoDeUnFuncionarioAsync(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso) {
            this.buscarPeriodoDeTrabajoDeUnFuncionarioAsync(desde, hasta, funcionario, codigoAcceso, null);
        }
        
        public void buscarPeriodoDeTrabajoDeUnFuncionarioAsync(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso, object userState) {
            if ((this.buscarPeriodoDeTrabajoDeUnFuncionarioOperationCompleted == null)) {
                this.buscarPeriodoDeTrabajoDeUnFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarPeriodoDeTrabajoDeUnFuncionarioOperationCompleted);
            }
            this.InvokeAsync("buscarPeriodoDeTrabajoDeUnFuncionario", new object[] {
                        desde,
                        hasta,
                        funcionario,
                        codigoAcceso}, this.buscarPeriodoDeTrabajoDeUnFuncionarioOperationCompleted, userState);
        }
        private void OnbuscarPeriodoDeTrabajoDeUnFuncionarioOperationCompleted(object e) {
            if ((this.buscarPeriodoDeTrabajoDeUnFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarPeriodoDeTrabajoDeUnFuncionarioCompleted(this, new buscarPeriodoDeTrabajoDeUnFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/actualizarInassistencias", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int actualizarInassistencias(System.DateTime desde, string codigoAcceso) {
            object[] results = this.Invoke("actualizarInassistencias", new object[] {
                        desde,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void actualizarInassistenciasAsync(System.DateTime desde, string codigoAcceso) {
            this.actualizarInassistenciasAsync(desde, codigoAcceso, null);
        }
        
        public void actualizarInassistenciasAsync(System.DateTime desde, string codigoAcceso, object userState) {
            if ((this.actualizarInassistenciasOperationCompleted == null)) {
                this.actualizarInassistenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactualizarInassistenciasOperationCompleted);
            }
            this.InvokeAsync("actualizarInassistencias", new object[] {
                        desde,
                        codigoAcceso}, this.actualizarInassistenciasOperationCompleted, userState);
        }
        private void OnactualizarInassistenciasOperationCompleted(object e) {
            if ((this.actualizarInassistenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.actualizarInassistenciasCompleted(this, new actualizarInassistenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmFeriado", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmFeriado(Feriado feriado, string codigoAcceso) {
            object[] results = this.Invoke("abmFeriado", new object[] {
                        feriado,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmFeriadoAsync(Feriado feriado, string codigoAcceso) {
            this.abmFeriadoAsync(feriado, codigoAcceso, null);
        }
        
        public void abmFeriadoAsync(Feriado feriado, string codigoAcceso, object userState) {
            if ((this.abmFeriadoOperationCompleted == null)) {
                this.abmFeriadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmFeriadoOperationCompleted);
            }
            this.InvokeAsync("abmFeriado", new object[] {
                        feriado,
                        codigoAcceso}, this.abmFeriadoOperationCompleted, userState);
        }
        private void OnabmFeriadoOperationCompleted(object e) {
            if ((this.abmFeriadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.abmFeriadoCompleted(this, new abmFeriadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/eliminarFeriados", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int eliminarFeriados(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            object[] results = this.Invoke("eliminarFeriados", new object[] {
                        desde,
                        hasta,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void eliminarFeriadosAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            this.eliminarFeriadosAsync(desde, hasta, codigoAcceso, null);
        }
        
        public void eliminarFeriadosAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
            if ((this.eliminarFeriadosOperationCompleted == null)) {
                this.eliminarFeriadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OneliminarFeriadosOperationCompleted);
            }
            this.InvokeAsync("eliminarFeriados", new object[] {
                        desde,
                        hasta,
                        codigoAcceso}, this.eliminarFeriadosOperationCompleted, userState);
        }
        private void OneliminarFeriadosOperationCompleted(object e) {
            if ((this.eliminarFeriadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.eliminarFeriadosCompleted(this, new eliminarFeriadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/procesarFeriado", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarFeriado(System.DateTime fecha, string codigoAcceso) {
            object[] results = this.Invoke("procesarFeriado", new object[] {
                        fecha,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void procesarFeriadoAsync(System.DateTime fecha, string codigoAcceso) {
            this.procesarFeriadoAsync(fecha, codigoAcceso, null);
        }
        
        public void procesarFeriadoAsync(System.DateTime fecha, string codigoAcceso, object userState) {
            if ((this.procesarFeriadoOperationCompleted == null)) {
                this.procesarFeriadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarFeriadoOperationCompleted);
            }
            this.InvokeAsync("procesarFeriado", new object[] {
                        fecha,
                        codigoAcceso}, this.procesarFeriadoOperationCompleted, userState);
        }
        private void OnprocesarFeriadoOperationCompleted(object e) {
            if ((this.procesarFeriadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.procesarFeriadoCompleted(this, new procesarFeriadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarTodosLosFeriados", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Feriado[] buscarTodosLosFeriados(string codigoAcceso) {
            object[] results = this.Invoke("buscarTodosLosFeriados", new object[] {
                        codigoAcceso});
            return ((Feriado[])(results[0]));
        }
        
        public void buscarTodosLosFeriadosAsync(string codigoAcceso) {
            this.buscarTodosLosFeriadosAsync(codigoAcceso, null);
        }
        
        public void buscarTodosLosFeriadosAsync(string codigoAcceso, object userState) {
            if ((this.buscarTodosLosFeriadosOperationCompleted == null)) {
                this.buscarTodosLosFeriadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarTodosLosFeriadosOperationCompleted);
            }
            this.InvokeAsync("buscarTodosLosFeriados", new object[] {
                        codigoAcceso}, this.buscarTodosLosFeriadosOperationCompleted, userState);
        }
        private void OnbuscarTodosLosFeriadosOperationCompleted(object e) {
            if ((this.buscarTodosLosFeriadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarTodosLosFeriadosCompleted(this, new buscarTodosLosFeriadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/actualizarYaSeLiquido", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int actualizarYaSeLiquido(System.DateTime desde, System.DateTime hasta, int idFun, bool yaSeLiquido, string codigoAcceso) {
            object[] results = this.Invoke("actualizarYaSeLiquido", new object[] {
                        desde,
                        hasta,
                        idFun,
                        yaSeLiquido,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void actualizarYaSeLiquidoAsync(System.DateTime desde, System.DateTime hasta, int idFun, bool yaSeLiquido, string codigoAcceso) {
            this.actualizarYaSeLiquidoAsync(desde, hasta, idFun, yaSeLiquido, codigoAcceso, null);
        }
        
        public void actualizarYaSeLiquidoAsync(System.DateTime desde, System.DateTime hasta, int idFun, bool yaSeLiquido, string codigoAcceso, object userState) {
            if ((this.actualizarYaSeLiquidoOperationCompleted == null)) {
                this.actualizarYaSeLiquidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactualizarYaSeLiquidoOperationCompleted);
            }
            this.InvokeAsync("actualizarYaSeLiquido", new object[] {
                        desde,
                        hasta,
                        idFun,
                        yaSeLiquido,
                        codigoAcceso}, this.actualizarYaSeLiquidoOperationCompleted, userState);
        }
        private void OnactualizarYaSeLiquidoOperationCompleted(object e) {
            if ((this.actualizarYaSeLiquidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.actualizarYaSeLiquidoCompleted(this, new actualizarYaSeLiquidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/actualizarYaSeLiquidoPeriodo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int actualizarYaSeLiquidoPeriodo(PeriodoLaboral[] vecPe, bool yaSeLiquido, string codigoAcceso) {
            object[] results = this.Invoke("actualizarYaSeLiquidoPeriodo", new object[] {
                        vecPe,
                        yaSeLiquido,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void actualizarYaSeLiquidoPeriodoAsync(PeriodoLaboral[] vecPe, bool yaSeLiquido, string codigoAcceso) {
            this.actualizarYaSeLiquidoPeriodoAsync(vecPe, yaSeLiquido, codigoAcceso, null);
        }
        
        public void actualizarYaSeLiquidoPeriodoAsync(PeriodoLaboral[] vecPe, bool yaSeLiquido, string codigoAcceso, object userState) {
            if ((this.actualizarYaSeLiquidoPeriodoOperationCompleted == null)) {
                this.actualizarYaSeLiquidoPeriodoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactualizarYaSeLiquidoPeriodoOperationCompleted);
            }
            this.InvokeAsync("actualizarYaSeLiquidoPeriodo", new object[] {
                        vecPe,
                        yaSeLiquido,
                        codigoAcceso}, this.actualizarYaSeLiquidoPeriodoOperationCompleted, userState);
        }
        private void OnactualizarYaSeLiquidoPeriodoOperationCompleted(object e) {
            if ((this.actualizarYaSeLiquidoPeriodoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.actualizarYaSeLiquidoPeriodoCompleted(this, new actualizarYaSeLiquidoPeriodoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/procesarDiasDeTrabajoSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDiasDeTrabajoSeccion(Seccion seccion, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            object[] results = this.Invoke("procesarDiasDeTrabajoSeccion", new object[] {
                        seccion,
                        desde,
                        hasta,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void procesarDiasDeTrabajoSeccionAsync(Seccion seccion, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            this.procesarDiasDeTrabajoSeccionAsync(seccion, desde, hasta, codigoAcceso, null);
        }
        
        public void procesarDiasDeTrabajoSeccionAsync(Seccion seccion, System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
            if ((this.procesarDiasDeTrabajoSeccionOperationCompleted == null)) {
                this.procesarDiasDeTrabajoSeccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarDiasDeTrabajoSeccionOperationCompleted);
            }
            this.InvokeAsync("procesarDiasDeTrabajoSeccion", new object[] {
                        seccion,
                        desde,
                        hasta,
                        codigoAcceso}, this.procesarDiasDeTrabajoSeccionOperationCompleted, userState);
        }
        private void OnprocesarDiasDeTrabajoSeccionOperationCompleted(object e) {
            if ((this.procesarDiasDeTrabajoSeccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.procesarDiasDeTrabajoSeccionCompleted(this, new procesarDiasDeTrabajoSeccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/procesarDiasDeTrabajoAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDiasDeTrabajoAdministracion(Administracion administracion, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            object[] results = this.Invoke("procesarDiasDeTrabajoAdministracion", new object[] {
                        administracion,
                        desde,
                        hasta,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void procesarDiasDeTrabajoAdministracionAsync(Administracion administracion, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            this.procesarDiasDeTrabajoAdministracionAsync(administracion, desde, hasta, codigoAcceso, null);
        }
        
        public void procesarDiasDeTrabajoAdministracionAsync(Administracion administracion, System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
            if ((this.procesarDiasDeTrabajoAdministracionOperationCompleted == null)) {
                this.procesarDiasDeTrabajoAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarDiasDeTrabajoAdministracionOperationCompleted);
            }
            this.InvokeAsync("procesarDiasDeTrabajoAdministracion", new object[] {
                        administracion,
                        desde,
                        hasta,
                        codigoAcceso}, this.procesarDiasDeTrabajoAdministracionOperationCompleted, userState);
        }
        private void OnprocesarDiasDeTrabajoAdministracionOperationCompleted(object e) {
            if ((this.procesarDiasDeTrabajoAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.procesarDiasDeTrabajoAdministracionCompleted(this, new procesarDiasDeTrabajoAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/procesarDiasDeTrabajoFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDiasDeTrabajoFuncionario(int funcionario, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            object[] results = this.Invoke("procesarDiasDeTrabajoFuncionario", new object[] {
                        funcionario,
                        desde,
                        hasta,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void procesarDiasDeTrabajoFuncionarioAsync(int funcionario, System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            this.procesarDiasDeTrabajoFuncionarioAsync(funcionario, desde, hasta, codigoAcceso, null);
        }
        
        public void procesarDiasDeTrabajoFuncionarioAsync(int funcionario, System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
            if ((this.procesarDiasDeTrabajoFuncionarioOperationCompleted == null)) {
                this.procesarDiasDeTrabajoFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarDiasDeTrabajoFuncionarioOperationCompleted);
            }
            this.InvokeAsync("procesarDiasDeTrabajoFuncionario", new object[] {
                        funcionario,
                        desde,
                        hasta,
                        codigoAcceso}, this.procesarDiasDeTrabajoFuncionarioOperationCompleted, userState);
        }
        private void OnprocesarDiasDeTrabajoFuncionarioOperationCompleted(object e) {
            if ((this.procesarDiasDeTrabajoFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.procesarDiasDeTrabajoFuncionarioCompleted(this, new procesarDiasDeTrabajoFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/procesarMarcasSinFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarMarcasSinFuncionario(string codigoAcceso) {
            object[] results = this.Invoke("procesarMarcasSinFuncionario", new object[] {
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void procesarMarcasSinFuncionarioAsync(string codigoAcceso) {
            this.procesarMarcasSinFuncionarioAsync(codigoAcceso, null);
        }
        
        public void procesarMarcasSinFuncionarioAsync(string codigoAcceso, object userState) {
            if ((this.procesarMarcasSinFuncionarioOperationCompleted == null)) {
                this.procesarMarcasSinFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarMarcasSinFuncionarioOperationCompleted);
            }
            this.InvokeAsync("procesarMarcasSinFuncionario", new object[] {
                        codigoAcceso}, this.procesarMarcasSinFuncionarioOperationCompleted, userState);
        }
        private void OnprocesarMarcasSinFuncionarioOperationCompleted(object e) {
            if ((this.procesarMarcasSinFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.procesarMarcasSinFuncionarioCompleted(this, new procesarMarcasSinFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/getCodigosDeFuncionariosNoResgistrados", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] getCodigosDeFuncionariosNoResgistrados(string codigoAcceso) {
            object[] results = this.Invoke("getCodigosDeFuncionariosNoResgistrados", new object[] {
                        codigoAcceso});
            return ((int[])(results[0]));
        }
        
        public void getCodigosDeFuncionariosNoResgistradosAsync(string codigoAcceso) {
            this.getCodigosDeFuncionariosNoResgistradosAsync(codigoAcceso, null);
        }
        
        public void getCodigosDeFuncionariosNoResgistradosAsync(string codigoAcceso, object userState) {
            if ((this.getCodigosDeFuncionariosNoResgistradosOperationCompleted == null)) {
                this.getCodigosDeFuncionariosNoResgistradosOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCodigosDeFuncionariosNoResgistradosOperationCompleted);
            }
            this.InvokeAsync("getCodigosDeFuncionariosNoResgistrados", new object[] {
                        codigoAcceso}, this.getCodigosDeFuncionariosNoResgistradosOperationCompleted, userState);
        }
        private void OngetCodigosDeFuncionariosNoResgistradosOperationCompleted(object e) {
            if ((this.getCodigosDeFuncionariosNoResgistradosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.getCodigosDeFuncionariosNoResgistradosCompleted(this, new getCodigosDeFuncionariosNoResgistradosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasDentroDeUnPeriodoReporte", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Marca[] buscarMarcasDentroDeUnPeriodoReporte(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            object[] results = this.Invoke("buscarMarcasDentroDeUnPeriodoReporte", new object[] {
                        desde,
                        hasta,
                        codigoAcceso});
            return ((Marca[])(results[0]));
        }
        
        public void buscarMarcasDentroDeUnPeriodoReporteAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            this.buscarMarcasDentroDeUnPeriodoReporteAsync(desde, hasta, codigoAcceso, null);
        }
        
        public void buscarMarcasDentroDeUnPeriodoReporteAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
            if ((this.buscarMarcasDentroDeUnPeriodoReporteOperationCompleted == null)) {
                this.buscarMarcasDentroDeUnPeriodoReporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarMarcasDentroDeUnPeriodoReporteOperationCompleted);
            }
            this.InvokeAsync("buscarMarcasDentroDeUnPeriodoReporte", new object[] {
                        desde,
                        hasta,
                        codigoAcceso}, this.buscarMarcasDentroDeUnPeriodoReporteOperationCompleted, userState);
        }
        private void OnbuscarMarcasDentroDeUnPeriodoReporteOperationCompleted(object e) {
            if ((this.buscarMarcasDentroDeUnPeriodoReporteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarMarcasDentroDeUnPeriodoReporteCompleted(this, new buscarMarcasDentroDeUnPeriodoReporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasDentroDeUnPeriodoReporteFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Marca[] buscarMarcasDentroDeUnPeriodoReporteFuncionario(System.DateTime desde, System.DateTime hasta, int idFuncionario, string codigoAcceso) {
            object[] results = this.Invoke("buscarMarcasDentroDeUnPeriodoReporteFuncionario", new object[] {
                        desde,
                        hasta,
                        idFuncionario,
                        codigoAcceso});
            return ((Marca[])(results[0]));
        }
        
        public void buscarMarcasDentroDeUnPeriodoReporteFuncionarioAsync(System.DateTime desde, System.DateTime hasta, int idFuncionario, string codigoAcceso) {
            this.buscarMarcasDentroDeUnPeriodoReporteFuncionarioAsync(desde, hasta, idFuncionario, codigoAcceso, null);
        }
        
        public void buscarMarcasDentroDeUnPeriodoReporteFuncionarioAsync(System.DateTime desde, System.DateTime hasta, int idFuncionario, string codigoAcceso, object userState) {
            if ((this.buscarMarcasDentroDeUnPeriodoReporteFuncionarioOperationCompleted == null)) {
                this.buscarMarcasDentroDeUnPeriodoReporteFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarMarcasDentroDeUnPeriodoReporteFuncionarioOperationCompleted);
            }
            this.InvokeAsync("buscarMarcasDentroDeUnPeriodoReporteFuncionario", new object[] {
                        desde,
                        hasta,
                        idFuncionario,
                        codigoAcceso}, this.buscarMarcasDentroDeUnPeriodoReporteFuncionarioOperationCompleted, userState);
        }
        private void OnbuscarMarcasDentroDeUnPeriodoReporteFuncionarioOperationCompleted(object e) {
            if ((this.buscarMarcasDentroDeUnPeriodoReporteFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarMarcasDentroDeUnPeriodoReporteFuncionarioCompleted(this, new buscarMarcasDentroDeUnPeriodoReporteFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasDentroDeUnPeriodoReporteAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Marca[] buscarMarcasDentroDeUnPeriodoReporteAdministracion(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso) {
            object[] results = this.Invoke("buscarMarcasDentroDeUnPeriodoReporteAdministracion", new object[] {
                        desde,
                        hasta,
                        administracion,
                        codigoAcceso});
            return ((Marca[])(results[0]));
        }
        
        public void buscarMarcasDentroDeUnPeriodoReporteAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso) {
            this.buscarMarcasDentroDeUnPeriodoReporteAdministracionAsync(desde, hasta, administracion, codigoAcceso, null);
        }
        
        public void buscarMarcasDentroDeUnPeriodoReporteAdministracionAsync(System.DateTime desde, System.DateTime hasta, string administracion, string codigoAcceso, object userState) {
            if ((this.buscarMarcasDentroDeUnPeriodoReporteAdministracionOperationCompleted == null)) {
                this.buscarMarcasDentroDeUnPeriodoReporteAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarMarcasDentroDeUnPeriodoReporteAdministracionOperationCompleted);
            }
            this.InvokeAsync("buscarMarcasDentroDeUnPeriodoReporteAdministracion", new object[] {
                        desde,
                        hasta,
                        administracion,
                        codigoAcceso}, this.buscarMarcasDentroDeUnPeriodoReporteAdministracionOperationCompleted, userState);
        }
        private void OnbuscarMarcasDentroDeUnPeriodoReporteAdministracionOperationCompleted(object e) {
            if ((this.buscarMarcasDentroDeUnPeriodoReporteAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarMarcasDentroDeUnPeriodoReporteAdministracionCompleted(this, new buscarMarcasDentroDeUnPeriodoReporteAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Marca[] buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccion(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso) {
            object[] results = this.Invoke("buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccion", new object[] {
                        desde,
                        hasta,
                        seccion,
                        codigoAcceso});
            return ((Marca[])(results[0]));
        }
        
        public void buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso) {
            this.buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionAsync(desde, hasta, seccion, codigoAcceso, null);
        }
        
        public void buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionAsync(System.DateTime desde, System.DateTime hasta, string seccion, string codigoAcceso, object userState) {
            if ((this.buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionOperationCompleted == null)) {
                this.buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionOperationCompleted);
            }
            this.InvokeAsync("buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccion", new object[] {
                        desde,
                        hasta,
                        seccion,
                        codigoAcceso}, this.buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionOperationCompleted, userState);
        }
        private void OnbuscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionOperationCompleted(object e) {
            if ((this.buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionCompleted(this, new buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasParaEnvioAMarcasWeb", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Marca[] buscarMarcasParaEnvioAMarcasWeb(int ultimoEnvio, string codigoAcceso) {
            object[] results = this.Invoke("buscarMarcasParaEnvioAMarcasWeb", new object[] {
                        ultimoEnvio,
                        codigoAcceso});
            return ((Marca[])(results[0]));
        }
        
        public void buscarMarcasParaEnvioAMarcasWebAsync(int ultimoEnvio, string codigoAcceso) {
            this.buscarMarcasParaEnvioAMarcasWebAsync(ultimoEnvio, codigoAcceso, null);
        }
        
        public void buscarMarcasParaEnvioAMarcasWebAsync(int ultimoEnvio, string codigoAcceso, object userState) {
            if ((this.buscarMarcasParaEnvioAMarcasWebOperationCompleted == null)) {
                this.buscarMarcasParaEnvioAMarcasWebOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarMarcasParaEnvioAMarcasWebOperationCompleted);
            }
            this.InvokeAsync("buscarMarcasParaEnvioAMarcasWeb", new object[] {
                        ultimoEnvio,
                        codigoAcceso}, this.buscarMarcasParaEnvioAMarcasWebOperationCompleted, userState);
        }
        private void OnbuscarMarcasParaEnvioAMarcasWebOperationCompleted(object e) {
            if ((this.buscarMarcasParaEnvioAMarcasWebCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarMarcasParaEnvioAMarcasWebCompleted(this, new buscarMarcasParaEnvioAMarcasWebCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasSinFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Marca[] buscarMarcasSinFuncionario(string codigoAcceso) {
            object[] results = this.Invoke("buscarMarcasSinFuncionario", new object[] {
                        codigoAcceso});
            return ((Marca[])(results[0]));
        }
        
        public void buscarMarcasSinFuncionarioAsync(string codigoAcceso) {
            this.buscarMarcasSinFuncionarioAsync(codigoAcceso, null);
        }
        
        public void buscarMarcasSinFuncionarioAsync(string codigoAcceso, object userState) {
            if ((this.buscarMarcasSinFuncionarioOperationCompleted == null)) {
                this.buscarMarcasSinFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarMarcasSinFuncionarioOperationCompleted);
            }
            this.InvokeAsync("buscarMarcasSinFuncionario", new object[] {
                        codigoAcceso}, this.buscarMarcasSinFuncionarioOperationCompleted, userState);
        }
        private void OnbuscarMarcasSinFuncionarioOperationCompleted(object e) {
            if ((this.buscarMarcasSinFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarMarcasSinFuncionarioCompleted(this, new buscarMarcasSinFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmMarcaMovil", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmMarcaMovil(MarcaMovil marca, string codigoAcceso) {
            object[] results = this.Invoke("abmMarcaMovil", new object[] {
                        marca,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmMarcaMovilAsync(MarcaMovil marca, string codigoAcceso) {
            this.abmMarcaMovilAsync(marca, codigoAcceso, null);
        }
        
        public void abmMarcaMovilAsync(MarcaMovil marca, string codigoAcceso, object userState) {
            if ((this.abmMarcaMovilOperationCompleted == null)) {
                this.abmMarcaMovilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmMarcaMovilOperationCompleted);
            }
            this.InvokeAsync("abmMarcaMovil", new object[] {
                        marca,
                        codigoAcceso}, this.abmMarcaMovilOperationCompleted, userState);
        }
        private void OnabmMarcaMovilOperationCompleted(object e) {
            if ((this.abmMarcaMovilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.abmMarcaMovilCompleted(this, new abmMarcaMovilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarcasDeUnPeriodo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcaMovil[] buscarMarcasDeUnPeriodo(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso) {
            object[] results = this.Invoke("buscarMarcasDeUnPeriodo", new object[] {
                        desde,
                        hasta,
                        funcionario,
                        codigoAcceso});
            return ((MarcaMovil[])(results[0]));
        }
        
        public void buscarMarcasDeUnPeriodoAsync(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso) {
            this.buscarMarcasDeUnPeriodoAsync(desde, hasta, funcionario, codigoAcceso, null);
        }
        
        public void buscarMarcasDeUnPeriodoAsync(System.DateTime desde, System.DateTime hasta, int funcionario, string codigoAcceso, object userState) {
            if ((this.buscarMarcasDeUnPeriodoOperationCompleted == null)) {
                this.buscarMarcasDeUnPeriodoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarMarcasDeUnPeriodoOperationCompleted);
            }
            this.InvokeAsync("buscarMarcasDeUnPeriodo", new object[] {
                        desde,
                        hasta,
                        funcionario,
                        codigoAcceso}, this.buscarMarcasDeUnPeriodoOperationCompleted, userState);
        }
        private void OnbuscarMarcasDeUnPeriodoOperationCompleted(object e) {
            if ((this.buscarMarcasDeUnPeriodoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarMarcasDeUnPeriodoCompleted(this, new buscarMarcasDeUnPeriodoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarMarca", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcaMovil buscarMarca(int funcionario, System.DateTime hora, string codigoAcceso) {
            object[] results = this.Invoke("buscarMarca", new object[] {
                        funcionario,
                        hora,
                        codigoAcceso});
            return ((MarcaMovil)(results[0]));
        }
        
        public void buscarMarcaAsync(int funcionario, System.DateTime hora, string codigoAcceso) {
            this.buscarMarcaAsync(funcionario, hora, codigoAcceso, null);
        }
        
        public void buscarMarcaAsync(int funcionario, System.DateTime hora, string codigoAcceso, object userState) {
            if ((this.buscarMarcaOperationCompleted == null)) {
                this.buscarMarcaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarMarcaOperationCompleted);
            }
            this.InvokeAsync("buscarMarca", new object[] {
                        funcionario,
                        hora,
                        codigoAcceso}, this.buscarMarcaOperationCompleted, userState);
        }
        private void OnbuscarMarcaOperationCompleted(object e) {
            if ((this.buscarMarcaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarMarcaCompleted(this, new buscarMarcaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmAuxiliaresLiquidacion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmAuxiliaresLiquidacion(Liquidacion aux, string codigoAcceso) {
            object[] results = this.Invoke("abmAuxiliaresLiquidacion", new object[] {
                        aux,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmAuxiliaresLiquidacionAsync(Liquidacion aux, string codigoAcceso) {
            this.abmAuxiliaresLiquidacionAsync(aux, codigoAcceso, null);
        }
        
        public void abmAuxiliaresLiquidacionAsync(Liquidacion aux, string codigoAcceso, object userState) {
            if ((this.abmAuxiliaresLiquidacionOperationCompleted == null)) {
                this.abmAuxiliaresLiquidacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmAuxiliaresLiquidacionOperationCompleted);
            }
            this.InvokeAsync("abmAuxiliaresLiquidacion", new object[] {
                        aux,
                        codigoAcceso}, this.abmAuxiliaresLiquidacionOperationCompleted, userState);
        }
        private void OnabmAuxiliaresLiquidacionOperationCompleted(object e) {
            if ((this.abmAuxiliaresLiquidacionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.abmAuxiliaresLiquidacionCompleted(this, new abmAuxiliaresLiquidacionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarLiquidacionPorFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Liquidacion buscarLiquidacionPorFuncionario(string nombre, int idFuncionario, string codigoAcceso) {
            object[] results = this.Invoke("buscarLiquidacionPorFuncionario", new object[] {
                        nombre,
                        idFuncionario,
                        codigoAcceso});
            return ((Liquidacion)(results[0]));
        }
        
        public void buscarLiquidacionPorFuncionarioAsync(string nombre, int idFuncionario, string codigoAcceso) {
            this.buscarLiquidacionPorFuncionarioAsync(nombre, idFuncionario, codigoAcceso, null);
        }
        
        public void buscarLiquidacionPorFuncionarioAsync(string nombre, int idFuncionario, string codigoAcceso, object userState) {
            if ((this.buscarLiquidacionPorFuncionarioOperationCompleted == null)) {
                this.buscarLiquidacionPorFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarLiquidacionPorFuncionarioOperationCompleted);
            }
            this.InvokeAsync("buscarLiquidacionPorFuncionario", new object[] {
                        nombre,
                        idFuncionario,
                        codigoAcceso}, this.buscarLiquidacionPorFuncionarioOperationCompleted, userState);
        }
        private void OnbuscarLiquidacionPorFuncionarioOperationCompleted(object e) {
            if ((this.buscarLiquidacionPorFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarLiquidacionPorFuncionarioCompleted(this, new buscarLiquidacionPorFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarLiquidacionTodos", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Liquidacion[] buscarLiquidacionTodos(string nombre, string codigoAcceso) {
            object[] results = this.Invoke("buscarLiquidacionTodos", new object[] {
                        nombre,
                        codigoAcceso});
            return ((Liquidacion[])(results[0]));
        }
        
        public void buscarLiquidacionTodosAsync(string nombre, string codigoAcceso) {
            this.buscarLiquidacionTodosAsync(nombre, codigoAcceso, null);
        }
        
        public void buscarLiquidacionTodosAsync(string nombre, string codigoAcceso, object userState) {
            if ((this.buscarLiquidacionTodosOperationCompleted == null)) {
                this.buscarLiquidacionTodosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarLiquidacionTodosOperationCompleted);
            }
            this.InvokeAsync("buscarLiquidacionTodos", new object[] {
                        nombre,
                        codigoAcceso}, this.buscarLiquidacionTodosOperationCompleted, userState);
        }
        private void OnbuscarLiquidacionTodosOperationCompleted(object e) {
            if ((this.buscarLiquidacionTodosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarLiquidacionTodosCompleted(this, new buscarLiquidacionTodosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarLiquidacionPorFuncionarioPorAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Liquidacion[] buscarLiquidacionPorFuncionarioPorAdministracion(string nombre, int idFuncionario, string administracion, string codigoAcceso) {
            object[] results = this.Invoke("buscarLiquidacionPorFuncionarioPorAdministracion", new object[] {
                        nombre,
                        idFuncionario,
                        administracion,
                        codigoAcceso});
            return ((Liquidacion[])(results[0]));
        }
        
        public void buscarLiquidacionPorFuncionarioPorAdministracionAsync(string nombre, int idFuncionario, string administracion, string codigoAcceso) {
            this.buscarLiquidacionPorFuncionarioPorAdministracionAsync(nombre, idFuncionario, administracion, codigoAcceso, null);
        }
        
        public void buscarLiquidacionPorFuncionarioPorAdministracionAsync(string nombre, int idFuncionario, string administracion, string codigoAcceso, object userState) {
            if ((this.buscarLiquidacionPorFuncionarioPorAdministracionOperationCompleted == null)) {
                this.buscarLiquidacionPorFuncionarioPorAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarLiquidacionPorFuncionarioPorAdministracionOperationCompleted);
            }
            this.InvokeAsync("buscarLiquidacionPorFuncionarioPorAdministracion", new object[] {
                        nombre,
                        idFuncionario,
                        administracion,
                        codigoAcceso}, this.buscarLiquidacionPorFuncionarioPorAdministracionOperationCompleted, userState);
        }
        private void OnbuscarLiquidacionPorFuncionarioPorAdministracionOperationCompleted(object e) {
            if ((this.buscarLiquidacionPorFuncionarioPorAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarLiquidacionPorFuncionarioPorAdministracionCompleted(this, new buscarLiquidacionPorFuncionarioPorAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarLiquidacionPorFuncionarioPorSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Liquidacion[] buscarLiquidacionPorFuncionarioPorSeccion(string nombre, int idFuncionario, string seccion, string codigoAcceso) {
            object[] results = this.Invoke("buscarLiquidacionPorFuncionarioPorSeccion", new object[] {
                        nombre,
                        idFuncionario,
                        seccion,
                        codigoAcceso});
            return ((Liquidacion[])(results[0]));
        }
        
        public void buscarLiquidacionPorFuncionarioPorSeccionAsync(string nombre, int idFuncionario, string seccion, string codigoAcceso) {
            this.buscarLiquidacionPorFuncionarioPorSeccionAsync(nombre, idFuncionario, seccion, codigoAcceso, null);
        }
        
        public void buscarLiquidacionPorFuncionarioPorSeccionAsync(string nombre, int idFuncionario, string seccion, string codigoAcceso, object userState) {
            if ((this.buscarLiquidacionPorFuncionarioPorSeccionOperationCompleted == null)) {
                this.buscarLiquidacionPorFuncionarioPorSeccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarLiquidacionPorFuncionarioPorSeccionOperationCompleted);
            }
            this.InvokeAsync("buscarLiquidacionPorFuncionarioPorSeccion", new object[] {
                        nombre,
                        idFuncionario,
                        seccion,
                        codigoAcceso}, this.buscarLiquidacionPorFuncionarioPorSeccionOperationCompleted, userState);
        }
        private void OnbuscarLiquidacionPorFuncionarioPorSeccionOperationCompleted(object e) {
            if ((this.buscarLiquidacionPorFuncionarioPorSeccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.buscarLiquidacionPorFuncionarioPorSeccionCompleted(this, new buscarLiquidacionPorFuncionarioPorSeccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/borrarLiquidacionDeUnFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int borrarLiquidacionDeUnFuncionario(string liquidacion, int idFun, string codigoAcceso) {
            object[] results = this.Invoke("borrarLiquidacionDeUnFuncionario", new object[] {
                        liquidacion,
                        idFun,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void borrarLiquidacionDeUnFuncionarioAsync(string liquidacion, int idFun, string codigoAcceso) {
            this.borrarLiquidacionDeUnFuncionarioAsync(liquidacion, idFun, codigoAcceso, null);
        }
        
        public void borrarLiquidacionDeUnFuncionarioAsync(string liquidacion, int idFun, string codigoAcceso, object userState) {
            if ((this.borrarLiquidacionDeUnFuncionarioOperationCompleted == null)) {
                this.borrarLiquidacionDeUnFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnborrarLiquidacionDeUnFuncionarioOperationCompleted);
            }
            this.InvokeAsync("borrarLiquidacionDeUnFuncionario", new object[] {
                        liquidacion,
                        idFun,
                        codigoAcceso}, this.borrarLiquidacionDeUnFuncionarioOperationCompleted, userState);
        }
        private void OnborrarLiquidacionDeUnFuncionarioOperationCompleted(object e) {
            if ((this.borrarLiquidacionDeUnFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.borrarLiquidacionDeUnFuncionarioCompleted(this, new borrarLiquidacionDeUnFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/guardarNuevosRegistros", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int guardarNuevosRegistros(PreMarca[] preMarcas, string codigoAcceso) {
            object[] results = this.Invoke("guardarNuevosRegistros", new object[] {
                        preMarcas,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void guardarNuevosRegistrosAsync(PreMarca[] preMarcas, string codigoAcceso) {
            this.guardarNuevosRegistrosAsync(preMarcas, codigoAcceso, null);
        }
        
        public void guardarNuevosRegistrosAsync(PreMarca[] preMarcas, string codigoAcceso, object userState) {
            if ((this.guardarNuevosRegistrosOperationCompleted == null)) {
                this.guardarNuevosRegistrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnguardarNuevosRegistrosOperationCompleted);
            }
            this.InvokeAsync("guardarNuevosRegistros", new object[] {
                        preMarcas,
                        codigoAcceso}, this.guardarNuevosRegistrosOperationCompleted, userState);
        }
        private void OnguardarNuevosRegistrosOperationCompleted(object e) {
            if ((this.guardarNuevosRegistrosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(e));
                this.guardarNuevosRegistrosCompleted(this, new guardarNuevosRegistrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || ((object)(url) == (object)(string.Empty)))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
