/*
 * What the schedule logic shows the user when a schedule can't be saved: ExceptionHorarios carries
 * the text to show and for how long, and ControladorMensajeCliente shows it in a window that closes
 * itself when that time is up.
 */
using System;
using System.Windows.Forms;

namespace Excepciones
{
    public static class RetornoMensaje
    {
        /// <summary>
        /// How long an error message stays on screen, in milliseconds.
        /// </summary>
        public const int TIMEOUT_ERROR = 5000;
    }

    public class ExceptionHorarios : Exception
    {
        public ExceptionHorarios(string codigoDeTexto, int timeout = RetornoMensaje.TIMEOUT_ERROR) : base(codigoDeTexto)
        {
            CodigoDeTexto = codigoDeTexto;
            Timeout = timeout;
        }

        public string CodigoDeTexto { get; private set; }
        public int Timeout { get; private set; }
    }

    public static class ControladorMensajeCliente
    {
        public static void mostrarMensaje(string texto, int timeout)
        {
            using (Form ventana = new Form { Text = Application.ProductName, AutoSize = true, StartPosition = FormStartPosition.CenterScreen })
            using (Timer reloj = new Timer { Interval = Math.Max(1, timeout) })
            {
                ventana.Controls.Add(new Label { Text = texto, AutoSize = true, Padding = new Padding(20) });
                reloj.Tick += (s, e) => ventana.Close();
                reloj.Start();
                ventana.ShowDialog();
            }
        }
    }
}
