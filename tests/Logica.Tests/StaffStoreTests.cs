/*
 * Tests of the staff store (AccessControl2.AccessRepository, as FabricaDatosV9 hands it out) on the SQL Server stand-in, in the
 * PruebaPersonal database, whose tables the fixture creates twice (the schema step is re-runnable).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CompartidosV9;
using Datos;
using Datos.InterfacesV9;
using Xunit;

namespace Logica.Tests
{
	public class BaseDePersonal
	{
		public BaseDePersonal()
		{
			BaseDeDatos.Nueva("PruebaPersonal");
			new FabricaDatosV9().getControladorFuncionario(BaseDeDatos.Config("PruebaPersonal")).crearTablasFuncionario();
			// A second run on tables that already exist must not throw.
			new FabricaDatosV9().getControladorFuncionario(BaseDeDatos.Config("PruebaPersonal")).crearTablasFuncionario();
		}
	}

	public class StaffStoreTests : IClassFixture<BaseDePersonal>
	{
		/// <summary>
		/// A new store per call on the PruebaPersonal connection; the notice days default to 0 and
		/// only the expiry test raises them.
		/// </summary>
		private static IPersistenciaFuncionario Store(int diasAviso = 0)
		{
			Configuracion config = BaseDeDatos.Config("PruebaPersonal");
			config.CadaCuantosDiasSeNotificaVencimientoDeDocumentos = diasAviso;
			return new FabricaDatosV9().getControladorFuncionario(config);
		}

		private static Funcionario Nuevo(int id, string seccion, bool activo = true) => new Funcionario
		{
			Id = id, Nombre = "Ana", Apellido = "Pérez" + id, Cedula = "4" + id, Activo = activo, Seccion = new Seccion { Nombre = seccion },
			FechaIngreso = new DateTime(2020, 3, 1, 8, 30, 15), Salario = 1234.5f, AdministracionesAutorizadas = new List<string> { "Central" }, TerminalesAutorizados = new List<int> { 3 }
		};

		private static Documento Doc(string tipo, DateTime vence) => new Documento { Numero = "N-" + tipo, Tipo = new TipoDeDocumento(tipo), Vencimiento = vence, Activo = true };

		[Fact]
		public void AddsAnEmployeeWithSectionDocumentAndFingerprintAndFindsThem()
		{
			IPersistenciaFuncionario store = Store();
			Funcionario ana = Nuevo(10, "Taller");
			ana.Documentos = new List<Documento> { Doc("Carné de salud", new DateTime(2030, 1, 31)) };
			// For a new employee abmFuncionario returns its id and fills in the document ids,
			// which the document check below compares.
			Assert.Equal(10, store.abmFuncionario(ana));
			store.abmHuella(new HuellaZTeko("PLANTILLA", 10, 6));

			Funcionario leido = Assert.Single(store.buscarFuncionarios("410", true));
			// FechaNacimiento was never set and comes back as DateTime.MinValue.
			Assert.Equal(new object[] { "Ana", "Pérez10", "Taller", ana.FechaIngreso, 1234.5f, DateTime.MinValue, "Central", 3 },
				new object[] { leido.Nombre, leido.Apellido, leido.Seccion.Nombre, leido.FechaIngreso, leido.Salario, leido.FechaNacimiento, leido.AdministracionesAutorizadas.Single(), leido.TerminalesAutorizados.Single() });
			Assert.Equal(10, Assert.Single(store.buscarFuncionariosPorSeccion("Taller", true)).Id);
			Documento doc = Assert.Single(store.buscarTodosLosDocumentosDeUnFuncionario(10));
			Assert.Equal(new object[] { ana.Documentos[0].Id, "Carné de salud", new DateTime(2030, 1, 31) }, new object[] { doc.Id, doc.Tipo.Nombre, doc.Vencimiento });
			HuellaZTeko huella = Assert.IsType<HuellaZTeko>(Assert.Single(store.buscarHuellasDeUnaSeccion("Taller", Huella.TipoDeHuella.ZKTECO)));
			Assert.Equal(new object[] { 10, 6, "PLANTILLA" }, new object[] { huella.Funcionario, huella.Numero, huella.Dactilar });
			// Only a ZKTECO template was stored, so the SIERA search is empty.
			Assert.Empty(store.buscarHuellasDeUnFuncionario(10, Huella.TipoDeHuella.SIERA));
		}

		[Fact]
		public void LoginSucceedsOnlyWithThePasswordAsStored()
		{
			IPersistenciaFuncionario store = Store();
			Funcionario jefe = Nuevo(20, "Login");
			jefe.User = "jefe";
			jefe.Clave = "Secreta1";
			store.abmFuncionario(jefe);

			Assert.Equal(20, store.login("jefe", "Secreta1").Id);
			// Only the case differs, and that alone makes login return null.
			Assert.Null(store.login("jefe", "secreta1"));
		}

		[Fact]
		public void AbmFuncionarioModifiesAnExistingIdAndDropsWhatTheRecordNoLongerHolds()
		{
			IPersistenciaFuncionario store = Store();
			Funcionario fun = Nuevo(30, "Modifica");
			fun.Documentos = new List<Documento> { Doc("A", new DateTime(2031, 1, 1)), Doc("B", new DateTime(2032, 1, 1)) };
			store.abmFuncionario(fun);

			fun.Apellido = "Gómez";
			// The save drops the first document, renames the other and clears the terminals, while
			// the administrations stay as they were.
			fun.Documentos.RemoveAt(0);
			fun.Documentos[0].Numero = "B-2";
			fun.TerminalesAutorizados = new List<int>();
			store.abmFuncionario(fun);

			// false includes inactive employees in the search.
			Funcionario leido = Assert.Single(store.buscarFuncionariosPorSeccion("Modifica", false));
			Assert.Equal("Gómez", leido.Apellido);
			Assert.Equal("B-2", Assert.Single(leido.Documentos).Numero);
			Assert.Empty(leido.TerminalesAutorizados);
			// The administrations list was left unchanged and reads back unchanged.
			Assert.Equal(new[] { "Central" }, leido.AdministracionesAutorizadas);
		}

		[Fact]
		public void ActiveFilterLeavesOutInactiveEmployees()
		{
			IPersistenciaFuncionario store = Store();
			store.abmFuncionario(Nuevo(40, "Filtro"));
			store.abmFuncionario(Nuevo(41, "Filtro", activo: false));

			Assert.Equal(new[] { 40 }, store.buscarFuncionariosPorSeccion("Filtro", true).Select(f => f.Id));
			Assert.Equal(new[] { 40, 41 }, store.buscarFuncionariosPorSeccion("Filtro", false).Select(f => f.Id));
			Assert.Contains(41, store.getCodigosDeFuncionariosInactivos());
			// Inactive employee 41 is among the inactive codes and not among the plain codes.
			Assert.DoesNotContain(41, store.getCodigosDeFuncionarios());
		}

		[Fact]
		public void RepeatedCardNamesTheOtherEmployeeOnly()
		{
			IPersistenciaFuncionario store = Store();
			store.abmFuncionario(Nuevo(50, "Tarjetas"));
			store.abmFuncionario(Nuevo(51, "Tarjetas"));
			// Employee 50 holds card 777 and employee 51 holds card 0.
			store.abmInfoAnviz(new List<InfoUsuario> { new InfoUsuario(50, "", 777, 0, 0, 0, 0, 0), new InfoUsuario(51, "", 0, 0, 0, 0, 0, 0) });

			// Another employee holding the card is named as first name, surname and id in
			// parentheses; when the holder is the employee asked about, the result is empty.
			Assert.Equal("Ana Pérez50 (50)", store.buscarTarjetaRpetida(777, 51));
			Assert.Equal("", store.buscarTarjetaRpetida(777, 50));
			// Card 0 gives an empty result even though employee 51 holds 0.
			Assert.Equal("", store.buscarTarjetaRpetida(0, 50));
		}

		[Fact]
		public void DocumentsAboutToExpireAreThoseDueWithinTheNoticeDaysAndNotNoticedLately()
		{
			IPersistenciaFuncionario store = Store(diasAviso: 10);
			Funcionario fun = Nuevo(60, "Vence");
			// With ten notice days only the document due in five days counts; the one due in
			// thirty days and the one with no date are left out.
			fun.Documentos = new List<Documento> { Doc("Pronto", DateTime.Today.AddDays(5)), Doc("Lejos", DateTime.Today.AddDays(30)), Doc("SinFecha", DateTime.MinValue) };
			store.abmFuncionario(fun);
			Funcionario inactivo = Nuevo(61, "Vence", activo: false);
			// The inactive employee's expired document does not raise a notice either, so only one
			// notice falls in the 60 to 61 range.
			inactivo.Documentos = new List<Documento> { Doc("Vencido", DateTime.Today.AddDays(-1)) };
			store.abmFuncionario(inactivo);

			AlarmaDoc alarma = Assert.Single(store.buscarDocuemntosPorVencer(), a => a.CodFuncionario >= 60 && a.CodFuncionario <= 61);
			Assert.Equal(new object[] { 60, "Pronto", fun.Documentos[0].Id }, new object[] { alarma.CodFuncionario, alarma.TipoDocumentoTexto, alarma.CodDocumento });
			// Recording a notice now for the document takes it out of the next search.
			store.abmDocumentoNotificacion(DateTime.Now, alarma.CodDocumento);
			Assert.DoesNotContain(store.buscarDocuemntosPorVencer(), a => a.CodFuncionario == 60);
		}

		[Fact]
		public void TerminalBackupCreatesMissingEmployeesAndTotalGivesTheClockMakesTemplates()
		{
			IPersistenciaFuncionario store = Store();
			// The name's first word becomes Nombre and the rest becomes Apellido, as checked
			// below.
			InfoUsuario info = new InfoUsuario(70, "", 0, 0, 0, 0, 0, 0, "Luis Martínez Sosa")
			{
				Huellas = new List<Huella> { new HuellaZTeko("ZK", 70, 1), new HuellaHyson(new byte[] { 1, 2 }, 70, 1) },
				Cara = new FaceZTeko(70, "CARA")
			};
			// Employee 70 did not exist before; the backup creates it as active.
			Assert.Equal(1, store.guadarBackupDesdeTerminal(new List<InfoUsuario> { info }, false, true));

			Funcionario fun = store.buscarFuncionario(70);
			Assert.Equal(new object[] { "Luis", "Martínez Sosa", true }, new object[] { fun.Nombre, fun.Apellido, fun.Activo });
			// For a HYSON clock only the Hyson template comes back, with no face; the ZKTECO clock
			// below gets the face.
			InfoUsuario total = store.buscarInfoAnvizDeUnFuncionariTotal(70, new Reloj { Marca = "HYSON" });
			Assert.Equal(new byte[] { 1, 2 }, Assert.IsType<HuellaHyson>(Assert.Single(total.Huellas)).Dactilar);
			Assert.Null(total.Cara);
			Assert.Equal("CARA", ((FaceZTeko)store.buscarInfoAnvizDeUnFuncionariTotal(70, new Reloj { Marca = "ZKTECO" }).Cara).Cara);
		}
	}
}
