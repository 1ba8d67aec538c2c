/*
 * Implements the client persistence interface around a configuration held from construction, but
 * every lookup, listing and save method returns a fixed result without reading its arguments or
 * touching a database. Searches give null rather than an empty list, and the save gives -1, so
 * callers must handle both for any input.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;

using Datos.InterfacesV9;
using CompartidosV9;
using System.Windows.Forms;

namespace ClientStorage
{
    class ClientPersistence : Datos.InterfacesV9.IPersistenciaCliente
    {
        public int crearTablasCliente() { throw new System.NotImplementedException(); } // PLACEHOLDER

        /// <summary>
        /// Set once by the constructor and read by no method here.
        /// </summary>
        Configuracion MyConfiguracionLocal;

        public ClientPersistence(CompartidosV9.Configuracion vConfiguracionLocal)
        {
            this.MyConfiguracionLocal = vConfiguracionLocal;
            
        }

        /// <summary>
        /// Returns null for any reader, connection or flag; nothing is read from drDatos.
        /// </summary>
        public Cliente ReadClient(SqlDataReader drDatos, SqlConnection oConexion, bool PositionAlFinal)
        {
            Cliente oCliente = null;
            
            
            return oCliente;
        }

        public List<Cliente> buscarClientesPorApellido(string vApellido, bool PositionAlFinal)
        {
            // Stays null, so callers receive null, not an empty list.
            List<Cliente> Clientes = null;

            
            return Clientes;
        }

        public CompartidosV9.Cliente buscarClientePorLegajo(int pLegajo)
        {
            Cliente oCliente = null;
            
            return oCliente;
        }

        public List<Cliente> buscarClientes(string vApellido, bool PositionAlFinal)
        {
            List<Cliente> Clientes = null;

            
            return Clientes;
        }

        public List<Cliente> buscarClientesPorNombre(string vNombre, bool PositionAlFinal, Boolean PorApellido)
        {
            List<Cliente> Clientes = null;

            
            return Clientes;
        }

        public List<Cliente> buscarClientes()
        {
            List<Cliente> Clientes = null;

            return Clientes;
        }

        /// <summary>
        /// Returns null; the shared connection is neither opened nor closed here.
        /// </summary>
        public List<Cliente> LoadAllClients(SqlConnection oConexion)
        {
            List<Cliente> Clientes = null;

            return Clientes;
        }

        public Cliente buscarCliente(int pCodigoCliente)
        {
            Cliente oCliente = null;

            
            return oCliente;
        }

        public Cliente FindClientByIdWithConnection(int pCodigoCliente, SqlConnection conexionCompartida)
        {
            Cliente oCliente = null;

            return oCliente;
        }

        /// <summary>
        /// Always returns -1 for any record passed, including null.
        /// </summary>
        public int abmCliente(Cliente ocliente)
        {
            int cuando = -1;
            
            return cuando;
        }
    }
}
