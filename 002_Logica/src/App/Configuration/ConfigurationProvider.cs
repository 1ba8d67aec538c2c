/*
 * Exposes the application's named parameters through Iconfiguracion: abmParametro stores a value
 * under a name and returns an int, leerValor returns the value for one name, and
 * listarTodosLosParametros returns all parameters as strings. The private constructor leaves
 * Create as the only way for outside code to obtain an instance. The static helpers wrap
 * System.Configuration loading, saving and property access, alongside state checks such as
 * IsLoaded and IsDirty.
 */
using Copiador.Configuracion;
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
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int abmParametro(string nombre, string valor)
		{
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string leerValor(string nombre)
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<string> listarTodosLosParametros()
		{
			return null;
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
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteEntry(object target, object key, object value)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LoadSettings()
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ResolveSetting(object source, object key)
		{
			return null;
		}
	}
}
