using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Comunicacion;
using Comunicacion.Compartidos;
using Xunit;

namespace Logica.Tests
{
	/// <summary>
	/// The zkemkeeper controllers (HYSON, SIERA, ZKTECO) through FabricaComunicacion, on the stand-in
	/// terminals of Data/terminales-zk.txt (stubs/zkemkeeper reads it at the first connection).
	/// </summary>
	public class ZkClockTests
	{
		static ZkClockTests()
		{
			// The path is built from BaseDirectory so the list file is found next to the test
			// binaries, wherever the tests run from.
			Environment.SetEnvironmentVariable("ZKEMKEEPER_TERMINALES", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "terminales-zk.txt"));
		}

		/// <summary>
		/// Names a library the test expects not to load, so Marshal.Prelink on SinSdk fails and
		/// gives carga its failing case.
		/// </summary>
		[DllImport("sdk_que_no_esta.dll")]
		private static extern int SinSdk();

		private static string Plantilla(Huella h)
		{
			// Turns every fingerprint kind into one comparable string: HYSON bytes become Base64,
			// while ZKTECO and SIERA already hold strings.
			return h is HuellaHyson hyson ? Convert.ToBase64String(hyson.Dactilar) : (h as HuellaZteko)?.Dactilar ?? ((HuellaSiera)h).Dactilar;
		}

		[Theory]
		[InlineData("HYSON", 4370, 0)]
		[InlineData("ZKTECO", 4371, 1234)]
		[InlineData("SIERA", 4372, 0)]
		public void DownloadsPunchesWritesUserAndFingerprintSetsClockAndClearsPunches(string marca, int puerto, int clave)
		{
			// Password carries the terminal key, and port 4371 only accepts 1234.
			var reloj = new Reloj(marca, "Entrada", 7, "127.0.0.1", "TCP", puerto) { Password = clave };
			var controlador = FabricaComunicacion.getControladorComunicacion(marca);
			Assert.True(controlador.getConexion(reloj));

			var marcas = controlador.cargarPremarcas(reloj);
			Assert.Equal(new[] { "1 2024-05-02 08:00:00", "2 2024-05-02 08:05:00", "1 2024-05-02 17:00:00" },
				marcas.ConvertAll(m => m.IdFuncionario + " " + m.Hora.ToString("yyyy-MM-dd HH:mm:ss")));
			Assert.All(marcas, m => Assert.Equal(7, m.IdReloj));

			Huella huella = marca == "HYSON" ? new HuellaHyson(3, 6, new byte[] { 7, 1, 200, 4 })
				: marca == "ZKTECO" ? new HuellaZteko(3, 6, "WmsgZGVkbyA2") : (Huella)new HuellaSiera { Funcionario = 3, Numero = 6, Dactilar = "U2llcmEgNg==" };
			var nueva = new InfoUsuario(3, "3333", 5003, 0, 0, 0, 0, 0, "Eva Ruiz") { Huellas = new List<Huella> { huella } };
			Assert.True(controlador.guardarInfoUsuarioDeUnFuncionario(reloj, nueva) > 0);
			// Reads the users back from the terminal and picks by Persona, so the checks test what
			// the device stored rather than the object written.
			var leida = controlador.obtenerInfoDeLosFuncionariosDeUnReloj(reloj).Find(u => u.Persona == 3);
			Assert.Equal(new object[] { "Eva Ruiz", "3333", 5003 }, new object[] { leida.Nombre, leida.Pass, leida.CardNo });
			var huellaLeida = Assert.Single(leida.Huellas);
			Assert.IsType(huella.GetType(), huellaLeida);
			Assert.Equal(new object[] { 3, 6, Plantilla(huella) }, new object[] { huellaLeida.Funcionario, huellaLeida.Numero, Plantilla(huellaLeida) });
			Assert.Equal(3, controlador.getCantidadDeUsuariosRegistrados(reloj));

			var hora = new DateTime(2031, 3, 4, 5, 6, 7);
			Assert.True(controlador.setFechaYHora(reloj, hora) > 0);
			// The five-second window allows for the clock running between the set and the read.
			Assert.InRange(controlador.getFechaYHoraDelReloj(reloj), hora, hora.AddSeconds(5));

			Assert.True(controlador.borrarTodosLosRegistros(reloj) > 0);
			Assert.Equal(0, controlador.getCantidadDeRegistros(reloj));
			Assert.Empty(controlador.cargarPremarcas(reloj));
		}

		[Theory]
		[InlineData("HYSON", 0)]
		[InlineData("ZKTECO", -1)]
		public void AnAddressWithNoTerminalFailsAsTheControllerReportsIt(string marca, int error)
		{
			var controlador = FabricaComunicacion.getControladorComunicacion(marca);
			// No terminal is listed on port 4399.
			var reloj = new Reloj(marca, "Nadie", 8, "127.0.0.1", "TCP", 4399);
			Assert.False(controlador.getConexion(reloj));
			Assert.Null(controlador.cargarPremarcas(reloj));
			// Each brand reports this failure with its own value: 0 for HYSON, -1 for ZKTECO.
			Assert.Equal(error, controlador.setFechaYHora(reloj, DateTime.Now));
			Assert.Equal(-1, controlador.getCantidadDeRegistros(reloj));
			// The right key on the right address is needed too (terminal 4371 has key 1234).
			Assert.False(controlador.getConexion(new Reloj(marca, "Clave", 9, "127.0.0.1", "TCP", 4371)));
		}

		[Fact]
		public void OneControllerReachesEachClockItNames()
		{
			// Each call takes its address from the Reloj passed in, so one controller reaches both
			// clocks.
			var controlador = FabricaComunicacion.getControladorComunicacion();
			var a = new Reloj("HYSON", "A", 1, "127.0.0.1", "TCP", 4373);
			var b = new Reloj("HYSON", "B", 2, "127.0.0.1", "TCP", 4399);
			Assert.Equal(9, Assert.Single(controlador.cargarPremarcas(a)).IdFuncionario);
			Assert.Null(controlador.cargarPremarcas(b));
			Assert.Equal("Eva Ruiz", Assert.Single(controlador.obtenerInfoDeLosFuncionariosDeUnReloj(a)).Nombre);
		}

		[Fact]
		public void TestSdkTellsWhetherTheSdkLoads()
		{
			Assert.True(FabricaComunicacion.testSDK("HYSON"));
			// Prelink forces the DllImport to bind, and carga turns that failure into false.
			Assert.False(FabricaComunicacion.carga(() => Marshal.Prelink(typeof(ZkClockTests).GetMethod(nameof(SinSdk), BindingFlags.NonPublic | BindingFlags.Static))));
			Assert.False(FabricaComunicacion.testSDK("OTRO"));
		}
	}
}
