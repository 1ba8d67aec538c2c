/*
 * Main window: reads the program's parameters through ConfigurationProvider and shows them, builds
 * the system's Configuracion from them and shows whether its database answers.
 */
using System.Windows.Forms;
using App.Configuration;
using Audits;
using CompartidosV9;
using Copiador.Configuracion;
using Datos.InterfacesV9;
namespace Copiador
{
	public class FrmInicial : Form
	{
		private readonly Iconfiguracion configuracion;
		internal readonly ListBox lstParametros = new ListBox { Dock = DockStyle.Fill };

		public FrmInicial()
		{
			Text = "Copiador";
			Width = 640;
			Height = 400;
			configuracion = ConfigurationProvider.Create();
			Controls.Add(lstParametros);
			foreach (string parametro in configuracion.listarTodosLosParametros())
			{
				lstParametros.Items.Add(parametro);
			}

			CompartidosV9.Configuracion sistema = new CompartidosV9.Configuracion
			{
				ServidorSql = configuracion.leerValor("ServidorSql"),
				NombreBaseDeDatos = configuracion.leerValor("NombreBaseDeDatos"),
				UsuarioBaseDeDatos = configuracion.leerValor("UsuarioBaseDeDatos"),
				PassBd = configuracion.leerValor("PassBd")
			};
			Sistema.cargarSistema(sistema);
			CACHE.PROPIEDADES.Instancia.Guardar("WS", new ObvanorMentorWS.ServicicMentorV9v2(configuracion.leerValor("ServicioWS")));
			Idatos datos = new DatabaseManager(sistema);
			lstParametros.Items.Add(datos.testConexion() ? "Base de datos: version " + datos.getVersion() : "Base de datos: sin conexion");
		}
	}
}
