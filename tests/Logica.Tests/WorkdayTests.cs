/*
 * Tests the workday logic end to end on a database the BaseDias fixture fills: two employees of
 * one section on a Monday-to-Friday schedule, three days of punches, and those days already
 * processed. The tests read days, periods and totals. They also add holidays, settlements,
 * special-schedule days and punches of unknown employees, and they produce the PDF report and the
 * export files. All of them share the static Sistema configuration, so the class joins the Sistema
 * collection and reloads the fixture's configuration in its constructor. Tests that change data
 * mostly use days or employees of their own, so the others' expectations still hold.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AuditModule;
using CompartidosV9;
using Datos;
using Datos.InterfacesV9;
using Logica.InterfacesV9;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using Xunit;

namespace Logica.Tests
{
	/// <summary>
	/// The PruebaDias database after FabricaDatosV9.inicioSistema: employees 1 (Ana) and 2 (Beto) of
	/// section Caja, both on a weekly schedule of 08:00-17:00 from Monday to Friday, and their
	/// punches of Monday to Wednesday 11-13/03/2024 stored with guardarNuevosRegistros, and those days
	/// worked out. Settings as
	/// the hours tests: 30-minute meal, night hours 22 to 6; the staff store keeps no week length (Dias
	/// 0), so the workday length is the Monday-Sunday one.
	/// </summary>
	public class BaseDias
	{
		/// <summary>
		/// Monday of the punched week; every punch day is given as an offset from it.
		/// </summary>
		public static readonly DateTime Lunes = new DateTime(2024, 3, 11);
		public readonly Configuracion Config = BaseDeDatos.Config("PruebaDias");
		public readonly string Carpeta = Path.Combine(Path.GetTempPath(), "PruebaDias");
		/// <summary>
		/// The store's answer for the fixture's punches, checked by a test.
		/// </summary>
		public readonly int Guardadas;

		public BaseDias()
		{
			BaseDeDatos.Nueva("PruebaDias");
			// The schema and base rows are created first; the settings below are changed on the
			// object and loaded with cargarSistema only once they are all in place.
			Assert.Equal(1, new FabricaDatosV9().inicioSistema(Config));
			Config.Merienda = 30;
			Config.HoraNocurnaAPartir = 22;
			Config.HoraNocturnaHastaQueHora = 6;
			Config.RutaReportes = Config.RutaWorky = Carpeta;
			Config.SerialWorky = "WK-1";
			// Variables without a property on Configuracion are set by name.
			// MinutosJornadaLaboralDeLunesADomingo of 480 gives the 8-hour workday length.
			foreach (var v in new Dictionary<string, string> { { "FinesDeSemanaaTrabajar", "0" }, { "FechaFinAguinaldo", "2024-12-20" },
				{ "MinutosJornadaLaboralDeLunesADomingo", "480" }, { "PorcentajePorFinDeSemTrabajado", "50" }, { "Horario", "Comun" },
				{ "DiasATiempoSirvenPresentismo", "1" }, { "LiquidacionesIncluirSabadoDomingoFeriado", "1" } })
				Config.SetVariable(v.Key, v.Value);
			Sistema.cargarSistema(Config);
			Alta(1, "Ana");
			Alta(2, "Beto");
			// Employee 1's Monday holds 17:45 twice; the duplicate is still passed in, and the
			// store answers 14, one for each punch in the list.
			Guardadas = new WorkdayLogic().guardarNuevosRegistros(new List<PreMarca> {
				Marca(1, 0, "07:58"), Marca(1, 0, "12:00"), Marca(1, 0, "12:30"), Marca(1, 0, "17:45"), Marca(1, 0, "17:45"),
				Marca(1, 1, "07:58"), Marca(1, 1, "12:00"), Marca(1, 1, "12:30"), Marca(1, 1, "17:00"),
				Marca(2, 0, "07:55"), Marca(2, 0, "17:05"), Marca(2, 1, "08:20"), Marca(2, 1, "17:00"), Marca(2, 2, "08:00") });
			// Processes Monday to Wednesday for the whole section, so the tests find those days
			// already worked out.
			new WorkdayLogic().procesarDiasDeTrabajo(new Seccion { Nombre = "Caja" }, Lunes, Lunes.AddDays(2));
		}

		/// <summary>
		/// dia is an offset from Lunes and hora a time of day, so Marca(1, 0, "07:58") is employee
		/// 1's punch at 07:58 on that Monday; the last argument is always 1.
		/// </summary>
		public static PreMarca Marca(int fun, int dia, string hora) => new PreMarca(Lunes.AddDays(dia), Lunes.AddDays(dia) + TimeSpan.Parse(hora), fun, 1);

		/// <summary>The employee, in section Caja, with 08:00-17:00 Monday to Friday.</summary>
		public void Alta(int id, string nombre)
		{
			new FabricaDatosV9().getControladorFuncionario(Config).abmFuncionario(new Funcionario { Id = id, Legajo = 100 + id, Nombre = nombre, Apellido = "Paz",
				Cedula = "4" + id, Activo = true, Seccion = new Seccion { Nombre = "Caja" } });
			IPersistenciaHorario horarios = new FabricaDatosV9().getControladorHorario(Config);
			DateTime otroDia = new DateTime(2020, 1, 1);
			// All seven items run 08:00-17:00 on an arbitrary day, so only the time of day counts;
			// abmHorario's answer is taken as the new schedule's id.
			int comun = horarios.abmHorario(new Horario { Id = -1, Nombre = "Comun", Items = Enumerable.Range(0, 7).Select(i => new ItemHorario(otroDia.AddHours(8), otroDia.AddHours(17)) { IdItem = -1, TipoItem = 1 }).ToList() });
			HorarioSemanal semana = new HorarioSemanal();
			// Only weekdays are assigned, so Saturday and Sunday get no schedule.
			foreach (string dia in new[] { "Lunes", "Martes", "Miercoles", "Jueves", "Viernes" })
				semana.Items.Add(new ItemHorarioSemanal { Dia = new Dia(dia), Horario = new Horario { Id = comun } });
			horarios.abmHorarioSemanal(semana, id);
		}
	}

	[Collection("Sistema")]
	public class WorkdayTests : IClassFixture<BaseDias>
	{
		private static readonly DateTime Lunes = BaseDias.Lunes, Miercoles = Lunes.AddDays(2);
		private readonly BaseDias bd;
		private readonly ILogicaDiaDeTrabajo logica = new WorkdayLogic();

		public WorkdayTests(BaseDias bd)
		{
			this.bd = bd;
			// xUnit builds a new instance for each test, so the fixture's configuration is
			// reloaded before each one, undoing any other configuration an earlier test loaded.
			Sistema.cargarSistema(bd.Config);
		}

		/// <summary>
		/// Reduces a day to one row of day of month, state name, common minutes and extra minutes
		/// for comparison.
		/// </summary>
		private static object[] Horas(DiaDeTrabajo d) => new object[] { d.Fecha.Day, d.Estado.Nombre, d.getTotalMinutosComunes, d.getTotalMinutosExtras };

		[Fact]
		public void MarcasGuardadasDanLosDiasDeUnFuncionarioYDeUnaSeccion()
		{
			Assert.Equal(14, bd.Guardadas);
			// Reprocessing answers a count of days: 3 for one employee and 6 for the two employees
			// of the section over the same days.
			Assert.Equal(3, logica.procesarDiasDeTrabajo(1, Lunes, Miercoles));
			Assert.Equal(6, logica.procesarDiasDeTrabajo(new Seccion { Nombre = "Caja" }, Lunes, Miercoles));
			// As the hours tests: 07:58-17:45 with the meal is 510 common and 45 extra; the repeated
			// 17:45 counts once. Wednesday has no punch (Ana) or one of two (Beto): absent, no hours.
			Assert.Equal(new[] { new object[] { 11, "Trabajado", 510, 45 }, new object[] { 12, "Trabajado", 510, 0 }, new object[] { 13, "Inasistencia", 0, 0 } },
				logica.buscarDiaDeTrabajo(Lunes, Miercoles, 1).Select(Horas));
			// Beto: 07:55-17:05 gives 510 and 5 extra; 08:20-17:00 is late: 520 less the meal = 490.
			Assert.Equal(new[] { new object[] { 11, "Trabajado", 510, 5 }, new object[] { 12, "Trabajado", 490, 0 }, new object[] { 13, "Inasistencia", 0, 0 } },
				logica.buscarDiaDeTrabajo(Lunes, Miercoles, 2).Select(Horas));
			// Employee 2's single Wednesday punch stays on the day, although the day counts as an
			// absence.
			Assert.Single(logica.buscarDia(Miercoles, 2).Marcas);
		}

		[Fact]
		public void PeriodoDeUnFuncionarioConSusTotales()
		{
			// With one absence, Presentismo is "no" and ArregloDePresentismo names the missed day.
			PeriodoLaboral periodo = logica.buscarPeriodoDeTrabajoDeUnFuncionario(Lunes, Miercoles, 1).Single();
			// Monday's 510 + 45 minutes are 9 common and 0.25 extra hours, Tuesday's 510 are 8.5 common.
			Assert.Equal(new object[] { 17.5f, 0.25f, 1, "no", "Falto |13/03| el dia: Wednesday" },
				new object[] { periodo.CantHorasComunes, periodo.CantHorasExtras, periodo.Inascistencias, periodo.Presentismo, periodo.ArregloDePresentismo });
		}

		[Fact]
		public void UnFeriadoNoCuentaComoFalta()
		{
			// A week later, with no punches, so all three days start as absences.
			DateTime lunes = Lunes.AddDays(7), miercoles = lunes.AddDays(2);
			logica.procesarDiasDeTrabajo(1, lunes, miercoles);
			Assert.Equal(3, logica.buscarPeriodoDeTrabajoDeUnFuncionario(lunes, miercoles, 1).Single().Inascistencias);
			// The period is read again without reprocessing; Wednesday now counts as Feriado,
			// which leaves two absences.
			logica.abmFeriado(new Feriado(miercoles, true));
			PeriodoLaboral periodo = logica.buscarPeriodoDeTrabajoDeUnFuncionario(lunes, miercoles, 1).Single();
			Assert.Equal(new object[] { 2, "Feriado", "Falto |18/03| el dia: Monday;Falto |19/03| el dia: Tuesday" },
				new object[] { periodo.Inascistencias, periodo.Dias.Last().Estado.Nombre, periodo.ArregloDePresentismo });
			Assert.Contains(logica.buscarTodosLosFeriados(), f => f.Fecha == miercoles && f.Activo);
		}

		[Fact]
		public void UnaLiquidacionSeGuardaYSeEncuentra()
		{
			// A period for employee 2 with a quebranto and two discount items; it is later found
			// by name, 0 and section Caja, and deleted by name and employee.
			Liquidacion liquidacion = new Liquidacion { Nombre = "Marzo", Periodo = new PeriodoLaboral { Funcionario = new Funcionario { Id = 2 }, Desde = Lunes, Hasta = Miercoles, Quebranto = 100 },
				Items = { new ItemLiquidacion { Tipo = new TipoDescuento { Descripcion = "Adelanto" }, Importe = 500 }, new ItemLiquidacion { Tipo = new TipoDescuento { Descripcion = "Vale" }, Importe = 50 } } };
			Assert.Equal(2, logica.abmLiquidacion(liquidacion)); // the store's answer: the items stored
			Liquidacion leida = logica.buscarLiquidacionPorFuncionarioPorSeccion("Marzo", 0, "Caja").Single();
			// Type descriptions come back in TipoTexto, and the description also appears among all
			// settlement types.
			Assert.Equal(new object[] { 2, Lunes, 100f, "Adelanto", 500f }, new object[] { leida.Periodo.Funcionario.Id, leida.Periodo.Desde, leida.Periodo.Quebranto, leida.Items[0].TipoTexto, leida.Items[0].Importe });
			Assert.Contains("Adelanto", logica.buscarTodosLosTiposLiquidacion().Select(t => t.Descripcion));
			Assert.Equal(1, logica.borrarLiquidacionDeUnFuncionario("Marzo", 2));
			// After the deletion the lookup by employee gives null rather than an empty
			// settlement.
			Assert.Null(logica.buscarLiquidacionPorFuncionario("Marzo", 2));
		}

		[Fact]
		public void ReportePdfMarcasYExportacionWorki()
		{
			List<PeriodoLaboral> periodos = logica.buscarPeriodoDeFuncionariosDeUnaSeccion(Lunes, Miercoles, "Caja");
			// The file name is built from the employee id and the period bounds, in the report
			// folder set by the fixture.
			Assert.Equal(1, logica.crearReportePdf(periodos[0]));
			string pdf = Path.Combine(bd.Carpeta, "Periodo_1_20240311_20240313.pdf");
			// Checks that the file starts with the PDF signature, and then that every letter on
			// page 1 lies within the page height, so no text is drawn off the page.
			Assert.Equal("%PDF", new string(File.ReadAllText(pdf).Take(4).ToArray()));
			using (PdfDocument documento = PdfDocument.Open(pdf))
			{
				Page pagina = documento.GetPage(1);
				Assert.Contains("11/03/2024", pagina.Text);
				Assert.All(pagina.Letters, l => Assert.InRange(l.Location.Y, 0, pagina.Height));
			}

			string marcas = logica.crearReporteMarcasDeUnPeriodo(Lunes, Miercoles, 1);
			// After the first line, eight non-empty lines are expected, one for each distinct
			// punch of employee 1 over the two worked days.
			Assert.Equal(8, marcas.Split('\n').Skip(1).Count(l => l.Trim().Length > 0));
			Assert.Contains("12/03/2024 17:00", marcas);

			// One line per employee; Beto's 20 late minutes are no night ones.
			Assert.Equal(2, logica.generarExportacionWorki(periodos, null));
			// Each line starts with the fixture's serial and the legajo, which is 100 plus the
			// employee id given in Alta.
			Assert.Equal(new[] { "WK-1;101;11/03/2024;13/03/2024;17.50;0.25;0.00;0.00;1", "WK-1;102;11/03/2024;13/03/2024;16.75;0.00;0.00;0.00;1" },
				File.ReadAllLines(Path.Combine(bd.Carpeta, "Worky_20240311_20240313.txt")));
		}

		[Fact]
		public void UnDiaConHorarioEspecialGuardaTodosSusItemsYUnaMarcaCambiada()
		{
			DateTime jueves = Lunes.AddDays(3);
			// Thursday had no punches before, so the special-schedule day is worked out from these
			// four alone.
			logica.guardarNuevosRegistros(new List<PreMarca> { BaseDias.Marca(1, 3, "08:00"), BaseDias.Marca(1, 3, "12:00"), BaseDias.Marca(1, 3, "13:00"), BaseDias.Marca(1, 3, "17:00") });
			// A two-item schedule with an hour's lunch break between the items.
			Horario oficina = new Horario { Nombre = "Oficina", Items = new List<ItemHorario> { new ItemHorario(jueves.AddHours(8), jueves.AddHours(12)) { Trabaja = true }, new ItemHorario(jueves.AddHours(13), jueves.AddHours(17)) { Trabaja = true } } };
			logica.abmDiaDeTrabajoConHorarioEspecial(new List<DiaDeTrabajo> { new DiaDeTrabajo { Fecha = jueves, Horario = oficina, Funcionario = new Funcionario { Id = 1 } } });
			DiaDeTrabajo dia = logica.buscarDia(jueves, 1);
			// Both items come back: 08:00-17:00 less the 30-minute meal and the 30 minutes the lunch overran.
			Assert.Equal(new object[] { 2, 480 }, new object[] { dia.Horario.Items.Count, dia.getTotalMinutosComunes });
			// Moving a mark gives the store's answer, the mark's id.
			Marca ultima = dia.Marcas.Last();
			Assert.Equal(ultima.Id, logica.CambiarDiaMarca(ultima, new Marca { Fecha = jueves, Hora = jueves.AddHours(18), Activa = true }));
			// With the last punch at 18:00 instead of 17:00, the day read again shows 60 extra
			// minutes.
			Assert.Equal(60, logica.buscarDia(jueves, 1).getTotalMinutosExtras);
		}

		/// <summary>
		/// The Configuracion the start (FrmInicial) builds from App.config alone, on this database:
		/// a period of Oficina days, its PDF and the SIAP export with App.config's codes 1 to 6.
		/// </summary>
		[Fact]
		public void ConLaConfiguracionDelInicioUnPeriodoSuPdfYSuExportacionSiap()
		{
			// Building and disposing the window leaves its App.config settings in
			// Sistema.Configuracion; only the database name is then switched to the fixture's.
			using (new Copiador.FrmInicial()) { }
			Configuracion inicio = Sistema.Configuracion;
			inicio.NombreBaseDeDatos = bd.Config.NombreBaseDeDatos;
			Sistema.cargarSistema(inicio);
			// A new employee 4 leaves the other tests' days untouched; offsets 14 and 15 fall two
			// weeks after the fixture's Monday.
			bd.Alta(4, "Dora");
			logica.guardarNuevosRegistros(new[] { "08:05", "12:00", "13:00", "17:20" }.Select(h => BaseDias.Marca(4, 14, h))
				.Concat(new[] { "08:00", "12:00", "13:00", "19:30" }.Select(h => BaseDias.Marca(4, 15, h))).ToList());
			PeriodoLaboral periodo = logica.buscarPeriodoDeTrabajoDeUnFuncionario(Lunes.AddDays(14), Lunes.AddDays(15), 4).Single();
			// The meal of 60 minutes: 475 + 20 and 480 + 150 minutes; the second day above 9 hours.
			Assert.Equal(new object[] { 17.25f, 1.5f }, new object[] { periodo.CantHorasComunes, periodo.CantHorasExtras });
			Assert.Equal(1, logica.crearReportePdf(periodo));
			// This configuration writes reports under a relative Reportes folder rather than the
			// fixture's folder.
			using (PdfDocument documento = PdfDocument.Open(Path.Combine("Reportes", "Periodo_4_20240325_20240326.pdf")))
				Assert.Contains("Horas comunes: 17.25", documento.GetPage(1).Text);
			// The export answers 6, the number of codes, and its first two lines give legajo 104
			// with code 1 for common hours and code 2 for extra hours.
			Assert.Equal(6, logica.generarExportacionSIAP(new List<PeriodoLaboral> { periodo }, null));
			Assert.Equal(new[] { "104;1;17.25", "104;2;1.50" }, File.ReadAllLines(Path.Combine("Reportes", "SIAP_20240325_20240326.txt")).Take(2));
		}

		[Fact]
		public void MarcasDeUnFuncionarioDesconocidoEsperanASuAlta()
		{
			// Employee 3 does not exist yet, so its two punches are held apart and its code is
			// listed as unregistered.
			logica.guardarNuevosRegistros(new List<PreMarca> { BaseDias.Marca(3, 0, "08:00"), BaseDias.Marca(3, 0, "17:00") });
			Assert.Equal(new[] { 3 }, logica.getCodigosDeFuncionariosNoResgistrados());
			bd.Alta(3, "Ceci");
			// After the Alta, processing the held punches answers 2 and leaves none pending, and
			// the day then has 510 common minutes.
			Assert.Equal(2, logica.procesarMarcasSinFuncionario());
			Assert.Empty(logica.buscarMarcasSinFuncionario());
			Assert.Equal(510, logica.buscarDia(Lunes, 3).getTotalMinutosComunes);
		}

		[Fact]
		public void UnPeriodoAlReversYUnFuncionarioDesconocidoSeRechazan()
		{
			// A period whose start comes after its end, and an employee that does not exist, both
			// throw ArgumentException.
			Assert.Throws<ArgumentException>(() => logica.buscarPeriodoDeTrabajoDeUnFuncionario(Miercoles, Lunes, 1));
			Assert.Throws<ArgumentException>(() => logica.procesarDiasDeTrabajo(99, Lunes, Miercoles));
		}
	}
}
