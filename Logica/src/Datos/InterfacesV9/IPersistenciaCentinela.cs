/*
 * Storage contract for sentinels (the agents that collect from the clocks) and the terminals
 * assigned to each, with the schema step that FabricaDatosV9.inicioSistema runs last.
 */
using System.Collections.Generic;
using CompartidosV9;

namespace Datos.InterfacesV9
{
    public interface IPersistenciaCentinela
    {
        int crearTablasCentinela();
        List<Terminal> buscarTerminalesDeUnCentinela(string idCentinela);
        int asignarUnTerminalACentinela(Reloj reloj, string idCentinela);
        int abmCentinela(Centinela centinela);
        Centinela buscarCentinela(string idCentinela);
        List<Centinela> listarTodosLosCentinelas();
    }
}
