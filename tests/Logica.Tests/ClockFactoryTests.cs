/*
 * Checks which communicator FabricaComunicacion returns for each clock brand name: ANVIZ, SIERA
 * and ZKTECO map to driver classes, while HYSON and the call with no argument both give
 * ClockTerminalClient. HIKVISION is passed as a plain string, and an unknown name gives null.
 */
using Comunicacion;
using Comunicacion.Compartidos;
using Xunit;

namespace Logica.Tests
{
	public class ClockFactoryTests
	{
		[Fact]
		public void FactoryHandsOutTheControllerOfEachBrand()
		{
			Assert.IsType<ClockBridge.ClockCommunicator>(FabricaComunicacion.getControladorComunicacion(Reloj.MarcasSoportadas.ANVIZ.ToString()));
			Assert.IsType<Comunicacion.Implementacion.ClockTerminalClient>(FabricaComunicacion.getControladorComunicacion(Reloj.MarcasSoportadas.HYSON.ToString()));
			Assert.IsType<ClockDriver.ClockCommunicator>(FabricaComunicacion.getControladorComunicacion(Reloj.MarcasSoportadas.SIERA.ToString()));
			Assert.IsType<ClockDriver.ClockCommunicator>(FabricaComunicacion.getControladorComunicacion(Reloj.MarcasSoportadas.ZKTECO.ToString()));
			Assert.IsType<Comunicacion.Comunicacion.ControladorHikVision>(FabricaComunicacion.getControladorComunicacion("HIKVISION"));
			Assert.IsType<Comunicacion.Implementacion.ClockTerminalClient>(FabricaComunicacion.getControladorComunicacion());
			Assert.Null(FabricaComunicacion.getControladorComunicacion("OTRA"));
			// The Uni communicator comes from a separate factory method that takes its own
			// argument.
			Assert.IsType<Comunicacion.Comunicacion.ControladorUni>(FabricaComunicacion.getControladorComunicacionUni("huellas"));
		}
	}
}
