/*
 * Tests shared records without a database: rest days worked out from a weekly schedule,
 * Sistema.cargarSistema copying a configuration into static values, and a weekly schedule that
 * prefers a dated item over a weekday. The class is in the Sistema collection because it changes
 * the static state that the other classes in that collection load too.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;
using Xunit;

namespace Logica.Tests
{
	[Collection("Sistema")]
	public class SharedRecordsTests
	{
		static ItemHorarioSemanal Item(string dia, Horario horario)
		{
			// Dia is built from the weekday name, and null is passed for a dated item that has no
			// weekday.
			ItemHorarioSemanal item = new ItemHorarioSemanal();
			item.Dia = new Dia(dia);
			item.Horario = horario;
			return item;
		}

		[Fact]
		public void DescansoListsTheWeekdaysWithoutSchedule()
		{
			HorarioSemanal semana = new HorarioSemanal();
			foreach (string dia in new[] { "Lunes", "Martes", "Miercoles", "Jueves", "Viernes" })
				semana.Items.Add(Item(dia, new Horario()));

			Funcionario funcionario = new Funcionario();
			funcionario.HorarioSemana = semana;

			// Only Monday to Friday have items, so the two days left are listed Saturday first,
			// joined by a comma and a space.
			Assert.Equal("Sabado, Domingo", funcionario.Descanso);
		}

		[Fact]
		public void CargarSistemaPublishesTheConfiguration()
		{
			Configuracion config = new Configuracion();
			config.ServidorSql = "127.0.0.1";
			config.PassBd = "clave";
			config.TopeHorasNocturnasParaPago = 8;
			config.TomaEnCuentaSegundosParaMarcas = true;

			Sistema.cargarSistema(config);

			Assert.Equal("127.0.0.1", Sistema.ServidorSql);
			Assert.Equal(8, Sistema.TopeHorasNocturnasParaPago);
			Assert.True(Sistema.TomaEnCuentaSegundosParaMarcas);
			// Hoy is today's date once the configuration is loaded.
			Assert.Equal(DateTime.Today, Sistema.Hoy);
			// Only PassBd was set, yet PassBdEspejo reads the same value.
			Assert.Equal("clave", Sistema.PassBdEspejo);
		}

		[Fact]
		public void HorarioSemanalPrefersTheDatedEntryThenTheWeekday()
		{
			Horario lunes = new Horario();
			Horario especial = new Horario();
			HorarioSemanal semana = new HorarioSemanal();
			semana.Items.Add(Item("Lunes", lunes));
			ItemHorarioSemanal fechado = Item(null, especial);
			fechado.FechaEspecifica = new DateTime(2024, 3, 4);
			semana.Items.Add(fechado);

			// The dated item matches its day whatever the time of day.
			Assert.Same(especial, semana.getHorarioSegunDia(new DateTime(2024, 3, 4, 10, 30, 0)));
			// A Monday a week later has no dated item and falls back to the Monday item.
			Assert.Same(lunes, semana.getHorarioSegunDia(new DateTime(2024, 3, 11)));
			// The Tuesday has neither a weekday item nor a dated one, so the result is null.
			Assert.Null(semana.getHorarioSegunDia(new DateTime(2024, 3, 12)));
		}
	}
}
