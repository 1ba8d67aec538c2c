namespace Logica.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080/ElriNia_Acceso.asmx")]
        public string Logica_ElriNia_Acceso_ElriNia_Acceso {
            get {
                return ((string)(this["Logica_ElriNia_Acceso_ElriNia_Acceso"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080/ElriNia_Funcionario.asmx")]
        public string Logica_ElriNia_Funcionario_ElriNia_Funcionario {
            get {
                return ((string)(this["Logica_ElriNia_Funcionario_ElriNia_Funcionario"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080/ElriNia_DiaDeTrabajo.asmx")]
        public string Logica_ElriNia_DiaDeTrabajo_ElriNia_DiaDeTrabajo {
            get {
                return ((string)(this["Logica_ElriNia_DiaDeTrabajo_ElriNia_DiaDeTrabajo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080/ElriNia_Cliente.asmx")]
        public string Logica_ElriNia_Cliente_ElriNia_Cliente {
            get {
                return ((string)(this["Logica_ElriNia_Cliente_ElriNia_Cliente"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080/ServicioDeProcesamientoV9.asmx")]
        public string Logica_com_beldemex_procesarHorarios_ServicioDeProcesamientoV9 {
            get {
                return ((string)(this["Logica_com_beldemex_procesarHorarios_ServicioDeProcesamientoV9"]));
            }
        }
    }
}
