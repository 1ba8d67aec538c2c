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
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return true;
            }
            set {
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
            return 0;
        }
        
        /// <remarks/>
        public void abmClienteAsync(Cliente fun, string codigoAcceso) {
        }
        
        /// <remarks/>
        public void abmClienteAsync(Cliente fun, string codigoAcceso, object userState) {
        }
        
        private void OnabmClienteOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarClientesPorCedula", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente[] buscarClientesPorCedula(string cedula, bool activo, string codigoAcceso) {
            return default(Cliente[]);
        }
        
        /// <remarks/>
        public void buscarClientesPorCedulaAsync(string cedula, bool activo, string codigoAcceso) {
        }
        
        /// <remarks/>
        public void buscarClientesPorCedulaAsync(string cedula, bool activo, string codigoAcceso, object userState) {
        }
        
        private void OnbuscarClientesPorCedulaOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarClientesPorApellido", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente[] buscarClientesPorApellido(string apellido, bool activo, string codigoAcceso) {
            return default(Cliente[]);
        }

        /// <remarks/>
        public void buscarClientesPorApellidoAsync(string apellido, bool activo, string codigoAcceso) {
        }
        
        /// <remarks/>
        public void buscarClientesPorApellidoAsync(string apellido, bool activo, string codigoAcceso, object userState) {
        }
        
        private void OnbuscarClientesPorApellidoOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarClientesPorNombre", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente[] buscarClientesPorNombre(string nombre, bool activos, bool rapido, string codigoAcceso) {
            return default(Cliente[]);
        }
        
        /// <remarks/>
        public void buscarClientesPorNombreAsync(string nombre, bool activos, bool rapido, string codigoAcceso) {
        }
        
        /// <remarks/>
        public void buscarClientesPorNombreAsync(string nombre, bool activos, bool rapido, string codigoAcceso, object userState) {
        }
        
        private void OnbuscarClientesPorNombreOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarClientes", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente[] buscarClientes(string codigoAcceso) {
            return default(Cliente[]);
        }
        
        /// <remarks/>
        public void buscarClientesAsync(string codigoAcceso) {
        }
        
        /// <remarks/>
        public void buscarClientesAsync(string codigoAcceso, object userState) {
        }
        
        private void OnbuscarClientesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarClientePorLegajo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente buscarClientePorLegajo(int legajo, string codigoAcceso) {
            return default(Cliente);
        }
        
        /// <remarks/>
        public void buscarClientePorLegajoAsync(int legajo, string codigoAcceso) {
        }
        
        /// <remarks/>
        public void buscarClientePorLegajoAsync(int legajo, string codigoAcceso, object userState) {
        }
        
        private void OnbuscarClientePorLegajoOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarCliente", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Cliente buscarCliente(int id, string codigoAcceso) {
            return default(Cliente);
        }
        
        /// <remarks/>
        public void buscarClienteAsync(int id, string codigoAcceso) {
        }
        
        /// <remarks/>
        public void buscarClienteAsync(int id, string codigoAcceso, object userState) {
        }
        
        private void OnbuscarClienteOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            return true;
        }
    }
}

#pragma warning restore 1591
