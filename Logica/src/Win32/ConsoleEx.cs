/*
 * Console output with colours, as DiaDeTrabajo reports a failed calculation.
 */
using System;

namespace Win32
{
    public static class ConsoleEx
    {
        public static void SetBackgroundColor(ConsoleColor color)
        {
            Console.BackgroundColor = color;
        }

        public static void SetForegroundColor(ConsoleColor color)
        {
            Console.ForegroundColor = color;
        }

        public static void WriteLine(string texto)
        {
            Console.WriteLine(texto);
        }
    }
}
