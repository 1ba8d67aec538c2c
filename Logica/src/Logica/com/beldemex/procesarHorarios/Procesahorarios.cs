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
            this.Url = global::Logica.Properties.Settings.Default.Logica_com_beldemex_procesarHorarios_ServicioDeProcesamientoV9;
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
        
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        public event procesarDiasCompletedEventHandler procesarDiasCompleted;
        
        public event procesarDiasAdministracionCompletedEventHandler procesarDiasAdministracionCompleted;
        
        public event procesarDiasFuncionarioCompletedEventHandler procesarDiasFuncionarioCompleted;
        
        public event procesarDiasInascistenciasCompletedEventHandler procesarDiasInascistenciasCompleted;
        
        public event procesarDiasInascistenciasNewCompletedEventHandler procesarDiasInascistenciasNewCompleted;
        
        public event procesarMarcasSinFuncionarioCompletedEventHandler procesarMarcasSinFuncionarioCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/HelloWorld", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return ((string)(results[0]));
        }
        
        public void HelloWorldAsync() {
            this.HelloWorldAsync(null);
        }
        
        public void HelloWorldAsync(object userState) {
            if ((this.HelloWorldOperationCompleted == null)) {
                this.HelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            this.InvokeAsync("HelloWorld", new object[0], this.HelloWorldOperationCompleted, userState);
        }
        
        private void OnHelloWorldOperationCompleted(object state) {
            if ((this.HelloWorldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarDias", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDias(string basedatos, string usuario, string pass, string seccion, System.DateTime desde, System.DateTime hasta) {
            object[] results = this.Invoke("procesarDias", new object[] {
                        basedatos,
                        usuario,
                        pass,
                        seccion,
                        desde,
                        hasta});
            return ((int)(results[0]));
        }
        
        public void procesarDiasAsync(string basedatos, string usuario, string pass, string seccion, System.DateTime desde, System.DateTime hasta) {
            this.procesarDiasAsync(basedatos, usuario, pass, seccion, desde, hasta, null);
        }
        
        public void procesarDiasAsync(string basedatos, string usuario, string pass, string seccion, System.DateTime desde, System.DateTime hasta, object userState) {
            if ((this.procesarDiasOperationCompleted == null)) {
                this.procesarDiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarDiasOperationCompleted);
            }
            this.InvokeAsync("procesarDias", new object[] {
                        basedatos,
                        usuario,
                        pass,
                        seccion,
                        desde,
                        hasta}, this.procesarDiasOperationCompleted, userState);
        }
        
        private void OnprocesarDiasOperationCompleted(object state) {
            if ((this.procesarDiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.procesarDiasCompleted(this, new procesarDiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarDiasAdministracion", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDiasAdministracion(string basedatos, string usuario, string pass, string administracion, System.DateTime desde, System.DateTime hasta) {
            object[] results = this.Invoke("procesarDiasAdministracion", new object[] {
                        basedatos,
                        usuario,
                        pass,
                        administracion,
                        desde,
                        hasta});
            return ((int)(results[0]));
        }
        
        public void procesarDiasAdministracionAsync(string basedatos, string usuario, string pass, string administracion, System.DateTime desde, System.DateTime hasta) {
            this.procesarDiasAdministracionAsync(basedatos, usuario, pass, administracion, desde, hasta, null);
        }
        
        public void procesarDiasAdministracionAsync(string basedatos, string usuario, string pass, string administracion, System.DateTime desde, System.DateTime hasta, object userState) {
            if ((this.procesarDiasAdministracionOperationCompleted == null)) {
                this.procesarDiasAdministracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarDiasAdministracionOperationCompleted);
            }
            this.InvokeAsync("procesarDiasAdministracion", new object[] {
                        basedatos,
                        usuario,
                        pass,
                        administracion,
                        desde,
                        hasta}, this.procesarDiasAdministracionOperationCompleted, userState);
        }
        
        private void OnprocesarDiasAdministracionOperationCompleted(object state) {
            if ((this.procesarDiasAdministracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.procesarDiasAdministracionCompleted(this, new procesarDiasAdministracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarDiasFuncionario", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDiasFuncionario(string basedatos, string usuario, string pass, int pCodFun, System.DateTime desde, System.DateTime hasta) {
            object[] results = this.Invoke("procesarDiasFuncionario", new object[] {
                        basedatos,
                        usuario,
                        pass,
                        pCodFun,
                        desde,
                        hasta});
            return ((int)(results[0]));
        }
        
        public void procesarDiasFuncionarioAsync(string basedatos, string usuario, string pass, int pCodFun, System.DateTime desde, System.DateTime hasta) {
            this.procesarDiasFuncionarioAsync(basedatos, usuario, pass, pCodFun, desde, hasta, null);
        }
        
        public void procesarDiasFuncionarioAsync(string basedatos, string usuario, string pass, int pCodFun, System.DateTime desde, System.DateTime hasta, object userState) {
            if ((this.procesarDiasFuncionarioOperationCompleted == null)) {
                this.procesarDiasFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarDiasFuncionarioOperationCompleted);
            }
            this.InvokeAsync("procesarDiasFuncionario", new object[] {
                        basedatos,
                        usuario,
                        pass,
                        pCodFun,
                        desde,
                        hasta}, this.procesarDiasFuncionarioOperationCompleted, userState);
        }
        
        private void OnprocesarDiasFuncionarioOperationCompleted(object state) {
            if ((this.procesarDiasFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.procesarDiasFuncionarioCompleted(this, new procesarDiasFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarDiasInascistencias", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDiasInascistencias(string basedatos, string usuario, string pass) {
            object[] results = this.Invoke("procesarDiasInascistencias", new object[] {
                        basedatos,
                        usuario,
                        pass});
            return ((int)(results[0]));
        }
        
        public void procesarDiasInascistenciasAsync(string basedatos, string usuario, string pass) {
            this.procesarDiasInascistenciasAsync(basedatos, usuario, pass, null);
        }
        
        public void procesarDiasInascistenciasAsync(string basedatos, string usuario, string pass, object userState) {
            if ((this.procesarDiasInascistenciasOperationCompleted == null)) {
                this.procesarDiasInascistenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarDiasInascistenciasOperationCompleted);
            }
            this.InvokeAsync("procesarDiasInascistencias", new object[] {
                        basedatos,
                        usuario,
                        pass}, this.procesarDiasInascistenciasOperationCompleted, userState);
        }
        
        private void OnprocesarDiasInascistenciasOperationCompleted(object state) {
            if ((this.procesarDiasInascistenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.procesarDiasInascistenciasCompleted(this, new procesarDiasInascistenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarDiasInascistenciasNew", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarDiasInascistenciasNew(string basedatos, string usuario, string pass, System.DateTime desde) {
            object[] results = this.Invoke("procesarDiasInascistenciasNew", new object[] {
                        basedatos,
                        usuario,
                        pass,
                        desde});
            return ((int)(results[0]));
        }
        
        public void procesarDiasInascistenciasNewAsync(string basedatos, string usuario, string pass, System.DateTime desde) {
            this.procesarDiasInascistenciasNewAsync(basedatos, usuario, pass, desde, null);
        }
        
        public void procesarDiasInascistenciasNewAsync(string basedatos, string usuario, string pass, System.DateTime desde, object userState) {
            if ((this.procesarDiasInascistenciasNewOperationCompleted == null)) {
                this.procesarDiasInascistenciasNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarDiasInascistenciasNewOperationCompleted);
            }
            this.InvokeAsync("procesarDiasInascistenciasNew", new object[] {
                        basedatos,
                        usuario,
                        pass,
                        desde}, this.procesarDiasInascistenciasNewOperationCompleted, userState);
        }
        
        private void OnprocesarDiasInascistenciasNewOperationCompleted(object state) {
            if ((this.procesarDiasInascistenciasNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.procesarDiasInascistenciasNewCompleted(this, new procesarDiasInascistenciasNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.beldemex.com/procesarMarcasSinFuncionario", RequestNamespace="http://www.beldemex.com/", ResponseNamespace="http://www.beldemex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int procesarMarcasSinFuncionario(string basedatos, string usuario, string pass) {
            object[] results = this.Invoke("procesarMarcasSinFuncionario", new object[] {
                        basedatos,
                        usuario,
                        pass});
            return ((int)(results[0]));
        }
        
        public void procesarMarcasSinFuncionarioAsync(string basedatos, string usuario, string pass) {
            this.procesarMarcasSinFuncionarioAsync(basedatos, usuario, pass, null);
        }
        
        public void procesarMarcasSinFuncionarioAsync(string basedatos, string usuario, string pass, object userState) {
            if ((this.procesarMarcasSinFuncionarioOperationCompleted == null)) {
                this.procesarMarcasSinFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarMarcasSinFuncionarioOperationCompleted);
            }
            this.InvokeAsync("procesarMarcasSinFuncionario", new object[] {
                        basedatos,
                        usuario,
                        pass}, this.procesarMarcasSinFuncionarioOperationCompleted, userState);
        }
        
        private void OnprocesarMarcasSinFuncionarioOperationCompleted(object state) {
            if ((this.procesarMarcasSinFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.procesarMarcasSinFuncionarioCompleted(this, new procesarMarcasSinFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HelloWorldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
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
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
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
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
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
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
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
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
