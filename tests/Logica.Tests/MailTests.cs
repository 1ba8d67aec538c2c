/*
 * Tests the mail logic and the terminal repository against the PruebaCorreo database and an SMTP
 * server whose received messages are read back as files. BaseCorreo runs once per class: it
 * creates the database, writes the ServicioWS parameter naming it, then builds and disposes the
 * main window. Each test instance loads a Configuracion whose SMTP host, port and account point at
 * that server, through the static Sistema.cargarSistema. Messages are queued and changed with
 * abmComunicacionCorreo and sent either directly with envioDeCorreo or by one mail round of the
 * main window. Sent mail is found again by a unique subject.
 */
using System;
using System.IO;
using System.Linq;
using App.Configuration;
using CompartidosV9;
using Copiador;
using Logica.InterfacesV9;
using LogicaV9;
using TerminalData;
using TerminalModule;
using Xunit;

namespace Logica.Tests
{
	/// <summary>
	/// The PruebaCorreo database named by the ServicioWS parameter, and the main window built once,
	/// so that the web service's client is in the cache under "WS" as the start leaves it. Mail goes
	/// to the SMTP stand-in that tests/run.sh starts (SMTP_PORT), which writes each message to SMTP_DIR.
	/// </summary>
	public class BaseCorreo
	{
		/// <summary>
		/// Taken from SMTP_PORT, or 2525 when the variable is unset; int.Parse throws if the
		/// variable holds something that is not a number.
		/// </summary>
		public static readonly int PuertoSmtp = int.Parse(Environment.GetEnvironmentVariable("SMTP_PORT") ?? "2525");

		/// <summary>The messages the SMTP stand-in has written (From, To, Subject lines, a blank line, the body) that contain the text.</summary>
		public static string[] Recibidos(string texto) =>
			Directory.GetFiles(Environment.GetEnvironmentVariable("SMTP_DIR") ?? "/tmp/smtp-mail").Select(File.ReadAllText).Where(m => m.Contains(texto)).ToArray();

		public BaseCorreo()
		{
			// The order matters: the database must exist before the parameter names it, and the
			// window is built last so its start-up runs with that parameter in place.
			BaseDeDatos.Nueva("PruebaCorreo");
			ConfigurationProvider.Create().abmParametro("ServicioWS", "Data Source=" + BaseDeDatos.Servidor + ";Initial Catalog=PruebaCorreo;User ID=sa;Password=");
			new FrmInicial().Dispose();
		}
	}

	[Collection("Sistema")]
	public class MailTests : IClassFixture<BaseCorreo>
	{
		/// <summary>
		/// Used through its interface, like the controller that FabricaLogica hands out in the mail
		/// round test.
		/// </summary>
		private readonly ILogicaComunicacionCorreo correos = new EmailCommunicator();
		private readonly TerminalRepository terminales = new TerminalRepository();

		/// <summary>
		/// xUnit builds one instance per test, so this reloads the configuration into Sistema
		/// before every test, including after a test that changed Sistema.PuertoCuentaCorreo.
		/// </summary>
		public MailTests(BaseCorreo bd)
		{
			Configuracion config = BaseDeDatos.Config("PruebaCorreo");
			config.ServidorSmtp = "127.0.0.1";
			config.PuertoCuentaCorreo = BaseCorreo.PuertoSmtp;
			config.CuentaDeCorreoConfigurada = "horarios@prueba.uy";
			config.ClaveCorreo = "clave";
			Sistema.cargarSistema(config);
		}

		/// <summary>
		/// Fixed title and recipient, so each test works on rows it can tell apart; only the
		/// operation letter, body and sent flag vary.
		/// </summary>
		private int Abm(char operacion, string cuerpo, int enviado)
		{
			return correos.abmComunicacionCorreo(new ComunicacionCorreo { Operacion = operacion, Titulo = "Aviso", Cuerpo = cuerpo, Destinatario = "jefe@prueba.uy", Enviado = enviado });
		}

		[Fact]
		public void RegistroAgregadoModificadoNoEnviadoYPorPeriodo()
		{
			Assert.True(Abm('A', "<p>uno</p>", 0) > 0);
			Assert.Equal(1, Abm('M', "<p>dos</p>", 0));
			// Single needs exactly one unsent row, so the 'M' call must have updated the added row
			// rather than adding a second one.
			ComunicacionCorreo pendiente = correos.buscarCorreosNoEnviados().Single();
			Assert.Equal(new object[] { "Aviso", "<p>dos</p>", "jefe@prueba.uy", 0 }, new object[] { pendiente.Titulo, pendiente.Cuerpo, pendiente.Destinatario, pendiente.Enviado });

			// Setting Enviado to 1 moves the row out of the unsent search, but it is still dated
			// today, so the today-to-tomorrow period finds it.
			Assert.Equal(1, Abm('M', "<p>dos</p>", 1));
			Assert.Empty(correos.buscarCorreosNoEnviados());
			Assert.Equal(pendiente.Id, correos.buscarCorreosPorPeriodo(DateTime.Today, DateTime.Today.AddDays(1)).Single().Id);
			// A period from two days ago to yesterday ends before today, so the row falls outside
			// it.
			Assert.Empty(correos.buscarCorreosPorPeriodo(DateTime.Today.AddDays(-2), DateTime.Today.AddDays(-1)));
			Assert.Single(correos.buscarCorreosPorPeriodo(DateTime.Today, DateTime.Today.AddDays(1), "jefe@prueba.uy"));
			Assert.Empty(correos.buscarCorreosPorPeriodo(DateTime.Today, DateTime.Today.AddDays(1), "otro@prueba.uy"));
			Assert.Equal(1, Abm('B', "", 1));
		}

		[Fact]
		public void CorreoEnviadoLlegaAlServidorSmtp()
		{
			// The Guid keeps the subject unique, so Recibidos matches only this message even when
			// the directory holds mail from earlier runs.
			string asunto = "Marcas " + Guid.NewGuid();
			Assert.Equal(1, correos.envioDeCorreo(new ComunicacionCorreo { Destinatario = "jefe@prueba.uy", Titulo = asunto, Cuerpo = "<p>Falta la salida</p>" }));

			// The whole file must match: From comes from CuentaDeCorreoConfigurada, lines end in
			// '\n', and the body is followed by one newline.
			Assert.Equal("From: horarios@prueba.uy\nTo: jefe@prueba.uy\nSubject: " + asunto + "\n\n<p>Falta la salida</p>\n", BaseCorreo.Recibidos(asunto).Single());
		}

		[Fact]
		public void CorreoSinServidorSmtpDevuelveCero()
		{
			// This changes only the static Sistema value, not the Configuracion; the failed send
			// is reported as 0 instead of throwing, and the next test's constructor reloads the
			// port.
			Sistema.PuertoCuentaCorreo = 1;
			Assert.Equal(0, correos.envioDeCorreo(new ComunicacionCorreo { Destinatario = "jefe@prueba.uy", Titulo = "Aviso", Cuerpo = "<p>x</p>" }));
		}

		[Fact]
		public void TerminalesPorDireccionFisicaConSuEstado()
		{
			Assert.Empty(terminales.FindTerminals("00-1A-2B-3C-4D-5E"));
			// Two terminals with different physical addresses, so the lookup below must filter on
			// the address and return only code 7.
			BaseDeDatos.Ejecutar("PruebaCorreo", "INSERT INTO ServicioTerminal(Codigo, Caja, DireccionFisica, Estado, Fecha, Observaciones) VALUES "
				+ "(7, 2, '00-1A-2B-3C-4D-5E', 'EnLinea', '2024-03-05', 'Entrada'), (8, 3, '00-1A-2B-3C-4D-FF', 'EnLinea', '2024-03-05', 'Salida')");

			// Only the state changes: caja and observaciones keep their inserted values, and the
			// date becomes today.
			Assert.Equal(1, terminales.RegisterClock(new Reloj { Id = 7 }, "FueraDeLinea"));
			Terminal t = terminales.FindTerminals("00-1A-2B-3C-4D-5E").Single();
			Assert.Equal(new object[] { 7, 2, "FueraDeLinea", "Entrada" }, new object[] { t.Id, t.Caja, t.Estado, t.Observaciones });
			// Only the date part is compared, because the time part is set when the state is
			// registered.
			Assert.Equal(DateTime.Today, t.Fecha.Date);
		}

		[Fact]
		public void CentinelaAgregadoBuscadoYListado()
		{
			Centinela nuevo = new Centinela { Terminal = "PC-CAJA1", Nombre = "Caja 1", Dominioremoto = "remoto", Base = "Horarios", Dominiobase = "empresa",
				UltimaConexion = new DateTime(2024, 3, 5, 8, 30, 0), UltimoLogueo = "admin", UltimoMensaje = "sin novedad", Curso = 1 };
			int id = terminales.AddSentinel(nuevo);
			Assert.True(id > 0);

			Centinela hallado = terminales.GetSentinel("PC-CAJA1");
			// Id comes back as a string, so it is compared with id.ToString(); DireccionFisica was
			// never set and reads back null.
			Assert.Equal(new object[] { id.ToString(), "Caja 1", "remoto", "Horarios", "empresa", nuevo.UltimaConexion, "admin", "sin novedad", 1, null },
				new object[] { hallado.Id, hallado.Nombre, hallado.Dominioremoto, hallado.Base, hallado.Dominiobase, hallado.UltimaConexion, hallado.UltimoLogueo, hallado.UltimoMensaje, hallado.Curso, hallado.DireccionFisica });
			Assert.Contains(terminales.ListSentinels(), c => c.Id == hallado.Id && c.Terminal == "PC-CAJA1");
		}

		[Fact]
		public void UnaRondaDeCorreoDelInicioEnviaLoEncoladoYLoMarcaEnviado()
		{
			// A new window for this test; using disposes it even when an assertion fails.
			using (FrmInicial frm = new FrmInicial())
			{
				ILogicaComunicacionCorreo correos = FabricaLogica.getControladorCorreo();
				string asunto = "Ronda " + Guid.NewGuid();
				// No Enviado is given, so the row is queued as unsent and the round has something
				// to send.
				correos.abmComunicacionCorreo(new ComunicacionCorreo { Operacion = 'A', Titulo = asunto, Cuerpo = "<p>ronda</p>", Destinatario = "jefe@prueba.uy" });
				// One round must both send the message and mark it sent, which the two assertions
				// below check separately.
				frm.rondaCorreo();
				Assert.DoesNotContain(correos.buscarCorreosNoEnviados(), c => c.Titulo == asunto);
				Assert.Single(BaseCorreo.Recibidos(asunto));
			}
		}
	}
}
