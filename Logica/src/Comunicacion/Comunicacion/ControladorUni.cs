/*
 * Implements the IComunicacionUbio reader interface for the desktop fingerprint reader, through
 * AvzScanner.dll (AvzScannerInterop.AvzScanner). The constructor stores the fingerprint folder
 * path in RutaHuel. A capture waits up to CantSegundosElLectorEncendidoEsperandoHuella for a finger
 * on the open reader; a template (HuellaAnv.Dactilar) packs the features of two captures, and two
 * fingerprints are the same at a score of Umbral or more. Calls answer > 0 when done and 0 (or
 * null) when the reader or the finger is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Comunicacion.Compartidos;
using AvzScannerInterop;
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
            get { return RutaHuel; }
        }

        /// <summary>
        /// Puntaje mínimo (por ciento) con que dos huellas son la misma.
        /// </summary>
        private const UInt16 Umbral = 60;

        /// <summary>
        /// Largo de una característica y de una plantilla del lector.
        /// </summary>
        private const int LargoPlantilla = 256;

        private Int16 vSensor;
        private List<Huella> vHuellasMemoria = new List<Huella>();
        private UInt32 EsperandoHuella = 0;
        private string[] vLectorName = new string[0];
        private int pSegundosElLectorEncendidoEsperandoHuella = 0;

        public int CantSegundosElLectorEncendidoEsperandoHuella
        {
            get
            {
                return pSegundosElLectorEncendidoEsperandoHuella;
            }
            set
            {
                pSegundosElLectorEncendidoEsperandoHuella = value;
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
            vHuellasMemoria = vecHuellas ?? new List<Huella>();
        }

        public List<String> getLectores() 
        {
            // El lector deja el nombre de cada uno en un casillero de 64 bytes.
            byte[] nombres = new byte[64 * 8];
            int cantidad = AvzScanner.AvzFindDevice(nombres);
            vLectorName = new string[cantidad];
            for (int i = 0; i < cantidad; i++)
            {
                vLectorName[i] = Encoding.Default.GetString(nombres, 64 * i, 64).Split('\0')[0];
            }
            return new List<String>(vLectorName);
        }

        public int getConexcion()
        {
            return getConexcion(0);
        }

        public int desconectarLector(short idLector)
        {
            AvzScanner.AvzCloseDevice(idLector);
            return 1;
        }

        public int getImagenHuella(short idLector, String rutaYNombreImagen)
        {
            return capturar(idLector) ? AvzScanner.AvzSaveHueBMPFile(rutaYNombreImagen, AvzScanner.ImageBuffer) : 0;
        }

        public void getDactilar(ref Huella hu)
        {
            // Dos capturas del mismo dedo dan la plantilla; sin dedo, hu queda como estaba.
            if (!caracteristica(vSensor, AvzScanner.FeatureBufferA) || !caracteristica(vSensor, AvzScanner.FeatureBufferB))
            {
                return;
            }
            byte[] plantilla = new byte[LargoPlantilla];
            AvzScanner.AvzPackFeature(AvzScanner.FeatureBufferA, AvzScanner.FeatureBufferB, plantilla);
            hu = new HuellaAnv { Funcionario = hu == null ? 0 : hu.Funcionario, Numero = hu == null ? 0 : hu.Numero, Dactilar = plantilla };
        }

        public int getImagenHuellaContactos(short idLector, String rutaYNombreImagen)
        {
            return 0;
        }

        public int compararHuellas(Huella h)
        {
            HuellaAnv anv = h as HuellaAnv;
            if (anv == null || anv.Dactilar == null || !caracteristica(vSensor, AvzScanner.FeatureBufferA))
            {
                return 0;
            }
            return AvzScanner.AvzMatch(AvzScanner.FeatureBufferA, anv.Dactilar, Umbral, 0) > 0 ? 1 : 0;
        }

        public int buscarHuella()
        {
            // El funcionario de la huella en memoria (setHuellas) que es el dedo apoyado; 0 si ninguna.
            if (!caracteristica(vSensor, AvzScanner.FeatureBufferA))
            {
                return 0;
            }
            HuellaAnv encontrada = buscar(AvzScanner.FeatureBufferA, vHuellasMemoria.OfType<HuellaAnv>().ToList());
            return encontrada == null ? 0 : encontrada.Funcionario;
        }

        public int getConexcion(short idLector)
        {
            int resultado = (int)AvzScanner.AvzOpenDevice(idLector, 0);
            if (resultado > 0)
            {
                vSensor = idLector;
            }
            return resultado;
        }

        public Huella transformarAnv(string nombreArchivo, int idFun, int numero)
        {
            // Una plantilla guardada en un archivo (relativo a RutaHuellas) como huella del funcionario.
            string ruta = Path.Combine(RutaHuel ?? "", nombreArchivo);
            if (!File.Exists(ruta))
            {
                return null;
            }
            return new HuellaAnv { Funcionario = idFun, Numero = numero, Dactilar = File.ReadAllBytes(ruta), RutaArchivoHuella = ruta };
        }

        /// <summary>
        /// The fingerprint of vecHuellas that best matches huellaABuscar (or, without its template,
        /// the finger on idlector), or null when none reaches Umbral.
        /// </summary>
        public HuellaAnv buscarHuella(short idlector, HuellaAnv huellaABuscar, List<HuellaAnv> vecHuellas) 
        {
            byte[] buscada = huellaABuscar == null ? null : huellaABuscar.Dactilar;
            if (buscada == null && caracteristica(idlector, AvzScanner.FeatureBufferA))
            {
                buscada = AvzScanner.FeatureBufferA;
            }
            return buscada == null ? null : buscar(buscada, vecHuellas);
        }

        /// <summary>
        /// Espera un dedo en el lector hasta CantSegundosElLectorEncendidoEsperandoHuella y deja su
        /// imagen en AvzScanner.ImageBuffer; false si no llegó.
        /// </summary>
        private bool capturar(short idLector)
        {
            UInt16 estado = 0;
            DateTime limite = DateTime.Now.AddSeconds(pSegundosElLectorEncendidoEsperandoHuella);
            EsperandoHuella = 1;
            AvzScanner.AvzGetImage(idLector, AvzScanner.ImageBuffer, ref estado);
            while (estado == 0 && DateTime.Now < limite)
            {
                Thread.Sleep(100);
                AvzScanner.AvzGetImage(idLector, AvzScanner.ImageBuffer, ref estado);
            }
            EsperandoHuella = 0;
            return estado > 0;
        }

        /// <summary>
        /// Captura en el lector y deja la característica de la imagen en destino.
        /// </summary>
        private bool caracteristica(short idLector, byte[] destino)
        {
            return capturar(idLector) && AvzScanner.AvzProcess(AvzScanner.ImageBuffer, destino, AvzScanner.ProcessedImageBuffer, 0, 0, 0) > 0;
        }

        private HuellaAnv buscar(byte[] buscada, List<HuellaAnv> vecHuellas)
        {
            List<HuellaAnv> conPlantilla = vecHuellas.Where(h => h.Dactilar != null && h.Dactilar.Length >= LargoPlantilla).ToList();
            byte[] todas = conPlantilla.SelectMany(h => h.Dactilar.Take(LargoPlantilla)).ToArray();
            int indice = AvzScanner.AvzMatchN(buscada, todas, (UInt32)conPlantilla.Count, Umbral, 0);
            return indice >= 0 ? conPlantilla[indice] : null;
        }
        #endregion
    }
}
