/*
 * Static entry point that hands out device controllers, either chosen by a system name or by
 * default, plus a check of whether the SDK for a named system is usable. Callers get the
 * controller through the IComunicacion or IComunicacionUbio interfaces and never build one
 * themselves. A null result is the signal that no controller could be created, which the caller is
 * expected to report to the server.
 */
using System;
using System.Runtime.InteropServices;
using Comunicacion.Compartidos;
using Comunicacion.Interfaces;

namespace Comunicacion
{
    public class FabricaComunicacion
    {
        /// <summary>
        /// Genera el controlador de los equipos de Hyson.
        /// Si el controlador no se pudo crear el sistema tiene que enviar el mensaje al servidor
        /// </summary>
        /// <param name="rutaHuellas"></param>
        /// <returns></returns>
        public static IComunicacionUbio getControladorComunicacionUni(string rutaHuellas)
        {
            return new Comunicacion.ControladorUni(rutaHuellas);
        }

        /// <summary>
        /// Retorna un controlador de los equipos
        /// </summary>
        /// <param name="nombreSistema"></param>
        /// <returns></returns>
        public static IComunicacion getControladorComunicacion(string nombreSistema)
        {
            // The brand names of Reloj.MarcasSoportadas, plus HIKVISION; any other name gives null.
            switch (nombreSistema)
            {
                case nameof(Reloj.MarcasSoportadas.ANVIZ): return new ClockBridge.ClockCommunicator();
                case nameof(Reloj.MarcasSoportadas.HYSON): return new Implementacion.ClockTerminalClient(null);
                case nameof(Reloj.MarcasSoportadas.SIERA):
                case nameof(Reloj.MarcasSoportadas.ZKTECO): return new ClockDriver.ClockCommunicator(nombreSistema);
                case "HIKVISION": return new Comunicacion.ControladorHikVision();
                default: return null;
            }
        }

        /// <summary>
        /// Retorna un controlador de los equipos.
        /// Al no tener especificado el nombre el controlador retorna un controlador default que es Hyson.
        /// </summary>
        /// <returns></returns>
        public static IComunicacion getControladorComunicacion()
        {
            return getControladorComunicacion(nameof(Reloj.MarcasSoportadas.HYSON));
        }

        /// <summary>
        /// Dice si el SDK del sistema nombrado se puede cargar: para los de zkemkeeper (HYSON, SIERA,
        /// ZKTECO) si se crea su CZKEM; para los nativos si carga su libreria con la llamada con que
        /// su controlador se conecta. Falso para un nombre que no es de ningun sistema.
        /// </summary>
        public static Boolean testSDK(string nombreSistema)
        {
            switch (nombreSistema)
            {
                case nameof(Reloj.MarcasSoportadas.HYSON):
                case nameof(Reloj.MarcasSoportadas.SIERA):
                case nameof(Reloj.MarcasSoportadas.ZKTECO): return carga(() => new zkemkeeper.CZKEM());
                case nameof(Reloj.MarcasSoportadas.ANVIZ): return carga(() => Marshal.Prelink(typeof(global::Interop.Tc400Native).GetMethod(nameof(global::Interop.Tc400Native.RegisterNet))));
                case "HIKVISION": return carga(() => Marshal.Prelink(typeof(global::DvrClient.DvrSdk).GetMethod(nameof(global::DvrClient.DvrSdk.NET_DVR_Init))));
                default: return false;
            }
        }

        /// <summary>
        /// Prueba una carga (Marshal.Prelink carga la libreria y busca la llamada sin llamarla):
        /// false si falta la libreria, su llamada o la clase COM.
        /// </summary>
        internal static bool carga(Action cargar)
        {
            try
            {
                cargar();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
