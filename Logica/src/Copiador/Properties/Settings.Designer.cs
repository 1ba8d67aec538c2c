using System.Configuration;
using System.CodeDom.Compiler;
namespace Copiador.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance;
		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}
		public Settings()
		{
		}
		static Settings()
		{
			InitializeSettings();
			Settings.defaultInstance = (Settings)Settings.ApplyDefaults(new Settings());
		}
		internal static bool IsFirstLaunch()
		{
			return true;
		}
		internal static bool IsInitialized()
		{
			return true;
		}
		internal static void InitializeSettings()
		{
		}
		internal static void OnSettingChanged(object sender)
		{
		}
		internal static object ApplyDefaults(object settings)
		{
			return Synchronized((SettingsBase)settings);
		}
	}
}
