/*
 * Manages Centinela records, each found by a name string, and the terminals assigned to each one.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Logica.InterfacesV9
{
    public interface ILogicaCentinela
    {
        List<Terminal> buscarTerminalesDeUnCentinela(String centinela);
        /// <summary>
        /// Assignment takes a Reloj, but buscarTerminalesDeUnCentinela reads Terminal objects back.
        /// </summary>
        int asignarUnTerminalACentinela(Reloj reloj, String centinela);
        int abmCentinela(Centinela centinela);
        Centinela buscarCentinela(String centinela);
        List<Centinela> listarTodosLosCentinelas();
    }
}
