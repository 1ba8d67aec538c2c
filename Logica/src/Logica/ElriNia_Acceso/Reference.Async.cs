namespace Logica.ElriNia_Acceso {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void hayAccesosActivosCompletedEventHandler(object sender, hayAccesosActivosCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void abmAccesosCompletedEventHandler(object sender, abmAccesosCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void buscarAccesosEnFechaCompletedEventHandler(object sender, buscarAccesosEnFechaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void buscarAccesosFechaCompletedEventHandler(object sender, buscarAccesosFechaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void buscarAccesosFechaObservacionesCompletedEventHandler(object sender, buscarAccesosFechaObservacionesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void buscarAccesosCompletedEventHandler(object sender, buscarAccesosCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void buscarAccesosTerminalCompletedEventHandler(object sender, buscarAccesosTerminalCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void buscarAccesosVencidosCompletedEventHandler(object sender, buscarAccesosVencidosCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void marcasAccesosDeUnPeriodoCompletedEventHandler(object sender, marcasAccesosDeUnPeriodoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class marcasAccesosDeUnPeriodoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal marcasAccesosDeUnPeriodoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MarcaAcceso[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MarcaAcceso[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void marcasAccesosDeUnPeriodoPorTerminalCompletedEventHandler(object sender, marcasAccesosDeUnPeriodoPorTerminalCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class marcasAccesosDeUnPeriodoPorTerminalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal marcasAccesosDeUnPeriodoPorTerminalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MarcaAcceso[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MarcaAcceso[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void marcasAccesosDeUnPeriodoPorPersonaCompletedEventHandler(object sender, marcasAccesosDeUnPeriodoPorPersonaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class marcasAccesosDeUnPeriodoPorPersonaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal marcasAccesosDeUnPeriodoPorPersonaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MarcaAcceso[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MarcaAcceso[])(this.results[0]));
            }
        }
    }
}
