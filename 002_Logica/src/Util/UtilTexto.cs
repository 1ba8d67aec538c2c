using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Security.AccessControl;
using Microsoft.Win32;
using System.IO.Compression;
using System.Management;

using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows;

namespace Util
{
	[Serializable]
	public static class UtilTexto
	{
		public static string retornoCarro
		{
			get{
                
                return null;
             }
		}
        
		public static string quitarCaracteresNoImprimibles(string entrada)
		{
            return null;
		}

		public static string convertirAMayusculas(string str)
		{
			return null;
		}

		public static string cifrarCadenaSinRetorno(string str)
		{
			return null;
		}

        public static string recortarTexto(string Texto, bool margenIzquierda, int largoDeseado)
        {
           return null;
        }

        public static string recortarTextoParaHTML(string Texto, bool margenIzquierda, int largoDeseado)
        {
            return null;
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
            return true;
        }

        public static bool verificarLLave(string licencia, string llave)
        {
            return true;
        }

        public static bool verificarLLaveNew(string licencia, string llave, int numeroActual)
        {
            return true;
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

        public static string deNumeroAletras(int numero) 
        {
            return null;
        }

        public static string deNumeroAletras(string numero)
        {
            return null;
        }
    }
}
