/*
 * Gives text helpers used across the program: a Windows line break, removal of control characters,
 * upper-casing, and fitting text to a fixed width, either with spaces or with HTML non-breaking
 * spaces. It also writes whole numbers out in Spanish words. The public int and string overloads
 * of deNumeroAletras feed a private long overload, which breaks the number into parts and calls
 * itself on each one. The word tables and apocope support that recursion.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Security.AccessControl;
using Microsoft.Win32;
using System.IO.Compression;

using System.Windows;

namespace Util
{
	[Serializable]
	public static class UtilTexto
	{
		public static string retornoCarro
		{
			get{
                
                // The carriage-return and line-feed pair used as the Windows line ending.
                return "\r\n";
             }
		}
        
		public static string quitarCaracteresNoImprimibles(string entrada)
		{
            // char.IsControl also matches tab, CR and LF, so "a\r\nb" becomes "ab". A null input
            // gives null back.
            return entrada == null ? null : new string(entrada.Where(c => !char.IsControl(c)).ToArray());
		}

		public static string convertirAMayusculas(string str)
		{
			// ToUpper with no arguments follows the current culture's casing rules.
			return str == null ? null : str.ToUpper();
		}

		public static string cifrarCadenaSinRetorno(string str)
		{
			return null;
		}

        /// <summary>
        /// Cuts the text to largoDeseado characters, or fills it with spaces up to that length: on
        /// the left (text to the right) when margenIzquierda, else on the right.
        /// </summary>
        public static string recortarTexto(string Texto, bool margenIzquierda, int largoDeseado)
        {
           // A null Texto is treated as empty, so a null with width 3 gives three spaces.
           string texto = Texto ?? "";
           // Equal length also takes this branch, where Substring returns the whole text. A
           // negative largoDeseado reaches Substring and throws ArgumentOutOfRangeException.
           if (texto.Length >= largoDeseado)
               return texto.Substring(0, largoDeseado);
           // For "abc" with width 5, margenIzquierda gives "  abc"; otherwise it gives "abc  ".
           return margenIzquierda ? texto.PadLeft(largoDeseado) : texto.PadRight(largoDeseado);
        }

        /// <summary>
        /// recortarTexto for a web page: the filling spaces are &amp;nbsp;, which HTML keeps.
        /// </summary>
        public static string recortarTextoParaHTML(string Texto, bool margenIzquierda, int largoDeseado)
        {
            string texto = Texto ?? "";
            // One entity per missing character: "ab" with width 5 gets three &nbsp;. Longer text
            // gets none.
            string relleno = string.Concat(Enumerable.Repeat("&nbsp;", Math.Max(0, largoDeseado - texto.Length)));
            // The width passed is never more than the text's length, so recortarTexto only cuts
            // here and never adds plain spaces. "abcdef" with width 4 becomes "abcd".
            texto = recortarTexto(texto, margenIzquierda, Math.Min(texto.Length, largoDeseado));
            return margenIzquierda ? relleno + texto : texto + relleno;
        }

        public static string cifrarCadena(string cadena, string pLlave)
        {
            return null;
        }

        public static string descifrarCadena(string cadena, string pLlave)
        {
            return null;
        }

        public static bool verificarLLaveFP(string licencia, string llave)
        {
            // No licence can be checked here (nothing says how one is issued), so none passes.
            return false;
        }

        public static bool verificarLLave(string licencia, string llave)
        {
            // No licence can be checked here (nothing says how one is issued), so none passes.
            return false;
        }

        public static bool verificarLLaveNew(string licencia, string llave, int numeroActual)
        {
            // No licence can be checked here (nothing says how one is issued), so none passes.
            return false;
        }

        public static string infoDisco()
        {
            return null;
        }

        public static string getMotherBoardID()
        {
            return null;
        }

        public struct InfoUnidades
        {
            public string Nombre;
            public string Serie;
            public string TipoInterface;
            public string Etiqueta;
            public string NombreDelSistema;
            public string PnpDiscoId;
            public string Modelo;
            public string Capacidad;
            public string TipoConexion;
            public string Fabricante;
        }

        public struct InfoSistema
        {
            public string Procesador;
            public string MotherBoard;
            public string MarcaMother;
        }

        public static List<InfoUnidades> infoDiscos()
        {
            return null;
        }

        public static List<InfoUnidades> infoCDRom()
        {
            return null;
        }

        public static string GetSerialMaquina(string SoftwareName)
        {
            return null;
        }

        public static string GetSerialMaquinaNew(string SoftwareName)
        {
            return null;
        }

        public static string GetSerialMaquinaNew2021(string SoftwareName)
        {
            return null;
        }

        public static string getNumeroDeProcesador()
        {
            return null;
        }

        public static string GetVolumeSerial()
        {
            return null;
        }

        /// <summary>
        /// Spanish writes every value from 0 to 29 as a single word, so these are looked up
        /// directly by index.
        /// </summary>
        private static readonly string[] unidades = { "cero", "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez",
            "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve", "veinte",
            "veintiuno", "veintidós", "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve" };
        /// <summary>
        /// The entries for 0 to 2 are never read, because values below 30 come from unidades.
        /// </summary>
        private static readonly string[] decenas = { "", "", "", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };
        /// <summary>
        /// Index 1 is "ciento"; exactly 100 is handled separately as "cien".
        /// </summary>
        private static readonly string[] centenas = { "", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos", "seiscientos", "setecientos", "ochocientos", "novecientos" };

        /// <summary>
        /// The number in Spanish words ("mil quinientos", "menos tres").
        /// </summary>
        public static string deNumeroAletras(int numero) 
        {
            // The value is widened to long so that negating int.MinValue cannot overflow:
            // 2147483648 fits in a long.
            long n = numero;
            if (n < 0)
                return "menos " + deNumeroAletras(-n);
            return deNumeroAletras(n);
        }

        private static string deNumeroAletras(long n)
        {
            if (n < 30)
                return unidades[n];
            if (n < 100)
                return decenas[n / 10] + (n % 10 == 0 ? "" : " y " + unidades[n % 10]);
            if (n < 1000)
                return n == 100 ? "cien" : centenas[n / 100] + (n % 100 == 0 ? "" : " " + deNumeroAletras(n % 100));
            if (n < 1000000)
                return (n / 1000 == 1 ? "mil" : apocope(deNumeroAletras(n / 1000)) + " mil") + (n % 1000 == 0 ? "" : " " + deNumeroAletras(n % 1000));
            // The largest input, 2147483648, reaches here as 2147 millions followed by the
            // remainder in words.
            return (n / 1000000 == 1 ? "un millón" : apocope(deNumeroAletras(n / 1000000)) + " millones") + (n % 1000000 == 0 ? "" : " " + deNumeroAletras(n % 1000000));
        }

        /// <summary>
        /// "uno" before mil or millones is "un" ("veintiún mil").
        /// </summary>
        private static string apocope(string palabras)
        {
            // "veintiuno" loses its last three letters to "veinti" and gains "ún", giving
            // "veintiún".
            if (palabras.EndsWith("veintiuno"))
                return palabras.Substring(0, palabras.Length - 3) + "ún";
            // "treinta y uno" drops the final "o" to become "treinta y un", as does "ciento uno".
            // Words not ending in "uno" are returned as they are.
            return palabras.EndsWith("uno") ? palabras.Substring(0, palabras.Length - 1) : palabras;
        }

        /// <summary>
        /// The words of a numeric string; null when it is not a whole number.
        /// </summary>
        public static string deNumeroAletras(string numero)
        {
            int valor;
            // TryParse uses the current culture and rejects decimals such as "12.5" and values
            // outside the int range, which all give null.
            return int.TryParse(numero, out valor) ? deNumeroAletras(valor) : null;
        }
    }
}
