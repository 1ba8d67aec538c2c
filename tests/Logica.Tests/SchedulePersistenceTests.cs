/*
 * Tests SchedulePersistence as the data factory hands it out, on a PruebaHorarios database that
 * BaseHorarios creates and gives tables once per class. Every test opens a new store with Almacen
 * but all share one database, so schedules get their own names and weekly or special schedules use
 * separate employee codes. NuevoHorario builds the seven-item schedule that most tests save with
 * abmHorario. Weekly and special schedules then attach saved schedules to an employee code and are
 * read back by weekday, date, range or punches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AccessControl;
using CompartidosV9;
using Datos;
using Xunit;

namespace Logica.Tests
{
	/// <summary>
	/// Creates the PruebaHorarios database with SchedulePersistence's schema step on the stand-in
	/// (STANDIN_PORT).
	/// </summary>
	public class BaseHorarios
	{
		public BaseHorarios()
		{
			BaseDeDatos.Nueva("PruebaHorarios");
			// Table creation runs here and again in the first test, which expects 1, so it must
			// succeed on tables that already exist.
			new FabricaDatosV9().getControladorHorario(BaseDeDatos.Config("PruebaHorarios")).crearTablasHorario();
		}
	}

	public class SchedulePersistenceTests : IClassFixture<BaseHorarios>
	{
		/// <summary>
		/// Items are dated on this fixed day; the tests only check the time of day of what they
		/// read back.
		/// </summary>
		private static readonly DateTime otroDia = new DateTime(2020, 1, 1);

		/// <summary>
		/// A new store on the PruebaHorarios connection for each call; no state is kept between
		/// calls.
		/// </summary>
		private static SchedulePersistence Almacen() => (SchedulePersistence)new FabricaDatosV9().getControladorHorario(BaseDeDatos.Config("PruebaHorarios"));

		/// <summary>Seven items, one per weekday, from hora:0i to hora+8:0i on a day other than today.</summary>
		private static Horario NuevoHorario(string nombre, int hora)
		{
			// Id -1 makes abmHorario add the schedule and return its new id, while an existing id
			// updates it and returns 1.
			Horario h = new Horario { Id = -1, Nombre = nombre, ToleranciaEntrada = TimeSpan.FromMinutes(10), ToleranciaSalida = TimeSpan.FromMinutes(15), Items = new List<ItemHorario>() };
			for (int i = 0; i < 7; i++)
				h.Items.Add(new ItemHorario(otroDia.AddHours(hora).AddMinutes(i), otroDia.AddHours(hora + 8).AddMinutes(i)) { TipoItem = 1 });
			return h;
		}

		/// <summary>
		/// Indexed by DayOfWeek, where Sunday is 0, and spelled as the Dia names the tests use.
		/// </summary>
		private static string NombreDe(DateTime fecha) => new[] { "Domingo", "Lunes", "Martes", "Miercoles", "Jueves", "Viernes", "Sabado" }[(int)fecha.DayOfWeek];

		[Fact]
		public void GuardaUnHorarioConSusItemsYLoLee()
		{
			Assert.Equal(1, Almacen().crearTablasHorario());
			int id = Almacen().abmHorario(NuevoHorario("Oficina", 9));
			Horario leido = Almacen().buscarHorarios().Single(h => h.Id == id);
			Assert.Equal("Oficina", leido.Nombre);
			Assert.Equal(TimeSpan.FromMinutes(15), leido.ToleranciaSalida);
			// The items read back keep their order, with entry minutes 0 to 6.
			Assert.Equal(Enumerable.Range(0, 7), leido.Items.Select(i => i.Entra.Minute));
			Assert.Equal(new TimeSpan(17, 6, 0), leido.Items[6].Sale.TimeOfDay);
			Assert.Equal(1, leido.Items[6].TipoItem);
		}

		[Fact]
		public void ModificaUnHorarioGuardadoYLeAgregaUnItem()
		{
			int id = Almacen().abmHorario(NuevoHorario("Turno", 6));
			Horario h = Almacen().buscarHorarios().Single(x => x.Id == id);
			h.Nombre = "Turno tarde";
			// The first item enters at 6:00; adding eight hours gives the 14:00 checked after
			// saving.
			h.Items[0].Entra = h.Items[0].Entra.AddHours(8);
			// IdItem -1 marks a new item; it is read back last, at index 7, with type 2 and entry
			// hour 23.
			h.Items.Add(new ItemHorario(otroDia.AddHours(23), otroDia.AddHours(23.5)) { IdItem = -1, TipoItem = 2 });
			Assert.Equal(1, Almacen().abmHorario(h));
			Horario leido = Almacen().buscarHorarios().Single(x => x.Id == id);
			Assert.Equal("Turno tarde", leido.Nombre);
			Assert.Equal(new TimeSpan(14, 0, 0), leido.Items[0].Entra.TimeOfDay);
			Assert.Equal(new[] { 2, 23 }, new[] { leido.Items[7].TipoItem, leido.Items[7].Entra.Hour });
		}

		[Fact]
		public void GuardaElHorarioSemanalYUnaFechaSuyaPrevaleceSobreSuDia()
		{
			SchedulePersistence almacen = Almacen();
			DateTime hoy = DateTime.Today, manana = hoy.AddDays(1);
			// Two saved schedules for employee 10: the weekly one maps today's and tomorrow's
			// weekdays to the first, and a dated entry maps tomorrow to the second.
			int comun = almacen.abmHorario(NuevoHorario("Semana", 8)), feria = almacen.abmHorario(NuevoHorario("Feria", 12));
			HorarioSemanal semana = new HorarioSemanal { EsRotativo = true };
			semana.Items.Add(new ItemHorarioSemanal { Dia = new Dia(NombreDe(hoy)), Horario = new Horario { Id = comun } });
			semana.Items.Add(new ItemHorarioSemanal { Dia = new Dia(NombreDe(manana)), Horario = new Horario { Id = comun } });
			semana.Items.Add(new ItemHorarioSemanal { Horario = new Horario { Id = feria }, FechaEspecifica = manana });
			Assert.Equal(3, almacen.abmHorarioSemanal(semana, 10));

			HorarioSemanal leida = almacen.buscarHorarioSemanal(10);
			Assert.True(leida.EsRotativo);
			Assert.Equal(3, leida.Items.Count);
			Assert.Equal(comun, leida.getHorarioSegunDia(hoy).Id);
			// Tomorrow has both a weekday item and a dated item, and the dated one wins.
			Assert.Equal(feria, leida.getHorarioSegunDia(manana).Id);
			// The item held only an Id, yet the schedule read back carries all seven items.
			Assert.Equal(7, leida.getHorarioSegunDia(hoy).Items.Count);
			// The date goes as a string from ToString, so it is written in the current culture's
			// format.
			Assert.Equal(comun, almacen.buscarHorarioDeUnDia(10, hoy.ToString()).Id);
			Assert.Equal(feria, almacen.buscarHorarioDeUnDia(10, manana.ToString()).Id);
		}

		[Fact]
		public void GuardaElHorarioEspecialDeUnaFechaYLoReemplazaAlGuardarlaOtraVez()
		{
			SchedulePersistence almacen = Almacen();
			DateTime hoy = DateTime.Today;
			// Employee 20 gets special schedule 4 with one item from 10 to 14, saved for today at
			// 9:00.
			HorarioEspecial especial = new HorarioEspecial { Id = 4, Items = new List<ItemHorario> { new ItemHorario(hoy.AddHours(10), hoy.AddHours(14)) { TipoItem = 1, Trabaja = true } } };
			Assert.Equal(1, almacen.abmHorarioEspecial(especial, hoy.AddHours(9), 20));
			especial.Items[0] = new ItemHorario(hoy.AddHours(15), hoy.AddHours(18)) { TipoItem = 2, Trabaja = true };
			// The second save is for the same day at 11:00 with a 15-to-18 item; the lookup at
			// 12:00 finds only that item, so it replaced the first save.
			almacen.abmHorarioEspecial(especial, hoy.AddHours(11), 20);

			Horario hallado = almacen.buscarHorarioEspecial(20, hoy.AddHours(12));
			Assert.Equal(4, hallado.HorarioEspecial.Id);
			// FechaEspecial is the date alone, with the 9:00 and 11:00 save times dropped.
			Assert.Equal(hoy, hallado.HorarioEspecial.FechaEspecial);
			Assert.Equal(new[] { 15 }, hallado.Items.Select(i => i.Entra.Hour));
			Assert.True(hallado.Items[0].Trabaja);
			Assert.Equal(2, hallado.Items[0].TipoItem);
			// The special schedule's items are not listed as an unnamed schedule.
			Assert.DoesNotContain(almacen.buscarHorarios(), h => h.Nombre == "");
		}

		[Fact]
		public void BuscaYBorraLosHorariosQueRepitenAUnoDado()
		{
			SchedulePersistence almacen = Almacen();
			// Both copies repeat the given items; the copy under another name counts as a repeat,
			// while the one with entry tolerance zero does not.
			Horario dado = NuevoHorario("Guardia", 5), otro = NuevoHorario("Guardia corrida", 5);
			otro.ToleranciaEntrada = TimeSpan.Zero;
			int repetido = almacen.abmHorario(NuevoHorario("Guardia bis", 5)), distinto = almacen.abmHorario(otro);
			// The given schedule is saved last, so the repeat search must leave out the schedule
			// itself by its Id.
			dado.Id = almacen.abmHorario(dado);

			List<Horario> repetidos = almacen.buscarHorariosRepetidos(dado);
			Assert.Equal(new[] { repetido }, repetidos.Select(h => h.Id));
			Assert.True(almacen.borrarHorariosRepetidos(dado, repetidos) > 0);
			// After the delete, the schedule with another tolerance and the given one remain, in
			// the order they were saved.
			Assert.Equal(new[] { distinto, dado.Id }, almacen.buscarHorarios().Where(h => h.Nombre.StartsWith("Guardia")).Select(h => h.Id));
		}

		[Fact]
		public void LaBusquedaPorRangoDaLosHorariosSemanalesEnLaSemanaYMasAlla()
		{
			SchedulePersistence almacen = Almacen();
			// Employee 40 is inserted directly, in department 3, which the range lookups below
			// pass with its code.
			BaseDeDatos.Ejecutar("PruebaHorarios", "INSERT INTO empleado(idLegajo, apellido, nombre, idDepartamento) VALUES(40, 'Perez', 'Ana', 3)");
			int id = almacen.abmHorario(NuevoHorario("Rango", 7));
			HorarioSemanal semana = new HorarioSemanal();
			semana.Items.Add(new ItemHorarioSemanal { Dia = new Dia(NombreDe(DateTime.Today)), Horario = new Horario { Id = id } });
			almacen.abmHorarioSemanal(semana, 40);

			List<Horario> hallados = almacen.FindSchedulesInRange(40, 40, 3, DateTime.Today);
			Assert.Equal(new[] { id }, hallados.Select(h => h.Id));
			Assert.Equal(7, hallados[0].Items.Count);
			// Ten days ahead the weekly schedule still applies, so the range is not limited to the
			// current week.
			Assert.Equal(new[] { id }, almacen.FindSchedulesInRange(40, 40, 3, DateTime.Today.AddDays(10)).Select(h => h.Id));
		}

		[Fact]
		public void FueraDeLaSemanaSoloUnHorarioEspecialGuardadoDaHorario()
		{
			SchedulePersistence almacen = Almacen();
			DateTime pasado = DateTime.Today.AddDays(-30);
			// Employee 30 has nothing saved; a single punch at 8:00 thirty days ago.
			List<Marca> marcas = new List<Marca> { new Marca(30) { Fecha = pasado.AddHours(8) } };
			// With no schedule saved, both lookups still return a Horario with a HorarioEspecial,
			// marked 2 by the day lookup and 1 by the punch lookup.
			Assert.Equal(2, almacen.buscarHorarioDeUnDia(30, pasado.ToString()).HorarioEspecial.AdelantadoOAtrasado);
			Assert.Equal(1, almacen.FindScheduleByMarks(marcas).HorarioEspecial.AdelantadoOAtrasado);

			// Once a special schedule is saved for that date, the punch lookup returns it, with
			// its 7:00 item.
			almacen.abmHorarioEspecial(new HorarioEspecial { Id = 3, Items = new List<ItemHorario> { new ItemHorario(pasado.AddHours(7), pasado.AddHours(11)) } }, pasado, 30);
			Horario hallado = almacen.FindScheduleByMarks(marcas);
			Assert.Equal(3, hallado.HorarioEspecial.Id);
			Assert.Equal(7, hallado.Items[0].Entra.Hour);
		}
	}
}
