/*
 * Terminal contract over Reloj records, including access terminals that are counted and listed by
 * an int rango.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Logica.InterfacesV9
{
    public interface ILogicaTerminal
    {
        List<Reloj> buscarTodosLosRelojes();
        int AbmReloj(Reloj reloj);
        List<Reloj> buscarTodosLosRelojesAcceso(int rango);
        int cantidadDeTerminalesDeAcceso(int rango);
        /// <summary>
        /// Switches a terminal's online state by code and takes the Centinela involved.
        /// </summary>
        int colocarTerminalFueraDeLinea(int codTerminal, Centinela centinela, Boolean enLinea);
        Reloj buscarPorId(int id);
    }
}
