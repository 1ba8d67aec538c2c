/*
 * Wraps Windows Forms and user32 calls used across the application: message boxes, the clipboard,
 * a folder picker, restarting the program, process lookup, window focusing and printer checks. To
 * bring another program to the front, mostrarVentanaPrincipalDeProceso finds the process by name
 * with buscarProcesoPorNombre. It then gets a window handle from getManejadorDeVentanaActiva,
 * which runs EnumWindows with EnumWindowsCallback and uses a WindowSearchState to carry the
 * process id in and the handle out. Finally, mostrarUnaVentanaDeProceso restores the window if it
 * is minimized and brings it to the foreground. UtilFecha reports its errors through
 * cuadroDeDialogo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace Util
{
    public class UtilWinForm
    {
        /// <summary>
        /// Public, unlike the other imports, and marked with unmanaged-code security demands on
        /// callers.
        /// </summary>
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode), SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Posts the show command to the window's thread and returns without waiting for it to be
        /// carried out.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern IntPtr GetTopWindow(IntPtr hWnd);
        /// <summary>
        /// The handle comes back as an int; buscarVentanaPorTitulo wraps it in an IntPtr, and 0
        /// means no window matched.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int FindWindow(String lpClassName, String lpWindowName); //The unmanaged method 

        /// <summary>
        /// Calls proc once for every top-level window and stops early when proc returns false;
        /// lParam is handed to each call.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool EnumWindows(
WindowEnumProc proc, [In, Out] WindowSearchState lParam);

        [DllImport("user32.dll")]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out
        int lpdwProcessId);

        [DllImport("user32.dll")]
        private static extern bool IsWindowVisible(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string lclassName,
        string windowTitle);

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// The new instance is started from the startup folder, using the product name as the file
        /// name, before cerrar is called on the connection singleton and the current application
        /// exits.
        /// </summary>
        public static void Restart()
        {
            Process.Start(Application.StartupPath + @"\" + Application.ProductName);
            DbConnectionSingleton.getInstance().cerrar();
            Application.Exit();
        }
        public static string Version
        {
            get
            {
                return Application.ProductVersion;
            }
        }
        public static bool cuadroDeDialogoSoloSi(string titulo, string mensaje)
        {
            // Shows a warning with Yes and No buttons and returns true only for Yes.
            if (DialogResult.Yes == MessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                return true;
            return false;
        }
        public static void copiarAlPortapepeles(string texto)
        {
            Clipboard.SetText(texto);
        }
        /// <summary>
        /// Titulo: texto que aparece en la parta superior de la venta
        /// mensaje: descripcion por lo que esta apareciendo la ventana
        /// </summary>
        /// <param name="titulo"></param>
        /// <param name="mensaje"></param>
        public static bool cuadroDeDialogo(string titulo, string mensaje)
        {
            // Shows an information box with OK and Cancel buttons and returns true only for OK;
            // the UtilFecha error reports ignore this result.
            DialogResult result = MessageBox.Show(mensaje, titulo, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == System.Windows.Forms.DialogResult.OK)
                return true;
            return false;

        }

        public static string buscarCarpeta(System.Windows.Forms.Form fr)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // The dialog is modal and owned by fr; cancelling it returns an empty string.
            if (folderBrowserDialog.ShowDialog(fr) == DialogResult.OK)
                return folderBrowserDialog.SelectedPath;
            return "";
        }

        public static Process buscarProcesoPorNombre(string pNombre)
        {
            foreach (Process proceso in Process.GetProcesses())
            {
                // The comparison is exact and case-sensitive against ProcessName, which has no
                // ".exe" extension. The first match in GetProcesses order wins, and null is
                // returned when nothing matches.
                if (proceso.ProcessName.Equals(pNombre))
                    return proceso;
            }
            return null;
        }
        /**
         * el manejador de ventana corresponden al proceso, es decir un proceso tiene 
         * varios manejadores, puede tener ventana, cuadro de dialogo, botones, etc.
         * asi que se necesita acceder al manejado de la ventana prinicipal y mostrarla.
         */
        public static bool mostrarVentanaPrincipalDeProceso(string nombreDelProcesso)
        {
            Process proceso = buscarProcesoPorNombre(nombreDelProcesso);
            if (proceso != null)
            {
                IntPtr ventana = getManejadorDeVentanaActiva(proceso.Id);
                if (ventana != IntPtr.Zero)
                {
                    mostrarUnaVentanaDeProceso(ventana);
                }
                // True means only that the process was found, not that a window was actually
                // shown.
                return true;
            }
            return false;
        }
        public static bool mostrarVentanaPrincipalDeProceso(string nombreDelProcesso, string nombreProcesoSecundario)
        {
            Process proceso = buscarProcesoPorNombre(nombreDelProcesso);
            if (proceso != null)
            {
                IntPtr ventana = getManejadorDeVentanaActiva(proceso.Id);
                if (ventana != IntPtr.Zero)
                {
                    mostrarUnaVentanaDeProceso(ventana);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// se necesita el manejador de la ventana para mostrarla su valor
        /// se obtiene desde getManejadorDeVentanaActiva(),
        /// </summary>
        /// <param name="manejador"></param>
        public static bool mostrarUnaVentanaDeProceso(IntPtr manejador)
        {
            //si esta minimizada restaura la ventana del proceso
            if (IsIconic(manejador))
            {
                // 9 is the Win32 SW_RESTORE command, which returns a minimized window to its
                // previous size and position.
                ShowWindowAsync(manejador, 9);
            }
            // The method returns true regardless of what SetForegroundWindow reports.
            SetForegroundWindow(manejador);
            return true;
        }
        public static List<string> getNombresDeProcesos()
        {
            List<string> nombres = new List<string>();
            foreach (Process proceso in Process.GetProcesses())
            {
                // Several instances of the same program add the same name more than once.
                nombres.Add(proceso.ProcessName);
            }
            return nombres;
        }
        public static List<Process> getProcesos()
        {
            return Process.GetProcesses().ToList<Process>();
        }
        /// <summary>
        /// el retorno es el proceso cuya ventana esta en primer plano
        /// </summary>
        public static Process getProcesoActivo()
        {
            foreach (Process proceso in Process.GetProcesses())
            {
                // Returns null when the foreground window is not the MainWindowHandle of any
                // process, such as a secondary dialog.
                if (proceso.MainWindowHandle == GetForegroundWindow())
                {
                    return proceso;
                }

            }
            return null;
        }
        public static string rutaDeLaAplicacion()
        {

            return Application.StartupPath;

        }
        private delegate bool WindowEnumProc(IntPtr hWnd, [In, Out] WindowSearchState lParam);
        /// <summary>
        /// ProcessId is the input to the search. WindowHandle is the output and stays IntPtr.Zero
        /// until a match is found.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private class WindowSearchState
        {
            public int ProcessId;
            public IntPtr WindowHandle;
        };

        private static bool EnumWindowsCallback(IntPtr hWnd, WindowSearchState lParam)
        {
            int pid;
            GetWindowThreadProcessId(hWnd, out pid);

            // Returning false stops EnumWindows at the first visible top-level window owned by the
            // requested process id; invisible windows and other processes are skipped.
            if (lParam.ProcessId == pid && IsWindowVisible(hWnd))
            {
                lParam.WindowHandle = hWnd;
                return false;
            }

            return true;
        }
        /// <summary>
        /// Cuado se tiene varias ventanas en un proceso, el valor del manejador activo corresponde al nombre de la ventana princiapl
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        public static IntPtr getManejadorDeVentanaActiva(int pid)
        {
            // The state object is passed to EnumWindows and filled by EnumWindowsCallback; the
            // handle is IntPtr.Zero when no visible window of pid was enumerated.
            WindowSearchState param = new WindowSearchState();
            param.ProcessId = pid;
            EnumWindows(EnumWindowsCallback, param);
            return param.WindowHandle;
        }
        public static IntPtr getManejadorDeVentanaActiva()
        {
            // Returns IntPtr.Zero when getProcesoActivo finds no process owning the foreground
            // window.
            Process proceso = getProcesoActivo();
            if (proceso != null)
            {
                return getManejadorDeVentanaActiva(proceso.Id);
            }
            return IntPtr.Zero;
        }
        //recibe un manejador, retorna una lista de manejadores hijos 
        private static List<IntPtr> buscarVentanaHija(IntPtr manejador, int h)
        {
            List<IntPtr> manejadoresHijo = new List<IntPtr>();
            // Each call passes the previously found child as childAfter, so the loop walks the
            // direct children in turn until FindWindowEx returns IntPtr.Zero. A window without
            // children gives an empty list.
            IntPtr lvHwnd = FindWindowEx(manejador, IntPtr.Zero, null, null);
            while (lvHwnd != IntPtr.Zero)
            {
                manejadoresHijo.Add(lvHwnd);
                lvHwnd = FindWindowEx(manejador, lvHwnd, null, null);
            }

            return manejadoresHijo;

        }
       // busca ventanas por titulo
       //no necesita un proceso
        public static IntPtr buscarVentanaPorTitulo(string titulo)
        {
            // Matches the exact window title with any class name, and returns IntPtr.Zero when
            // nothing is found.
            IntPtr ventana = new IntPtr(FindWindow(null, titulo));
            return ventana;
        }
        public static IntPtr buscarVentanaPorTitulo(string titulo, string nombreClase)
        {
            IntPtr ventana = new IntPtr(FindWindow(nombreClase, titulo));
            return ventana;
        }
        //recibe el nombre de la impresora y determinar si esta disponible
        public static bool estaLaImpresora(string nombre)
        {

            foreach (string impresora in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                // Only the requested name is trimmed; both sides are upper-cased, so the
                // comparison ignores case but not extra spaces in installed printer names.
                if (nombre.Trim().ToUpper() == impresora.ToUpper())
                    return true;

            }
            return false;
        }


    }
}
