using System.Configuration;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
namespace Copiador.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance;
		public static Settings Default
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return defaultInstance;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Settings()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static Settings()
		{
			InitializeSettings();
			Settings.defaultInstance = (Settings)Settings.ApplyDefaults(new Settings());
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsFirstLaunch()
		{
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsInitialized()
		{
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeSettings()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void OnSettingChanged(object sender)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ApplyDefaults(object settings)
		{
			return Synchronized((SettingsBase)settings);
		}
	}
}
