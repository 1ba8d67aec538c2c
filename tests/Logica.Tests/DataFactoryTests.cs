using System.Linq;
using Datos;
using Xunit;

namespace Logica.Tests
{
	public class DataFactoryTests
	{
		/// <summary>
		/// FabricaDatosV9.inicioSistema on a new database creates every store's tables, views and
		/// procedures, and runs again on the same database without harm.
		/// </summary>
		[Fact]
		public void InicioSistemaCreaTodoElEsquemaYPuedeRepetirse()
		{
			BaseDeDatos.Nueva("PruebaInicio");
			FabricaDatosV9 fabrica = new FabricaDatosV9();
			Assert.Equal(1, fabrica.inicioSistema(BaseDeDatos.Config("PruebaInicio")));
			Assert.Equal(1, fabrica.inicioSistema(BaseDeDatos.Config("PruebaInicio")));
			string[] objetos = { "funcionario", "Funcionarios", "Huellas", "ComunicacionCorreo", "AbmComunicacionCorreo", "controlAcceso",
				"horario", "horarioSemanal", "buscarHorarioDeUnDia", "cliente", "Terminal", "AbmTerminalReloj", "auditoria", "altaEvento", "sistema",
				"diaDeTrabajo", "marca", "vistaMarcasAgrupadas", "vistaMarcasMultiples", "vistaResumenMensual", "feriado", "liquidacion", "CENTINELAS", "TerminalesCentinela" };
			string faltan = string.Join(",", objetos.Where(o => BaseDeDatos.Ejecutar("PruebaInicio", "SELECT OBJECT_ID('" + o + "')").Single() == ""));
			Assert.Equal("", faltan);
		}
	}
}
