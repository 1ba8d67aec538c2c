namespace Logica.ElriNia_Acceso {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ElriNia_AccesoSoap", Namespace="http://203.0.113.10/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Marca))]
    public class ElriNia_Acceso : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback hayAccesosActivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback abmAccesosOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarAccesosEnFechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarAccesosFechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarAccesosFechaObservacionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarAccesosOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarAccesosTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscarAccesosVencidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback marcasAccesosDeUnPeriodoOperationCompleted;
        
        private System.Threading.SendOrPostCallback marcasAccesosDeUnPeriodoPorTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback marcasAccesosDeUnPeriodoPorPersonaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ElriNia_Acceso() {
            this.Url = global::Logica.Properties.Settings.Default.Logica_ElriNia_Acceso_ElriNia_Acceso;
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
        
        /// <remarks/>
        public event hayAccesosActivosCompletedEventHandler hayAccesosActivosCompleted;
        
        /// <remarks/>
        public event abmAccesosCompletedEventHandler abmAccesosCompleted;
        
        /// <remarks/>
        public event buscarAccesosEnFechaCompletedEventHandler buscarAccesosEnFechaCompleted;
        
        /// <remarks/>
        public event buscarAccesosFechaCompletedEventHandler buscarAccesosFechaCompleted;
        
        /// <remarks/>
        public event buscarAccesosFechaObservacionesCompletedEventHandler buscarAccesosFechaObservacionesCompleted;
        
        /// <remarks/>
        public event buscarAccesosCompletedEventHandler buscarAccesosCompleted;
        
        /// <remarks/>
        public event buscarAccesosTerminalCompletedEventHandler buscarAccesosTerminalCompleted;
        
        /// <remarks/>
        public event buscarAccesosVencidosCompletedEventHandler buscarAccesosVencidosCompleted;
        
        /// <remarks/>
        public event marcasAccesosDeUnPeriodoCompletedEventHandler marcasAccesosDeUnPeriodoCompleted;
        
        /// <remarks/>
        public event marcasAccesosDeUnPeriodoPorTerminalCompletedEventHandler marcasAccesosDeUnPeriodoPorTerminalCompleted;
        
        /// <remarks/>
        public event marcasAccesosDeUnPeriodoPorPersonaCompletedEventHandler marcasAccesosDeUnPeriodoPorPersonaCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/hayAccesosActivos", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool hayAccesosActivos(System.DateTime fecha, int idAceso, int terminal, int persona, string codigoAcceso) {
            object[] results = this.Invoke("hayAccesosActivos", new object[] {
                        fecha,
                        idAceso,
                        terminal,
                        persona,
                        codigoAcceso});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void hayAccesosActivosAsync(System.DateTime fecha, int idAceso, int terminal, int persona, string codigoAcceso) {
            this.hayAccesosActivosAsync(fecha, idAceso, terminal, persona, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void hayAccesosActivosAsync(System.DateTime fecha, int idAceso, int terminal, int persona, string codigoAcceso, object userState) {
            if ((this.hayAccesosActivosOperationCompleted == null)) {
                this.hayAccesosActivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhayAccesosActivosOperationCompleted);
            }
            this.InvokeAsync("hayAccesosActivos", new object[] {
                        fecha,
                        idAceso,
                        terminal,
                        persona,
                        codigoAcceso}, this.hayAccesosActivosOperationCompleted, userState);
        }
        
        private void OnhayAccesosActivosOperationCompleted(object arg) {
            if ((this.hayAccesosActivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hayAccesosActivosCompleted(this, new hayAccesosActivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/abmAccesos", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int abmAccesos(ControlAcceso acceso, string codigoAcceso) {
            object[] results = this.Invoke("abmAccesos", new object[] {
                        acceso,
                        codigoAcceso});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void abmAccesosAsync(ControlAcceso acceso, string codigoAcceso) {
            this.abmAccesosAsync(acceso, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void abmAccesosAsync(ControlAcceso acceso, string codigoAcceso, object userState) {
            if ((this.abmAccesosOperationCompleted == null)) {
                this.abmAccesosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnabmAccesosOperationCompleted);
            }
            this.InvokeAsync("abmAccesos", new object[] {
                        acceso,
                        codigoAcceso}, this.abmAccesosOperationCompleted, userState);
        }
        
        private void OnabmAccesosOperationCompleted(object arg) {
            if ((this.abmAccesosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.abmAccesosCompleted(this, new abmAccesosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarAccesosEnFecha", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ControlAcceso[] buscarAccesosEnFecha(System.DateTime fecha, int terminal, string codigoAcceso) {
            object[] results = this.Invoke("buscarAccesosEnFecha", new object[] {
                        fecha,
                        terminal,
                        codigoAcceso});
            return ((ControlAcceso[])(results[0]));
        }
        
        /// <remarks/>
        public void buscarAccesosEnFechaAsync(System.DateTime fecha, int terminal, string codigoAcceso) {
            this.buscarAccesosEnFechaAsync(fecha, terminal, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarAccesosEnFechaAsync(System.DateTime fecha, int terminal, string codigoAcceso, object userState) {
            if ((this.buscarAccesosEnFechaOperationCompleted == null)) {
                this.buscarAccesosEnFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarAccesosEnFechaOperationCompleted);
            }
            this.InvokeAsync("buscarAccesosEnFecha", new object[] {
                        fecha,
                        terminal,
                        codigoAcceso}, this.buscarAccesosEnFechaOperationCompleted, userState);
        }
        
        private void OnbuscarAccesosEnFechaOperationCompleted(object arg) {
            if ((this.buscarAccesosEnFechaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarAccesosEnFechaCompleted(this, new buscarAccesosEnFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarAccesosFecha", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ControlAcceso[] buscarAccesosFecha(System.DateTime desde, System.DateTime hasta, int persona, string codigoAcceso) {
            object[] results = this.Invoke("buscarAccesosFecha", new object[] {
                        desde,
                        hasta,
                        persona,
                        codigoAcceso});
            return ((ControlAcceso[])(results[0]));
        }
        
        /// <remarks/>
        public void buscarAccesosFechaAsync(System.DateTime desde, System.DateTime hasta, int persona, string codigoAcceso) {
            this.buscarAccesosFechaAsync(desde, hasta, persona, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarAccesosFechaAsync(System.DateTime desde, System.DateTime hasta, int persona, string codigoAcceso, object userState) {
            if ((this.buscarAccesosFechaOperationCompleted == null)) {
                this.buscarAccesosFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarAccesosFechaOperationCompleted);
            }
            this.InvokeAsync("buscarAccesosFecha", new object[] {
                        desde,
                        hasta,
                        persona,
                        codigoAcceso}, this.buscarAccesosFechaOperationCompleted, userState);
        }
        
        private void OnbuscarAccesosFechaOperationCompleted(object arg) {
            if ((this.buscarAccesosFechaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarAccesosFechaCompleted(this, new buscarAccesosFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarAccesosFechaObservaciones", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ControlAcceso[] buscarAccesosFechaObservaciones(System.DateTime desde, System.DateTime hasta, string observaciones, string codigoAcceso) {
            object[] results = this.Invoke("buscarAccesosFechaObservaciones", new object[] {
                        desde,
                        hasta,
                        observaciones,
                        codigoAcceso});
            return ((ControlAcceso[])(results[0]));
        }
        
        /// <remarks/>
        public void buscarAccesosFechaObservacionesAsync(System.DateTime desde, System.DateTime hasta, string observaciones, string codigoAcceso) {
            this.buscarAccesosFechaObservacionesAsync(desde, hasta, observaciones, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarAccesosFechaObservacionesAsync(System.DateTime desde, System.DateTime hasta, string observaciones, string codigoAcceso, object userState) {
            if ((this.buscarAccesosFechaObservacionesOperationCompleted == null)) {
                this.buscarAccesosFechaObservacionesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarAccesosFechaObservacionesOperationCompleted);
            }
            this.InvokeAsync("buscarAccesosFechaObservaciones", new object[] {
                        desde,
                        hasta,
                        observaciones,
                        codigoAcceso}, this.buscarAccesosFechaObservacionesOperationCompleted, userState);
        }
        
        private void OnbuscarAccesosFechaObservacionesOperationCompleted(object arg) {
            if ((this.buscarAccesosFechaObservacionesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarAccesosFechaObservacionesCompleted(this, new buscarAccesosFechaObservacionesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarAccesos", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ControlAcceso[] buscarAccesos(int persona, bool activo, string codigoAcceso) {
            object[] results = this.Invoke("buscarAccesos", new object[] {
                        persona,
                        activo,
                        codigoAcceso});
            return ((ControlAcceso[])(results[0]));
        }
        
        /// <remarks/>
        public void buscarAccesosAsync(int persona, bool activo, string codigoAcceso) {
            this.buscarAccesosAsync(persona, activo, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarAccesosAsync(int persona, bool activo, string codigoAcceso, object userState) {
            if ((this.buscarAccesosOperationCompleted == null)) {
                this.buscarAccesosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarAccesosOperationCompleted);
            }
            this.InvokeAsync("buscarAccesos", new object[] {
                        persona,
                        activo,
                        codigoAcceso}, this.buscarAccesosOperationCompleted, userState);
        }
        
        private void OnbuscarAccesosOperationCompleted(object arg) {
            if ((this.buscarAccesosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarAccesosCompleted(this, new buscarAccesosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarAccesosTerminal", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ControlAcceso[] buscarAccesosTerminal(int terminal, bool activo, string codigoAcceso) {
            object[] results = this.Invoke("buscarAccesosTerminal", new object[] {
                        terminal,
                        activo,
                        codigoAcceso});
            return ((ControlAcceso[])(results[0]));
        }
        
        /// <remarks/>
        public void buscarAccesosTerminalAsync(int terminal, bool activo, string codigoAcceso) {
            this.buscarAccesosTerminalAsync(terminal, activo, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarAccesosTerminalAsync(int terminal, bool activo, string codigoAcceso, object userState) {
            if ((this.buscarAccesosTerminalOperationCompleted == null)) {
                this.buscarAccesosTerminalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarAccesosTerminalOperationCompleted);
            }
            this.InvokeAsync("buscarAccesosTerminal", new object[] {
                        terminal,
                        activo,
                        codigoAcceso}, this.buscarAccesosTerminalOperationCompleted, userState);
        }
        
        private void OnbuscarAccesosTerminalOperationCompleted(object arg) {
            if ((this.buscarAccesosTerminalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarAccesosTerminalCompleted(this, new buscarAccesosTerminalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/buscarAccesosVencidos", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ControlAcceso[] buscarAccesosVencidos(System.DateTime fechaYHora, string codigoAcceso) {
            object[] results = this.Invoke("buscarAccesosVencidos", new object[] {
                        fechaYHora,
                        codigoAcceso});
            return ((ControlAcceso[])(results[0]));
        }
        
        /// <remarks/>
        public void buscarAccesosVencidosAsync(System.DateTime fechaYHora, string codigoAcceso) {
            this.buscarAccesosVencidosAsync(fechaYHora, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void buscarAccesosVencidosAsync(System.DateTime fechaYHora, string codigoAcceso, object userState) {
            if ((this.buscarAccesosVencidosOperationCompleted == null)) {
                this.buscarAccesosVencidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscarAccesosVencidosOperationCompleted);
            }
            this.InvokeAsync("buscarAccesosVencidos", new object[] {
                        fechaYHora,
                        codigoAcceso}, this.buscarAccesosVencidosOperationCompleted, userState);
        }
        
        private void OnbuscarAccesosVencidosOperationCompleted(object arg) {
            if ((this.buscarAccesosVencidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscarAccesosVencidosCompleted(this, new buscarAccesosVencidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/marcasAccesosDeUnPeriodo", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcaAcceso[] marcasAccesosDeUnPeriodo(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            object[] results = this.Invoke("marcasAccesosDeUnPeriodo", new object[] {
                        desde,
                        hasta,
                        codigoAcceso});
            return ((MarcaAcceso[])(results[0]));
        }
        
        /// <remarks/>
        public void marcasAccesosDeUnPeriodoAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso) {
            this.marcasAccesosDeUnPeriodoAsync(desde, hasta, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void marcasAccesosDeUnPeriodoAsync(System.DateTime desde, System.DateTime hasta, string codigoAcceso, object userState) {
            if ((this.marcasAccesosDeUnPeriodoOperationCompleted == null)) {
                this.marcasAccesosDeUnPeriodoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmarcasAccesosDeUnPeriodoOperationCompleted);
            }
            this.InvokeAsync("marcasAccesosDeUnPeriodo", new object[] {
                        desde,
                        hasta,
                        codigoAcceso}, this.marcasAccesosDeUnPeriodoOperationCompleted, userState);
        }
        
        private void OnmarcasAccesosDeUnPeriodoOperationCompleted(object arg) {
            if ((this.marcasAccesosDeUnPeriodoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.marcasAccesosDeUnPeriodoCompleted(this, new marcasAccesosDeUnPeriodoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/marcasAccesosDeUnPeriodoPorTerminal", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcaAcceso[] marcasAccesosDeUnPeriodoPorTerminal(System.DateTime desde, System.DateTime hasta, int idReloj, string codigoAcceso) {
            object[] results = this.Invoke("marcasAccesosDeUnPeriodoPorTerminal", new object[] {
                        desde,
                        hasta,
                        idReloj,
                        codigoAcceso});
            return ((MarcaAcceso[])(results[0]));
        }
        
        /// <remarks/>
        public void marcasAccesosDeUnPeriodoPorTerminalAsync(System.DateTime desde, System.DateTime hasta, int idReloj, string codigoAcceso) {
            this.marcasAccesosDeUnPeriodoPorTerminalAsync(desde, hasta, idReloj, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void marcasAccesosDeUnPeriodoPorTerminalAsync(System.DateTime desde, System.DateTime hasta, int idReloj, string codigoAcceso, object userState) {
            if ((this.marcasAccesosDeUnPeriodoPorTerminalOperationCompleted == null)) {
                this.marcasAccesosDeUnPeriodoPorTerminalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmarcasAccesosDeUnPeriodoPorTerminalOperationCompleted);
            }
            this.InvokeAsync("marcasAccesosDeUnPeriodoPorTerminal", new object[] {
                        desde,
                        hasta,
                        idReloj,
                        codigoAcceso}, this.marcasAccesosDeUnPeriodoPorTerminalOperationCompleted, userState);
        }
        
        private void OnmarcasAccesosDeUnPeriodoPorTerminalOperationCompleted(object arg) {
            if ((this.marcasAccesosDeUnPeriodoPorTerminalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.marcasAccesosDeUnPeriodoPorTerminalCompleted(this, new marcasAccesosDeUnPeriodoPorTerminalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://203.0.113.10/marcasAccesosDeUnPeriodoPorPersona", RequestNamespace="http://203.0.113.10/", ResponseNamespace="http://203.0.113.10/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcaAcceso[] marcasAccesosDeUnPeriodoPorPersona(System.DateTime desde, System.DateTime hasta, int persona, string codigoAcceso) {
            object[] results = this.Invoke("marcasAccesosDeUnPeriodoPorPersona", new object[] {
                        desde,
                        hasta,
                        persona,
                        codigoAcceso});
            return ((MarcaAcceso[])(results[0]));
        }
        
        /// <remarks/>
        public void marcasAccesosDeUnPeriodoPorPersonaAsync(System.DateTime desde, System.DateTime hasta, int persona, string codigoAcceso) {
            this.marcasAccesosDeUnPeriodoPorPersonaAsync(desde, hasta, persona, codigoAcceso, null);
        }
        
        /// <remarks/>
        public void marcasAccesosDeUnPeriodoPorPersonaAsync(System.DateTime desde, System.DateTime hasta, int persona, string codigoAcceso, object userState) {
            if ((this.marcasAccesosDeUnPeriodoPorPersonaOperationCompleted == null)) {
                this.marcasAccesosDeUnPeriodoPorPersonaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmarcasAccesosDeUnPeriodoPorPersonaOperationCompleted);
            }
            this.InvokeAsync("marcasAccesosDeUnPeriodoPorPersona", new object[] {
                        desde,
                        hasta,
                        persona,
                        codigoAcceso}, this.marcasAccesosDeUnPeriodoPorPersonaOperationCompleted, userState);
        }
        
        private void OnmarcasAccesosDeUnPeriodoPorPersonaOperationCompleted(object arg) {
            if ((this.marcasAccesosDeUnPeriodoPorPersonaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.marcasAccesosDeUnPeriodoPorPersonaCompleted(this, new marcasAccesosDeUnPeriodoPorPersonaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
