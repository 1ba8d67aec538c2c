/*
 * What a desktop fingerprint reader controller offers: find and open readers, capture images and
 * templates, compare and search. Handed out by FabricaComunicacion.getControladorComunicacionUni.
 */
using System;
using System.Collections.Generic;
using Comunicacion.Compartidos;

namespace Comunicacion.Interfaces
{
    public interface IComunicacionUbio
    {
        String RutaHuellas { get; }
        int CantSegundosElLectorEncendidoEsperandoHuella { get; set; }
        void setHuellas(List<Huella> vecHuellas);
        List<String> getLectores();
        int getConexcion();
        int getConexcion(short idLector);
        int desconectarLector(short idLector);
        int getImagenHuella(short idLector, String rutaYNombreImagen);
        int getImagenHuellaContactos(short idLector, String rutaYNombreImagen);
        void getDactilar(ref Huella hu);
        int compararHuellas(Huella h);
        int buscarHuella();
        HuellaAnv buscarHuella(short idlector, HuellaAnv huellaABuscar, List<HuellaAnv> vecHuellas);
        Huella transformarAnv(string nombreArchivo, int idFun, int numero);
    }
}
