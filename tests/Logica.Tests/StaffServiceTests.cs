/*
 * Tests StaffService, the employee logic, on a PruebaEmpleados database that BaseEmpleados creates
 * once and starts with inicioSistema, which must return 1. Every test instance loads a
 * configuration with a ten-day document notice and the SMTP settings the mail tests use, so
 * notices land where BaseCorreo.Recibidos reads. The tests share one database and keep apart by
 * giving each employee its own id from 1 to 7, while every employee has the same first name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientModule;
using CompartidosV9;
using Datos;
using Logica.InterfacesV9;
using Xunit;

namespace Logica.Tests
{
	/// <summary>The PruebaEmpleados database after FabricaDatosV9.inicioSistema.</summary>
	public class BaseEmpleados
	{
		public BaseEmpleados()
		{
			BaseDeDatos.Nueva("PruebaEmpleados");
			Assert.Equal(1, new FabricaDatosV9().inicioSistema(BaseDeDatos.Config("PruebaEmpleados")));
		}
	}

	/// <summary>
	/// StaffService for the loaded Configuracion; mail goes to the SMTP stand-in of tests/run.sh.
	/// </summary>
	[Collection("Sistema")]
	public class StaffServiceTests : IClassFixture<BaseEmpleados>
	{
		private readonly ILogicaFuncionario personal = new StaffService();

		public StaffServiceTests(BaseEmpleados bd)
		{
			Configuracion config = BaseDeDatos.Config("PruebaEmpleados");
			config.CadaCuantosDiasSeNotificaVencimientoDeDocumentos = 10;
			config.ServidorSmtp = "127.0.0.1";
			config.PuertoCuentaCorreo = BaseCorreo.PuertoSmtp;
			config.CuentaDeCorreoConfigurada = "horarios@prueba.uy";
			config.ClaveCorreo = "clave";
			Sistema.cargarSistema(config);
		}

		/// <summary>
		/// Cedula and mail address come from the id: id 4 gets cedula "54" and a mail address with
		/// "eva4", which the notice test finds by its To line.
		/// </summary>
		private static Funcionario Nuevo(int id, string apellido, string seccion) => new Funcionario
		{
			Id = id, Nombre = "Eva", Apellido = apellido, Cedula = "5" + id, Activo = true, Seccion = new Seccion { Nombre = seccion }, CorreoElectronico = "eva" + id + "@prueba.uy"
		};

		[Fact]
		public void EmpleadosPorApellidoYSeccionYUnoDadoDeBaja()
		{
			personal.abmFuncionario(Nuevo(1, "Rivas", "Caja"));
			personal.abmFuncionario(Nuevo(2, "Rivas", "Depósito"));
			// Sorted before comparing, because the search order is not part of what is tested.
			Assert.Equal(new[] { 1, 2 }, personal.buscarFuncionariosPorApellido("Rivas", true).Select(f => f.Id).OrderBy(i => i));
			Assert.Equal(2, personal.buscarFuncionariosPorSeccion("Depósito", true).Single().Id);

			Funcionario baja = personal.buscarFuncionario(2);
			baja.Activo = false;
			personal.abmFuncionario(baja);
			// Every test employee shares the first name, so the surname filter leaves out other
			// tests' employees; employee 2 is inactive and the active-only search drops it.
			Assert.Equal(new[] { 1 }, personal.buscarFuncionariosPorNombre("Eva", true).Where(f => f.Apellido == "Rivas").Select(f => f.Id));
			Assert.Contains(2, personal.getCodigosDeFuncionariosInactivos());
		}

		[Fact]
		public void UnUsuarioEntraYUnaClaveEquivocadaSeRechaza()
		{
			Funcionario usuario = Nuevo(3, "Sosa", "Caja");
			usuario.User = "esosa";
			usuario.Clave = "Clave9";
			personal.abmFuncionario(usuario);
			Assert.Equal(3, personal.login("esosa", "Clave9").Id);
			// The same password in other case is refused, so login compares passwords
			// case-sensitively.
			Assert.Null(personal.login("esosa", "clave9"));
		}

		[Fact]
		public void CargosYTiposDeDocumentoSeAgreganYListan()
		{
			personal.altaCargoFuncionario(new CargoFuncionario { Nombre = "Cajero" });
			personal.abmTipoDeDocumentos(new TipoDeDocumento("Libreta"));
			Assert.Contains("Cajero", personal.listarTodosLosCargos().Select(c => c.Nombre));
			Assert.Contains("Libreta", personal.listarTodoLosDocumentos().Select(t => t.Nombre));
		}

		[Fact]
		public void ElAvisoDeUnDocumentoPorVencerLlegaPorCorreoYQuedaAnotado()
		{
			Funcionario fun = Nuevo(4, "Luna", "Caja");
			// Due in three days, within the ten-day notice, so it raises a notice but does not
			// count as expired.
			fun.Documentos = new List<Documento> { new Documento { Numero = "C-1", Tipo = new TipoDeDocumento("Carné de salud"), Vencimiento = DateTime.Today.AddDays(3), Activo = true } };
			personal.abmFuncionario(fun);
			Funcionario vencido = Nuevo(5, "Paz", "Caja");
			// Expired yesterday, so employee 5 is listed with expired documents.
			vencido.Documentos = new List<Documento> { new Documento { Numero = "V-1", Tipo = new TipoDeDocumento("Licencia"), Vencimiento = DateTime.Today.AddDays(-1), Activo = true } };
			personal.abmFuncionario(vencido);
			Assert.Contains(5, personal.getCodFuncionariosConDocumentosVencidos());
			Assert.DoesNotContain(4, personal.getCodFuncionariosConDocumentosVencidos());

			AlarmaDoc alarma = personal.buscarDocuemntosPorVencer().Single(a => a.CodFuncionario == 4);
			// A result above zero means the notice was sent and recorded, which removes the
			// document from the next search.
			Assert.True(personal.enviarCorreoDocumentoAVencer(alarma) > 0);
			Assert.DoesNotContain(personal.buscarDocuemntosPorVencer(), a => a.CodFuncionario == 4);
			// The message is found by its To line and must carry the fixed subject.
			Assert.Contains(BaseCorreo.Recibidos("To: eva4@prueba.uy\n"), m => m.Contains("\nSubject: Vencimiento de documento\n"));
		}

		[Fact]
		public void HuellasEInfoDeUsuarioSeCarganParaLosAccesos()
		{
			personal.abmFuncionario(Nuevo(6, "Vera", "Caja"));
			personal.abmHuella(new HuellaZTeko("ZK6", 6, 2));
			personal.abmInfoAnviz(new InfoUsuario(6, "", 606, 0, 0, 0, 0, 0));
			List<Huella> huellas = null;
			InfoUsuario info = null;
			// Both ref arguments start null and are filled in, the fingerprints filtered by the
			// ZKTECO type.
			personal.cargarValoresInfAccesos(6, ref huellas, ref info, Huella.TipoDeHuella.ZKTECO);
			Assert.Equal("ZK6", ((HuellaZTeko)huellas.Single()).Dactilar);
			Assert.Equal(606, info.CardNo);
		}

		[Fact]
		public void UnaCaraSeAgregaYSeHalla()
		{
			personal.abmFuncionario(Nuevo(7, "Ortiz", "Caja"));
			personal.abmFace(new FaceZTeko(7, "CARA7"));
			// The face is searched by employee and type and cast back to the ZKTECO face to read
			// its template.
			Assert.Equal("CARA7", ((FaceZTeko)personal.buscarFaceDeUnFuncionario(7, Face.TipoDeFace.ZKTECO)).Cara);
		}
	}
}
