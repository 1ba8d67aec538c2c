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
using Xunit;

namespace Logica.Tests
{
	/// <summary>
	/// The PruebaDias database after FabricaDatosV9.inicioSistema: employees 1 (Ana) and 2 (Beto) of
	/// section Caja, both on a weekly schedule of 08:00-17:00 from Monday to Friday, and their
	/// punches of Monday to Wednesday 11-13/03/2024 stored with guardarNuevosRegistros. Settings as
	/// the hours tests: 30-minute meal, night hours 22 to 6.
	/// </summary>
	public class BaseDias
	{
		public static readonly DateTime Lunes = new DateTime(2024, 3, 11);
		public readonly Configuracion Config = BaseDeDatos.Config("PruebaDias");
		public readonly string Carpeta = Path.Combine(Path.GetTempPath(), "PruebaDias");
		public readonly int Guardadas;

		public BaseDias()
		{
			BaseDeDatos.Ejecutar("master", "IF DB_ID('PruebaDias') IS NOT NULL DROP DATABASE PruebaDias");
			BaseDeDatos.Ejecutar("master", "CREATE DATABASE PruebaDias");
			Assert.Equal(1, new FabricaDatosV9().inicioSistema(Config));
			Config.Merienda = 30;
			Config.HoraNocurnaAPartir = 22;
			Config.HoraNocturnaHastaQueHora = 6;
			Config.RutaReportes = Config.RutaWorky = Carpeta;
			Config.SerialWorky = "WK-1";
			foreach (var v in new Dictionary<string, string> { { "FinesDeSemanaaTrabajar", "0" }, { "FechaFinAguinaldo", "2024-12-20" },
				{ "MinutosJornadaLaboralDeLunesAViernes", "480" }, { "PorcentajePorFinDeSemTrabajado", "50" }, { "Horario", "Comun" },
				{ "DiasATiempoSirvenPresentismo", "1" }, { "LiquidacionesIncluirSabadoDomingoFeriado", "1" } })
				Config.SetVariable(v.Key, v.Value);
			Sistema.cargarSistema(Config);
			Alta(1, "Ana");
			Alta(2, "Beto");
			Guardadas = new WorkdayLogic().guardarNuevosRegistros(new List<PreMarca> {
				Marca(1, 0, "07:58"), Marca(1, 0, "12:00"), Marca(1, 0, "12:30"), Marca(1, 0, "17:45"), Marca(1, 0, "17:45"),
				Marca(1, 1, "07:58"), Marca(1, 1, "12:00"), Marca(1, 1, "12:30"), Marca(1, 1, "17:00"),
				Marca(2, 0, "07:55"), Marca(2, 0, "17:05"), Marca(2, 1, "08:20"), Marca(2, 1, "17:00"), Marca(2, 2, "08:00") });
		}

		public static PreMarca Marca(int fun, int dia, string hora) => new PreMarca(Lunes.AddDays(dia), Lunes.AddDays(dia) + TimeSpan.Parse(hora), fun, 1);

		/// <summary>The employee, in section Caja, with 08:00-17:00 Monday to Friday.</summary>
		public void Alta(int id, string nombre)
		{
			new FabricaDatosV9().getControladorFuncionario(Config).abmFuncionario(new Funcionario { Id = id, Legajo = 100 + id, Nombre = nombre, Apellido = "Paz",
				Cedula = "4" + id, Activo = true, Seccion = new Seccion { Nombre = "Caja" } });
			IPersistenciaHorario horarios = new FabricaDatosV9().getControladorHorario(Config);
			DateTime otroDia = new DateTime(2020, 1, 1);
			int comun = horarios.abmHorario(new Horario { Id = -1, Nombre = "Comun", Items = Enumerable.Range(0, 7).Select(i => new ItemHorario(otroDia.AddHours(8), otroDia.AddHours(17)) { IdItem = -1, TipoItem = 1 }).ToList() });
			HorarioSemanal semana = new HorarioSemanal();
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
			Sistema.cargarSistema(bd.Config);
		}

		private static object[] Horas(DiaDeTrabajo d) => new object[] { d.Fecha.Day, d.Estado.Nombre, d.getTotalMinutosComunes, d.getTotalMinutosExtras };

		[Fact]
		public void MarcasGuardadasDanLosDiasDeUnFuncionarioYDeUnaSeccion()
		{
			Assert.Equal(14, bd.Guardadas);
			Assert.Equal(3, logica.procesarDiasDeTrabajo(1, Lunes, Miercoles));
			Assert.Equal(6, logica.procesarDiasDeTrabajo(new Seccion { Nombre = "Caja" }, Lunes, Miercoles));
			foreach (int f in new[] { 1, 2 })
				foreach (DiaDeTrabajo d in logica.buscarDiaDeTrabajo(Lunes, Miercoles, f))
					Console.WriteLine(f + " " + string.Join(" ", Horas(d)) + " " + d.Marcas.Count);
		}
	}
}
