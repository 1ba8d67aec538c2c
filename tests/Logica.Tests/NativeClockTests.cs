/*
 * Tests the clock and fingerprint-reader controllers that FabricaComunicacion returns for a brand,
 * all driven through the same interfaces. Before any test runs, the static constructor writes one
 * text file per environment variable and points that variable at it; each file lists terminals,
 * users, fingerprints and punches, one per line. Recorrer runs the cycle the two clock brands
 * share, and each brand test then checks the calls where they differ. A theory checks both brands
 * against a port with no terminal behind it, and the last test covers the USB readers from
 * connection to matching.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Comunicacion;
using Comunicacion.Compartidos;
using Comunicacion.Interfaces;
using Xunit;

namespace Logica.Tests
{
	/// <summary>
	/// The controllers over the native SDKs (tc400, HCNetSDK, AvzScanner), through FabricaComunicacion,
	/// on the stand-ins of stubs/ loaded from the files named by their environment variables.
	/// </summary>
	public class NativeClockTests
	{
		/// <summary>
		/// The same user, fingerprint and punch lines go after each brand's own terminal line, so
		/// both clock brands start with two users and three punches.
		/// </summary>
		private const string Cargados = "usuario 1 1234 0 Ana\nusuario 2 0 77 Bruno\nhuella 1 0 0a0b0c0d\n"
			+ "marca 1 2024-05-02 08:01:00\nmarca 2 2024-05-02 08:05:30\nmarca 1 2024-05-02 17:00:10 1\n";

		static NativeClockTests()
		{
			Cargar("TC400_TERMINALES", "terminal 127.0.0.1 5010 40012345\n" + Cargados);
			Cargar("HCNETSDK_TERMINALES", "terminal 127.0.0.1 8000 770001\n" + Cargados);
			Cargar("AVZSCANNER_LECTORES", "lector USB-0 7\nlector USB-1 3\n");
		}

		private static void Cargar(string variable, string terminal)
		{
			// One file per variable in the temp directory, so the three lists never overwrite each
			// other; each run rewrites them.
			string archivo = Path.Combine(Path.GetTempPath(), "NativeClockTests-" + variable + ".txt");
			File.WriteAllText(archivo, terminal);
			Environment.SetEnvironmentVariable(variable, archivo);
		}

		/// <summary>
		/// Downloads the loaded punches and users, writes a user with a fingerprint and reads it back,
		/// deletes it, clears the punches.
		/// </summary>
		private static void Recorrer(IComunicacion c, Reloj reloj, Huella huella, Func<Huella, byte[]> plantilla)
		{
			// The steps depend on order: the user count includes the user written here, and the
			// punch checks at the end run after the delete.
			Assert.True(c.getConexion(reloj));
			List<PreMarca> marcas = c.cargarPremarcas(reloj);
			Assert.Equal(new[] { "1 2024-05-02 08:01:00", "2 2024-05-02 08:05:30", "1 2024-05-02 17:00:10" },
				marcas.Select(m => m.IdFuncionario + " " + m.Hora.ToString("yyyy-MM-dd HH:mm:ss")));
			// Fecha must be the date part of Hora for every punch.
			Assert.All(marcas, m => Assert.Equal(m.Hora.Date, m.Fecha));
			Assert.Equal(new[] { "1 Ana 1234", "2 Bruno 0" }, c.obtenerInfoDeLosFuncionariosDeUnReloj(reloj).Select(u => u.Persona + " " + u.Nombre + " " + u.Pass));

			InfoUsuario carla = new InfoUsuario(5, "99", 12, 0, 0, 0, 0, 0, "Carla") { Huellas = new List<Huella> { huella } };
			Assert.Equal(1, c.guardarInfoUsuarioDeUnFuncionario(reloj, carla));
			InfoUsuario leida = c.obtenerInfoDeLosFuncionariosDeUnRelojTotal(reloj, null).Single(u => u.Persona == 5);
			Assert.Equal("Carla 99 12", leida.Nombre + " " + leida.Pass + " " + leida.CardNo);
			// plantilla casts each fingerprint to its brand type and takes its template bytes, so
			// what is compared is the stored template, not the object.
			Assert.Equal(plantilla(huella), plantilla(leida.Huellas.Single()));
			// Three is the two loaded users plus the one just written.
			Assert.Equal(3, c.getCantidadDeUsuariosRegistrados(reloj));
			Assert.Equal(1, c.borrarFuncionario(reloj, 5));
			Assert.Empty(c.obtenerHuellasDeUnFuncionario(reloj, 5, null));

			Assert.Equal(1, c.borrarTodosLosRegistros(reloj));
			Assert.Empty(c.cargarPremarcas(reloj));
			Assert.Equal(0, c.getCantidadDeRegistros(reloj));
		}

		[Fact]
		public void AnvizDescargaEscribeFijaLaHoraYBorra()
		{
			IComunicacion c = FabricaComunicacion.getControladorComunicacion("ANVIZ");
			// The port matches the TC400 terminal line; the theory's port 5999 matches no line,
			// which is why it cannot connect.
			Reloj reloj = new Reloj("ANVIZ", "Anviz", 1, "127.0.0.1", "TCP", 5010);
			Recorrer(c, reloj, new HuellaAnv { Funcionario = 5, Numero = 1, Dactilar = new byte[] { 1, 2, 3, 250 } }, h => ((HuellaAnv)h).Dactilar);

			DateTime hora = new DateTime(2031, 12, 31, 23, 59, 0);
			Assert.Equal(1, c.setFechaYHora(reloj, hora));
			// Reading back may lag the set time by up to five seconds.
			Assert.InRange(c.getFechaYHoraDelReloj(reloj), hora, hora.AddSeconds(5));
			Assert.Equal("40012345", c.getInfoTerminal(reloj).Serial);
			// Validation passes only with the serial from the terminal line.
			Assert.True(c.validarTerminal(reloj, "40012345", null));
			Assert.False(c.validarTerminal(reloj, "1", null));
		}

		[Fact]
		public void HikVisionDescargaYEscribePeroNoTieneHora()
		{
			IComunicacion c = FabricaComunicacion.getControladorComunicacion("HIKVISION");
			Reloj reloj = new Reloj("HIKVISION", "Hik", 1, "127.0.0.1", "TCP", 8000);
			Recorrer(c, reloj, new HuellaHyson(5, 1, new byte[] { 4, 0, 5 }), h => ((HuellaHyson)h).Dactilar);

			// HCNetSDK declares no call for the clock: the controller keeps its "not done" answers.
			Assert.Equal(0, c.setFechaYHora(reloj, new DateTime(2031, 1, 1)));
			// MinValue is the answer when the time was not read.
			Assert.Equal(DateTime.MinValue, c.getFechaYHoraDelReloj(reloj));
			Assert.Equal(1, c.abrirPuerta(reloj, 1));
			Assert.Equal("770001", c.getInfoTerminal(reloj).Serial);
		}

		[Theory]
		[InlineData("ANVIZ")]
		[InlineData("HIKVISION")]
		public void UnaDireccionQueNoContestaNoConecta(string marca)
		{
			IComunicacion c = FabricaComunicacion.getControladorComunicacion(marca);
			// Every call returns its own failure value: false, null, null, -1 and 0.
			Reloj reloj = new Reloj(marca, "Nadie", 9, "127.0.0.1", "TCP", 5999);
			Assert.False(c.getConexion(reloj));
			Assert.Null(c.cargarPremarcas(reloj));
			Assert.Null(c.getInfoTerminal(reloj));
			Assert.Equal(-1, c.getCantidadDeRegistros(reloj));
			Assert.Equal(0, c.borrarTodosLosRegistros(reloj));
		}

		[Fact]
		public void ElLectorCapturaYEncuentraLaHuellaEntreDos()
		{
			IComunicacionUbio lector = FabricaComunicacion.getControladorComunicacionUni(Path.GetTempPath());
			// The readers come back in the order of their lines in the file.
			Assert.Equal(new[] { "USB-0", "USB-1" }, lector.getLectores());
			string imagen = Path.Combine(Path.GetTempPath(), "NativeClockTests-huella.bmp");
			// The argument is the reader's index: 1 picks the second line, and 2, past the last
			// reader, is refused with 0 at the end.
			Assert.Equal(1, lector.getConexcion(1));
			Assert.Equal(1, lector.getImagenHuella(1, imagen));
			Assert.Equal(76854, new FileInfo(imagen).Length);
			Huella deBruno = new Huella(2, 0);
			// The template is captured on reader 1; the next capture uses reader 0, and both get
			// their templates before the search.
			lector.getDactilar(ref deBruno);
			Assert.Equal(1, lector.getConexcion(0));
			Huella deAna = new Huella(1, 0);
			lector.getDactilar(ref deAna);

			Huella apoyada = new Huella();
			lector.getDactilar(ref apoyada);
			// getDactilar replaces the Huella passed by ref with a HuellaAnv, which these casts
			// need; with any other type they would throw.
			List<HuellaAnv> dos = new List<HuellaAnv> { (HuellaAnv)deBruno, (HuellaAnv)deAna };
			// A capture on reader 0 must find the template captured earlier on that reader, the
			// same object and not a copy.
			Assert.Same(deAna, lector.buscarHuella(0, (HuellaAnv)apoyada, dos));
			// Matching against the current capture gives 1 for the reader 0 template and 0 for the
			// reader 1 template.
			Assert.Equal(1, lector.compararHuellas(deAna));
			Assert.Equal(0, lector.compararHuellas(deBruno));
			Assert.Equal(0, lector.getConexcion(2));
		}
	}
}
