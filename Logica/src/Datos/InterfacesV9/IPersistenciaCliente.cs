/*
 * Storage contract for clients: lookups by surname, name, file number and code, the whole list,
 * one write (abmCliente), and the schema step that FabricaDatosV9.inicioSistema runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using CompartidosV9;

namespace Datos.InterfacesV9
{
    public interface IPersistenciaCliente
    {
        int crearTablasCliente();
        Cliente ReadClient(SqlDataReader drDatos, SqlConnection oConexion, bool PositionAlFinal);
        List<Cliente> buscarClientesPorApellido(string vApellido, bool soloActivos);
        Cliente buscarClientePorLegajo(int pLegajo);
        List<Cliente> buscarClientes(string vCedula, bool soloActivos);
        List<Cliente> buscarClientesPorNombre(string vNombre, bool soloActivos, Boolean PorApellido);
        List<Cliente> buscarClientes();
        List<Cliente> LoadAllClients(SqlConnection oConexion);
        Cliente buscarCliente(int pCodigoCliente);
        Cliente FindClientByIdWithConnection(int pCodigoCliente, SqlConnection conexionCompartida);
        int abmCliente(Cliente ocliente);
    }
}
