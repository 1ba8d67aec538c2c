using System.Collections.Generic;
namespace Copiador.Configuracion
{
	/// <summary>
	/// Named parameters of the program: store one, read one, list them all.
	/// </summary>
	public interface Iconfiguracion
	{
		int abmParametro(string nombre, string valor);
		string leerValor(string nombre);
		List<string> listarTodosLosParametros();
	}
}
