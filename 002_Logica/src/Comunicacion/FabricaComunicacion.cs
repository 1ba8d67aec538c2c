/*
 * Static entry point that hands out device controllers, either chosen by a system name or by
 * default, plus a check of whether the SDK for a named system is usable. Callers get the
 * controller through the IComunicacion or IComunicacionUbio interfaces and never build one
 * themselves. A null result is the signal that no controller could be created, which the caller is
 * expected to report to the server.
 */
using System;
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
            // Returns null for any rutaHuellas, so every caller takes the failure path and must
            // null-check before using the controller.
            return null;
        }

        /// <summary>
        /// Retorna un controlador de los equipos
        /// </summary>
        /// <param name="nombreSistema"></param>
        /// <returns></returns>
        public static IComunicacion getControladorComunicacion(string nombreSistema)
        {
            // nombreSistema has no effect here; the result is null for every name, including an
            // empty or null one.
            return null;
        }

        /// <summary>
        /// Retorna un controlador de los equipos.
        /// Al no tener especificado el nombre el controlador retorna un controlador default que es Hyson.
        /// </summary>
        /// <returns></returns>
        public static IComunicacion getControladorComunicacion()
        {
            // The overload without a name gives the same null result as the named one.
            return null;
        }

        public static Boolean testSDK(string nombreSistema)
        {
            // Reports true for any nombreSistema, so a caller gating controller creation on this
            // check always proceeds.
            return true;
        }
    }
}
