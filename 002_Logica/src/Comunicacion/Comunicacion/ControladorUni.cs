/*
 * Implements the IComunicacionUbio reader interface for one kind of reader. The constructor stores
 * the fingerprint folder path in RutaHuel. The listing, connection, capture, comparison and search
 * members each return a fixed 0 or null without touching any reader. Callers therefore get the
 * same constant whatever reader id, path or template they pass, and the two setters keep nothing.
 */
using System;
using System.Collections.Generic;
using Comunicacion.Compartidos;
using Comunicacion.Interfaces;

namespace Comunicacion.Comunicacion
{
    public class ControladorUni : IComunicacionUbio
    {
        #region Atributos y propiedades
        /// <summary>
        /// Static, so this one list is shared by every ControladorUni instance in the process.
        /// </summary>
        private static List<string> DireccionIp = new List<string>();
        private string RutaHuel;
        public String RutaHuellas
        {
            get { return null; }
        }

        private Int16 vSensor;
        private List<Huella> vHuellasMemoria = new List<Huella>();
        private UInt32 EsperandoHuella = 0;
        private string[] vLectorName = new string[0];
        private int pSegundosElLectorEncendidoEsperandoHuella = 0;

        /// <summary>
        /// The getter always returns 0 and the setter discards its value, so a timeout assigned
        /// here is not kept.
        /// </summary>
        public int CantSegundosElLectorEncendidoEsperandoHuella
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        #endregion

        #region Metodos
        public ControladorUni(string pRutaHuellas)
        {
            // Only state set from outside; a null or empty path is stored as is.
            RutaHuel = pRutaHuellas; 
        }

        public void setHuellas(List<Huella> vecHuellas)
        {
        }

        public List<String> getLectores() 
        {
            return null;
        }

        public int getConexcion()
        {
            return 0;
        }

        public int desconectarLector(short idLector)
        {
            return 0;
        }

        public int getImagenHuella(short idLector, String rutaYNombreImagen)
        {
            return 0;
        }

        public void getDactilar(ref Huella hu)
        {
        }

        public int getImagenHuellaContactos(short idLector, String rutaYNombreImagen)
        {
            return 0;
        }

        public int compararHuellas(Huella h)
        {
            return 0;
        }

        public int buscarHuella()
        {
            return 0;
        }

        public int getConexcion(short idLector)
        {
            return 0;
        }

        public Huella transformarAnv(string nombreArchivo, int idFun, int numero)
        {
            return null;
        }

        /// <summary>
        /// Returns null for every input, so a caller cannot tell a failed match from an empty
        /// vecHuellas list.
        /// </summary>
        public HuellaAnv buscarHuella(short idlector, HuellaAnv huellaABuscar, List<HuellaAnv> vecHuellas) 
        {
            return null;
        }
        #endregion
    }
}
