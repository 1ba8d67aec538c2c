/*
 * Process-wide store of named values: the start puts a value under a name (Guardar), and any class
 * takes it back by that name and type (Obtener), as EmailCommunicator and TerminalRepository take
 * the web-service client under "WS".
 */
using System.Collections.Concurrent;

namespace CACHE
{
	public class PROPIEDADES
	{
		/// <summary>The one store of the process.</summary>
		public static PROPIEDADES Instancia { get; } = new PROPIEDADES();

		private readonly ConcurrentDictionary<string, object> valores = new ConcurrentDictionary<string, object>();

		private PROPIEDADES()
		{
		}

		/// <summary>Puts valor under nombre, replacing what was there.</summary>
		public void Guardar(string nombre, object valor)
		{
			valores[nombre] = valor;
		}

		/// <summary>The value under nombre, or default(T) when nothing is stored there.</summary>
		public T Obtener<T>(string nombre)
		{
			object valor;
			return valores.TryGetValue(nombre, out valor) ? (T)valor : default(T);
		}
	}
}
