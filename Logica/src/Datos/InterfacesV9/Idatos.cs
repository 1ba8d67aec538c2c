/*
 * Database-level contract: creating the database from server credentials, importing employees from
 * a file path, reading the version and testing the connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using CompartidosV9;

namespace Datos.InterfacesV9
{
    public interface Idatos
    {
        int crearBaseDatos(String servidor, String usuario, String pass);
        int cargarFuncionariosDesdeArchivo(String ruta);
        int getVersion();
        /// <summary>
        /// guardarSistema and levantaSistema form a pair: one stores a Configuracion and the other
        /// returns one.
        /// </summary>
        int guardarSistema(Configuracion configuracion);
        int borrarCuentasAdministradores();
        Configuracion levantaSistema();


        Boolean testConexion();

        List<Novedades> levantaNovedadesDelSistema();

        /// <summary>
        /// Creates, in the configured database, the tables that this store reads and writes.
        /// </summary>
        int crearTablasSistema();
    }
}
