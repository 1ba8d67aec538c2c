/*
 * Main window: reads the program's parameters through ConfigurationProvider and shows them.
 */
using System.Windows.Forms;
using App.Configuration;
using Copiador.Configuracion;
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
		}
	}
}
