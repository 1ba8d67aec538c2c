using System;
using System.Collections.Generic;
using System.Linq;
using CompartidosV9;
using Xunit;

namespace Logica.Tests
{
	/// <summary>
	/// DiaDeTrabajo.calcularHoras and PeriodoLaboral.calcularHoras on days given as the workday
	/// logic gives them: date, schedule, settings, employee, state and punches. Settings: 30-minute
	/// meal (Merienda), no waiting time, night hours 22 to 6.
	/// </summary>
	public class HourCalculationTests
	{
		private static readonly DateTime Lunes = new DateTime(2024, 3, 11);
		private readonly Configuracion conf = new Configuracion { Merienda = 30, HoraNocurnaAPartir = 22, HoraNocturnaHastaQueHora = 6 };

		/// <summary>A day of schedule desde-hasta (hours from the date's midnight) and punches ("d.HH:mm" from it);
		/// with more than two punches the schedule has a 30-minute break. Calculated when it has punches.</summary>
		private DiaDeTrabajo Dia(DateTime fecha, int desde, int hasta, params string[] marcas)
		{
			Horario horario = new Horario { Nombre = "Comun", CantidadDescanso = marcas.Length > 2 ? 30 : 0, Items = new List<ItemHorario> { new ItemHorario(fecha.AddHours(desde), fecha.AddHours(hasta)) } };
			DiaDeTrabajo dia = new DiaDeTrabajo(conf) { Fecha = fecha, Horario = horario, Funcionario = new Funcionario(),
				Marcas = marcas.Select(m => new Marca { Hora = fecha + TimeSpan.Parse(m), Activa = true }).ToList() };
			if (marcas.Length > 0)
			{
				dia.Estado = new Estado("Trabajado");
				dia.calcularHoras();
			}
			return dia;
		}

		/// <summary>A day of schedule "Oficina" 08:00-12:00 / 13:00-17:00 (or "Noche" 22:00-06:00) with a 60-minute
		/// meal, as the workday logic hands it, calculated.</summary>
		private static DiaDeTrabajo Oficina(DateTime fecha, bool noche, params string[] marcas)
		{
			List<ItemHorario> items = noche ? new List<ItemHorario> { new ItemHorario(fecha.AddHours(22), fecha.AddHours(30)) }
				: new List<ItemHorario> { new ItemHorario(fecha.AddHours(8), fecha.AddHours(12)), new ItemHorario(fecha.AddHours(13), fecha.AddHours(17)) };
			DiaDeTrabajo dia = new DiaDeTrabajo(new Configuracion { Merienda = 60, HoraNocurnaAPartir = 22, HoraNocturnaHastaQueHora = 6 }) { Fecha = fecha, Estado = new Estado("Trabajado"),
				Horario = new Horario { Items = items }, Funcionario = new Funcionario(), Marcas = marcas.Select(m => new Marca { Hora = fecha + TimeSpan.Parse(m), Activa = true }).ToList() };
			dia.calcularHoras();
			return dia;
		}

		/// <summary>Its minutes common, extra, night and night-extra.</summary>
		private static int[] Minutos(DateTime fecha, bool noche, params string[] marcas)
		{
			DiaDeTrabajo dia = Oficina(fecha, noche, marcas);
			return new[] { dia.getTotalMinutosComunes, dia.getTotalMinutosExtras, dia.getTotalMinutosNocturnas, dia.getTotalMinutosNocturnasExtras };
		}

		[Fact]
		public void EntradaTardeDeDiaNoDaNocturnasYLaFechaNoCambiaLasCifras()
		{
			// 08:05-17:00 less the meal = 475, 20 past 17:00; no night minutes, whatever the date.
			Assert.Equal(new[] { 475, 20, 0, 0 }, Minutos(Lunes, false, "08:05", "12:00", "13:00", "17:20"));
			Assert.Equal(Minutos(Lunes, false, "08:05", "12:00", "13:00", "17:20"), Minutos(new DateTime(2024, 4, 1), false, "08:05", "12:00", "13:00", "17:20"));
			Assert.Equal(Minutos(Lunes, true, "22:03", "1.06:15"), Minutos(new DateTime(2024, 3, 2), true, "22:03", "1.06:15"));
			Assert.Equal(Minutos(Lunes, true, "22:03", "1.06:15"), Minutos(new DateTime(2024, 1, 31), true, "22:03", "1.06:15"));
		}

		[Fact]
		public void NocheConSalidaTardeNoDaNocturnasExtrasFueraDeLaNoche()
		{
			// 22:03-06:00 = 477 night, less the meal = 417 common; 06:00-06:15 is extra but past the night hours.
			Assert.Equal(new[] { 417, 15, 477, 0 }, Minutos(Lunes, true, "22:03", "1.06:15"));
		}

		[Fact]
		public void ElDescansoExcedidoSeDescuentaYElTrabajadoUnaVez()
		{
			// Lunch 30 minutes over: 540 less the meal 60 less 30 = 450; 90 past 17:00.
			Assert.Equal(new[] { 450, 90 }, Minutos(Lunes, false, "08:00", "12:00", "13:30", "18:30").Take(2));
			// Lunch 20 minutes short: the 20 break minutes worked come off once: 540 - 60 - 20 = 460.
			Assert.Equal(460, Minutos(Lunes, false, "08:00", "12:00", "12:40", "17:00")[0]);
		}

		[Fact]
		public void MenosMarcasQueLasEsperadasYMarcasMovilesNoCortanElCalculo()
		{
			// The split schedule expects four punches; with entry and exit only, 08:00-17:00 less the meal = 480.
			Assert.Equal(new[] { 480, 0, 0, 0 }, Minutos(Lunes, false, "08:00", "17:00"));
			// Without punches the day has no hours.
			Assert.Equal(new[] { 0, 0, 0, 0 }, Minutos(Lunes, false));
			// A mobile punch marks the day as having them, and leaves the figures as without one.
			DiaDeTrabajo movil = new DiaDeTrabajo(new Configuracion { Merienda = 60, HoraNocurnaAPartir = 22, HoraNocturnaHastaQueHora = 6 }) { Fecha = Lunes, Estado = new Estado("Trabajado"),
				Horario = new Horario { Items = new List<ItemHorario> { new ItemHorario(Lunes.AddHours(8), Lunes.AddHours(12)), new ItemHorario(Lunes.AddHours(13), Lunes.AddHours(17)) } },
				Funcionario = new Funcionario(), GetMarcasMobiles = new List<Marca> { new Marca { Hora = Lunes.AddHours(17) } },
				Marcas = new[] { "08:00", "12:00", "12:40", "17:00" }.Select(m => new Marca { Hora = Lunes + TimeSpan.Parse(m), Activa = true }).ToList() };
			movil.calcularHoras();
			Assert.True(movil.ExistenMarcasMobiles);
			Assert.Equal(Minutos(Lunes, false, "08:00", "12:00", "12:40", "17:00"), new[] { movil.getTotalMinutosComunes, movil.getTotalMinutosExtras, movil.getTotalMinutosNocturnas, movil.getTotalMinutosNocturnasExtras });
		}

		[Fact]
		public void DiaComunDaMinutosComunesYExtras()
		{
			DiaDeTrabajo dia = Dia(Lunes, 8, 17, "07:58", "12:00", "12:30", "17:45");
			// Inside the schedule 08:00-17:00 (the early 07:58 does not count) = 540, less the meal 30 = 510;
			// the exit punch 17:45 is 45 minutes past 17:00.
			Assert.Equal(new object[] { 510, 45, 0, 8.5f }, new object[] { dia.getTotalMinutosComunes, dia.getTotalMinutosExtras, dia.getTotalMinutosNocturnas, dia.HorasComunesGeneradas });
		}

		[Fact]
		public void HorarioNocturnoDaMinutosNocturnos()
		{
			DiaDeTrabajo dia = Dia(Lunes.AddDays(1), 22, 30, "22:00", "1.06:00");
			// 22:00 to 06:00 next day, all within the night hours 22-6 = 480; common 480 less the meal 30 = 450.
			Assert.Equal(new object[] { 480, 450, 0 }, new object[] { dia.getTotalMinutosNocturnas, dia.getTotalMinutosComunes, dia.getTotalMinutosExtras });
		}

		[Fact]
		public void EntradaTardeMasAllaDeLaGracia()
		{
			// 08:00-16:00 is 8 hours (not over 8h30), so entry has 5 minutes of grace (up to 08:05).
			DiaDeTrabajo enGracia = Dia(Lunes, 8, 16, "08:04", "12:00", "12:30", "16:00");
			DiaDeTrabajo tarde = Dia(Lunes, 8, 16, "08:10", "12:00", "12:30", "16:00");
			// In grace: 08:04-16:00 = 476 less meal 30 = 446, nothing missing, counts for attendance.
			Assert.Equal(new object[] { 446, 0, true }, new object[] { enGracia.getTotalMinutosComunes, enGracia.CantMinutosFaltantes, enGracia.AgregarAlPresentismo });
			// Late: 10 minutes past 08:00 missing; 08:10-16:00 = 470 less meal 30 = 440; not on time.
			Assert.Equal(new object[] { 440, 10, false }, new object[] { tarde.getTotalMinutosComunes, tarde.CantMinutosFaltantes, tarde.AgregarAlPresentismo });
			// 08:00-17:00 is over 8h30: no grace, 08:04 is 4 minutes late.
			Assert.Equal(4, Dia(Lunes, 8, 17, "08:04", "12:00", "12:30", "17:00").CantMinutosFaltantes);
		}

		[Fact]
		public void SemanaDaTotalesPresentismoYFalta()
		{
			foreach (var v in new Dictionary<string, string> { { "FinesDeSemanaaTrabajar", "1" }, { "FechaFinAguinaldo", "2024-12-20" },
				{ "MinutosJornadaLaboralDeLunesAViernes", "480" }, { "PorcentajePorFinDeSemTrabajado", "50" }, { "Horario", "Comun" },
				{ "DiasATiempoSirvenPresentismo", "1" }, { "LiquidacionesIncluirSabadoDomingoFeriado", "1" } })
				conf.SetVariable(v.Key, v.Value);
			Funcionario ana = new Funcionario { Dias = 5, NombreMaqReloj = "ana", SumatorioTarde = 1.5f,
				TipoPersonal = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Tipo", "COPES") } };
			conf.Funcionarios.Add(ana);
			DiaDeTrabajo lunes = Dia(Lunes, 8, 17, "07:58", "12:00", "12:30", "17:45");
			List<DiaDeTrabajo> dias = new List<DiaDeTrabajo> {
				Oficina(Lunes.AddDays(4), false, "08:00", "12:00", "13:00", "19:30"), // Fri: 480 common + 150 extra = 10.5 h: 9 common + 1.5 extra
				Dia(Lunes.AddDays(3), 22, 30, "22:00", "1.06:00"),                 // Thu night: 7.5 common, 8 night
				Dia(Lunes.AddDays(2), 8, 17),                                      // Wed: no punches, absent
				Dia(Lunes.AddDays(1), 8, 17, "07:58", "12:00", "12:30", "17:45"), // Tue: 510 + 45 = 9.25 h: 9 common + 0.25 extra
				lunes };                                                           // Mon: the same
			PeriodoLaboral periodo = new PeriodoLaboral(conf) { Funcionario = ana, Liquidacion = new Liquidacion(), Dias = dias, Desde = Lunes, Hasta = Lunes.AddDays(4) };
			periodo.calcularHoras();
			periodo.calcularHoras();
			// Common 9 + 9 + 7.5 + 9 = 34.5, extra 0.25 + 0.25 + 1.5 = 2; 1 absence, so presentismo "no" and the 4 qualifying days less 1 = 3;
			// the COPES late sum 1.5 is discounted once however many times it runs; the weekday absence
			// leaves the one weekend to work worked, which pays 50%.
			Assert.Equal(new object[] { 34.5f, 2f, 8f, 1, "no", 3, 1.5f, "Falto |13/03| el dia: Wednesday", 0.5f },
				new object[] { periodo.CantHorasComunes, periodo.CantHorasExtras, periodo.CantHorasNoc, periodo.Inascistencias, periodo.Presentismo,
					periodo.CantidadPresentismoTrabajado, periodo.ArregloDeHorasDescontadas, periodo.ArregloDePresentismo, periodo.Anda });
			// Fewer than two days: every total back to zero.
			periodo.Dias = new List<DiaDeTrabajo> { lunes };
			periodo.calcularHoras();
			Assert.Equal(new object[] { 0f, 0f, 0f, 0, 0f }, new object[] { periodo.CantHorasComunes, periodo.CantHorasExtras, periodo.CantHorasNoc, periodo.Inascistencias, periodo.ArregloDeHorasDescontadas });
		}
	}
}
