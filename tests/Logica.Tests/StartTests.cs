/*
 * Checks the start-up path. The configuration provider returns one shared instance whose
 * parameters can be written and read back. The logic factory hands out one controller per kind
 * until its destructor runs. InicioSistema creates the database on the first run and leaves it as
 * it is on the second. The start window lists the parameters and runs an accesses round that
 * stores the clock's records. The tests share static state, the loaded Sistema configuration and
 * the factory's controllers, so the class joins the Sistema collection and xUnit does not run it
 * alongside the other members of that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using App.Configuration;
using CompartidosV9;
using Copiador;
using Copiador.Configuracion;
using Datos;
using Logica.InterfacesV9;
using LogicaV9;
using Xunit;

namespace Logica.Tests
{
	[Collection("Sistema")]
	public class StartTests
	{
		/// <summary>
		/// Runs once, before any test of this class, so the environment variable names the terminal
		/// list file in the output folder's Data directory before the window or the factory is
		/// used.
		/// </summary>
		static StartTests()
		{
			Environment.SetEnvironmentVariable("ZKEMKEEPER_TERMINALES", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "terminales-zk.txt"));
		}

		[Fact]
		public void ParameterIsStoredAndReadBack()
		{
			Iconfiguracion configuracion = ConfigurationProvider.Create();
			// The second Create must return the very same object, so a change made through one
			// reference is seen through the other.
			Assert.Same(configuracion, ConfigurationProvider.Create());
			Assert.Equal("127.0.0.1,14330", configuracion.leerValor("ServidorSql"));
			// An unknown key reads as null, not as an empty string or an exception.
			Assert.Null(configuracion.leerValor("NoExiste"));

			// Both the first write and the overwrite of the same key answer 1, and the later value
			// wins, as the read below shows.
			Assert.Equal(1, configuracion.abmParametro("Puerto", "1433"));
			Assert.Equal(1, configuracion.abmParametro("Puerto", "14330"));
			Assert.Equal("14330", configuracion.leerValor("Puerto"));
			Assert.Contains("Puerto=14330", configuracion.listarTodosLosParametros());
		}

		[Fact]
		public void CadaControladorEsElMismoHastaElDestructor()
		{
			BaseDeDatos.Nueva("PruebaFabrica");
			Assert.Equal(1, new FabricaDatosV9().inicioSistema(BaseDeDatos.Config("PruebaFabrica")));
			Sistema.cargarSistema(BaseDeDatos.Config("PruebaFabrica"));
			// Clears any controllers left by earlier tests, so the set captured next belongs to
			// the database just loaded.
			FabricaLogica.destructor();
			object[] controladores = Controladores();
			// Collecting them twice with no destructor in between must give arrays that are equal
			// element by element, so each getter keeps returning its cached controller.
			Assert.Equal(controladores, Controladores());
			Assert.True(FabricaLogica.getControladorActualizacion().testConexion());
			Assert.Empty(FabricaLogica.getControladorTerminal().buscarTodosLosRelojes());
			Assert.Empty(FabricaLogica.getControladorCliente().buscarClientes());
			Assert.Empty(FabricaLogica.getControladorAuditoria().buscarAuditorias(DateTime.Today, DateTime.Now, 0));
			Assert.Empty(FabricaLogica.getControladorAcceso().buscarAccesos(1, false));
			Assert.NotEmpty(FabricaLogica.getControladorFuncionario().listarTodosLosEstadosCiviles());
			// The sentinel controller is handed out, but listing through it throws
			// NotSupportedException.
			Assert.Throws<NotSupportedException>(() => FabricaLogica.getControladorCentinela().listarTodosLosCentinelas());
			FabricaLogica.destructor();
			// After the destructor every getter must return a new object; Zip pairs old and new by
			// position, which relies on Controladores keeping the same order.
			Assert.All(controladores.Zip(Controladores(), (antes, despues) => antes != despues), Assert.True);
		}

		/// <summary>
		/// Gathers one controller of each of the ten kinds in a fixed order, which the pairwise
		/// comparison above depends on.
		/// </summary>
		private static object[] Controladores() => new object[]
		{
			FabricaLogica.getControladorAcceso(), FabricaLogica.getControladorActualizacion(), FabricaLogica.getControladorAuditoria(), FabricaLogica.getControladorCentinela(),
			FabricaLogica.getControladorCliente(), FabricaLogica.getControladorCorreo(), FabricaLogica.getControladorDia(), FabricaLogica.getControladorFuncionario(),
			FabricaLogica.getControladorHorario(), FabricaLogica.getControladorTerminal()
		};

		/// <summary>
		/// On a server without the database, InicioSistema creates it (0) with its tables and the
		/// sistema row, and loads the settings; again, it finds it (1) and changes nothing.
		/// </summary>
		[Fact]
		public void InicioSistemaCreaLaBaseLaPrimeraVezYLuegoNoCambiaNada()
		{
			// Drops the database first, so InicioSistema finds none and must take the create path
			// that answers 0.
			BaseDeDatos.Soltar("Concentration");
			Configuracion config = BaseDeDatos.Config("Concentration");
			// A non-default holgura shows that the value written into the sistema row comes from
			// this configuration.
			config.holgura = 9;
			Sistema.cargarSistema(config);
			Assert.Equal(0, FabricaLogica.InicioSistema());
			Assert.Equal("9", BaseDeDatos.Ejecutar("Concentration", "SELECT holgura FROM sistema").Single());
			Assert.NotEqual("", BaseDeDatos.Ejecutar("Concentration", "SELECT OBJECT_ID('Funcionarios')").Single());
			Assert.Equal(7, Sistema.Configuracion.version);

			// Counts the rows of four tables and joins the counts with commas into one string, a
			// fingerprint to compare before and after the second start.
			Func<string> contenido = () => string.Join(",", new[] { "sistema", "funcionario", "accion", "periodoLaboral" }.Select(t => BaseDeDatos.Ejecutar("Concentration", "SELECT count(*) FROM " + t).Single()));
			string antes = contenido();
			// Loads a fresh configuration; the assertions below expect the second start to answer
			// 1, to leave every count unchanged, and still to report the holgura of 9 stored on
			// the first run.
			Sistema.cargarSistema(BaseDeDatos.Config("Concentration"));
			Assert.Equal(1, FabricaLogica.InicioSistema());
			Assert.Equal(antes, contenido());
			Assert.Equal(9, Sistema.Configuracion.holgura);
		}

		/// <summary>
		/// The window shows the parameters and InicioSistema's result; an accesses round reads the
		/// stand-in access clock 127.0.0.1:4381 (Data/terminales-zk.txt) and stores its records.
		/// </summary>
		[Fact]
		public void LaVentanaMuestraElInicioYUnaRondaDeAccesosGuardaLosDelReloj()
		{
			// Building the window runs the start-up. Its list may show 0 or 1 for the start,
			// depending on whether an earlier test already created the database.
			using (FrmInicial frm = new FrmInicial())
			{
				List<string> lineas = frm.lstParametros.Items.Cast<object>().Select(o => o.ToString()).ToList();
				Assert.Contains("ServidorSql=127.0.0.1,14330", lineas);
				Assert.Contains(lineas, l => l == "Inicio del sistema: 0" || l == "Inicio del sistema: 1");

				// Empties the clocks and the accesses so that the record counts checked below
				// start from zero.
				BaseDeDatos.Ejecutar("Concentration", "DELETE FROM Terminal; DELETE FROM controlAcceso");
				FabricaLogica.getControladorTerminal().AbmReloj(new Reloj { Nombre = "Portón", Ip = "127.0.0.1", CodWeb = "p", Puerto = 4381 });
				// Gives employee 31 an access window on terminal 1, running from tomorrow to the
				// day after.
				FabricaLogica.getControladorAcceso().abmAccesos(new ControlAcceso { Persona = new Funcionario { Id = 31 }, Terminal = new Reloj { Id = 1 }, Desde = DateTime.Today.AddDays(1), Hasta = DateTime.Today.AddDays(2) }, false);
				frm.rondaAccesos();
				// The round's message goes both to the window's list and to
				// EstadoDeSistema.Estado, and the two records must now be stored with a
				// posicionInterna.
				Assert.Contains("Accesos: Portón: 2 accesos nuevos de 2 leidos", frm.lstParametros.Items.Cast<object>().Select(o => o.ToString()));
				Assert.Equal("Accesos: Portón: 2 accesos nuevos de 2 leidos", EstadoDeSistema.Estado);
				Assert.Equal("2", BaseDeDatos.Ejecutar("Concentration", "SELECT count(*) FROM controlAcceso WHERE posicionInterna IS NOT NULL").Single());
			}
		}
	}
}
