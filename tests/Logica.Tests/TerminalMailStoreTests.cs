/*
 * Exercises the terminal and mail persistence stores against a database that the BaseTerminales
 * fixture creates once for the class. The fixture runs each store's table creation twice, so the
 * schema steps must answer 1 again when the tables already exist. The tests share that database
 * without clearing it. Each one therefore names its clocks and mails distinctly and filters
 * results by its own ids, dates or subjects instead of counting all rows.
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
	/// Creates the PruebaTerminales database on the stand-in and runs the terminal and mail schema
	/// steps on it twice, as a restart would.
	/// </summary>
	public class BaseTerminales
	{
		/// <summary>
		/// Static, so the test class's field initializers can reach the same configuration without
		/// a fixture instance.
		/// </summary>
		public static readonly Configuracion Config = BaseDeDatos.Config("PruebaTerminales");

		public BaseTerminales()
		{
			BaseDeDatos.Nueva("PruebaTerminales");
			// Running both steps twice acts as a restart: the second run must also answer 1 and
			// leave the tables usable.
			for (int i = 0; i < 2; i++)
			{
				Assert.Equal(1, new FabricaDatosV9().getControladorTerminal(Config).crearTablasTerminales());
				Assert.Equal(1, new FabricaDatosV9().getControladorComunicacionCorreo(Config).crearTablasComunicacionCorreo());
			}
		}
	}

	public class TerminalMailStoreTests : IClassFixture<BaseTerminales>
	{
		/// <summary>
		/// Each test instance gets its own store objects, but all of them point at the one database
		/// the fixture prepared.
		/// </summary>
		private readonly IPersistenciaTerminales terminales = new FabricaDatosV9().getControladorTerminal(BaseTerminales.Config);
		private readonly IPersistenciaComunicacionCorreo correos = new FabricaDatosV9().getControladorComunicacionCorreo(BaseTerminales.Config);
		private static readonly DateTime Dia = new DateTime(2024, 3, 5);

		/// <summary>
		/// Taking the fixture as a parameter makes xUnit build it before the first test; the body
		/// needs nothing from it.
		/// </summary>
		public TerminalMailStoreTests(BaseTerminales bd)
		{
		}

		/// <summary>
		/// CodWeb is derived from the name, so "T-Norte" gives "uuid-T-Norte", which lets the check
		/// of the stored fields predict it.
		/// </summary>
		private static Reloj NuevoReloj(string nombre, int estado)
		{
			return new Reloj { Nombre = nombre, Ip = "10.0.0.9", CodWeb = "uuid-" + nombre, Puerto = 4370, Estado = estado };
		}

		/// <summary>
		/// Queues a mail with operation 'A' and returns the store's answer, which the tests use as
		/// the new mail's id.
		/// </summary>
		private int Encolar(string asunto, int intentos, DateTime creado)
		{
			return correos.abmComunicacionCorreo(new ComunicacionCorreo
			{
				Operacion = 'A', Destinatario = "a@b.uy", Titulo = asunto, Cuerpo = "<p>x</p>", Log = "", Intentos = intentos, Fecha = creado
			});
		}

		[Fact]
		public void AddsListsAndSetsClocksOffLine()
		{
			// The clock is added with Estado 0, yet the read-back below expects 1, so adding sets
			// the state by itself.
			int id = terminales.AbmReloj(NuevoReloj("T-Norte", 0));
			Assert.True(id > 0);
			Reloj norte = terminales.buscar(id);
			Assert.Equal(new object[] { "T-Norte", "10.0.0.9", "uuid-T-Norte", 4370, 1 },
				new object[] { norte.Nombre, norte.Ip, norte.CodWeb, norte.Puerto, norte.Estado });

			// abmRelojEstado changes only the state: the clock moves to the state-0 list, and the
			// name read afterwards is unchanged.
			norte.Estado = 0;
			Assert.Equal(1, terminales.abmRelojEstado(norte));
			Assert.Contains(terminales.buscarTodosLosRelojesAcceso(0), r => r.Id == id);
			Assert.DoesNotContain(terminales.buscarTodosLosRelojesAcceso(1), r => r.Id == id);
			Assert.Equal("T-Norte", terminales.buscar(id).Nombre);
		}

		[Fact]
		public void StartLoadsTheClocksOnTheCallersConnectionAndLeavesItOpen()
		{
			terminales.AbmReloj(NuevoReloj("T-Inicio", 1));
			using (SqlConnection cnn = new SqlConnection(BaseTerminales.Config.MyConnectionString))
			{
				cnn.Open();
				// inicioSistema answers 0 here and must leave the caller's connection open; the
				// using block owns and closes it.
				Assert.Equal(0, ((IPersistenciaInicio)terminales).inicioSistema(cnn));
				Assert.Equal(System.Data.ConnectionState.Open, cnn.State);
			}
		}

		[Fact]
		public void ModifiesAnExistingClockWhateverItsStateAndKeepsTheState()
		{
			// The operation follows the Id: an online clock that exists is changed, not added again.
			int id = terminales.AbmReloj(NuevoReloj("T-Sur", 0));
			// The count taken before the change shows that modifying by Id adds no row.
			int cuantos = terminales.buscarTodosLosRelojes().Count;
			Reloj sur = terminales.buscar(id);
			sur.Nombre = "T-Sur2";
			sur.Puerto = 5005;
			Assert.Equal(1, terminales.AbmReloj(sur));

			Reloj leido = terminales.buscar(id);
			Assert.Equal(cuantos, terminales.buscarTodosLosRelojes().Count);
			Assert.Equal(new object[] { "T-Sur2", 5005, 1 }, new object[] { leido.Nombre, leido.Puerto, leido.Estado });
			// An Id with no row answers 0 instead of throwing.
			Assert.Equal(0, terminales.abmRelojEstado(new Reloj { Id = 99999, Estado = 0 }));
		}

		[Fact]
		public void QueuesMailFindsItUnsentThenMarksItSent()
		{
			int id = Encolar("Aviso de marcas", 0, Dia);
			// Single on the id keeps the check independent of mails that other tests left unsent.
			ComunicacionCorreo correo = correos.buscarCorreosNoEnviados().Single(c => c.Id == id);
			Assert.Equal(new object[] { "a@b.uy", "Aviso de marcas", "<p>x</p>", 0, Dia },
				new object[] { correo.Destinatario, correo.Titulo, correo.Cuerpo, correo.Enviado, correo.Fecha });

			// 'M' modifies the same row. Marking it sent removes it from the unsent list, while
			// the period search still finds it with the new attempt count.
			correo.Operacion = 'M';
			correo.Enviado = 1;
			correo.Intentos = 2;
			Assert.Equal(1, correos.abmComunicacionCorreo(correo));
			Assert.DoesNotContain(correos.buscarCorreosNoEnviados(), c => c.Id == id);
			Assert.Equal(2, correos.buscarCorreosPorPeriodo(Dia, Dia).Single(c => c.Id == id).Intentos);

			// 'B' deletes the row, so even the period search no longer returns it.
			correo.Operacion = 'B';
			Assert.Equal(1, correos.abmComunicacionCorreo(correo));
			Assert.DoesNotContain(correos.buscarCorreosPorPeriodo(Dia, Dia), c => c.Id == id);
		}

		[Fact]
		public void FindsMailByPeriodWithBothBoundsAndBySubject()
		{
			// The upper bound is the last second of the month. The third mail, one second later,
			// must fall outside, which shows that both bounds are inclusive and nothing beyond
			// them is.
			DateTime desde = new DateTime(2024, 4, 1), hasta = new DateTime(2024, 4, 30, 23, 59, 59);
			Encolar("Resumen abril", 0, desde);
			Encolar("Cierre abril", 0, hasta);
			Encolar("Resumen mayo", 0, hasta.AddSeconds(1));

			Assert.Equal(new[] { "Cierre abril", "Resumen abril" },
				correos.buscarCorreosPorPeriodo(desde, hasta).Select(c => c.Titulo).OrderBy(t => t));
			// The subject filter is given in lower case and still matches "Resumen abril", while
			// "Cierre abril" is dropped.
			Assert.Equal(new[] { "Resumen abril" },
				correos.buscarCorreosPorPeriodo(desde, hasta, "resumen").Select(c => c.Titulo));
		}

		[Fact]
		public void ListsUnsentMailByAttemptsAndLeavesOutDoublePaymentNotices()
		{
			DateTime junio = new DateTime(2024, 6, 1);
			Encolar("Aviso 2", 2, junio);
			Encolar("Aviso ASEL-PAGO DOBLE 12", 0, junio);
			Encolar("Aviso 1", 1, junio);

			// Mails are queued with attempts 2, 0 (the double-payment notice) and 1. The unsent
			// list leaves out the notice and gives "Aviso 1" before "Aviso 2", ordered by
			// attempts.
			Assert.Equal(new[] { "Aviso 1", "Aviso 2" },
				correos.buscarCorreosNoEnviados().Where(c => c.Fecha == junio).Select(c => c.Titulo));
		}

		[Fact]
		public void SentinelStoreRefusesItsDatabaseButCreatesItsTables()
		{
			IPersistenciaCentinela centinelas = new FabricaDatosV9().getControladorCentinela(BaseTerminales.Config);
			// Every query and change on the sentinel store throws NotSupportedException, yet its
			// table creation works and can be repeated.
			Assert.Throws<NotSupportedException>(() => centinelas.listarTodosLosCentinelas());
			Assert.Throws<NotSupportedException>(() => centinelas.buscarCentinela("C1"));
			Assert.Throws<NotSupportedException>(() => centinelas.abmCentinela(new Centinela { Id = "C1" }));
			Assert.Throws<NotSupportedException>(() => centinelas.asignarUnTerminalACentinela(new Reloj(), "C1"));
			Assert.Throws<NotSupportedException>(() => centinelas.buscarTerminalesDeUnCentinela("C1"));

			Assert.Equal(1, centinelas.crearTablasCentinela());
			Assert.Equal(1, centinelas.crearTablasCentinela());
			using (SqlConnection cnn = new SqlConnection(BaseTerminales.Config.MyConnectionString))
			{
				cnn.Open();
				// Two SELECTs in one batch give two result sets. The column names of each are
				// compared in order, and NextResult moves to the second set; empty tables still
				// report their columns.
				using (SqlDataReader lector = new SqlCommand("SELECT * FROM CENTINELAS SELECT * FROM TerminalesCentinela", cnn).ExecuteReader())
				{
					Assert.Equal("centinela,cantidadTerminales,ocupados,estado,activo,fechaConexion,fechaDesconexion,url",
						string.Join(",", Enumerable.Range(0, lector.FieldCount).Select(lector.GetName)));
					lector.NextResult();
					Assert.Equal("idTerminal,idCentinela,ip", string.Join(",", Enumerable.Range(0, lector.FieldCount).Select(lector.GetName)));
				}
			}
		}
	}
}
