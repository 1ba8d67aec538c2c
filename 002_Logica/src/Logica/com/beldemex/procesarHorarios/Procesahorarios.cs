namespace Logica.com.beldemex.procesarHorarios {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicioDeProcesamientoV9Soap", Namespace="http://www.beldemex.com/")]
    public class ServicioDeProcesamientoV9 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarDiasOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarDiasAdministracionOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarDiasFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarDiasInascistenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarDiasInascistenciasNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarMarcasSinFuncionarioOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ServicioDeProcesamientoV9() {
        }
        
        public new string Url {
            get {
                return null;
            }
            set {
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return true;
            }
            set {
            }
        }
        
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        public event procesarDiasCompletedEventHandler procesarDiasCompleted;
        
        public event procesarDiasAdministracionCompletedEventHandler procesarDiasAdministracionCompleted;
        
        public event procesarDiasFuncionarioCompletedEventHandler procesarDiasFuncionarioCompleted;
        
        public event procesarDiasInascistenciasCompletedEventHandler procesarDiasInascistenciasCompleted;
        
        public event procesarDiasInascistenciasNewCompletedEventHandler procesarDiasInascistenciasNewCompleted;
        
        public event procesarMarcasSinFuncionarioCompletedEventHandler procesarMarcasSinFuncionarioCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/HelloWorld", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            return null;
        }
        
        public void HelloWorldAsync() {
        }
        
        public void HelloWorldAsync(object userState) {
        }
        
        private void OnHelloWorldOperationCompleted(object state) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarDias", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDias(string basedatos, string usuario, string pass, string seccion, System.DateTime desde, System.DateTime hasta) {
            return 0;
        }
        
        public void procesarDiasAsync(string basedatos, string usuario, string pass, string seccion, System.DateTime desde, System.DateTime hasta) {
        }
        
        public void procesarDiasAsync(string basedatos, string usuario, string pass, string seccion, System.DateTime desde, System.DateTime hasta, object userState) {
        }
        
        private void OnprocesarDiasOperationCompleted(object state) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarDiasAdministracion", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDiasAdministracion(string basedatos, string usuario, string pass, string administracion, System.DateTime desde, System.DateTime hasta) {
            return 0;
        }
        
        public void procesarDiasAdministracionAsync(string basedatos, string usuario, string pass, string administracion, System.DateTime desde, System.DateTime hasta) {
        }
        
        public void procesarDiasAdministracionAsync(string basedatos, string usuario, string pass, string administracion, System.DateTime desde, System.DateTime hasta, object userState) {
        }
        
        private void OnprocesarDiasAdministracionOperationCompleted(object state) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarDiasFuncionario", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDiasFuncionario(string basedatos, string usuario, string pass, int pCodFun, System.DateTime desde, System.DateTime hasta) {
            return 0;
        }
        
        public void procesarDiasFuncionarioAsync(string basedatos, string usuario, string pass, int pCodFun, System.DateTime desde, System.DateTime hasta) {
        }
        
        public void procesarDiasFuncionarioAsync(string basedatos, string usuario, string pass, int pCodFun, System.DateTime desde, System.DateTime hasta, object userState) {
        }
        
        private void OnprocesarDiasFuncionarioOperationCompleted(object state) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarDiasInascistencias", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDiasInascistencias(string basedatos, string usuario, string pass) {
            return 0;
        }
        
        public void procesarDiasInascistenciasAsync(string basedatos, string usuario, string pass) {
        }
        
        public void procesarDiasInascistenciasAsync(string basedatos, string usuario, string pass, object userState) {
        }
        
        private void OnprocesarDiasInascistenciasOperationCompleted(object state) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarDiasInascistenciasNew", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDiasInascistenciasNew(string basedatos, string usuario, string pass, System.DateTime desde) {
            return 0;
        }
        
        public void procesarDiasInascistenciasNewAsync(string basedatos, string usuario, string pass, System.DateTime desde) {
        }
        
        public void procesarDiasInascistenciasNewAsync(string basedatos, string usuario, string pass, System.DateTime desde, object userState) {
        }
        
        private void OnprocesarDiasInascistenciasNewOperationCompleted(object state) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarMarcasSinFuncionario", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarMarcasSinFuncionario(string basedatos, string usuario, string pass) {
            return 0;
        }
        
        public void procesarMarcasSinFuncionarioAsync(string basedatos, string usuario, string pass) {
        }
        
        public void procesarMarcasSinFuncionarioAsync(string basedatos, string usuario, string pass, object userState) {
        }
        
        private void OnprocesarMarcasSinFuncionarioOperationCompleted(object state) {
        }
        
        public new void CancelAsync(object userState) {
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            return true;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HelloWorldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
        
        public string Result {
            get {
                return null;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class procesarDiasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal procesarDiasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
        
        public int Result {
            get {
                return 0;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class procesarDiasAdministracionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal procesarDiasAdministracionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
        
        public int Result {
            get {
                return 0;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class procesarDiasFuncionarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal procesarDiasFuncionarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
        
        public int Result {
            get {
                return 0;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class procesarDiasInascistenciasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal procesarDiasInascistenciasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
        
        public int Result {
            get {
                return 0;
            }
        }
    }
}
