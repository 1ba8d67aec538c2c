using System.Collections.Generic;
using System.Linq;
using App.Configuration;
using Copiador;
using Copiador.Configuracion;
using Xunit;

namespace Logica.Tests
{
	[Collection("Sistema")]
	public class StartTests
	{
		[Fact]
		public void ParameterIsStoredAndReadBack()
		{
			Iconfiguracion configuracion = ConfigurationProvider.Create();
			Assert.Same(configuracion, ConfigurationProvider.Create());
			Assert.Equal("127.0.0.1,14330", configuracion.leerValor("ServidorSql"));
			Assert.Null(configuracion.leerValor("NoExiste"));

			Assert.Equal(1, configuracion.abmParametro("Puerto", "1433"));
			Assert.Equal(1, configuracion.abmParametro("Puerto", "14330"));
			Assert.Equal("14330", configuracion.leerValor("Puerto"));
			Assert.Contains("Puerto=14330", configuracion.listarTodosLosParametros());
		}

		[Fact]
		public void MainWindowShowsTheParameters()
		{
			using (FrmInicial frm = new FrmInicial())
			{
				List<string> lineas = frm.lstParametros.Items.Cast<object>().Select(o => o.ToString()).ToList();
				Assert.Contains("ServidorSql=127.0.0.1,14330", lineas);
				Assert.StartsWith("Base de datos: version", lineas.Last());
			}
		}
	}
}
