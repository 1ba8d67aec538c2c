#pragma warning disable 1591

namespace Logica.ElriNia_Cliente {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ElriNia_ClienteSoap", Namespace="http://203.0.113.10/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Funcionario))]
    public class ElriNia_Cliente : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback abmClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarClientesPorCedulaOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarClientesPorApellidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarClientesPorNombreOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarClientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarClientePorLegajoOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarClienteOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ElriNia_Cliente() {
            this.Url = global::Logica.Properties.Settings.Default.Logica_ElriNia_Cliente_ElriNia_Cliente;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event abmClienteCompletedEventHandler abmClienteCompleted;
        
        /// <remarks/>
        public event buscarClientesPorCedulaCompletedEventHandler buscarClientesPorCedulaCompleted;
        
        /// <remarks/>
        public event buscarClientesPorApellidoCompletedEventHandler buscarClientesPorApellidoCompleted;
        
        /// <remarks/>
        public event buscarClientesPorNombreCompletedEventHandler buscarClientesPorNombreCompleted;
        
        /// <remarks/>
        public event buscarClientesCompletedEventHandler buscarClientesCompleted;
        
        /// <remarks/>
        public event buscarClientePorLegajoCompletedEventHandler buscarClientePorLegajoCompleted;
        
        /// <remarks/>
        public event buscarClienteCompletedEventHandler buscarClienteCompleted;
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmCliente", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmCliente(Cliente fun, string codigoAcceso) {
            object[] results = this.Invoke("abmCliente", new object[] {
                        fun,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void abmClienteAsync(Cliente fun, string codigoAcceso) {
            this.abmClienteAsync(fun, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void abmClienteAsync(Cliente fun, string codigoAcceso, object userState) {
            if ((this.abmClienteOperationCompleted == null)) {
                this.abmClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmClienteOperationCompleted);
            }
            this.InvokeAsync("abmCliente", new object[] {
                        fun,
                        codigoAcceso}, this.abmClienteOperationCompleted, userState);
        }
        
        private void OnabmClienteOperationCompleted(object arg) {
            if ((this.abmClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.abmClienteCompleted(this, new abmClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarClientesPorCedula", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente[] buscarClientesPorCedula(string cedula, bool activo, string codigoAcceso) {
            object[] results = this.Invoke("buscarClientesPorCedula", new object[] {
                        cedula,
                        activo,
                        codigoAcceso});
            return ((Cliente[])(results[0]));
        }
        
        /// <remarks/>
        public void buscarClientesPorCedulaAsync(string cedula, bool activo, string codigoAcceso) {
            this.buscarClientesPorCedulaAsync(cedula, activo, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarClientesPorCedulaAsync(string cedula, bool activo, string codigoAcceso, object userState) {
            if ((this.buscarClientesPorCedulaOperationCompleted == null)) {
                this.buscarClientesPorCedulaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarClientesPorCedulaOperationCompleted);
            }
            this.InvokeAsync("buscarClientesPorCedula", new object[] {
                        cedula,
                        activo,
                        codigoAcceso}, this.buscarClientesPorCedulaOperationCompleted, userState);
        }
        
        private void OnbuscarClientesPorCedulaOperationCompleted(object arg) {
            if ((this.buscarClientesPorCedulaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarClientesPorCedulaCompleted(this, new buscarClientesPorCedulaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarClientesPorApellido", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente[] buscarClientesPorApellido(string apellido, bool activo, string codigoAcceso) {
            object[] results = this.Invoke("buscarClientesPorApellido", new object[] {
                        apellido,
                        activo,
                        codigoAcceso});
            return ((Cliente[])(results[0]));
        }

        /// <remarks/>
        public void buscarClientesPorApellidoAsync(string apellido, bool activo, string codigoAcceso) {
            this.buscarClientesPorApellidoAsync(apellido, activo, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarClientesPorApellidoAsync(string apellido, bool activo, string codigoAcceso, object userState) {
            if ((this.buscarClientesPorApellidoOperationCompleted == null)) {
                this.buscarClientesPorApellidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarClientesPorApellidoOperationCompleted);
            }
            this.InvokeAsync("buscarClientesPorApellido", new object[] {
                        apellido,
                        activo,
                        codigoAcceso}, this.buscarClientesPorApellidoOperationCompleted, userState);
        }
        
        private void OnbuscarClientesPorApellidoOperationCompleted(object arg) {
            if ((this.buscarClientesPorApellidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarClientesPorApellidoCompleted(this, new buscarClientesPorApellidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarClientesPorNombre", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente[] buscarClientesPorNombre(string nombre, bool activos, bool rapido, string codigoAcceso) {
            object[] results = this.Invoke("buscarClientesPorNombre", new object[] {
                        nombre,
                        activos,
                        rapido,
                        codigoAcceso});
            return ((Cliente[])(results[0]));
        }
        
        /// <remarks/>
        public void buscarClientesPorNombreAsync(string nombre, bool activos, bool rapido, string codigoAcceso) {
            this.buscarClientesPorNombreAsync(nombre, activos, rapido, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarClientesPorNombreAsync(string nombre, bool activos, bool rapido, string codigoAcceso, object userState) {
            if ((this.buscarClientesPorNombreOperationCompleted == null)) {
                this.buscarClientesPorNombreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarClientesPorNombreOperationCompleted);
            }
            this.InvokeAsync("buscarClientesPorNombre", new object[] {
                        nombre,
                        activos,
                        rapido,
                        codigoAcceso}, this.buscarClientesPorNombreOperationCompleted, userState);
        }
        
        private void OnbuscarClientesPorNombreOperationCompleted(object arg) {
            if ((this.buscarClientesPorNombreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarClientesPorNombreCompleted(this, new buscarClientesPorNombreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarClientes", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente[] buscarClientes(string codigoAcceso) {
            object[] results = this.Invoke("buscarClientes", new object[] {
                        codigoAcceso});
            return ((Cliente[])(results[0]));
        }
        
        /// <remarks/>
        public void buscarClientesAsync(string codigoAcceso) {
            this.buscarClientesAsync(codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarClientesAsync(string codigoAcceso, object userState) {
            if ((this.buscarClientesOperationCompleted == null)) {
                this.buscarClientesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarClientesOperationCompleted);
            }
            this.InvokeAsync("buscarClientes", new object[] {
                        codigoAcceso}, this.buscarClientesOperationCompleted, userState);
        }
        
        private void OnbuscarClientesOperationCompleted(object arg) {
            if ((this.buscarClientesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarClientesCompleted(this, new buscarClientesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarClientePorLegajo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente buscarClientePorLegajo(int legajo, string codigoAcceso) {
            object[] results = this.Invoke("buscarClientePorLegajo", new object[] {
                        legajo,
                        codigoAcceso});
            return ((Cliente)(results[0]));
        }
        
        /// <remarks/>
        public void buscarClientePorLegajoAsync(int legajo, string codigoAcceso) {
            this.buscarClientePorLegajoAsync(legajo, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarClientePorLegajoAsync(int legajo, string codigoAcceso, object userState) {
            if ((this.buscarClientePorLegajoOperationCompleted == null)) {
                this.buscarClientePorLegajoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarClientePorLegajoOperationCompleted);
            }
            this.InvokeAsync("buscarClientePorLegajo", new object[] {
                        legajo,
                        codigoAcceso}, this.buscarClientePorLegajoOperationCompleted, userState);
        }
        
        private void OnbuscarClientePorLegajoOperationCompleted(object arg) {
            if ((this.buscarClientePorLegajoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarClientePorLegajoCompleted(this, new buscarClientePorLegajoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarCliente", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente buscarCliente(int id, string codigoAcceso) {
            object[] results = this.Invoke("buscarCliente", new object[] {
                        id,
                        codigoAcceso});
            return ((Cliente)(results[0]));
        }
        
        /// <remarks/>
        public void buscarClienteAsync(int id, string codigoAcceso) {
            this.buscarClienteAsync(id, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarClienteAsync(int id, string codigoAcceso, object userState) {
            if ((this.buscarClienteOperationCompleted == null)) {
                this.buscarClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarClienteOperationCompleted);
            }
            this.InvokeAsync("buscarCliente", new object[] {
                        id,
                        codigoAcceso}, this.buscarClienteOperationCompleted, userState);
        }
        
        private void OnbuscarClienteOperationCompleted(object arg) {
            if ((this.buscarClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarClienteCompleted(this, new buscarClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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

#pragma warning restore 1591
