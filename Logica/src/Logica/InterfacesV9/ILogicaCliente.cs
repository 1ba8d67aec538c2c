/*
 * Client contract with the same search shape as employees: by cedula, surname, name with the
 * rapido flag, legajo, id, or all.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Logica.InterfacesV9
{
    public interface ILogicaCliente
    {
        int abmCliente(Cliente fun);
        List<Cliente> buscarClientes(String cedula, bool activo);
        List<Cliente> buscarClientesPorApellido(String apellido, bool activo);
        List<Cliente> buscarClientesPorNombre(String nombre, bool activos, bool rapido);
        List<Cliente> buscarClientes();
        Cliente buscarClientePorLegajo(int legajo);
        Cliente buscarCliente(int id);
    }
}
