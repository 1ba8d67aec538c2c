/*
 * Creates the Concentration database through DatabaseManager and tests its setup, the import of
 * employees from spreadsheets, the stored settings, news, removal of administrator accounts, the
 * connection check and the audit search. BaseDeDatos also serves the other test classes through
 * its static Config, Nueva, Soltar and Ejecutar helpers. As a class fixture, its constructor drops
 * and recreates Concentration once and keeps crearBaseDatos's result for the first test. The tests
 * share that database and belong to the "Sistema" collection, so they don't run beside LogicTests.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Audits;
using CompartidosV9;
using Data;
using Xunit;

namespace Logica.Tests
{
	/// <summary>
	/// Creates the Concentration database through DatabaseManager on the SQL Server stand-in that
	/// tests/run.sh starts (127.0.0.1,14330).
	/// </summary>
	public class BaseDeDatos
	{
		/// <summary>
		/// The server is the local host on the port named by the environment variable, or 14330
		/// when it is unset.
		/// </summary>
		public static readonly string Servidor = "127.0.0.1," + (Environment.GetEnvironmentVariable("STANDIN_PORT") ?? "14330");
		/// <summary>
		/// crearBaseDatos's result on a database that did not exist; the first test expects 0.
		/// </summary>
		public readonly int ResultadoCreacion;

		public BaseDeDatos()
		{
			Soltar("Concentration");
			ResultadoCreacion = new DatabaseManager(Config("Concentration")).crearBaseDatos(Servidor, "sa", "");
		}

		public static Configuracion Config(string baseDeDatos)
		{
			// Every configuration here says version 7, which is what getVersion reports once
			// guardarSistema has stored these settings.
			return new Configuracion
			{
				ServidorSql = Servidor, NombreBaseDeDatos = baseDeDatos, UsuarioBaseDeDatos = "sa", PassBd = "",
				version = 7, numeroSerie = "SERIE-1", externo = "NO", holgura = 1, divisor = 1, largoClave = 4, tiempoBloqueo = 1, intentosFallidos = 1
			};
		}

		/// <summary>
		/// Drops the database once the connections that objects left open (and dropped) are closed:
		/// SQL Server refuses to drop a database in use.
		/// </summary>
		public static void Soltar(string baseDeDatos)
		{
			// Collecting and waiting for finalizers lets unreachable connections close, then
			// ClearAllPools discards the pooled ones that would still hold the database.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			SqlConnection.ClearAllPools();
			// The drop only runs when DB_ID finds the database, so a first run with no database
			// doesn't fail.
			Ejecutar("master", "IF DB_ID('" + baseDeDatos + "') IS NOT NULL DROP DATABASE " + baseDeDatos);
		}

		/// <summary>
		/// An empty database of that name, in place of any before it.
		/// </summary>
		public static void Nueva(string baseDeDatos)
		{
			Soltar(baseDeDatos);
			Ejecutar("master", "CREATE DATABASE " + baseDeDatos);
		}

		public static List<string> Ejecutar(string baseDeDatos, string sql)
		{
			// Only the first column of each row is kept, through Convert.ToString, so a NULL value
			// becomes an empty string; that is how a missing OBJECT_ID shows up.
			List<string> filas = new List<string>();
			using (SqlConnection cnn = new SqlConnection(Config(baseDeDatos).MyConnectionString))
			{
				cnn.Open();
				// ExecuteReader also runs statements that return no rows, such as DROP or INSERT,
				// and then the list stays empty.
				using (SqlDataReader lector = new SqlCommand(sql, cnn).ExecuteReader())
					while (lector.Read())
						filas.Add(Convert.ToString(lector[0]));
			}
			return filas;
		}
	}

	[Collection("Sistema")]
	public class DatabaseTests : IClassFixture<BaseDeDatos>
	{
		private readonly BaseDeDatos bd;

		public DatabaseTests(BaseDeDatos bd)
		{
			this.bd = bd;
		}

		/// <summary>
		/// A new manager on each call, so no state carries over between calls.
		/// </summary>
		private static DatabaseManager Datos() => new DatabaseManager(BaseDeDatos.Config("Concentration"));

		[Fact]
		public void CreatesTheDatabaseWithItsTablesAndSeedsOnce()
		{
			// The first creation gave 0 and seeded periodoLaboral with one row of code 1. A second
			// crearBaseDatos on the existing database returns -1, and the seed row stays single.
			Assert.Equal(0, bd.ResultadoCreacion);
			Assert.Equal(new[] { "1" }, BaseDeDatos.Ejecutar("Concentration", "SELECT codigo FROM periodoLaboral"));
			Assert.Equal(-1, Datos().crearBaseDatos(BaseDeDatos.Servidor, "sa", ""));

			// Otra is created only when missing, so reruns reuse it. crearTablasSistema reports 1
			// both times, and getVersion is 0 while no settings are stored.
			BaseDeDatos.Ejecutar("master", "IF DB_ID('Otra') IS NULL CREATE DATABASE Otra");
			DatabaseManager otra = new DatabaseManager(BaseDeDatos.Config("Otra"));
			Assert.Equal(1, otra.crearTablasSistema());
			Assert.Equal(1, otra.crearTablasSistema());
			Assert.Equal(0, otra.getVersion());
		}

		[Fact]
		public void ImportsNewIdsFromBothSpreadsheets()
		{
			string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(carpeta);
			// An empty folder gives 4; once both workbooks are present the result is 2.
			Assert.Equal(4, Datos().cargarFuncionariosDesdeArchivo(carpeta));

			string libro = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "funcioarios.xlsx");
			// The same workbook is copied under both file names, yet the query below lists each
			// cedula only once.
			File.Copy(libro, Path.Combine(carpeta, "funcioarios.xlsx"));
			File.Copy(libro, Path.Combine(carpeta, "funcionarios.xlsx"));
			Assert.Equal(2, Datos().cargarFuncionariosDesdeArchivo(carpeta));
			Assert.Equal(new[] { "11111111", "22222222", "33333333" },
				BaseDeDatos.Ejecutar("Concentration", "SELECT cedula FROM funcionario WHERE cedula LIKE '_1111111' OR cedula LIKE '_2222222' OR cedula LIKE '_3333333' ORDER BY cedula"));
		}

		[Fact]
		public void SavesAndLoadsTheSistemaSettings()
		{
			Configuracion guardada = BaseDeDatos.Config("Concentration");
			guardada.perdidasPorSalida = true;
			guardada.modoExt = true;
			guardada.externo = "SI";
			guardada.holgura = 15;
			guardada.divisor = 3;
			guardada.intentosFallidos = 5;
			// Here guardarSistema reports -1, and levantaSistema then reads the changed values
			// back.
			Assert.Equal(-1, Datos().guardarSistema(guardada));

			Configuracion leida = Datos().levantaSistema();
			Assert.True(leida.perdidasPorSalida);
			Assert.True(leida.modoExt);
			// mostrarFrases was never set, so it reads back as false.
			Assert.False(leida.mostrarFrases);
			Assert.Equal("SI", leida.externo);
			Assert.Equal(15, leida.holgura);
			Assert.Equal(3, leida.divisor);
			Assert.Equal(5, leida.intentosFallidos);
			// The end of the current shift reads back as 23:59:59.
			Assert.Equal(new DateTime(1900, 1, 1, 23, 59, 59), leida.turnoActual.PeriodoFinal);
			Assert.Equal(7, Datos().getVersion());
		}

		[Fact]
		public void LoadsTheNewsNumbered()
		{
			// The table is emptied first, so only these two news items are loaded.
			BaseDeDatos.Ejecutar("Concentration", "DELETE FROM novedades; INSERT INTO novedades(nov) VALUES('Feriado el lunes'); INSERT INTO novedades(nov) VALUES('Nuevo horario')");
			List<Novedades> novedades = Datos().levantaNovedadesDelSistema();
			// Descriptions are sorted before comparing; the codes come back numbered 0 and 1 in
			// list order.
			Assert.Equal(new[] { "Feriado el lunes", "Nuevo horario" }, novedades.Select(n => n.descripcion).OrderBy(d => d));
			Assert.Equal(new[] { 0, 1 }, novedades.Select(n => n.codigo));
		}

		[Fact]
		public void PurgesTheSharedAdministratorAccounts()
		{
			// 25 accounts are removed: none with a cedula starting with 900000 remain, while the
			// account with cedula "0" is kept.
			Assert.Equal(25, Datos().borrarCuentasAdministradores());
			Assert.Empty(BaseDeDatos.Ejecutar("Concentration", "SELECT cedula FROM funcionario WHERE cedula LIKE '900000%'"));
			Assert.Equal(new[] { "0" }, BaseDeDatos.Ejecutar("Concentration", "SELECT cedula FROM funcionario WHERE cedula = '0'"));
		}

		[Fact]
		public void TestsTheConnection()
		{
			Assert.True(Datos().testConexion());
			Configuracion otroPuerto = BaseDeDatos.Config("Concentration");
			// Nothing listens on port 1, and testConexion returns false rather than throwing.
			otroPuerto.ServidorSql = "127.0.0.1,1";
			Assert.False(new DatabaseManager(otroPuerto).testConexion());
		}

		[Fact]
		public void FindsAuditEventsByDatesAndCode()
		{
			AuditPersistence auditoria = new AuditPersistence(BaseDeDatos.Config("Concentration"));
			Assert.Equal(1, auditoria.crearTablasAluditoria());
			auditoria.agregarAuditoria(new Auditoria { Mensaje = "Alta de reloj", Fecha = new DateTime(2026, 3, 10, 9, 0, 0), CodigoDeError = 4 });
			auditoria.agregarAuditoria(new Auditoria { Mensaje = "Baja de reloj", Fecha = new DateTime(2026, 3, 20, 9, 0, 0), CodigoDeError = 4 });
			auditoria.agregarAuditoria(new Auditoria { Mensaje = "Otro codigo", Fecha = new DateTime(2026, 3, 15, 9, 0, 0), CodigoDeError = 9 });

			// Both the date range and the code filter apply: the code 9 event inside the range is
			// left out, and the two found come back in date order.
			List<Auditoria> halladas = auditoria.buscarAuditorias(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), 4);
			Assert.Equal(new[] { "Alta de reloj", "Baja de reloj" }, halladas.Select(a => a.Mensaje));
			Assert.Empty(auditoria.buscarAuditorias(new DateTime(2025, 1, 1), new DateTime(2025, 12, 31), 4));
		}
	}
}
