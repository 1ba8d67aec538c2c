/*
 * ILogicaCliente over the client store that FabricaDatosV9 hands out for the Configuracion the
 * start loaded: save a client, the searches by ID number, surname and name (active only or all),
 * by file number and by code, and the whole list.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;
using Datos;
using Datos.InterfacesV9;
using Logica.InterfacesV9;

namespace ClienteServices
{
    class ClienteGateway : ILogicaCliente
    {
        private IPersistenciaCliente clientes()
        {
            return new FabricaDatosV9().getControladorCliente(Sistema.Configuracion);
        }

        public int abmCliente(Cliente cliente)
        {
            return clientes().abmCliente(cliente);
        }

        public List<Cliente> buscarClientes(String cedula, bool activo)
        {
            return clientes().buscarClientes(cedula, activo);
        }

        public List<Cliente> buscarClientesPorApellido(String apellido, bool activo)
        {
            return clientes().buscarClientesPorApellido(apellido, activo);
        }

        /// <summary>
        /// The store searches the first name alone here; rapido has no counterpart there.
        /// </summary>
        public List<Cliente> buscarClientesPorNombre(String nombre, bool activos, bool rapido)
        {
            return clientes().buscarClientesPorNombre(nombre, activos, false);
        }

        public List<Cliente> buscarClientes()
        {
            return clientes().buscarClientes();
        }

        public Cliente buscarClientePorLegajo(int legajo)
        {
            return clientes().buscarClientePorLegajo(legajo);
        }

        public Cliente buscarCliente(int id)
        {
            return clientes().buscarCliente(id);
        }
    }
}
