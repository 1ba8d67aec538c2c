/*
 * Drives the logic-layer services for schedules, audit, settings, terminals, clients and sentinels
 * against the PruebaLogica database. BaseLogica recreates that database and fills it through
 * FabricaDatosV9.inicioSistema once for the class. Each test's constructor loads it into Sistema's
 * static Configuracion with cargarSistema; the services are then built with no arguments. Because
 * that configuration is shared, the "Sistema" collection keeps these tests from running in
 * parallel with DatabaseTests. Tests share rows, so they assert on ids they created or on counts
 * measured against an earlier value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AccessModule;
using Auditing;
using ClienteServices;
using CompartidosV9;
using DatabaseSetup;
using Datos;
using Logica.InterfacesV9;
using ScheduleManagement;
using UpdateModule;
using Xunit;

namespace Logica.Tests
{
	/// <summary>
	/// The PruebaLogica database after FabricaDatosV9.inicioSistema, loaded as the system's
	/// Configuracion (Sistema.cargarSistema), as the start does.
	/// </summary>
	public class BaseLogica
	{
		public BaseLogica()
		{
			BaseDeDatos.Nueva("PruebaLogica");
			// inicioSistema reports 1 once it has created every store's schema on the empty
			// database.
			Assert.Equal(1, new FabricaDatosV9().inicioSistema(BaseDeDatos.Config("PruebaLogica")));
		}
	}

	/// <summary>Shares Sistema's loaded Configuracion, so its tests don't run beside each other.</summary>
	[CollectionDefinition("Sistema")]
	public class ColeccionSistema { }

	[Collection("Sistema")]
	public class LogicTests : IClassFixture<BaseLogica>
	{
		public LogicTests(BaseLogica bd)
		{
			// Sistema.Configuracion is reloaded from the database before each test.
			Sistema.cargarSistema(BaseDeDatos.Config("PruebaLogica"));
		}

		private static Horario NuevoHorario(string nombre, int hora)
		{
			// With Id -1, abmHorario adds a new schedule and returns its id, which the callers
			// keep.
			Horario h = new Horario { Id = -1, Nombre = nombre, ToleranciaEntrada = TimeSpan.FromMinutes(5), Items = new List<ItemHorario>() };
			// Seven items of eight hours each from the given hour; for example, hour 9 gives 09:00
			// to 17:00.
			for (int i = 0; i < 7; i++)
				h.Items.Add(new ItemHorario(DateTime.Today.AddHours(hora), DateTime.Today.AddHours(hora + 8)) { TipoItem = 1 });
			return h;
		}

		[Fact]
		public void HorarioDeUnDiaYHorarioEspecialDeUnaFecha()
		{
			ILogicaHorario horarios = new LogicaHorario();
			int id = horarios.abmHorario(NuevoHorario("Comercio", 9));
			HorarioSemanal semana = new HorarioSemanal();
			// The weekly item is pinned to today's date, so buscarHorarioDeUnDia for employee 7
			// with today's date as text returns this schedule.
			semana.Items.Add(new ItemHorarioSemanal { Horario = new Horario { Id = id }, FechaEspecifica = DateTime.Today });
			horarios.abmHorarioSemanal(semana, 7);
			Horario delDia = horarios.buscarHorarioDeUnDia(7, DateTime.Today.ToString());
			Assert.Equal(new object[] { id, "Comercio" }, new object[] { delDia.Id, delDia.Nombre });
			Assert.Equal(7, horarios.buscarHorarios().Single(h => h.Id == id).Items.Count);

			DateTime fecha = DateTime.Today.AddDays(2);
			// Hasta, at 06:00, falls before Desde, at 22:00, on the same date; after
			// abmHorarioEspecial it has moved to 06:00 on the next day.
			HorarioEspecial especial = new HorarioEspecial { Id = 4, Desde = fecha.AddHours(22), Hasta = fecha.AddHours(6), Superopuesto = 1, Items = new List<ItemHorario> { new ItemHorario(fecha.AddHours(13), fecha.AddHours(17)) { TipoItem = 1, Trabaja = true } } };
			Assert.Equal(1, horarios.abmHorarioEspecial(especial, fecha, 7));
			Assert.Equal(fecha.AddDays(1).AddHours(6), especial.Hasta);
			Horario hallado = horarios.buscarHorarioEspecial(7, fecha);
			Assert.Equal(new object[] { 4, fecha, 13 }, new object[] { hallado.HorarioEspecial.Id, hallado.HorarioEspecial.FechaEspecial, hallado.Items[0].Entra.Hour });
		}

		[Fact]
		public void HorariosRepetidosSeHallanYSeBorran()
		{
			ILogicaHorario horarios = new LogicaHorario();
			Horario dado = NuevoHorario("Noche", 20);
			int copia = horarios.abmHorario(NuevoHorario("Noche bis", 20));
			dado.Id = horarios.abmHorario(dado);
			// "Noche bis" has the same hours, so it counts as a repeat despite its other name; the
			// given schedule itself is not returned.
			List<Horario> repetidos = horarios.buscarHorariosRepetidos(dado);
			Assert.Equal(new[] { copia }, repetidos.Select(h => h.Id));
			horarios.borrarHorariosRepetidos(dado, repetidos);
			Assert.Empty(horarios.buscarHorariosRepetidos(dado));
		}

		[Fact]
		public void AuditoriasAgregadasSeHallanPorFechas()
		{
			ILogicaAuditoria auditoria = new AuditLog();
			DateTime dia = new DateTime(2023, 5, 10);
			auditoria.agregarAuditoria(new Auditoria { Fecha = dia.AddHours(9), Mensaje = "alta", CodigoDeError = 3 });
			auditoria.agregarAuditoria(new Auditoria { Fecha = dia.AddHours(18), Mensaje = "baja", CodigoDeError = 3 });
			// The range from the day's start to the next day covers both the 09:00 and the 18:00
			// events; the following day holds none.
			Assert.Equal(new[] { "alta", "baja" }, auditoria.buscarAuditorias(dia, dia.AddDays(1), 3).Select(a => a.Mensaje));
			Assert.Empty(auditoria.buscarAuditorias(dia.AddDays(1), dia.AddDays(2), 3));
		}

		[Fact]
		public void LaConfiguracionSeGuardaYSeVuelveALevantar()
		{
			ILogicaActualizacion actualizacion = new UpdateLogic();
			Assert.True(actualizacion.testConexion());
			Configuracion config = Sistema.Configuracion;
			config.holgura = 25;
			config.externo = "SI";
			// guardarSistema returns 2 here. holgura is then zeroed in memory, so reading 25 after
			// levantaSistema shows the value came from storage.
			Assert.Equal(2, actualizacion.guardarSistema());
			config.holgura = 0;
			Assert.Equal(1, actualizacion.levantaSistema());
			Assert.Equal(25, Sistema.Configuracion.holgura);
			Assert.Equal(7, actualizacion.getVersion());
		}

		[Fact]
		public void RelojesDeAccesoYUnoFueraDeLinea()
		{
			ILogicaTerminal terminales = new DatabaseSetupService();
			// Counted first, because earlier runs on the shared database may already have added
			// terminals.
			int antes = terminales.cantidadDeTerminalesDeAcceso(0);
			int norte = terminales.AbmReloj(new Reloj { Nombre = "Norte", Ip = "127.0.0.1", CodWeb = "n", Puerto = 5010 });
			terminales.AbmReloj(new Reloj { Nombre = "Sur", Ip = "127.0.0.1", CodWeb = "s", Puerto = 5010 });
			// Putting Norte off line sets its Estado to 0 and raises the access count by one; an
			// unknown id gives -1.
			Assert.Equal(1, terminales.colocarTerminalFueraDeLinea(norte, new Centinela(), false));
			Assert.Equal(0, terminales.buscarPorId(norte).Estado);
			Assert.Equal(antes + 1, terminales.cantidadDeTerminalesDeAcceso(0));
			Assert.Equal(-1, terminales.colocarTerminalFueraDeLinea(99999, new Centinela(), false));
		}

		[Fact]
		public void ClientesAgregadosSeHallanPorApellido()
		{
			ILogicaCliente clientes = new ClienteGateway();
			clientes.abmCliente(new Cliente { Nombre = "Ana", Apellido = "Suarez", Cedula = "111", Activo = true });
			clientes.abmCliente(new Cliente { Nombre = "Luis", Apellido = "Suarez", Cedula = "222", Activo = true });
			// Names are sorted before comparing, and a surname with no clients gives an empty
			// list.
			Assert.Equal(new[] { "Ana", "Luis" }, clientes.buscarClientesPorApellido("Suarez", true).Select(c => c.Nombre).OrderBy(n => n));
			Assert.Empty(clientes.buscarClientesPorApellido("Nadie", false));
		}

		[Fact]
		public void LosCentinelasFallanEnSuAlmacen()
		{
			// Listing sentinels throws NotSupportedException.
			Assert.Throws<NotSupportedException>(() => new SentinelManager().listarTodosLosCentinelas());
		}
	}
}
