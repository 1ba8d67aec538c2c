/*
 * Storage contract for clock terminals (Reloj): listing, lookup by id, and two separate writes,
 * one for the full record and one for its state.
 */
using System.Collections.Generic;
using CompartidosV9;
using System.Data.SqlClient;

namespace Datos.InterfacesV9
{
    public interface IPersistenciaTerminales
    {
        List<Reloj> buscarTodosLosRelojes();
        List<Reloj> buscarTodosLosRelojesAcceso(int accion);
        int AbmReloj(Reloj reloj);

        Reloj buscar(int idTerminal);

        int abmRelojEstado(Reloj reloj);
        int crearTablasTerminales();
    }
}
