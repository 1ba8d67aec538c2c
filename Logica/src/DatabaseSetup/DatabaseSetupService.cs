/*
 * ILogicaTerminal over the terminal store that FabricaDatosV9 hands out for the Configuracion the
 * start loaded: the clocks, the access clocks of a range (and their count), add/modify, find by id,
 * and a clock's on-line state.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;
using Datos;
using Datos.InterfacesV9;
using Logica.InterfacesV9;

namespace DatabaseSetup
{
    class DatabaseSetupService : ILogicaTerminal
    {
        private IPersistenciaTerminales terminales()
        {
            return new FabricaDatosV9().getControladorTerminal(Sistema.Configuracion);
        }

        public List<Reloj> buscarTodosLosRelojes()
        {
            return terminales().buscarTodosLosRelojes();
        }

        public int AbmReloj(Reloj reloj)
        {
            return terminales().AbmReloj(reloj);
        }

        public List<Reloj> buscarTodosLosRelojesAcceso(int rango)
        {
            return terminales().buscarTodosLosRelojesAcceso(rango);
        }

        public int cantidadDeTerminalesDeAcceso(int rango)
        {
            return buscarTodosLosRelojesAcceso(rango).Count;
        }

        /// <summary>
        /// Stores the clock's on-line state (Estado 1 on line, 0 off line); -1 when no clock has
        /// that code.
        /// The sentinel that reported it is not kept by the terminal store.
        /// </summary>
        public int colocarTerminalFueraDeLinea(int codTerminal, Centinela centinela, Boolean enLinea)
        {
            IPersistenciaTerminales persistencia = terminales();
            Reloj reloj = persistencia.buscar(codTerminal);
            if (reloj == null)
            {
                return -1;
            }
            reloj.EnLinea = enLinea;
            reloj.Estado = enLinea ? 1 : 0;
            return persistencia.abmRelojEstado(reloj);
        }

        public Reloj buscarPorId(int id)
        {
            return terminales().buscar(id);
        }
    }
}
