/*
 * Static entry point that hands out device controllers, either chosen by a system name or by
 * default, plus a check of whether the SDK for a named system is usable. Callers get the
 * controller through the IComunicacion or IComunicacionUbio interfaces and never build one
 * themselves. A null result is the signal that no controller could be created, which the caller is
 * expected to report to the server.
 */
using System;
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

        public static Boolean testSDK(string nombreSistema)
        {
            // Reports true for any nombreSistema, so a caller gating controller creation on this
            // check always proceeds.
            return true;
        }
    }
}
