/*
 * Exercises the client store that FabricaDatosV9 hands out, against a SQL Server database: it
 * adds, reads, searches and modifies clients, then checks that the day-of-work and access schema
 * steps can run twice and that their views group punches. The BaseDeClientes fixture recreates the
 * database and its client table once for the class. Each test's constructor empties the cliente
 * table, so every test starts with no clients whatever order xUnit runs them in. Raw SQL goes
 * through BaseDeDatos.Ejecutar, which returns the first column of each row as text.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using CompartidosV9;
using Datos;
using Datos.InterfacesV9;
using Xunit;

namespace Logica.Tests
{
	/// <summary>
	/// A fresh PruebaClientes database with the cliente table, on the stand-in of STANDIN_PORT.
	/// </summary>
	public class BaseDeClientes
	{
		/// <summary>
		/// Settings for the PruebaClientes database, read both by the fixture's constructor and by
		/// each test instance.
		/// </summary>
		public readonly Configuracion Config = BaseDeDatos.Config("PruebaClientes");

		public BaseDeClientes()
		{
			// Nueva drops any earlier database of this name before creating it, so the table
			// creation below always starts on an empty database.
			BaseDeDatos.Nueva("PruebaClientes");
			Assert.Equal(1, new FabricaDatosV9().getControladorCliente(Config).crearTablasCliente());
		}
	}

	public class ClientAttendanceStoreTests : IClassFixture<BaseDeClientes>
	{
		/// <summary>
		/// A new store is built for every Fact, because xUnit creates a new instance of the test
		/// class for each one.
		/// </summary>
		private readonly IPersistenciaCliente clientes;

		public ClientAttendanceStoreTests(BaseDeClientes bd)
		{
			clientes = new FabricaDatosV9().getControladorCliente(bd.Config);
			// Removes the rows left by the previous test, so the counts and orderings below only
			// see what the current test inserts.
			BaseDeDatos.Ejecutar("PruebaClientes", "DELETE FROM cliente");
		}

		/// <summary>
		/// Legajo is 100 plus the id, so Alta(0, ...) stores legajo 100, which the cedula and
		/// legajo test then searches for. The return value is abmCliente's result, which the tests
		/// compare with the client's code.
		/// </summary>
		private int Alta(int id, string nombre, string apellido, string cedula, bool activo)
		{
			return clientes.abmCliente(new Cliente { Id = id, Legajo = 100 + id, Nombre = nombre, Apellido = apellido, Cedula = cedula, Activo = activo });
		}

		[Fact]
		public void ClientsAreAddedFoundAndModified()
		{
			// The fixture already created the tables, so this checks that creating them again on
			// an existing table still reports 1.
			Assert.Equal(1, clientes.crearTablasCliente());
			Cliente ana = new Cliente { Nombre = "Ana", Apellido = "Pérez", Cedula = "1234567", Telefono = "099 111", Activo = true, FechaIngreso = new DateTime(2024, 3, 1) };
			// ana has no Id on an empty table; abmCliente returns 1, and buscarCliente(1) below
			// reads her back under that code.
			Assert.Equal(1, clientes.abmCliente(ana));
			Assert.Equal(7, Alta(7, "Luis", "Gómez", "7654321", true));

			// "pér" finds "Pérez", so the surname search matches part of the surname regardless of
			// case.
			Assert.Equal("Ana", clientes.buscarClientesPorApellido("pér", false).Single().Nombre);
			Cliente leido = clientes.buscarCliente(1);
			// Direccion was never set, so it reads back as null.
			Assert.Equal(new object[] { "Pérez", "1234567", "099 111", true, new DateTime(2024, 3, 1), null },
				new object[] { leido.Apellido, leido.Cedula, leido.Telefono, leido.Activo, leido.FechaIngreso, leido.Direccion });
			// The full list comes back ordered by surname, Gómez before Pérez.
			Assert.Equal(new[] { "Gómez", "Pérez" }, clientes.buscarClientes().Select(c => c.Apellido));

			ana.Direccion = "Rivera 1";
			// The same object now carries its code, so abmCliente updates the row instead of
			// adding one; the count below stays at 2.
			Assert.Equal(1, clientes.abmCliente(ana));
			Assert.Equal("Rivera 1", clientes.buscarCliente(1).Direccion);
			Assert.Equal(2, clientes.buscarClientes().Count);
			// An unknown code gives null rather than an exception.
			Assert.Null(clientes.buscarCliente(99));
		}

		[Fact]
		public void SearchesKeepOnlyActiveClientsWhenAskedAndMatchTheSurnameOnlyWithPorApellido()
		{
			Alta(1, "Ana", "Pérez", "111", true);
			Alta(2, "Pedro", "Paz", "222", false);

			// With false, the inactive Paz is included as well; both come back ordered by surname.
			Assert.Equal(new[] { "Paz", "Pérez" }, clientes.buscarClientesPorApellido("p", false).Select(c => c.Apellido));
			Assert.Equal(new[] { "Pérez" }, clientes.buscarClientesPorApellido("p", true).Select(c => c.Apellido));
			// With the third argument false, a surname finds nothing. With it true, "P" returns
			// both clients with Pedro Paz first, and setting the second argument true drops the
			// inactive Pedro.
			Assert.Empty(clientes.buscarClientesPorNombre("Pérez", false, false));
			Assert.Equal(new[] { 2, 1 }, clientes.buscarClientesPorNombre("P", false, true).Select(c => c.Id));
			Assert.Equal(new[] { 1 }, clientes.buscarClientesPorNombre("P", true, true).Select(c => c.Id));
		}

		[Fact]
		public void SearchesByCedulaAndLegajoAndNewClientsWithoutCodeGetTheNextOne()
		{
			Alta(40, "Ana", "Pérez", "4455", true);
			// A code of 0 lets the store pick the next one: the highest code, 40, plus one gives
			// 41. Luis's surname equals Ana's cedula, so the cedula search below would show any
			// match on surnames.
			Assert.Equal(41, Alta(0, "Luis", "4455", "9900", true));

			// "44" matches Ana's cedula 4455 only, and not Luis's surname "4455".
			Assert.Equal(new[] { 40 }, clientes.buscarClientes("44", false).Select(c => c.Id));
			// Luis was added with id 0, which gives legajo 100.
			Assert.Equal(41, clientes.buscarClientePorLegajo(100).Id);
			Assert.Null(clientes.buscarClientePorLegajo(5));
			// These two calls use a connection that the caller opens and disposes, rather than one
			// the store opens for itself.
			using (SqlConnection cnn = new SqlConnection(BaseDeDatos.Config("PruebaClientes").MyConnectionString))
			{
				cnn.Open();
				Assert.Equal("Ana", clientes.FindClientByIdWithConnection(40, cnn).Nombre);
				Assert.Equal(2, clientes.LoadAllClients(cnn).Count);
			}
		}

		[Fact]
		public void AttendanceAndAccessSchemaStepsRunTwiceAndTheirViewsGroupTheMarks()
		{
			Configuracion config = BaseDeDatos.Config("PruebaClientes");
			IPersistenciaDiaDeTrabajo dias = new FabricaDatosV9().getControladorDia(config);
			IPersistenciaAccesos accesos = new FabricaDatosV9().getControladorAcceso(config);
			// Each schema step runs twice, which checks that running it again on an existing
			// schema still reports 1.
			for (int vez = 0; vez < 2; vez++)
			{
				Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1 }, new[] { dias.crearTablasResumen(), dias.crearTablasLarga(), dias.crearVistaAgrupada(),
					dias.crearVistaMultiple(), dias.crearVistaResumenMensual(), dias.crearTablasDiaDeTrabajo(), accesos.crearTablasAccesos() });
			}
			foreach (string objeto in new[] { "diaDeTrabajo", "marca", "marcaMovil", "preMarca", "feriado", "tipoDescuento", "liquidacion", "itemLiquidacion",
				"controlAcceso", "vistaMarcasAgrupadas", "vistaMarcasMultiples", "vistaResumenMensual" })
			{
				// OBJECT_ID is NULL for a missing object, so each table and view must yield "1".
				Assert.Equal(new[] { "1" }, BaseDeDatos.Ejecutar("PruebaClientes", "SELECT CASE WHEN OBJECT_ID('" + objeto + "') IS NULL THEN 0 ELSE 1 END"));
			}

			// Employee 5 has two punches on one day and one on the next day; employee 6 has a
			// single punch.
			BaseDeDatos.Ejecutar("PruebaClientes", "INSERT INTO marca(idFuncionario, fecha, hora) VALUES(5, '2024-03-04', '2024-03-04 08:00'), (5, '2024-03-04', '2024-03-04 17:00'), "
				+ "(5, '2024-03-05', '2024-03-05 08:00'), (6, '2024-03-05', '2024-03-05 09:00')");
			BaseDeDatos.Ejecutar("PruebaClientes", "INSERT INTO diaDeTrabajo(idFuncionario, fecha, horasComunes) VALUES(5, '2024-03-04', 8), (5, '2024-03-29', 7.5), (5, '2024-04-01', 8)");
			// One row per employee and day: 5 twice and 6 once, which makes 3.
			Assert.Equal(new[] { "3" }, BaseDeDatos.Ejecutar("PruebaClientes", "SELECT COUNT(*) FROM vistaMarcasAgrupadas"));
			// On employee 5's day with two punches, the latest punch is the 17:00 one.
			Assert.Equal(new[] { "17" }, BaseDeDatos.Ejecutar("PruebaClientes", "SELECT DATEPART(hour, ultimaMarca) FROM vistaMarcasAgrupadas WHERE idFuncionario = 5 AND cantidadMarcas = 2"));
			// Only employee 5 has a day with more than one punch.
			Assert.Equal(new[] { "5" }, BaseDeDatos.Ejecutar("PruebaClientes", "SELECT idFuncionario FROM vistaMarcasMultiples"));
			// Month 3 has two days of 8 and 7.5 hours, giving 15.5; month 4 has one day of 8.
			Assert.Equal(new[] { "3:2:15.5", "4:1:8" }, BaseDeDatos.Ejecutar("PruebaClientes",
				"SELECT CAST(mes AS varchar(2)) + ':' + CAST(dias AS varchar(2)) + ':' + CAST(horasComunes AS varchar(10)) FROM vistaResumenMensual ORDER BY mes"));
		}
	}
}
