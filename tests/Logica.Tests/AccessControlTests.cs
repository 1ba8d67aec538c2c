/*
 * The BaseAccesos fixture builds the PruebaAccesos database once for the class. Before each test
 * the constructor reloads Sistema on it and empties controlAcceso. The static constructor points
 * the clock SDK at the terminals file before any test connects. The tests cover the rule queries
 * of AccessLogService, the reading of clock records into the database, and the marks of a period,
 * including a clock taken off line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CompartidosV9;
using Datos;
using MailModule;
using Xunit;

namespace Logica.Tests
{
	/// <summary>
	/// The PruebaAccesos database after FabricaDatosV9.inicioSistema.
	/// </summary>
	public class BaseAccesos
	{
		public BaseAccesos()
		{
			BaseDeDatos.Nueva("PruebaAccesos");
			// inicioSistema must answer 1, or every test of the class fails here.
			Assert.Equal(1, new FabricaDatosV9().inicioSistema(BaseDeDatos.Config("PruebaAccesos")));
		}
	}

	/// <summary>
	/// AccessLogService (ILogicaAccesos) over the access and terminal stores, and the stand-in
	/// access clocks 127.0.0.1:4380, 4382 and 4383 of Data/terminales-zk.txt (stubs/zkemkeeper).
	/// </summary>
	[Collection("Sistema")]
	public class AccessControlTests : IClassFixture<BaseAccesos>
	{
		static AccessControlTests()
		{
			// CZKEM reads this variable only once, at the first connection in the process, so it
			// must be set before any clock connects.
			Environment.SetEnvironmentVariable("ZKEMKEEPER_TERMINALES", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "terminales-zk.txt"));
		}

		public AccessControlTests(BaseAccesos bd)
		{
			Sistema.cargarSistema(BaseDeDatos.Config("PruebaAccesos"));
			// Each test starts with no access rules; the Sistema collection keeps these tests from
			// running in parallel with others in it.
			BaseDeDatos.Ejecutar("PruebaAccesos", "DELETE FROM controlAcceso");
		}

		/// <summary>
		/// Only the ids of the person and the clock are set; the rule refers to them and carries no
		/// other data of theirs.
		/// </summary>
		private static ControlAcceso Regla(int persona, int reloj, DateTime desde, DateTime hasta, string observaciones = null)
		{
			return new ControlAcceso { Persona = new Funcionario { Id = persona }, Terminal = new Reloj { Id = reloj }, Desde = desde, Hasta = hasta, Observaciones = observaciones };
		}

		[Fact]
		public void ReglasPorPersonaTerminalFechaObservacionesYVencidas()
		{
			var logica = new AccessLogService();
			DateTime hoy = DateTime.Today;
			ControlAcceso a = Regla(7, 31, hoy.AddDays(-1), hoy.AddDays(1), "visita proveedor");
			int b = logica.abmAccesos(Regla(8, 32, hoy, hoy.AddDays(2)), false);
			int c = logica.abmAccesos(Regla(7, 32, hoy.AddDays(-10), hoy.AddDays(-5)), false);
			// a is saved last; abmAccesos sets a.Id, which the queries and the later Baja use.
			logica.abmAccesos(a, false);

			Assert.Equal(new[] { c, a.Id }, logica.buscarAccesos(7, false).Select(x => x.Id));
			// Results come in Desde order, not save order: c, from ten days ago, is listed before
			// b, from today, though b was saved first.
			Assert.Equal(new[] { c, b }, logica.buscarAccesosTerminal(32, false).Select(x => x.Id));
			Assert.Equal(new[] { a.Id }, logica.buscarAccesosFecha(hoy.AddDays(-1), hoy.AddDays(-1), 0).Select(x => x.Id));
			// Person 8 narrows the range to b, although a and c also fall inside it.
			Assert.Equal(new[] { b }, logica.buscarAccesosFecha(hoy.AddDays(-20), hoy.AddDays(5), 8).Select(x => x.Id));
			Assert.Equal(new[] { a.Id }, logica.buscarAccesosFechaObservaciones(hoy.AddDays(-20), hoy.AddDays(5), "proveedoraeeaabbc").Select(x => x.Id));
			// Only c has expired, because its Hasta is five days back.
			Assert.Equal(new[] { c }, logica.buscarAccesosVencidos(DateTime.Now).Select(x => x.Id));

			a.eAbm = WcfAbm.Baja;
			Assert.Equal(1, logica.abmAccesos(a, false));
			// After the Baja, person 7 keeps only c.
			Assert.Equal(new[] { c }, logica.buscarAccesos(7, true).Select(x => x.Id));
		}

		[Fact]
		public void ProcesarGuardaLosAccesosNuevosUnaVezLimpiaElRelojYDaUnMensajePorReloj()
		{
			var terminales = new FabricaDatosV9().getControladorTerminal(Sistema.Configuracion);
			BaseDeDatos.Ejecutar("PruebaAccesos", "DELETE FROM Terminal");
			int norte = terminales.AbmReloj(new Reloj { Nombre = "Acceso Norte", Ip = "127.0.0.1", CodWeb = "n", Puerto = 4380 });
			terminales.AbmReloj(new Reloj { Nombre = "Acceso Sur", Ip = "127.0.0.1", CodWeb = "s", Puerto = 4398 });
			var logica = new AccessLogService();
			// A rule still to come (temporary accesses exist, none in force), and the clock's second
			// record already stored by an earlier run.
			logica.abmAccesos(Regla(9, 99, DateTime.Today.AddDays(1), DateTime.Today.AddDays(2)), false);
			// This matches the clock's second record, position 2, so of the three records read
			// only two are stored.
			DateTime segundo = new DateTime(2024, 5, 2, 8, 5, 0);
			ControlAcceso guardado = Regla(22, norte, segundo, segundo);
			guardado.PosicionInterna = 2;
			logica.abmAccesos(guardado, false);

			var mensajes = logica.procesarAccesos();
			// The clock at port 4398 does not answer; its message comes right after Norte's.
			Assert.Equal(new[] { "Acceso Norte: 2 accesos nuevos de 3 leidos", "Acceso Sur: el reloj no contesta" }, mensajes);
			Assert.Equal(mensajes, logica.getRetormoDeProcesarAccesos());
			Assert.Equal(new[] { "21 08:00 1", "22 08:05 2", "21 17:00 3" }, logica.buscarAccesosTerminal(norte, true)
				.Select(x => x.Persona.Id + " " + x.Desde.ToString("HH:mm") + " " + x.PosicionInterna));

			// The clock was emptied by the first run, so this run reads nothing and the three
			// stored records stay.
			Assert.Equal(new[] { "Acceso Norte: sin accesos", "Acceso Sur: el reloj no contesta" }, logica.procesarAccesos());
			Assert.Equal(3, logica.buscarAccesosTerminal(norte, true).Count);

			var reloj = new Comunicacion.Compartidos.Reloj { Id = norte, Ip = "127.0.0.1", Puerto = 4380 };
			// Person 21 has fingers 0 and 3 enrolled on the Norte clock.
			Assert.Equal(new[] { "21 0", "21 3" }, logica.buscarHuellasEnRelojAccesso(21, reloj).Select(h => h.Funcionario + " " + h.Numero));
		}

		/// <summary>
		/// The marks of a period are the records read from the access clocks; a clock put off line is
		/// not read in the next round and keeps its records.
		/// </summary>
		[Fact]
		public void MarcasDelPeriodoSonLosAccesosLeidosYUnRelojFueraDeLineaNoSeLee()
		{
			var terminales = new FabricaDatosV9().getControladorTerminal(Sistema.Configuracion);
			BaseDeDatos.Ejecutar("PruebaAccesos", "DELETE FROM Terminal");
			int este = terminales.AbmReloj(new Reloj { Nombre = "Acceso Este", Ip = "127.0.0.1", CodWeb = "e", Puerto = 4382 });
			var logica = new AccessLogService();
			logica.abmAccesos(Regla(9, 99, DateTime.Today.AddDays(1), DateTime.Today.AddDays(2)), false);
			// This record belongs to clock 98, not to Este, and it still shows up in the period
			// marks by date and person.
			ControlAcceso otroReloj = Regla(101, 98, new DateTime(2024, 7, 1, 12, 0, 0), new DateTime(2024, 7, 1, 12, 0, 0));
			otroReloj.PosicionInterna = 1;
			logica.abmAccesos(otroReloj, false);
			Assert.Equal(new[] { "Acceso Este: 4 accesos nuevos de 4 leidos" }, logica.procesarAccesos());

			DateTime desde = new DateTime(2024, 7, 1), hasta = new DateTime(2024, 7, 2);
			Func<MarcaAcceso, string> texto = m => m.Funcionario + " " + (m.IdReloj == este ? "este" : m.IdReloj.ToString()) + " " + m.Fecha.ToString("dd") + " " + m.Hora.ToString("HH:mm");
			// Marks are ordered by day and time across the clocks, so clock 98's 12:00 mark falls
			// between Este's marks.
			Assert.Equal(new[] { "101 este 01 08:00", "102 este 01 08:10", "101 98 01 12:00", "101 este 02 17:00" }, logica.marcasAccesosDeUnPeriodo(desde, hasta).Select(texto));
			Assert.Equal(new[] { 101, 102, 101 }, logica.marcasAccesosDeUnPeriodoPorTerminal(desde, hasta, este).Select(m => m.Funcionario));
			Assert.Equal(new[] { "101 este 01 08:00", "101 98 01 12:00", "101 este 02 17:00" }, logica.marcasAccesosDeUnPeriodoPorPersona(desde, hasta, 101).Select(texto));

			int oeste = terminales.AbmReloj(new Reloj { Nombre = "Acceso Oeste", Ip = "127.0.0.1", CodWeb = "o", Puerto = 4383 });
			// Taken off line, Oeste is left out of both processing runs and none of its records
			// are stored. A direct connection shows the clock still holds its 2 records.
			Assert.Equal(1, LogicaV9.FabricaLogica.getControladorTerminal().colocarTerminalFueraDeLinea(oeste, null, false));
			Assert.Equal(new[] { "Acceso Este: sin accesos" }, logica.procesarAccesos());
			Assert.Empty(logica.procesarAccesosSuave(new List<Terminal> { new Terminal { Id = oeste } }));
			Assert.Empty(logica.buscarAccesosTerminal(oeste, true));
			var conexion = new Comunicacion.Conexion("127.0.0.1", 4383, 0, false);
			Assert.True(conexion.conectarAReloj());
			Assert.Equal(2, conexion.buscarSoloAccesos().Count);
		}
	}
}
