/*
 * Exposes the application's named parameters through Iconfiguracion: abmParametro stores a value
 * under a name and returns an int, leerValor returns the value for one name, and
 * listarTodosLosParametros returns all parameters as strings. The private constructor leaves
 * Create as the only way for outside code to obtain an instance. The static helpers wrap
 * System.Configuration loading, saving and property access, alongside state checks such as
 * IsLoaded and IsDirty.
 */
using Copiador.Configuracion;
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace App.Configuration
{
	internal class ConfigurationProvider : Iconfiguracion
	{
		private static object instance;
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ConfigurationProvider()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Iconfiguracion Create()
		{
			if (instance == null)
			{
				instance = new ConfigurationProvider();
			}
			return (Iconfiguracion)instance;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int abmParametro(string nombre, string valor)
		{
			object configuration = LoadSettings();
			WriteEntry(configuration, nombre, valor);
			SaveSettings(configuration, ConfigurationSaveMode.Modified);
			return 1;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string leerValor(string nombre)
		{
			return (string)ResolveSetting(LoadSettings(), nombre);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<string> listarTodosLosParametros()
		{
			List<string> parametros = new List<string>();
			foreach (KeyValueConfigurationElement elemento in ((System.Configuration.Configuration)LoadSettings()).AppSettings.Settings)
			{
				parametros.Add(elemento.Key + "=" + elemento.Value);
			}
			return parametros;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetState()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveState(object state)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsLoaded()
		{
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDirty()
		{
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserSetting(ConfigurationUserLevel level)
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPropertyValue(object source)
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatValue(object value)
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPropertyValue(object target, object value)
		{
		}
		/// <summary>
		/// With ConfigurationSaveMode, Modified writes only changed properties, Minimal writes
		/// those differing from inherited values, and Full writes every property.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveSettings(object configuration, ConfigurationSaveMode mode)
		{
			((System.Configuration.Configuration)configuration).Save(mode);
			ConfigurationManager.RefreshSection("appSettings");
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteEntry(object target, object key, object value)
		{
			KeyValueConfigurationCollection settings = ((System.Configuration.Configuration)target).AppSettings.Settings;
			if (settings[(string)key] == null)
			{
				settings.Add((string)key, (string)value);
			}
			else
			{
				settings[(string)key].Value = (string)value;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LoadSettings()
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
			return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ResolveSetting(object source, object key)
		{
			KeyValueConfigurationElement elemento = ((System.Configuration.Configuration)source).AppSettings.Settings[(string)key];
			return elemento == null ? null : elemento.Value;
		}
	}
}
