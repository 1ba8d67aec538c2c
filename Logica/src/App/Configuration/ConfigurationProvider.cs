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
namespace App.Configuration
{
	internal class ConfigurationProvider : Iconfiguracion
	{
		private static object instance;
		private ConfigurationProvider()
		{
		}
		public static Iconfiguracion Create()
		{
			if (instance == null)
			{
				instance = new ConfigurationProvider();
			}
			return (Iconfiguracion)instance;
		}
		public int abmParametro(string nombre, string valor)
		{
			object configuration = LoadSettings();
			WriteEntry(configuration, nombre, valor);
			SaveSettings(configuration, ConfigurationSaveMode.Modified);
			return 1;
		}
		public string leerValor(string nombre)
		{
			return (string)ResolveSetting(LoadSettings(), nombre);
		}
		public List<string> listarTodosLosParametros()
		{
			List<string> parametros = new List<string>();
			foreach (KeyValueConfigurationElement elemento in ((System.Configuration.Configuration)LoadSettings()).AppSettings.Settings)
			{
				parametros.Add(elemento.Key + "=" + elemento.Value);
			}
			return parametros;
		}
		internal static void ResetState()
		{
		}
		internal static void SaveState(object state)
		{
		}
		internal static bool IsLoaded()
		{
			return true;
		}
		internal static bool IsDirty()
		{
			return true;
		}
		internal static object GetUserSetting(ConfigurationUserLevel level)
		{
			return null;
		}
		internal static object GetPropertyValue(object source)
		{
			return null;
		}
		internal static object FormatValue(object value)
		{
			return null;
		}
		internal static void SetPropertyValue(object target, object value)
		{
		}
		/// <summary>
		/// With ConfigurationSaveMode, Modified writes only changed properties, Minimal writes
		/// those differing from inherited values, and Full writes every property.
		/// </summary>
		internal static void SaveSettings(object configuration, ConfigurationSaveMode mode)
		{
			((System.Configuration.Configuration)configuration).Save(mode);
			ConfigurationManager.RefreshSection("appSettings");
		}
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
		internal static object LoadSettings()
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
			return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
		}
		internal static object ResolveSetting(object source, object key)
		{
			KeyValueConfigurationElement elemento = ((System.Configuration.Configuration)source).AppSettings.Settings[(string)key];
			return elemento == null ? null : elemento.Value;
		}
	}
}
