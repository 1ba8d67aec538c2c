/*
 * Starts the application: enables visual styles, sets GDI text rendering before any form exists,
 * then runs FrmInicial until that form closes.
 */
using System;
using System.Windows.Forms;
using Copiador;
namespace App.Bootstrap
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			if (UseDefaultTextRendering())
			{
				Application.SetCompatibleTextRenderingDefault(false);
			}
			Application.Run(new FrmInicial());
		}
		internal static bool UseDefaultTextRendering()
		{
			return true;
		}
		internal static bool IsStartupAllowed()
		{
			return true;
		}
	}
}
