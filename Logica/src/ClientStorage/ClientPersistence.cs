/*
 * Stores clients in the cliente table of the configured database: one row per client, keyed by its
 * code (Cliente.Id), with the fields a client record has (legajo, cédula, name, surname, address,
 * city, phones, mail, remarks, active flag and date of entry). The searches match the start of a
 * cédula, surname or name, optionally only among active clients, and give an empty list when
 * nothing matches; the lookups by code or legajo give null then. abmCliente adds or modifies a
 * client and returns its code. Each call opens its own connection, except the two that work on
 * the caller's open connection.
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
        /// <summary>
        /// The columns every query reads, in the order of abmCliente's INSERT values (ReadClient reads
        /// them by name).
        /// </summary>
        private const string Columnas = "codigo, legajo, cedula, nombre, apellido, direccion, ciudad, telefono, celular, correoElectronico, observaciones, activo, fechaIngreso";

        /// <summary>
        /// Creates the cliente table when it is missing. Returns 1 when done; a refusal of the
        /// server is thrown.
        /// </summary>
        public int crearTablasCliente()
        {
            using (SqlConnection cnn = new SqlConnection(MyConfiguracionLocal.MyConnectionString))
            {
                cnn.Open();
                new SqlCommand("IF OBJECT_ID('cliente') IS NULL CREATE TABLE cliente(codigo int PRIMARY KEY NOT NULL, legajo int NOT NULL, cedula varchar(15) NULL, "
                    + "nombre varchar(50) NULL, apellido varchar(50) NULL, direccion varchar(200) NULL, ciudad varchar(50) NULL, telefono varchar(30) NULL, "
                    + "celular varchar(30) NULL, correoElectronico varchar(100) NULL, observaciones varchar(4000) NULL, activo bit NOT NULL, fechaIngreso datetime NULL)", cnn).ExecuteNonQuery();
            }
            return 1;
        }

        /// <summary>
        /// Gives every query its connection string.
        /// </summary>
        Configuracion MyConfiguracionLocal;

        public ClientPersistence(CompartidosV9.Configuracion vConfiguracionLocal)
        {
            this.MyConfiguracionLocal = vConfiguracionLocal;
            
        }

        /// <summary>
        /// Maps the reader's current row to a Cliente (EsCliente set); a NULL text stays null and a
        /// NULL fechaIngreso gives DateTime.MinValue. oConexion and PositionAlFinal are not used:
        /// the row needs no further query, and the reader is not moved.
        /// </summary>
        public Cliente ReadClient(SqlDataReader drDatos, SqlConnection oConexion, bool PositionAlFinal)
        {
            Cliente oCliente = new Cliente();
            oCliente.EsCliente = true;
            oCliente.Id = (int)drDatos["codigo"];
            oCliente.Legajo = (int)drDatos["legajo"];
            oCliente.Cedula = drDatos["cedula"] as string;
            oCliente.Nombre = drDatos["nombre"] as string;
            oCliente.Apellido = drDatos["apellido"] as string;
            oCliente.Direccion = drDatos["direccion"] as string;
            oCliente.Ciudad = drDatos["ciudad"] as string;
            oCliente.Telefono = drDatos["telefono"] as string;
            oCliente.Celular = drDatos["celular"] as string;
            oCliente.CorreoElectronico = drDatos["correoElectronico"] as string;
            oCliente.Observaciones = drDatos["observaciones"] as string;
            oCliente.Activo = (bool)drDatos["activo"];
            oCliente.FechaIngreso = drDatos["fechaIngreso"] as DateTime? ?? DateTime.MinValue;
            return oCliente;
        }

        /// <summary>
        /// Runs a SELECT of the client columns with the given condition and parameters (name,
        /// value pairs) on conexion, and maps every row.
        /// </summary>
        private List<Cliente> leerClientes(SqlConnection conexion, string condicionYOrden, params object[] parametros)
        {
            List<Cliente> Clientes = new List<Cliente>();
            SqlCommand cmd = new SqlCommand("SELECT " + Columnas + " FROM cliente " + condicionYOrden, conexion);
            for (int i = 0; i < parametros.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parametros[i], parametros[i + 1] ?? DBNull.Value);
            using (SqlDataReader drDatos = cmd.ExecuteReader())
            {
                while (drDatos.Read())
                    Clientes.Add(ReadClient(drDatos, conexion, false));
            }
            return Clientes;
        }

        /// <summary>
        /// leerClientes on a connection of its own.
        /// </summary>
        private List<Cliente> leerClientes(string condicionYOrden, params object[] parametros)
        {
            using (SqlConnection cnn = new SqlConnection(MyConfiguracionLocal.MyConnectionString))
            {
                cnn.Open();
                return leerClientes(cnn, condicionYOrden, parametros);
            }
        }

        /// <summary>
        /// Clients whose surname starts with vApellido; soloActivos (the logic layer's activo)
        /// true keeps only active ones. Ordered by surname and name.
        /// </summary>
        public List<Cliente> buscarClientesPorApellido(string vApellido, bool soloActivos)
        {
            return leerClientes("WHERE apellido LIKE @texto AND (@activo = 0 OR activo = 1) ORDER BY apellido, nombre",
                "@texto", vApellido + "%", "@activo", soloActivos);
        }

        /// <summary>
        /// The client with that legajo (the first by code if several share it), or null.
        /// </summary>
        public CompartidosV9.Cliente buscarClientePorLegajo(int pLegajo)
        {
            List<Cliente> Clientes = leerClientes("WHERE legajo = @legajo ORDER BY codigo", "@legajo", pLegajo);
            return Clientes.Count > 0 ? Clientes[0] : null;
        }

        /// <summary>
        /// The search by cédula, as ILogicaCliente and the web service name it: clients whose cédula
        /// starts with vCedula; soloActivos (activo) true keeps only active ones.
        /// </summary>
        public List<Cliente> buscarClientes(string vCedula, bool soloActivos)
        {
            return leerClientes("WHERE cedula LIKE @texto AND (@activo = 0 OR activo = 1) ORDER BY cedula",
                "@texto", vCedula + "%", "@activo", soloActivos);
        }

        /// <summary>
        /// Clients whose name starts with vNombre, or, with PorApellido, whose name or surname does;
        /// soloActivos (activos) true keeps only active ones. Ordered by surname and name.
        /// </summary>
        public List<Cliente> buscarClientesPorNombre(string vNombre, bool soloActivos, Boolean PorApellido)
        {
            return leerClientes("WHERE (nombre LIKE @texto OR (@porApellido = 1 AND apellido LIKE @texto)) AND (@activo = 0 OR activo = 1) ORDER BY apellido, nombre",
                "@texto", vNombre + "%", "@porApellido", PorApellido, "@activo", soloActivos);
        }

        public List<Cliente> buscarClientes()
        {
            using (SqlConnection cnn = new SqlConnection(MyConfiguracionLocal.MyConnectionString))
            {
                cnn.Open();
                return LoadAllClients(cnn);
            }
        }

        /// <summary>
        /// Every client, ordered by surname and name, read on the caller's open connection, which
        /// is neither opened nor closed here.
        /// </summary>
        public List<Cliente> LoadAllClients(SqlConnection oConexion)
        {
            return leerClientes(oConexion, "ORDER BY apellido, nombre");
        }

        public Cliente buscarCliente(int pCodigoCliente)
        {
            using (SqlConnection cnn = new SqlConnection(MyConfiguracionLocal.MyConnectionString))
            {
                cnn.Open();
                return FindClientByIdWithConnection(pCodigoCliente, cnn);
            }
        }

        /// <summary>
        /// The client with that code, or null, read on the caller's open connection, which is
        /// neither opened nor closed here.
        /// </summary>
        public Cliente FindClientByIdWithConnection(int pCodigoCliente, SqlConnection conexionCompartida)
        {
            List<Cliente> Clientes = leerClientes(conexionCompartida, "WHERE codigo = @codigo", "@codigo", pCodigoCliente);
            return Clientes.Count > 0 ? Clientes[0] : null;
        }

        /// <summary>
        /// Modifies the client whose code is ocliente.Id when it exists, and adds it otherwise: with
        /// its Id, or with the next free code when Id is 0 or less. Returns the client's code (also
        /// written back to ocliente.Id), so a caller over the web service learns the new code.
        /// </summary>
        public int abmCliente(Cliente ocliente)
        {
            SqlCommand cmd = new SqlCommand(
                "IF @codigo > 0 AND EXISTS (SELECT 1 FROM cliente WHERE codigo = @codigo) BEGIN "
                + "UPDATE cliente SET legajo = @legajo, cedula = @cedula, nombre = @nombre, apellido = @apellido, direccion = @direccion, ciudad = @ciudad, "
                + "telefono = @telefono, celular = @celular, correoElectronico = @correoElectronico, observaciones = @observaciones, activo = @activo, "
                + "fechaIngreso = @fechaIngreso WHERE codigo = @codigo END ELSE BEGIN "
                + "IF @codigo <= 0 SELECT @codigo = ISNULL(MAX(codigo), 0) + 1 FROM cliente "
                + "INSERT INTO cliente(" + Columnas + ") VALUES(@codigo, @legajo, @cedula, @nombre, @apellido, @direccion, @ciudad, @telefono, @celular, "
                + "@correoElectronico, @observaciones, @activo, @fechaIngreso) END "
                + "SELECT @codigo");
            cmd.Parameters.AddWithValue("@codigo", ocliente.Id);
            cmd.Parameters.AddWithValue("@legajo", ocliente.Legajo);
            cmd.Parameters.AddWithValue("@cedula", (object)ocliente.Cedula ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@nombre", (object)ocliente.Nombre ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@apellido", (object)ocliente.Apellido ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@direccion", (object)ocliente.Direccion ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@ciudad", (object)ocliente.Ciudad ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@telefono", (object)ocliente.Telefono ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@celular", (object)ocliente.Celular ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@correoElectronico", (object)ocliente.CorreoElectronico ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@observaciones", (object)ocliente.Observaciones ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@activo", ocliente.Activo);
            // DateTime.MinValue (never set) is before what a datetime column holds, so it is stored as NULL.
            cmd.Parameters.AddWithValue("@fechaIngreso", ocliente.FechaIngreso == DateTime.MinValue ? (object)DBNull.Value : ocliente.FechaIngreso);
            using (SqlConnection cnn = new SqlConnection(MyConfiguracionLocal.MyConnectionString))
            {
                cnn.Open();
                cmd.Connection = cnn;
                ocliente.Id = Convert.ToInt32(cmd.ExecuteScalar());
            }
            return ocliente.Id;
        }
    }
}
