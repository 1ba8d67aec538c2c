namespace Logica.ElriNia_Funcionario {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ElriNia_FuncionarioSoap", Namespace="http://203.0.113.10/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarshalByRefObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmaDoc[]))]
    public class ElriNia_Funcionario : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback abmFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarFuncionariosPorCedulaOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarFuncionariosPorApellidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarFuncionariosPorNombreRapidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarFuncionariosPorNombreOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarFuncionariosPorAdministracionOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarFuncionariosPorNombreOApellidoOperationCompleted;

        private System.Threading.SendOrPostCallback buscarFuncionariosOperationCompleted;

        private System.Threading.SendOrPostCallback buscarFuncionariosPorSeccionOperationCompleted;

        private System.Threading.SendOrPostCallback buscarFuncionariosQueSonUsuariosOperationCompleted;

        private System.Threading.SendOrPostCallback buscarFuncionarioPorLegajoOperationCompleted;

        private System.Threading.SendOrPostCallback guadarBackupDesdeTerminalOperationCompleted;

        private System.Threading.SendOrPostCallback buscarFuncionarioOperationCompleted;

        private System.Threading.SendOrPostCallback loginOperationCompleted;

        private System.Threading.SendOrPostCallback ExisteUsuarioOperationCompleted;

        private System.Threading.SendOrPostCallback bajaUsuarioOperationCompleted;

        private System.Threading.SendOrPostCallback getCodigosDeFuncionariosInactivosOperationCompleted;

        private System.Threading.SendOrPostCallback getCodigosDeAdministradoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback altaCargoFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarCargoFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback listarTodosLosCargosOperationCompleted;
        
        private System.Threading.SendOrPostCallback altaAdministracionOperationCompleted;

        private System.Threading.SendOrPostCallback buscarAdministracionOperationCompleted;

        private System.Threading.SendOrPostCallback listarTodasLasAdministracionesOperationCompleted;

        private System.Threading.SendOrPostCallback abmEstadoOperationCompleted;

        private System.Threading.SendOrPostCallback buscarEstadoOperationCompleted;

        private System.Threading.SendOrPostCallback listarTodosLosEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback altaSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback listarTodasLasSeccionesOperationCompleted;

        private System.Threading.SendOrPostCallback listarTodosLosEstadosCivilesOperationCompleted;

        private System.Threading.SendOrPostCallback listarTodosLosTipoRemuneracionOperationCompleted;

        private System.Threading.SendOrPostCallback listarTodoLosDocumentosOperationCompleted;

        private System.Threading.SendOrPostCallback abmTipoDeDocumentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarDocuemntosPorVencerOperationCompleted;
        
        private System.Threading.SendOrPostCallback abmDocumentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarTodosLosDocumentosDeUnFuncionarioOperationCompleted;

        private System.Threading.SendOrPostCallback abmHuellaOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarHuellasDeUnFuncionarioOperationCompleted;

        private System.Threading.SendOrPostCallback buscarHuellasDeUnaSeccionOperationCompleted;

        private System.Threading.SendOrPostCallback buscarHuellasDeUnaAdministracionOperationCompleted;

        private System.Threading.SendOrPostCallback buscarHuellasDeTodosLosFuncionariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback abmInfoAnvizOperationCompleted;
        
        private System.Threading.SendOrPostCallback abmInfoAnvizUsuariosOperationCompleted;

        private System.Threading.SendOrPostCallback buscarInfoAnvizDeUnFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarInfoAnvizDeUnaSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarInfoAnvizDeUnaAdministracionOperationCompleted;

        private System.Threading.SendOrPostCallback buscarInfoAnvizDeTodosLosFuncionariosOperationCompleted;

        private System.Threading.SendOrPostCallback buscarTarjetaRpetidaOperationCompleted;

        private System.Threading.SendOrPostCallback buscarInfoAnvizDeUnaSeccionTotalOperationCompleted;

        private System.Threading.SendOrPostCallback buscarInfoAnvizDeUnaAdministracionTotalOperationCompleted;

        private System.Threading.SendOrPostCallback buscarInfoAnvizDeTodosLosFuncionariosTotalOperationCompleted;

        private System.Threading.SendOrPostCallback buscarInfoAnvizDeUnFuncionariTotalOperationCompleted;

        private System.Threading.SendOrPostCallback abmFaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarFaceDeUnFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarFaceDeUnaSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarFaceDeUnaAdministracionOperationCompleted;

        private System.Threading.SendOrPostCallback buscarFaceDeTodosLosFuncionariosOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public ElriNia_Funcionario() {
            this.Url = global::Logica.Properties.Settings.Default.Logica_ElriNia_Funcionario_ElriNia_Funcionario;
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
        
        public event buscarFuncionariosPorNombreRapidoCompletedEventHandler buscarFuncionariosPorNombreRapidoCompleted;
        
        public event buscarFuncionariosPorNombreCompletedEventHandler buscarFuncionariosPorNombreCompleted;
        
        public event buscarFuncionariosPorAdministracionCompletedEventHandler buscarFuncionariosPorAdministracionCompleted;
        
        public event buscarFuncionariosPorNombreOApellidoCompletedEventHandler buscarFuncionariosPorNombreOApellidoCompleted;
        
        public event abmFuncionarioCompletedEventHandler abmFuncionarioCompleted;
        
        public event buscarFuncionariosPorCedulaCompletedEventHandler buscarFuncionariosPorCedulaCompleted;
        
        public event buscarFuncionariosPorApellidoCompletedEventHandler buscarFuncionariosPorApellidoCompleted;
        
        public event buscarFuncionariosCompletedEventHandler buscarFuncionariosCompleted;
        
        public event buscarFuncionariosPorSeccionCompletedEventHandler buscarFuncionariosPorSeccionCompleted;

        public event buscarFuncionariosQueSonUsuariosCompletedEventHandler buscarFuncionariosQueSonUsuariosCompleted;

        public event buscarFuncionarioPorLegajoCompletedEventHandler buscarFuncionarioPorLegajoCompleted;

        public event guadarBackupDesdeTerminalCompletedEventHandler guadarBackupDesdeTerminalCompleted;

        public event buscarFuncionarioCompletedEventHandler buscarFuncionarioCompleted;

        public event loginCompletedEventHandler loginCompleted;

        public event ExisteUsuarioCompletedEventHandler ExisteUsuarioCompleted;

        public event bajaUsuarioCompletedEventHandler bajaUsuarioCompleted;

        public event getCodigosDeFuncionariosInactivosCompletedEventHandler getCodigosDeFuncionariosInactivosCompleted;

        public event getCodigosDeAdministradoresCompletedEventHandler getCodigosDeAdministradoresCompleted;
        
        public event altaCargoFuncionarioCompletedEventHandler altaCargoFuncionarioCompleted;
        
        public event buscarCargoFuncionarioCompletedEventHandler buscarCargoFuncionarioCompleted;
        
        public event listarTodosLosCargosCompletedEventHandler listarTodosLosCargosCompleted;
        
        public event altaAdministracionCompletedEventHandler altaAdministracionCompleted;

        public event buscarAdministracionCompletedEventHandler buscarAdministracionCompleted;

        public event listarTodasLasAdministracionesCompletedEventHandler listarTodasLasAdministracionesCompleted;

        public event abmEstadoCompletedEventHandler abmEstadoCompleted;

        public event buscarEstadoCompletedEventHandler buscarEstadoCompleted;

        public event listarTodosLosEstadosCompletedEventHandler listarTodosLosEstadosCompleted;

        public event altaSeccionCompletedEventHandler altaSeccionCompleted;

        public event buscarSeccionCompletedEventHandler buscarSeccionCompleted;

        public event listarTodasLasSeccionesCompletedEventHandler listarTodasLasSeccionesCompleted;

        public event listarTodosLosEstadosCivilesCompletedEventHandler listarTodosLosEstadosCivilesCompleted;

        public event listarTodosLosTipoRemuneracionCompletedEventHandler listarTodosLosTipoRemuneracionCompleted;

        public event listarTodoLosDocumentosCompletedEventHandler listarTodoLosDocumentosCompleted;

        public event abmTipoDeDocumentosCompletedEventHandler abmTipoDeDocumentosCompleted;
        
        public event buscarDocuemntosPorVencerCompletedEventHandler buscarDocuemntosPorVencerCompleted;
        
        public event abmDocumentoCompletedEventHandler abmDocumentoCompleted;
        
        public event buscarTodosLosDocumentosDeUnFuncionarioCompletedEventHandler buscarTodosLosDocumentosDeUnFuncionarioCompleted;

        public event abmHuellaCompletedEventHandler abmHuellaCompleted;
        
        public event buscarHuellasDeUnFuncionarioCompletedEventHandler buscarHuellasDeUnFuncionarioCompleted;

        public event buscarHuellasDeUnaSeccionCompletedEventHandler buscarHuellasDeUnaSeccionCompleted;

        public event buscarHuellasDeUnaAdministracionCompletedEventHandler buscarHuellasDeUnaAdministracionCompleted;

        public event buscarHuellasDeTodosLosFuncionariosCompletedEventHandler buscarHuellasDeTodosLosFuncionariosCompleted;
        
        public event abmInfoAnvizCompletedEventHandler abmInfoAnvizCompleted;
        
        public event abmInfoAnvizUsuariosCompletedEventHandler abmInfoAnvizUsuariosCompleted;

        public event buscarInfoAnvizDeUnFuncionarioCompletedEventHandler buscarInfoAnvizDeUnFuncionarioCompleted;
        
        public event buscarInfoAnvizDeUnaSeccionCompletedEventHandler buscarInfoAnvizDeUnaSeccionCompleted;
        
        public event buscarInfoAnvizDeUnaAdministracionCompletedEventHandler buscarInfoAnvizDeUnaAdministracionCompleted;

        public event buscarInfoAnvizDeTodosLosFuncionariosCompletedEventHandler buscarInfoAnvizDeTodosLosFuncionariosCompleted;

        public event buscarTarjetaRpetidaCompletedEventHandler buscarTarjetaRpetidaCompleted;

        public event buscarInfoAnvizDeUnaSeccionTotalCompletedEventHandler buscarInfoAnvizDeUnaSeccionTotalCompleted;

        public event buscarInfoAnvizDeUnaAdministracionTotalCompletedEventHandler buscarInfoAnvizDeUnaAdministracionTotalCompleted;

        public event buscarInfoAnvizDeTodosLosFuncionariosTotalCompletedEventHandler buscarInfoAnvizDeTodosLosFuncionariosTotalCompleted;

        public event buscarInfoAnvizDeUnFuncionariTotalCompletedEventHandler buscarInfoAnvizDeUnFuncionariTotalCompleted;

        public event abmFaceCompletedEventHandler abmFaceCompleted;
        
        public event buscarFaceDeUnFuncionarioCompletedEventHandler buscarFaceDeUnFuncionarioCompleted;
        
        public event buscarFaceDeUnaSeccionCompletedEventHandler buscarFaceDeUnaSeccionCompleted;
        
        public event buscarFaceDeUnaAdministracionCompletedEventHandler buscarFaceDeUnaAdministracionCompleted;

        public event buscarFaceDeTodosLosFuncionariosCompletedEventHandler buscarFaceDeTodosLosFuncionariosCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmFuncionario(Funcionario fun, string codigoAcceso) {
            object[] results = this.Invoke("abmFuncionario", new object[] {
                        fun,
                        codigoAcceso});
            return ((int)(results[0]));
        }

        public void abmFuncionarioAsync(Funcionario fun, string codigoAcceso) {
            this.abmFuncionarioAsync(fun, codigoAcceso, null);
        }

        public void abmFuncionarioAsync(Funcionario fun, string codigoAcceso, object userState) {
            if ((this.abmFuncionarioOperationCompleted == null)) {
                this.abmFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmFuncionarioOperationCompleted);
            }
            this.InvokeAsync("abmFuncionario", new object[] {
                        fun,
                        codigoAcceso}, this.abmFuncionarioOperationCompleted, userState);
        }

        private void OnabmFuncionarioOperationCompleted(object arg) {
            if ((this.abmFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.abmFuncionarioCompleted(this, new abmFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFuncionariosPorCedula", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario[] buscarFuncionariosPorCedula(string cedula, bool activo, string codigoAcceso) {
            object[] results = this.Invoke("buscarFuncionariosPorCedula", new object[] {
                        cedula,
                        activo,
                        codigoAcceso});
            return ((Funcionario[])(results[0]));
        }
        
        public void buscarFuncionariosPorCedulaAsync(string cedula, bool activo, string codigoAcceso) {
            this.buscarFuncionariosPorCedulaAsync(cedula, activo, codigoAcceso, null);
        }
        
        public void buscarFuncionariosPorCedulaAsync(string cedula, bool activo, string codigoAcceso, object userState) {
            if ((this.buscarFuncionariosPorCedulaOperationCompleted == null)) {
                this.buscarFuncionariosPorCedulaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFuncionariosPorCedulaOperationCompleted);
            }
            this.InvokeAsync("buscarFuncionariosPorCedula", new object[] {
                        cedula,
                        activo,
                        codigoAcceso}, this.buscarFuncionariosPorCedulaOperationCompleted, userState);
        }

        private void OnbuscarFuncionariosPorCedulaOperationCompleted(object arg) {
            if ((this.buscarFuncionariosPorCedulaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFuncionariosPorCedulaCompleted(this, new buscarFuncionariosPorCedulaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFuncionariosPorApellido", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario[] buscarFuncionariosPorApellido(string apellido, bool activo, string codigoAcceso) {
            object[] results = this.Invoke("buscarFuncionariosPorApellido", new object[] {
                        apellido,
                        activo,
                        codigoAcceso});
            return ((Funcionario[])(results[0]));
        }

        public void buscarFuncionariosPorApellidoAsync(string apellido, bool activo, string codigoAcceso) {
            this.buscarFuncionariosPorApellidoAsync(apellido, activo, codigoAcceso, null);
        }

        public void buscarFuncionariosPorApellidoAsync(string apellido, bool activo, string codigoAcceso, object userState) {
            if ((this.buscarFuncionariosPorApellidoOperationCompleted == null)) {
                this.buscarFuncionariosPorApellidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFuncionariosPorApellidoOperationCompleted);
            }
            this.InvokeAsync("buscarFuncionariosPorApellido", new object[] {
                        apellido,
                        activo,
                        codigoAcceso}, this.buscarFuncionariosPorApellidoOperationCompleted, userState);
        }

        private void OnbuscarFuncionariosPorApellidoOperationCompleted(object arg) {
            if ((this.buscarFuncionariosPorApellidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFuncionariosPorApellidoCompleted(this, new buscarFuncionariosPorApellidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFuncionariosPorNombreRapido", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario[] buscarFuncionariosPorNombreRapido(string nombre, bool activos, bool rapido, string codigoAcceso) {
            object[] results = this.Invoke("buscarFuncionariosPorNombreRapido", new object[] {
                        nombre,
                        activos,
                        rapido,
                        codigoAcceso});
            return ((Funcionario[])(results[0]));
        }

        public void buscarFuncionariosPorNombreRapidoAsync(string nombre, bool activos, bool rapido, string codigoAcceso) {
            this.buscarFuncionariosPorNombreRapidoAsync(nombre, activos, rapido, codigoAcceso, null);
        }

        public void buscarFuncionariosPorNombreRapidoAsync(string nombre, bool activos, bool rapido, string codigoAcceso, object userState) {
            if ((this.buscarFuncionariosPorNombreRapidoOperationCompleted == null)) {
                this.buscarFuncionariosPorNombreRapidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFuncionariosPorNombreRapidoOperationCompleted);
            }
            this.InvokeAsync("buscarFuncionariosPorNombreRapido", new object[] {
                        nombre,
                        activos,
                        rapido,
                        codigoAcceso}, this.buscarFuncionariosPorNombreRapidoOperationCompleted, userState);
        }

        private void OnbuscarFuncionariosPorNombreRapidoOperationCompleted(object arg) {
            if ((this.buscarFuncionariosPorNombreRapidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFuncionariosPorNombreRapidoCompleted(this, new buscarFuncionariosPorNombreRapidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFuncionariosPorNombre", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario[] buscarFuncionariosPorNombre(string nombre, bool activos, string codigoAcceso) {
            object[] results = this.Invoke("buscarFuncionariosPorNombre", new object[] {
                        nombre,
                        activos,
                        codigoAcceso});
            return ((Funcionario[])(results[0]));
        }

        public void buscarFuncionariosPorNombreAsync(string nombre, bool activos, string codigoAcceso) {
            this.buscarFuncionariosPorNombreAsync(nombre, activos, codigoAcceso, null);
        }

        public void buscarFuncionariosPorNombreAsync(string nombre, bool activos, string codigoAcceso, object userState) {
            if ((this.buscarFuncionariosPorNombreOperationCompleted == null)) {
                this.buscarFuncionariosPorNombreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFuncionariosPorNombreOperationCompleted);
            }
            this.InvokeAsync("buscarFuncionariosPorNombre", new object[] {
                        nombre,
                        activos,
                        codigoAcceso}, this.buscarFuncionariosPorNombreOperationCompleted, userState);
        }

        private void OnbuscarFuncionariosPorNombreOperationCompleted(object arg) {
            if ((this.buscarFuncionariosPorNombreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFuncionariosPorNombreCompleted(this, new buscarFuncionariosPorNombreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFuncionariosPorAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario[] buscarFuncionariosPorAdministracion(string administracion, bool activo, string codigoAcceso) {
            object[] results = this.Invoke("buscarFuncionariosPorAdministracion", new object[] {
                        administracion,
                        activo,
                        codigoAcceso});
            return ((Funcionario[])(results[0]));
        }

        public void buscarFuncionariosPorAdministracionAsync(string administracion, bool activo, string codigoAcceso) {
            this.buscarFuncionariosPorAdministracionAsync(administracion, activo, codigoAcceso, null);
        }

        public void buscarFuncionariosPorAdministracionAsync(string administracion, bool activo, string codigoAcceso, object userState) {
            if ((this.buscarFuncionariosPorAdministracionOperationCompleted == null)) {
                this.buscarFuncionariosPorAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFuncionariosPorAdministracionOperationCompleted);
            }
            this.InvokeAsync("buscarFuncionariosPorAdministracion", new object[] {
                        administracion,
                        activo,
                        codigoAcceso}, this.buscarFuncionariosPorAdministracionOperationCompleted, userState);
        }

        private void OnbuscarFuncionariosPorAdministracionOperationCompleted(object arg) {
            if ((this.buscarFuncionariosPorAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFuncionariosPorAdministracionCompleted(this, new buscarFuncionariosPorAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFuncionariosPorNombreOApellido", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] buscarFuncionariosPorNombreOApellido(string buscado, bool esNombre, string codigoAcceso) {
            object[] results = this.Invoke("buscarFuncionariosPorNombreOApellido", new object[] {
                        buscado,
                        esNombre,
                        codigoAcceso});
            return ((string[])(results[0]));
        }

        public void buscarFuncionariosPorNombreOApellidoAsync(string buscado, bool esNombre, string codigoAcceso) {
            this.buscarFuncionariosPorNombreOApellidoAsync(buscado, esNombre, codigoAcceso, null);
        }

        public void buscarFuncionariosPorNombreOApellidoAsync(string buscado, bool esNombre, string codigoAcceso, object userState) {
            if ((this.buscarFuncionariosPorNombreOApellidoOperationCompleted == null)) {
                this.buscarFuncionariosPorNombreOApellidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFuncionariosPorNombreOApellidoOperationCompleted);
            }
            this.InvokeAsync("buscarFuncionariosPorNombreOApellido", new object[] {
                        buscado,
                        esNombre,
                        codigoAcceso}, this.buscarFuncionariosPorNombreOApellidoOperationCompleted, userState);
        }

        private void OnbuscarFuncionariosPorNombreOApellidoOperationCompleted(object arg) {
            if ((this.buscarFuncionariosPorNombreOApellidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFuncionariosPorNombreOApellidoCompleted(this, new buscarFuncionariosPorNombreOApellidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFuncionarios", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario[] buscarFuncionarios(string codigoAcceso) {
            object[] results = this.Invoke("buscarFuncionarios", new object[] {
                        codigoAcceso});
            return ((Funcionario[])(results[0]));
        }

        public void buscarFuncionariosAsync(string codigoAcceso) {
            this.buscarFuncionariosAsync(codigoAcceso, null);
        }

        public void buscarFuncionariosAsync(string codigoAcceso, object userState) {
            if ((this.buscarFuncionariosOperationCompleted == null)) {
                this.buscarFuncionariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFuncionariosOperationCompleted);
            }
            this.InvokeAsync("buscarFuncionarios", new object[] {
                        codigoAcceso}, this.buscarFuncionariosOperationCompleted, userState);
        }

        private void OnbuscarFuncionariosOperationCompleted(object arg) {
            if ((this.buscarFuncionariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFuncionariosCompleted(this, new buscarFuncionariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFuncionariosPorSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario[] buscarFuncionariosPorSeccion(string seccion, bool activo, string codigoAcceso) {
            object[] results = this.Invoke("buscarFuncionariosPorSeccion", new object[] {
                        seccion,
                        activo,
                        codigoAcceso});
            return ((Funcionario[])(results[0]));
        }

        public void buscarFuncionariosPorSeccionAsync(string seccion, bool activo, string codigoAcceso) {
            this.buscarFuncionariosPorSeccionAsync(seccion, activo, codigoAcceso, null);
        }

        public void buscarFuncionariosPorSeccionAsync(string seccion, bool activo, string codigoAcceso, object userState) {
            if ((this.buscarFuncionariosPorSeccionOperationCompleted == null)) {
                this.buscarFuncionariosPorSeccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFuncionariosPorSeccionOperationCompleted);
            }
            this.InvokeAsync("buscarFuncionariosPorSeccion", new object[] {
                        seccion,
                        activo,
                        codigoAcceso}, this.buscarFuncionariosPorSeccionOperationCompleted, userState);
        }

        private void OnbuscarFuncionariosPorSeccionOperationCompleted(object arg) {
            if ((this.buscarFuncionariosPorSeccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFuncionariosPorSeccionCompleted(this, new buscarFuncionariosPorSeccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFuncionariosQueSonUsuarios", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario[] buscarFuncionariosQueSonUsuarios(string codigoAcceso) {
            object[] results = this.Invoke("buscarFuncionariosQueSonUsuarios", new object[] {
                        codigoAcceso});
            return ((Funcionario[])(results[0]));
        }

        public void buscarFuncionariosQueSonUsuariosAsync(string codigoAcceso) {
            this.buscarFuncionariosQueSonUsuariosAsync(codigoAcceso, null);
        }

        public void buscarFuncionariosQueSonUsuariosAsync(string codigoAcceso, object userState) {
            if ((this.buscarFuncionariosQueSonUsuariosOperationCompleted == null)) {
                this.buscarFuncionariosQueSonUsuariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFuncionariosQueSonUsuariosOperationCompleted);
            }
            this.InvokeAsync("buscarFuncionariosQueSonUsuarios", new object[] {
                        codigoAcceso}, this.buscarFuncionariosQueSonUsuariosOperationCompleted, userState);
        }

        private void OnbuscarFuncionariosQueSonUsuariosOperationCompleted(object arg) {
            if ((this.buscarFuncionariosQueSonUsuariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFuncionariosQueSonUsuariosCompleted(this, new buscarFuncionariosQueSonUsuariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFuncionarioPorLegajo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario buscarFuncionarioPorLegajo(int legajo, string codigoAcceso) {
            object[] results = this.Invoke("buscarFuncionarioPorLegajo", new object[] {
                        legajo,
                        codigoAcceso});
            return ((Funcionario)(results[0]));
        }

        public void buscarFuncionarioPorLegajoAsync(int legajo, string codigoAcceso) {
            this.buscarFuncionarioPorLegajoAsync(legajo, codigoAcceso, null);
        }

        public void buscarFuncionarioPorLegajoAsync(int legajo, string codigoAcceso, object userState) {
            if ((this.buscarFuncionarioPorLegajoOperationCompleted == null)) {
                this.buscarFuncionarioPorLegajoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFuncionarioPorLegajoOperationCompleted);
            }
            this.InvokeAsync("buscarFuncionarioPorLegajo", new object[] {
                        legajo,
                        codigoAcceso}, this.buscarFuncionarioPorLegajoOperationCompleted, userState);
        }

        private void OnbuscarFuncionarioPorLegajoOperationCompleted(object arg) {
            if ((this.buscarFuncionarioPorLegajoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFuncionarioPorLegajoCompleted(this, new buscarFuncionarioPorLegajoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/guadarBackupDesdeTerminal", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int guadarBackupDesdeTerminal(InfoUsuario[] vecInfo, bool esCliente, bool activaSplit, string codigoAcceso) {
            object[] results = this.Invoke("guadarBackupDesdeTerminal", new object[] {
                        vecInfo,
                        esCliente,
                        activaSplit,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void guadarBackupDesdeTerminalAsync(InfoUsuario[] vecInfo, bool esCliente, bool activaSplit, string codigoAcceso) {
            this.guadarBackupDesdeTerminalAsync(vecInfo, esCliente, activaSplit, codigoAcceso, null);
        }
        
        public void guadarBackupDesdeTerminalAsync(InfoUsuario[] vecInfo, bool esCliente, bool activaSplit, string codigoAcceso, object userState) {
            if ((this.guadarBackupDesdeTerminalOperationCompleted == null)) {
                this.guadarBackupDesdeTerminalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnguadarBackupDesdeTerminalOperationCompleted);
            }
            this.InvokeAsync("guadarBackupDesdeTerminal", new object[] {
                        vecInfo,
                        esCliente,
                        activaSplit,
                        codigoAcceso}, this.guadarBackupDesdeTerminalOperationCompleted, userState);
        }

        private void OnguadarBackupDesdeTerminalOperationCompleted(object arg) {
            if ((this.guadarBackupDesdeTerminalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.guadarBackupDesdeTerminalCompleted(this, new guadarBackupDesdeTerminalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario buscarFuncionario(int id, string codigoAcceso) {
            object[] results = this.Invoke("buscarFuncionario", new object[] {
                        id,
                        codigoAcceso});
            return ((Funcionario)(results[0]));
        }
        
        public void buscarFuncionarioAsync(int id, string codigoAcceso) {
            this.buscarFuncionarioAsync(id, codigoAcceso, null);
        }

        public void buscarFuncionarioAsync(int id, string codigoAcceso, object userState) {
            if ((this.buscarFuncionarioOperationCompleted == null)) {
                this.buscarFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFuncionarioOperationCompleted);
            }
            this.InvokeAsync("buscarFuncionario", new object[] {
                        id,
                        codigoAcceso}, this.buscarFuncionarioOperationCompleted, userState);
        }

        private void OnbuscarFuncionarioOperationCompleted(object arg) {
            if ((this.buscarFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFuncionarioCompleted(this, new buscarFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/login", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario login(string usuario, string clave, string codigoAcceso) {
            object[] results = this.Invoke("login", new object[] {
                        usuario,
                        clave,
                        codigoAcceso});
            return ((Funcionario)(results[0]));
        }

        public void loginAsync(string usuario, string clave, string codigoAcceso) {
            this.loginAsync(usuario, clave, codigoAcceso, null);
        }

        public void loginAsync(string usuario, string clave, string codigoAcceso, object userState) {
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            this.InvokeAsync("login", new object[] {
                        usuario,
                        clave,
                        codigoAcceso}, this.loginOperationCompleted, userState);
        }

        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/ExisteUsuario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Funcionario ExisteUsuario(string usuario, string codigoAcceso) {
            object[] results = this.Invoke("ExisteUsuario", new object[] {
                        usuario,
                        codigoAcceso});
            return ((Funcionario)(results[0]));
        }

        public void ExisteUsuarioAsync(string usuario, string codigoAcceso) {
            this.ExisteUsuarioAsync(usuario, codigoAcceso, null);
        }

        public void ExisteUsuarioAsync(string usuario, string codigoAcceso, object userState) {
            if ((this.ExisteUsuarioOperationCompleted == null)) {
                this.ExisteUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteUsuarioOperationCompleted);
            }
            this.InvokeAsync("ExisteUsuario", new object[] {
                        usuario,
                        codigoAcceso}, this.ExisteUsuarioOperationCompleted, userState);
        }

        private void OnExisteUsuarioOperationCompleted(object arg) {
            if ((this.ExisteUsuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExisteUsuarioCompleted(this, new ExisteUsuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/bajaUsuario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int bajaUsuario(int idFun, string codigoAcceso) {
            object[] results = this.Invoke("bajaUsuario", new object[] {
                        idFun,
                        codigoAcceso});
            return ((int)(results[0]));
        }

        public void bajaUsuarioAsync(int idFun, string codigoAcceso) {
            this.bajaUsuarioAsync(idFun, codigoAcceso, null);
        }

        public void bajaUsuarioAsync(int idFun, string codigoAcceso, object userState) {
            if ((this.bajaUsuarioOperationCompleted == null)) {
                this.bajaUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbajaUsuarioOperationCompleted);
            }
            this.InvokeAsync("bajaUsuario", new object[] {
                        idFun,
                        codigoAcceso}, this.bajaUsuarioOperationCompleted, userState);
        }

        private void OnbajaUsuarioOperationCompleted(object arg) {
            if ((this.bajaUsuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bajaUsuarioCompleted(this, new bajaUsuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/getCodigosDeFuncionariosInactivos", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] getCodigosDeFuncionariosInactivos(string codigoAcceso) {
            object[] results = this.Invoke("getCodigosDeFuncionariosInactivos", new object[] {
                        codigoAcceso});
            return ((int[])(results[0]));
        }

        public void getCodigosDeFuncionariosInactivosAsync(string codigoAcceso) {
            this.getCodigosDeFuncionariosInactivosAsync(codigoAcceso, null);
        }

        public void getCodigosDeFuncionariosInactivosAsync(string codigoAcceso, object userState) {
            if ((this.getCodigosDeFuncionariosInactivosOperationCompleted == null)) {
                this.getCodigosDeFuncionariosInactivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCodigosDeFuncionariosInactivosOperationCompleted);
            }
            this.InvokeAsync("getCodigosDeFuncionariosInactivos", new object[] {
                        codigoAcceso}, this.getCodigosDeFuncionariosInactivosOperationCompleted, userState);
        }

        private void OngetCodigosDeFuncionariosInactivosOperationCompleted(object arg) {
            if ((this.getCodigosDeFuncionariosInactivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCodigosDeFuncionariosInactivosCompleted(this, new getCodigosDeFuncionariosInactivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/getCodigosDeAdministradores", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] getCodigosDeAdministradores(string codigoAcceso) {
            object[] results = this.Invoke("getCodigosDeAdministradores", new object[] {
                        codigoAcceso});
            return ((int[])(results[0]));
        }

        public void getCodigosDeAdministradoresAsync(string codigoAcceso) {
            this.getCodigosDeAdministradoresAsync(codigoAcceso, null);
        }

        public void getCodigosDeAdministradoresAsync(string codigoAcceso, object userState) {
            if ((this.getCodigosDeAdministradoresOperationCompleted == null)) {
                this.getCodigosDeAdministradoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCodigosDeAdministradoresOperationCompleted);
            }
            this.InvokeAsync("getCodigosDeAdministradores", new object[] {
                        codigoAcceso}, this.getCodigosDeAdministradoresOperationCompleted, userState);
        }

        private void OngetCodigosDeAdministradoresOperationCompleted(object arg) {
            if ((this.getCodigosDeAdministradoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCodigosDeAdministradoresCompleted(this, new getCodigosDeAdministradoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/altaCargoFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int altaCargoFuncionario(CargoFuncionario cargo, string codigoAcceso) {
            object[] results = this.Invoke("altaCargoFuncionario", new object[] {
                        cargo,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void altaCargoFuncionarioAsync(CargoFuncionario cargo, string codigoAcceso) {
            this.altaCargoFuncionarioAsync(cargo, codigoAcceso, null);
        }
        
        public void altaCargoFuncionarioAsync(CargoFuncionario cargo, string codigoAcceso, object userState) {
            if ((this.altaCargoFuncionarioOperationCompleted == null)) {
                this.altaCargoFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaltaCargoFuncionarioOperationCompleted);
            }
            this.InvokeAsync("altaCargoFuncionario", new object[] {
                        cargo,
                        codigoAcceso}, this.altaCargoFuncionarioOperationCompleted, userState);
        }

        private void OnaltaCargoFuncionarioOperationCompleted(object arg) {
            if ((this.altaCargoFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.altaCargoFuncionarioCompleted(this, new altaCargoFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarCargoFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CargoFuncionario buscarCargoFuncionario(string nombre, string codigoAcceso) {
            object[] results = this.Invoke("buscarCargoFuncionario", new object[] {
                        nombre,
                        codigoAcceso});
            return ((CargoFuncionario)(results[0]));
        }

        public void buscarCargoFuncionarioAsync(string nombre, string codigoAcceso) {
            this.buscarCargoFuncionarioAsync(nombre, codigoAcceso, null);
        }

        public void buscarCargoFuncionarioAsync(string nombre, string codigoAcceso, object userState) {
            if ((this.buscarCargoFuncionarioOperationCompleted == null)) {
                this.buscarCargoFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarCargoFuncionarioOperationCompleted);
            }
            this.InvokeAsync("buscarCargoFuncionario", new object[] {
                        nombre,
                        codigoAcceso}, this.buscarCargoFuncionarioOperationCompleted, userState);
        }

        private void OnbuscarCargoFuncionarioOperationCompleted(object arg) {
            if ((this.buscarCargoFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarCargoFuncionarioCompleted(this, new buscarCargoFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/listarTodosLosCargos", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CargoFuncionario[] listarTodosLosCargos(string codigoAcceso) {
            object[] results = this.Invoke("listarTodosLosCargos", new object[] {
                        codigoAcceso});
            return ((CargoFuncionario[])(results[0]));
        }
        
        public void listarTodosLosCargosAsync(string codigoAcceso) {
            this.listarTodosLosCargosAsync(codigoAcceso, null);
        }
        
        public void listarTodosLosCargosAsync(string codigoAcceso, object userState) {
            if ((this.listarTodosLosCargosOperationCompleted == null)) {
                this.listarTodosLosCargosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistarTodosLosCargosOperationCompleted);
            }
            this.InvokeAsync("listarTodosLosCargos", new object[] {
                        codigoAcceso}, this.listarTodosLosCargosOperationCompleted, userState);
        }

        private void OnlistarTodosLosCargosOperationCompleted(object arg) {
            if ((this.listarTodosLosCargosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listarTodosLosCargosCompleted(this, new listarTodosLosCargosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/altaAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int altaAdministracion(Administracion admin, string codigoAcceso) {
            object[] results = this.Invoke("altaAdministracion", new object[] {
                        admin,
                        codigoAcceso});
            return ((int)(results[0]));
        }

        public void altaAdministracionAsync(Administracion admin, string codigoAcceso) {
            this.altaAdministracionAsync(admin, codigoAcceso, null);
        }

        public void altaAdministracionAsync(Administracion admin, string codigoAcceso, object userState) {
            if ((this.altaAdministracionOperationCompleted == null)) {
                this.altaAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaltaAdministracionOperationCompleted);
            }
            this.InvokeAsync("altaAdministracion", new object[] {
                        admin,
                        codigoAcceso}, this.altaAdministracionOperationCompleted, userState);
        }

        private void OnaltaAdministracionOperationCompleted(object arg) {
            if ((this.altaAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.altaAdministracionCompleted(this, new altaAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Administracion buscarAdministracion(string nombre, string codigoAcceso) {
            object[] results = this.Invoke("buscarAdministracion", new object[] {
                        nombre,
                        codigoAcceso});
            return ((Administracion)(results[0]));
        }

        public void buscarAdministracionAsync(string nombre, string codigoAcceso) {
            this.buscarAdministracionAsync(nombre, codigoAcceso, null);
        }

        public void buscarAdministracionAsync(string nombre, string codigoAcceso, object userState) {
            if ((this.buscarAdministracionOperationCompleted == null)) {
                this.buscarAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarAdministracionOperationCompleted);
            }
            this.InvokeAsync("buscarAdministracion", new object[] {
                        nombre,
                        codigoAcceso}, this.buscarAdministracionOperationCompleted, userState);
        }

        private void OnbuscarAdministracionOperationCompleted(object arg) {
            if ((this.buscarAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarAdministracionCompleted(this, new buscarAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/listarTodasLasAdministraciones", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Administracion[] listarTodasLasAdministraciones(string codigoAcceso) {
            object[] results = this.Invoke("listarTodasLasAdministraciones", new object[] {
                        codigoAcceso});
            return ((Administracion[])(results[0]));
        }
        
        public void listarTodasLasAdministracionesAsync(string codigoAcceso) {
            this.listarTodasLasAdministracionesAsync(codigoAcceso, null);
        }

        public void listarTodasLasAdministracionesAsync(string codigoAcceso, object userState) {
            if ((this.listarTodasLasAdministracionesOperationCompleted == null)) {
                this.listarTodasLasAdministracionesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistarTodasLasAdministracionesOperationCompleted);
            }
            this.InvokeAsync("listarTodasLasAdministraciones", new object[] {
                        codigoAcceso}, this.listarTodasLasAdministracionesOperationCompleted, userState);
        }

        private void OnlistarTodasLasAdministracionesOperationCompleted(object arg) {
            if ((this.listarTodasLasAdministracionesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listarTodasLasAdministracionesCompleted(this, new listarTodasLasAdministracionesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmEstado", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmEstado(Estado estado, string codigoAcceso) {
            object[] results = this.Invoke("abmEstado", new object[] {
                        estado,
                        codigoAcceso});
            return ((int)(results[0]));
        }

        public void abmEstadoAsync(Estado estado, string codigoAcceso) {
            this.abmEstadoAsync(estado, codigoAcceso, null);
        }

        public void abmEstadoAsync(Estado estado, string codigoAcceso, object userState) {
            if ((this.abmEstadoOperationCompleted == null)) {
                this.abmEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmEstadoOperationCompleted);
            }
            this.InvokeAsync("abmEstado", new object[] {
                        estado,
                        codigoAcceso}, this.abmEstadoOperationCompleted, userState);
        }

        private void OnabmEstadoOperationCompleted(object arg) {
            if ((this.abmEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.abmEstadoCompleted(this, new abmEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarEstado", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Estado buscarEstado(string nombre, string codigoAcceso) {
            object[] results = this.Invoke("buscarEstado", new object[] {
                        nombre,
                        codigoAcceso});
            return ((Estado)(results[0]));
        }

        public void buscarEstadoAsync(string nombre, string codigoAcceso) {
            this.buscarEstadoAsync(nombre, codigoAcceso, null);
        }

        public void buscarEstadoAsync(string nombre, string codigoAcceso, object userState) {
            if ((this.buscarEstadoOperationCompleted == null)) {
                this.buscarEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarEstadoOperationCompleted);
            }
            this.InvokeAsync("buscarEstado", new object[] {
                        nombre,
                        codigoAcceso}, this.buscarEstadoOperationCompleted, userState);
        }

        private void OnbuscarEstadoOperationCompleted(object arg) {
            if ((this.buscarEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarEstadoCompleted(this, new buscarEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/listarTodosLosEstados", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Estado[] listarTodosLosEstados(string codigoAcceso) {
            object[] results = this.Invoke("listarTodosLosEstados", new object[] {
                        codigoAcceso});
            return ((Estado[])(results[0]));
        }
        
        public void listarTodosLosEstadosAsync(string codigoAcceso) {
            this.listarTodosLosEstadosAsync(codigoAcceso, null);
        }

        public void listarTodosLosEstadosAsync(string codigoAcceso, object userState) {
            if ((this.listarTodosLosEstadosOperationCompleted == null)) {
                this.listarTodosLosEstadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistarTodosLosEstadosOperationCompleted);
            }
            this.InvokeAsync("listarTodosLosEstados", new object[] {
                        codigoAcceso}, this.listarTodosLosEstadosOperationCompleted, userState);
        }

        private void OnlistarTodosLosEstadosOperationCompleted(object arg) {
            if ((this.listarTodosLosEstadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listarTodosLosEstadosCompleted(this, new listarTodosLosEstadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/altaSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int altaSeccion(Seccion seccion, string codigoAcceso) {
            object[] results = this.Invoke("altaSeccion", new object[] {
                        seccion,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void altaSeccionAsync(Seccion seccion, string codigoAcceso) {
            this.altaSeccionAsync(seccion, codigoAcceso, null);
        }
        
        public void altaSeccionAsync(Seccion seccion, string codigoAcceso, object userState) {
            if ((this.altaSeccionOperationCompleted == null)) {
                this.altaSeccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaltaSeccionOperationCompleted);
            }
            this.InvokeAsync("altaSeccion", new object[] {
                        seccion,
                        codigoAcceso}, this.altaSeccionOperationCompleted, userState);
        }

        private void OnaltaSeccionOperationCompleted(object arg) {
            if ((this.altaSeccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.altaSeccionCompleted(this, new altaSeccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Seccion buscarSeccion(string nombre, string codigoAcceso) {
            object[] results = this.Invoke("buscarSeccion", new object[] {
                        nombre,
                        codigoAcceso});
            return ((Seccion)(results[0]));
        }

        public void buscarSeccionAsync(string nombre, string codigoAcceso) {
            this.buscarSeccionAsync(nombre, codigoAcceso, null);
        }

        public void buscarSeccionAsync(string nombre, string codigoAcceso, object userState) {
            if ((this.buscarSeccionOperationCompleted == null)) {
                this.buscarSeccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarSeccionOperationCompleted);
            }
            this.InvokeAsync("buscarSeccion", new object[] {
                        nombre,
                        codigoAcceso}, this.buscarSeccionOperationCompleted, userState);
        }

        private void OnbuscarSeccionOperationCompleted(object arg) {
            if ((this.buscarSeccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarSeccionCompleted(this, new buscarSeccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/listarTodasLasSecciones", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Seccion[] listarTodasLasSecciones(string codigoAcceso) {
            object[] results = this.Invoke("listarTodasLasSecciones", new object[] {
                        codigoAcceso});
            return ((Seccion[])(results[0]));
        }
        
        public void listarTodasLasSeccionesAsync(string codigoAcceso) {
            this.listarTodasLasSeccionesAsync(codigoAcceso, null);
        }

        public void listarTodasLasSeccionesAsync(string codigoAcceso, object userState) {
            if ((this.listarTodasLasSeccionesOperationCompleted == null)) {
                this.listarTodasLasSeccionesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistarTodasLasSeccionesOperationCompleted);
            }
            this.InvokeAsync("listarTodasLasSecciones", new object[] {
                        codigoAcceso}, this.listarTodasLasSeccionesOperationCompleted, userState);
        }

        private void OnlistarTodasLasSeccionesOperationCompleted(object arg) {
            if ((this.listarTodasLasSeccionesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listarTodasLasSeccionesCompleted(this, new listarTodasLasSeccionesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/listarTodosLosEstadosCiviles", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EstadoCivil[] listarTodosLosEstadosCiviles(string codigoAcceso) {
            object[] results = this.Invoke("listarTodosLosEstadosCiviles", new object[] {
                        codigoAcceso});
            return ((EstadoCivil[])(results[0]));
        }
        
        public void listarTodosLosEstadosCivilesAsync(string codigoAcceso) {
            this.listarTodosLosEstadosCivilesAsync(codigoAcceso, null);
        }

        public void listarTodosLosEstadosCivilesAsync(string codigoAcceso, object userState) {
            if ((this.listarTodosLosEstadosCivilesOperationCompleted == null)) {
                this.listarTodosLosEstadosCivilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistarTodosLosEstadosCivilesOperationCompleted);
            }
            this.InvokeAsync("listarTodosLosEstadosCiviles", new object[] {
                        codigoAcceso}, this.listarTodosLosEstadosCivilesOperationCompleted, userState);
        }

        private void OnlistarTodosLosEstadosCivilesOperationCompleted(object arg) {
            if ((this.listarTodosLosEstadosCivilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listarTodosLosEstadosCivilesCompleted(this, new listarTodosLosEstadosCivilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/listarTodosLosTipoRemuneracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TipoRemuneracion[] listarTodosLosTipoRemuneracion(string codigoAcceso) {
            object[] results = this.Invoke("listarTodosLosTipoRemuneracion", new object[] {
                        codigoAcceso});
            return ((TipoRemuneracion[])(results[0]));
        }
        
        public void listarTodosLosTipoRemuneracionAsync(string codigoAcceso) {
            this.listarTodosLosTipoRemuneracionAsync(codigoAcceso, null);
        }
        
        public void listarTodosLosTipoRemuneracionAsync(string codigoAcceso, object userState) {
            if ((this.listarTodosLosTipoRemuneracionOperationCompleted == null)) {
                this.listarTodosLosTipoRemuneracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistarTodosLosTipoRemuneracionOperationCompleted);
            }
            this.InvokeAsync("listarTodosLosTipoRemuneracion", new object[] {
                        codigoAcceso}, this.listarTodosLosTipoRemuneracionOperationCompleted, userState);
        }

        private void OnlistarTodosLosTipoRemuneracionOperationCompleted(object arg) {
            if ((this.listarTodosLosTipoRemuneracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listarTodosLosTipoRemuneracionCompleted(this, new listarTodosLosTipoRemuneracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/listarTodoLosDocumentos", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TipoDeDocumento[] listarTodoLosDocumentos(string codigoAcceso) {
            object[] results = this.Invoke("listarTodoLosDocumentos", new object[] {
                        codigoAcceso});
            return ((TipoDeDocumento[])(results[0]));
        }
        
        public void listarTodoLosDocumentosAsync(string codigoAcceso) {
            this.listarTodoLosDocumentosAsync(codigoAcceso, null);
        }

        public void listarTodoLosDocumentosAsync(string codigoAcceso, object userState) {
            if ((this.listarTodoLosDocumentosOperationCompleted == null)) {
                this.listarTodoLosDocumentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistarTodoLosDocumentosOperationCompleted);
            }
            this.InvokeAsync("listarTodoLosDocumentos", new object[] {
                        codigoAcceso}, this.listarTodoLosDocumentosOperationCompleted, userState);
        }

        private void OnlistarTodoLosDocumentosOperationCompleted(object arg) {
            if ((this.listarTodoLosDocumentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listarTodoLosDocumentosCompleted(this, new listarTodoLosDocumentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmTipoDeDocumentos", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmTipoDeDocumentos(TipoDeDocumento tipoDocumeno, string codigoAcceso) {
            object[] results = this.Invoke("abmTipoDeDocumentos", new object[] {
                        tipoDocumeno,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmTipoDeDocumentosAsync(TipoDeDocumento tipoDocumeno, string codigoAcceso) {
            this.abmTipoDeDocumentosAsync(tipoDocumeno, codigoAcceso, null);
        }
        
        public void abmTipoDeDocumentosAsync(TipoDeDocumento tipoDocumeno, string codigoAcceso, object userState) {
            if ((this.abmTipoDeDocumentosOperationCompleted == null)) {
                this.abmTipoDeDocumentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmTipoDeDocumentosOperationCompleted);
            }
            this.InvokeAsync("abmTipoDeDocumentos", new object[] {
                        tipoDocumeno,
                        codigoAcceso}, this.abmTipoDeDocumentosOperationCompleted, userState);
        }

        private void OnabmTipoDeDocumentosOperationCompleted(object arg) {
            if ((this.abmTipoDeDocumentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.abmTipoDeDocumentosCompleted(this, new abmTipoDeDocumentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarDocuemntosPorVencer", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlarmaDoc[] buscarDocuemntosPorVencer(string codigoAcceso) {
            object[] results = this.Invoke("buscarDocuemntosPorVencer", new object[] {
                        codigoAcceso});
            return ((AlarmaDoc[])(results[0]));
        }
        
        public void buscarDocuemntosPorVencerAsync(string codigoAcceso) {
            this.buscarDocuemntosPorVencerAsync(codigoAcceso, null);
        }
        
        public void buscarDocuemntosPorVencerAsync(string codigoAcceso, object userState) {
            if ((this.buscarDocuemntosPorVencerOperationCompleted == null)) {
                this.buscarDocuemntosPorVencerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarDocuemntosPorVencerOperationCompleted);
            }
            this.InvokeAsync("buscarDocuemntosPorVencer", new object[] {
                        codigoAcceso}, this.buscarDocuemntosPorVencerOperationCompleted, userState);
        }

        private void OnbuscarDocuemntosPorVencerOperationCompleted(object arg) {
            if ((this.buscarDocuemntosPorVencerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarDocuemntosPorVencerCompleted(this, new buscarDocuemntosPorVencerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmDocumento", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmDocumento(Documento doc, int idFun, string codigoAcceso) {
            object[] results = this.Invoke("abmDocumento", new object[] {
                        doc,
                        idFun,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmDocumentoAsync(Documento doc, int idFun, string codigoAcceso) {
            this.abmDocumentoAsync(doc, idFun, codigoAcceso, null);
        }
        
        public void abmDocumentoAsync(Documento doc, int idFun, string codigoAcceso, object userState) {
            if ((this.abmDocumentoOperationCompleted == null)) {
                this.abmDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmDocumentoOperationCompleted);
            }
            this.InvokeAsync("abmDocumento", new object[] {
                        doc,
                        idFun,
                        codigoAcceso}, this.abmDocumentoOperationCompleted, userState);
        }

        private void OnabmDocumentoOperationCompleted(object arg) {
            if ((this.abmDocumentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.abmDocumentoCompleted(this, new abmDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarTodosLosDocumentosDeUnFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Documento[] buscarTodosLosDocumentosDeUnFuncionario(int idFun, string codigoAcceso) {
            object[] results = this.Invoke("buscarTodosLosDocumentosDeUnFuncionario", new object[] {
                        idFun,
                        codigoAcceso});
            return ((Documento[])(results[0]));
        }
        
        public void buscarTodosLosDocumentosDeUnFuncionarioAsync(int idFun, string codigoAcceso) {
            this.buscarTodosLosDocumentosDeUnFuncionarioAsync(idFun, codigoAcceso, null);
        }
        
        public void buscarTodosLosDocumentosDeUnFuncionarioAsync(int idFun, string codigoAcceso, object userState) {
            if ((this.buscarTodosLosDocumentosDeUnFuncionarioOperationCompleted == null)) {
                this.buscarTodosLosDocumentosDeUnFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarTodosLosDocumentosDeUnFuncionarioOperationCompleted);
            }
            this.InvokeAsync("buscarTodosLosDocumentosDeUnFuncionario", new object[] {
                        idFun,
                        codigoAcceso}, this.buscarTodosLosDocumentosDeUnFuncionarioOperationCompleted, userState);
        }

        private void OnbuscarTodosLosDocumentosDeUnFuncionarioOperationCompleted(object arg) {
            if ((this.buscarTodosLosDocumentosDeUnFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarTodosLosDocumentosDeUnFuncionarioCompleted(this, new buscarTodosLosDocumentosDeUnFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmHuella", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmHuella(Huella huella, string codigoAcceso) {
            object[] results = this.Invoke("abmHuella", new object[] {
                        huella,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmHuellaAsync(Huella huella, string codigoAcceso) {
            this.abmHuellaAsync(huella, codigoAcceso, null);
        }
        
        public void abmHuellaAsync(Huella huella, string codigoAcceso, object userState) {
            if ((this.abmHuellaOperationCompleted == null)) {
                this.abmHuellaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmHuellaOperationCompleted);
            }
            this.InvokeAsync("abmHuella", new object[] {
                        huella,
                        codigoAcceso}, this.abmHuellaOperationCompleted, userState);
        }

        private void OnabmHuellaOperationCompleted(object arg) {
            if ((this.abmHuellaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.abmHuellaCompleted(this, new abmHuellaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarHuellasDeUnFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Huella[] buscarHuellasDeUnFuncionario(int idFun, TipoDeHuella tipoHuella, string codigoAcceso) {
            object[] results = this.Invoke("buscarHuellasDeUnFuncionario", new object[] {
                        idFun,
                        tipoHuella,
                        codigoAcceso});
            return ((Huella[])(results[0]));
        }
        
        public void buscarHuellasDeUnFuncionarioAsync(int idFun, TipoDeHuella tipoHuella, string codigoAcceso) {
            this.buscarHuellasDeUnFuncionarioAsync(idFun, tipoHuella, codigoAcceso, null);
        }
        
        public void buscarHuellasDeUnFuncionarioAsync(int idFun, TipoDeHuella tipoHuella, string codigoAcceso, object userState) {
            if ((this.buscarHuellasDeUnFuncionarioOperationCompleted == null)) {
                this.buscarHuellasDeUnFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarHuellasDeUnFuncionarioOperationCompleted);
            }
            this.InvokeAsync("buscarHuellasDeUnFuncionario", new object[] {
                        idFun,
                        tipoHuella,
                        codigoAcceso}, this.buscarHuellasDeUnFuncionarioOperationCompleted, userState);
        }

        private void OnbuscarHuellasDeUnFuncionarioOperationCompleted(object arg) {
            if ((this.buscarHuellasDeUnFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarHuellasDeUnFuncionarioCompleted(this, new buscarHuellasDeUnFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarHuellasDeUnaSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Huella[] buscarHuellasDeUnaSeccion(string seccion, TipoDeHuella tipoHuella, string codigoAcceso) {
            object[] results = this.Invoke("buscarHuellasDeUnaSeccion", new object[] {
                        seccion,
                        tipoHuella,
                        codigoAcceso});
            return ((Huella[])(results[0]));
        }

        public void buscarHuellasDeUnaSeccionAsync(string seccion, TipoDeHuella tipoHuella, string codigoAcceso) {
            this.buscarHuellasDeUnaSeccionAsync(seccion, tipoHuella, codigoAcceso, null);
        }

        public void buscarHuellasDeUnaSeccionAsync(string seccion, TipoDeHuella tipoHuella, string codigoAcceso, object userState) {
            if ((this.buscarHuellasDeUnaSeccionOperationCompleted == null)) {
                this.buscarHuellasDeUnaSeccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarHuellasDeUnaSeccionOperationCompleted);
            }
            this.InvokeAsync("buscarHuellasDeUnaSeccion", new object[] {
                        seccion,
                        tipoHuella,
                        codigoAcceso}, this.buscarHuellasDeUnaSeccionOperationCompleted, userState);
        }

        private void OnbuscarHuellasDeUnaSeccionOperationCompleted(object arg) {
            if ((this.buscarHuellasDeUnaSeccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarHuellasDeUnaSeccionCompleted(this, new buscarHuellasDeUnaSeccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarHuellasDeUnaAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Huella[] buscarHuellasDeUnaAdministracion(string administracion, TipoDeHuella tipoHuella, string codigoAcceso) {
            object[] results = this.Invoke("buscarHuellasDeUnaAdministracion", new object[] {
                        administracion,
                        tipoHuella,
                        codigoAcceso});
            return ((Huella[])(results[0]));
        }

        public void buscarHuellasDeUnaAdministracionAsync(string administracion, TipoDeHuella tipoHuella, string codigoAcceso) {
            this.buscarHuellasDeUnaAdministracionAsync(administracion, tipoHuella, codigoAcceso, null);
        }

        public void buscarHuellasDeUnaAdministracionAsync(string administracion, TipoDeHuella tipoHuella, string codigoAcceso, object userState) {
            if ((this.buscarHuellasDeUnaAdministracionOperationCompleted == null)) {
                this.buscarHuellasDeUnaAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarHuellasDeUnaAdministracionOperationCompleted);
            }
            this.InvokeAsync("buscarHuellasDeUnaAdministracion", new object[] {
                        administracion,
                        tipoHuella,
                        codigoAcceso}, this.buscarHuellasDeUnaAdministracionOperationCompleted, userState);
        }

        private void OnbuscarHuellasDeUnaAdministracionOperationCompleted(object arg) {
            if ((this.buscarHuellasDeUnaAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarHuellasDeUnaAdministracionCompleted(this, new buscarHuellasDeUnaAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarHuellasDeTodosLosFuncionarios", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Huella[] buscarHuellasDeTodosLosFuncionarios(TipoDeHuella tipoHuella, string codigoAcceso) {
            object[] results = this.Invoke("buscarHuellasDeTodosLosFuncionarios", new object[] {
                        tipoHuella,
                        codigoAcceso});
            return ((Huella[])(results[0]));
        }

        public void buscarHuellasDeTodosLosFuncionariosAsync(TipoDeHuella tipoHuella, string codigoAcceso) {
            this.buscarHuellasDeTodosLosFuncionariosAsync(tipoHuella, codigoAcceso, null);
        }

        public void buscarHuellasDeTodosLosFuncionariosAsync(TipoDeHuella tipoHuella, string codigoAcceso, object userState) {
            if ((this.buscarHuellasDeTodosLosFuncionariosOperationCompleted == null)) {
                this.buscarHuellasDeTodosLosFuncionariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarHuellasDeTodosLosFuncionariosOperationCompleted);
            }
            this.InvokeAsync("buscarHuellasDeTodosLosFuncionarios", new object[] {
                        tipoHuella,
                        codigoAcceso}, this.buscarHuellasDeTodosLosFuncionariosOperationCompleted, userState);
        }

        private void OnbuscarHuellasDeTodosLosFuncionariosOperationCompleted(object arg) {
            if ((this.buscarHuellasDeTodosLosFuncionariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarHuellasDeTodosLosFuncionariosCompleted(this, new buscarHuellasDeTodosLosFuncionariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmInfoAnviz", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmInfoAnviz(InfoUsuario infoAnviz, string codigoAcceso) {
            object[] results = this.Invoke("abmInfoAnviz", new object[] {
                        infoAnviz,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmInfoAnvizAsync(InfoUsuario infoAnviz, string codigoAcceso) {
            this.abmInfoAnvizAsync(infoAnviz, codigoAcceso, null);
        }
        
        public void abmInfoAnvizAsync(InfoUsuario infoAnviz, string codigoAcceso, object userState) {
            if ((this.abmInfoAnvizOperationCompleted == null)) {
                this.abmInfoAnvizOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmInfoAnvizOperationCompleted);
            }
            this.InvokeAsync("abmInfoAnviz", new object[] {
                        infoAnviz,
                        codigoAcceso}, this.abmInfoAnvizOperationCompleted, userState);
        }

        private void OnabmInfoAnvizOperationCompleted(object arg) {
            if ((this.abmInfoAnvizCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.abmInfoAnvizCompleted(this, new abmInfoAnvizCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmInfoAnvizUsuarios", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmInfoAnvizUsuarios(InfoUsuario[] vecInfoAnviz, string codigoAcceso) {
            object[] results = this.Invoke("abmInfoAnvizUsuarios", new object[] {
                        vecInfoAnviz,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmInfoAnvizUsuariosAsync(InfoUsuario[] vecInfoAnviz, string codigoAcceso) {
            this.abmInfoAnvizUsuariosAsync(vecInfoAnviz, codigoAcceso, null);
        }
        
        public void abmInfoAnvizUsuariosAsync(InfoUsuario[] vecInfoAnviz, string codigoAcceso, object userState) {
            if ((this.abmInfoAnvizUsuariosOperationCompleted == null)) {
                this.abmInfoAnvizUsuariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmInfoAnvizUsuariosOperationCompleted);
            }
            this.InvokeAsync("abmInfoAnvizUsuarios", new object[] {
                        vecInfoAnviz,
                        codigoAcceso}, this.abmInfoAnvizUsuariosOperationCompleted, userState);
        }

        private void OnabmInfoAnvizUsuariosOperationCompleted(object arg) {
            if ((this.abmInfoAnvizUsuariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.abmInfoAnvizUsuariosCompleted(this, new abmInfoAnvizUsuariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarInfoAnvizDeUnFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoUsuario buscarInfoAnvizDeUnFuncionario(int idFun, string codigoAcceso) {
            object[] results = this.Invoke("buscarInfoAnvizDeUnFuncionario", new object[] {
                        idFun,
                        codigoAcceso});
            return ((InfoUsuario)(results[0]));
        }
        
        public void buscarInfoAnvizDeUnFuncionarioAsync(int idFun, string codigoAcceso) {
            this.buscarInfoAnvizDeUnFuncionarioAsync(idFun, codigoAcceso, null);
        }
        
        public void buscarInfoAnvizDeUnFuncionarioAsync(int idFun, string codigoAcceso, object userState) {
            if ((this.buscarInfoAnvizDeUnFuncionarioOperationCompleted == null)) {
                this.buscarInfoAnvizDeUnFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarInfoAnvizDeUnFuncionarioOperationCompleted);
            }
            this.InvokeAsync("buscarInfoAnvizDeUnFuncionario", new object[] {
                        idFun,
                        codigoAcceso}, this.buscarInfoAnvizDeUnFuncionarioOperationCompleted, userState);
        }

        private void OnbuscarInfoAnvizDeUnFuncionarioOperationCompleted(object arg) {
            if ((this.buscarInfoAnvizDeUnFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarInfoAnvizDeUnFuncionarioCompleted(this, new buscarInfoAnvizDeUnFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarInfoAnvizDeUnaSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoUsuario[] buscarInfoAnvizDeUnaSeccion(string seccion, string codigoAcceso) {
            object[] results = this.Invoke("buscarInfoAnvizDeUnaSeccion", new object[] {
                        seccion,
                        codigoAcceso});
            return ((InfoUsuario[])(results[0]));
        }
        
        public void buscarInfoAnvizDeUnaSeccionAsync(string seccion, string codigoAcceso) {
            this.buscarInfoAnvizDeUnaSeccionAsync(seccion, codigoAcceso, null);
        }
        
        public void buscarInfoAnvizDeUnaSeccionAsync(string seccion, string codigoAcceso, object userState) {
            if ((this.buscarInfoAnvizDeUnaSeccionOperationCompleted == null)) {
                this.buscarInfoAnvizDeUnaSeccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarInfoAnvizDeUnaSeccionOperationCompleted);
            }
            this.InvokeAsync("buscarInfoAnvizDeUnaSeccion", new object[] {
                        seccion,
                        codigoAcceso}, this.buscarInfoAnvizDeUnaSeccionOperationCompleted, userState);
        }

        private void OnbuscarInfoAnvizDeUnaSeccionOperationCompleted(object arg) {
            if ((this.buscarInfoAnvizDeUnaSeccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarInfoAnvizDeUnaSeccionCompleted(this, new buscarInfoAnvizDeUnaSeccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarInfoAnvizDeUnaAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoUsuario[] buscarInfoAnvizDeUnaAdministracion(string administracion, string codigoAcceso) {
            object[] results = this.Invoke("buscarInfoAnvizDeUnaAdministracion", new object[] {
                        administracion,
                        codigoAcceso});
            return ((InfoUsuario[])(results[0]));
        }
        
        public void buscarInfoAnvizDeUnaAdministracionAsync(string administracion, string codigoAcceso) {
            this.buscarInfoAnvizDeUnaAdministracionAsync(administracion, codigoAcceso, null);
        }
        
        public void buscarInfoAnvizDeUnaAdministracionAsync(string administracion, string codigoAcceso, object userState) {
            if ((this.buscarInfoAnvizDeUnaAdministracionOperationCompleted == null)) {
                this.buscarInfoAnvizDeUnaAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarInfoAnvizDeUnaAdministracionOperationCompleted);
            }
            this.InvokeAsync("buscarInfoAnvizDeUnaAdministracion", new object[] {
                        administracion,
                        codigoAcceso}, this.buscarInfoAnvizDeUnaAdministracionOperationCompleted, userState);
        }

        private void OnbuscarInfoAnvizDeUnaAdministracionOperationCompleted(object arg) {
            if ((this.buscarInfoAnvizDeUnaAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarInfoAnvizDeUnaAdministracionCompleted(this, new buscarInfoAnvizDeUnaAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarInfoAnvizDeTodosLosFuncionarios", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoUsuario[] buscarInfoAnvizDeTodosLosFuncionarios(string codigoAcceso) {
            object[] results = this.Invoke("buscarInfoAnvizDeTodosLosFuncionarios", new object[] {
                        codigoAcceso});
            return ((InfoUsuario[])(results[0]));
        }
        
        public void buscarInfoAnvizDeTodosLosFuncionariosAsync(string codigoAcceso) {
            this.buscarInfoAnvizDeTodosLosFuncionariosAsync(codigoAcceso, null);
        }
        
        public void buscarInfoAnvizDeTodosLosFuncionariosAsync(string codigoAcceso, object userState) {
            if ((this.buscarInfoAnvizDeTodosLosFuncionariosOperationCompleted == null)) {
                this.buscarInfoAnvizDeTodosLosFuncionariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarInfoAnvizDeTodosLosFuncionariosOperationCompleted);
            }
            this.InvokeAsync("buscarInfoAnvizDeTodosLosFuncionarios", new object[] {
                        codigoAcceso}, this.buscarInfoAnvizDeTodosLosFuncionariosOperationCompleted, userState);
        }

        private void OnbuscarInfoAnvizDeTodosLosFuncionariosOperationCompleted(object arg) {
            if ((this.buscarInfoAnvizDeTodosLosFuncionariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarInfoAnvizDeTodosLosFuncionariosCompleted(this, new buscarInfoAnvizDeTodosLosFuncionariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarTarjetaRpetida", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string buscarTarjetaRpetida(int tarjeta, int idFun, string codigoAcceso) {
            object[] results = this.Invoke("buscarTarjetaRpetida", new object[] {
                        tarjeta,
                        idFun,
                        codigoAcceso});
            return ((string)(results[0]));
        }
        
        public void buscarTarjetaRpetidaAsync(int tarjeta, int idFun, string codigoAcceso) {
            this.buscarTarjetaRpetidaAsync(tarjeta, idFun, codigoAcceso, null);
        }
        
        public void buscarTarjetaRpetidaAsync(int tarjeta, int idFun, string codigoAcceso, object userState) {
            if ((this.buscarTarjetaRpetidaOperationCompleted == null)) {
                this.buscarTarjetaRpetidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarTarjetaRpetidaOperationCompleted);
            }
            this.InvokeAsync("buscarTarjetaRpetida", new object[] {
                        tarjeta,
                        idFun,
                        codigoAcceso}, this.buscarTarjetaRpetidaOperationCompleted, userState);
        }

        private void OnbuscarTarjetaRpetidaOperationCompleted(object arg) {
            if ((this.buscarTarjetaRpetidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarTarjetaRpetidaCompleted(this, new buscarTarjetaRpetidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarInfoAnvizDeUnaSeccionTotal", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoUsuario[] buscarInfoAnvizDeUnaSeccionTotal(string seccion, Reloj rel, string codigoAcceso) {
            object[] results = this.Invoke("buscarInfoAnvizDeUnaSeccionTotal", new object[] {
                        seccion,
                        rel,
                        codigoAcceso});
            return ((InfoUsuario[])(results[0]));
        }
        
        public void buscarInfoAnvizDeUnaSeccionTotalAsync(string seccion, Reloj rel, string codigoAcceso) {
            this.buscarInfoAnvizDeUnaSeccionTotalAsync(seccion, rel, codigoAcceso, null);
        }

        public void buscarInfoAnvizDeUnaSeccionTotalAsync(string seccion, Reloj rel, string codigoAcceso, object userState) {
            if ((this.buscarInfoAnvizDeUnaSeccionTotalOperationCompleted == null)) {
                this.buscarInfoAnvizDeUnaSeccionTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarInfoAnvizDeUnaSeccionTotalOperationCompleted);
            }
            this.InvokeAsync("buscarInfoAnvizDeUnaSeccionTotal", new object[] {
                        seccion,
                        rel,
                        codigoAcceso}, this.buscarInfoAnvizDeUnaSeccionTotalOperationCompleted, userState);
        }

        private void OnbuscarInfoAnvizDeUnaSeccionTotalOperationCompleted(object arg) {
            if ((this.buscarInfoAnvizDeUnaSeccionTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarInfoAnvizDeUnaSeccionTotalCompleted(this, new buscarInfoAnvizDeUnaSeccionTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarInfoAnvizDeUnaAdministracionTotal", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoUsuario[] buscarInfoAnvizDeUnaAdministracionTotal(string administracion, Reloj rel, string codigoAcceso) {
            object[] results = this.Invoke("buscarInfoAnvizDeUnaAdministracionTotal", new object[] {
                        administracion,
                        rel,
                        codigoAcceso});
            return ((InfoUsuario[])(results[0]));
        }

        public void buscarInfoAnvizDeUnaAdministracionTotalAsync(string administracion, Reloj rel, string codigoAcceso) {
            this.buscarInfoAnvizDeUnaAdministracionTotalAsync(administracion, rel, codigoAcceso, null);
        }

        public void buscarInfoAnvizDeUnaAdministracionTotalAsync(string administracion, Reloj rel, string codigoAcceso, object userState) {
            if ((this.buscarInfoAnvizDeUnaAdministracionTotalOperationCompleted == null)) {
                this.buscarInfoAnvizDeUnaAdministracionTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarInfoAnvizDeUnaAdministracionTotalOperationCompleted);
            }
            this.InvokeAsync("buscarInfoAnvizDeUnaAdministracionTotal", new object[] {
                        administracion,
                        rel,
                        codigoAcceso}, this.buscarInfoAnvizDeUnaAdministracionTotalOperationCompleted, userState);
        }

        private void OnbuscarInfoAnvizDeUnaAdministracionTotalOperationCompleted(object arg) {
            if ((this.buscarInfoAnvizDeUnaAdministracionTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarInfoAnvizDeUnaAdministracionTotalCompleted(this, new buscarInfoAnvizDeUnaAdministracionTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarInfoAnvizDeTodosLosFuncionariosTotal", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoUsuario[] buscarInfoAnvizDeTodosLosFuncionariosTotal(Reloj rel, string codigoAcceso) {
            object[] results = this.Invoke("buscarInfoAnvizDeTodosLosFuncionariosTotal", new object[] {
                        rel,
                        codigoAcceso});
            return ((InfoUsuario[])(results[0]));
        }
        
        public void buscarInfoAnvizDeTodosLosFuncionariosTotalAsync(Reloj rel, string codigoAcceso) {
            this.buscarInfoAnvizDeTodosLosFuncionariosTotalAsync(rel, codigoAcceso, null);
        }
        
        public void buscarInfoAnvizDeTodosLosFuncionariosTotalAsync(Reloj rel, string codigoAcceso, object userState) {
            if ((this.buscarInfoAnvizDeTodosLosFuncionariosTotalOperationCompleted == null)) {
                this.buscarInfoAnvizDeTodosLosFuncionariosTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarInfoAnvizDeTodosLosFuncionariosTotalOperationCompleted);
            }
            this.InvokeAsync("buscarInfoAnvizDeTodosLosFuncionariosTotal", new object[] {
                        rel,
                        codigoAcceso}, this.buscarInfoAnvizDeTodosLosFuncionariosTotalOperationCompleted, userState);
        }

        private void OnbuscarInfoAnvizDeTodosLosFuncionariosTotalOperationCompleted(object arg) {
            if ((this.buscarInfoAnvizDeTodosLosFuncionariosTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarInfoAnvizDeTodosLosFuncionariosTotalCompleted(this, new buscarInfoAnvizDeTodosLosFuncionariosTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarInfoAnvizDeUnFuncionariTotal", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoUsuario buscarInfoAnvizDeUnFuncionariTotal(int idUsuario, Reloj rel, string codigoAcceso) {
            object[] results = this.Invoke("buscarInfoAnvizDeUnFuncionariTotal", new object[] {
                        idUsuario,
                        rel,
                        codigoAcceso});
            return ((InfoUsuario)(results[0]));
        }
        
        public void buscarInfoAnvizDeUnFuncionariTotalAsync(int idUsuario, Reloj rel, string codigoAcceso) {
            this.buscarInfoAnvizDeUnFuncionariTotalAsync(idUsuario, rel, codigoAcceso, null);
        }
        
        public void buscarInfoAnvizDeUnFuncionariTotalAsync(int idUsuario, Reloj rel, string codigoAcceso, object userState) {
            if ((this.buscarInfoAnvizDeUnFuncionariTotalOperationCompleted == null)) {
                this.buscarInfoAnvizDeUnFuncionariTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarInfoAnvizDeUnFuncionariTotalOperationCompleted);
            }
            this.InvokeAsync("buscarInfoAnvizDeUnFuncionariTotal", new object[] {
                        idUsuario,
                        rel,
                        codigoAcceso}, this.buscarInfoAnvizDeUnFuncionariTotalOperationCompleted, userState);
        }

        private void OnbuscarInfoAnvizDeUnFuncionariTotalOperationCompleted(object arg) {
            if ((this.buscarInfoAnvizDeUnFuncionariTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarInfoAnvizDeUnFuncionariTotalCompleted(this, new buscarInfoAnvizDeUnFuncionariTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmFace", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmFace(Face face, string codigoAcceso) {
            object[] results = this.Invoke("abmFace", new object[] {
                        face,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        public void abmFaceAsync(Face face, string codigoAcceso) {
            this.abmFaceAsync(face, codigoAcceso, null);
        }
        
        public void abmFaceAsync(Face face, string codigoAcceso, object userState) {
            if ((this.abmFaceOperationCompleted == null)) {
                this.abmFaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmFaceOperationCompleted);
            }
            this.InvokeAsync("abmFace", new object[] {
                        face,
                        codigoAcceso}, this.abmFaceOperationCompleted, userState);
        }

        private void OnabmFaceOperationCompleted(object arg) {
            if ((this.abmFaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.abmFaceCompleted(this, new abmFaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFaceDeUnFuncionario", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Face buscarFaceDeUnFuncionario(int idFun, TipoDeFace tipoFace, string codigoAcceso) {
            object[] results = this.Invoke("buscarFaceDeUnFuncionario", new object[] {
                        idFun,
                        tipoFace,
                        codigoAcceso});
            return ((Face)(results[0]));
        }
        
        public void buscarFaceDeUnFuncionarioAsync(int idFun, TipoDeFace tipoFace, string codigoAcceso) {
            this.buscarFaceDeUnFuncionarioAsync(idFun, tipoFace, codigoAcceso, null);
        }
        
        public void buscarFaceDeUnFuncionarioAsync(int idFun, TipoDeFace tipoFace, string codigoAcceso, object userState) {
            if ((this.buscarFaceDeUnFuncionarioOperationCompleted == null)) {
                this.buscarFaceDeUnFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFaceDeUnFuncionarioOperationCompleted);
            }
            this.InvokeAsync("buscarFaceDeUnFuncionario", new object[] {
                        idFun,
                        tipoFace,
                        codigoAcceso}, this.buscarFaceDeUnFuncionarioOperationCompleted, userState);
        }

        private void OnbuscarFaceDeUnFuncionarioOperationCompleted(object arg) {
            if ((this.buscarFaceDeUnFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFaceDeUnFuncionarioCompleted(this, new buscarFaceDeUnFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFaceDeUnaSeccion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Face[] buscarFaceDeUnaSeccion(string seccion, TipoDeFace tipoFace, string codigoAcceso) {
            object[] results = this.Invoke("buscarFaceDeUnaSeccion", new object[] {
                        seccion,
                        tipoFace,
                        codigoAcceso});
            return ((Face[])(results[0]));
        }
        
        public void buscarFaceDeUnaSeccionAsync(string seccion, TipoDeFace tipoFace, string codigoAcceso) {
            this.buscarFaceDeUnaSeccionAsync(seccion, tipoFace, codigoAcceso, null);
        }
        
        public void buscarFaceDeUnaSeccionAsync(string seccion, TipoDeFace tipoFace, string codigoAcceso, object userState) {
            if ((this.buscarFaceDeUnaSeccionOperationCompleted == null)) {
                this.buscarFaceDeUnaSeccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFaceDeUnaSeccionOperationCompleted);
            }
            this.InvokeAsync("buscarFaceDeUnaSeccion", new object[] {
                        seccion,
                        tipoFace,
                        codigoAcceso}, this.buscarFaceDeUnaSeccionOperationCompleted, userState);
        }

        private void OnbuscarFaceDeUnaSeccionOperationCompleted(object arg) {
            if ((this.buscarFaceDeUnaSeccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFaceDeUnaSeccionCompleted(this, new buscarFaceDeUnaSeccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFaceDeUnaAdministracion", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Face[] buscarFaceDeUnaAdministracion(string administracion, TipoDeFace tipoFace, string codigoAcceso) {
            object[] results = this.Invoke("buscarFaceDeUnaAdministracion", new object[] {
                        administracion,
                        tipoFace,
                        codigoAcceso});
            return ((Face[])(results[0]));
        }
        
        public void buscarFaceDeUnaAdministracionAsync(string administracion, TipoDeFace tipoFace, string codigoAcceso) {
            this.buscarFaceDeUnaAdministracionAsync(administracion, tipoFace, codigoAcceso, null);
        }
        
        public void buscarFaceDeUnaAdministracionAsync(string administracion, TipoDeFace tipoFace, string codigoAcceso, object userState) {
            if ((this.buscarFaceDeUnaAdministracionOperationCompleted == null)) {
                this.buscarFaceDeUnaAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFaceDeUnaAdministracionOperationCompleted);
            }
            this.InvokeAsync("buscarFaceDeUnaAdministracion", new object[] {
                        administracion,
                        tipoFace,
                        codigoAcceso}, this.buscarFaceDeUnaAdministracionOperationCompleted, userState);
        }

        private void OnbuscarFaceDeUnaAdministracionOperationCompleted(object arg) {
            if ((this.buscarFaceDeUnaAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFaceDeUnaAdministracionCompleted(this, new buscarFaceDeUnaAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarFaceDeTodosLosFuncionarios", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Face[] buscarFaceDeTodosLosFuncionarios(TipoDeFace tipoFace, string codigoAcceso) {
            object[] results = this.Invoke("buscarFaceDeTodosLosFuncionarios", new object[] {
                        tipoFace,
                        codigoAcceso});
            return ((Face[])(results[0]));
        }
        
        public void buscarFaceDeTodosLosFuncionariosAsync(TipoDeFace tipoFace, string codigoAcceso) {
            this.buscarFaceDeTodosLosFuncionariosAsync(tipoFace, codigoAcceso, null);
        }
        
        public void buscarFaceDeTodosLosFuncionariosAsync(TipoDeFace tipoFace, string codigoAcceso, object userState) {
            if ((this.buscarFaceDeTodosLosFuncionariosOperationCompleted == null)) {
                this.buscarFaceDeTodosLosFuncionariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarFaceDeTodosLosFuncionariosOperationCompleted);
            }
            this.InvokeAsync("buscarFaceDeTodosLosFuncionarios", new object[] {
                        tipoFace,
                        codigoAcceso}, this.buscarFaceDeTodosLosFuncionariosOperationCompleted, userState);
        }

        private void OnbuscarFaceDeTodosLosFuncionariosOperationCompleted(object arg) {
            if ((this.buscarFaceDeTodosLosFuncionariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarFaceDeTodosLosFuncionariosCompleted(this, new buscarFaceDeTodosLosFuncionariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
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
