/*
 * The other half of DatabaseManager: the schema step that FabricaDatosV9.inicioSistema runs, and the
 * seed steps that crearBaseDatos and saveSistema run (actions, first accounts, first period).
 */
using System;
using System.Data.SqlClient;

namespace Audits
{
    partial class DatabaseManager : Datos.InterfacesV9.ILogin
    {
        /// <summary>
        /// Accounts written when the database is created: "0" is the system's administrator, and
        /// 90000001-90000024 the shared administrator accounts that borrarCuentasAdministradores removes.
        /// </summary>
        private const int CuentasCompartidas = 24;

        /// <summary>
        /// Creates, in the configured database, the table that employees log in with (funcionario:
        /// ID number, password, administrator and active flags) when it is missing. Returns 1 when
        /// done and -1 when the server refused it.
        /// </summary>
        public int crearTablasLogin()
        {
            if (this.conexion == null)
            {
                this.generaConexion(this.conexion);
            }

            try
            {
                new SqlCommand("IF OBJECT_ID('funcionario') IS NULL CREATE TABLE funcionario(cedula varchar(15) PRIMARY KEY NOT NULL, password varchar(4000) NOT NULL, administrador tinyint NOT NULL, activo tinyint NOT NULL, nombre varchar(50) NOT NULL);", this.conexion).ExecuteNonQuery();
                return 1;
            }
            catch (SqlException e_e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Creates, in the configured database, the tables this class reads and writes, each only
        /// when it is missing (the login table through crearTablasLogin). Returns 1 when done and -1
        /// when the server refused the batch.
        /// </summary>
        public int crearTablasSistema()
        {
            if (crearTablasLogin() != 1)
            {
                return -1;
            }

            try
            {
                SqlCommand cmd = new SqlCommand(
                    "IF OBJECT_ID('novedades') IS NULL CREATE TABLE novedades(nov varchar(200) PRIMARY KEY NOT NULL);"
                    + "IF OBJECT_ID('accion') IS NULL CREATE TABLE accion(codAccion smallint PRIMARY KEY NOT NULL, descripcion varchar(300) NOT NULL);"
                    + "IF OBJECT_ID('sistema') IS NULL CREATE TABLE sistema(codsys smallint PRIMARY KEY NOT NULL, version_actual smallint NOT NULL, numero_serie varchar(800) NOT NULL, encriptada varchar(800) NOT NULL, perdidas tinyint NOT NULL, storepass tinyint NOT NULL, holgura int NOT NULL, divisor smallint NOT NULL, mostrarFrase tinyint NOT NULL, actualizacionClave tinyint NOT NULL, largoClave int NOT NULL, modoExtraccion tinyint NOT NULL, tiempoBloqueo int NOT NULL, chequearFunDisponible tinyint NOT NULL, manejarAusencias tinyint NOT NULL, intentosFallidos tinyint NOT NULL, mostrarBarraTitulo tinyint NOT NULL DEFAULT 0);"
                    + "IF OBJECT_ID('periodoLaboral') IS NULL CREATE TABLE periodoLaboral(codigo smallint PRIMARY KEY NOT NULL, periodo_inicial datetime NOT NULL, periodo_final datetime NOT NULL);",
                    this.conexion);
                cmd.ExecuteNonQuery();
                return 1;
            }
            catch (SqlException e_e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes the actions a punch can record (1 entrada, 2 salida), replacing those already stored.
        /// </summary>
        private void guardarAccionesEnDB()
        {
            if (this.conexion == null)
            {
                this.generaConexion(this.conexion);
            }

            guardarAccion(1, "Entrada");
            guardarAccion(2, "Salida");
        }

        /// <summary>
        /// Writes the action that opens the record of a new database (0, inicio del sistema).
        /// </summary>
        private void cargarAccionInicial()
        {
            guardarAccion(0, "Inicio del sistema");
        }

        private void guardarAccion(int codigo, string descripcion)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM accion WHERE codAccion=@codAccion; INSERT INTO accion(codAccion, descripcion) VALUES(@codAccion, @descripcion)", this.conexion);
            cmd.Parameters.AddWithValue("@codAccion", codigo);
            cmd.Parameters.AddWithValue("@descripcion", descripcion);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes the administrator "0" and the shared administrator accounts, all active, with an
        /// empty password.
        /// </summary>
        private void cargarFuncionarioInicial()
        {
            cargarAdministrador("0", "Administrador");
            for (int i = 1; i <= CuentasCompartidas; i++)
            {
                cargarAdministrador((90000000 + i).ToString(), "Administrador " + i);
            }
        }

        private void cargarAdministrador(string cedula, string nombre)
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO funcionario(cedula, administrador, password, activo, nombre) VALUES(@cedula, 1, '', 1, @nombre)", this.conexion);
            cmd.Parameters.AddWithValue("@cedula", cedula);
            cmd.Parameters.AddWithValue("@nombre", nombre);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes the first work period, code 1, the whole day.
        /// </summary>
        private void cargarPeriodoLaboralInicial()
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO periodoLaboral(codigo, periodo_inicial, periodo_final) VALUES(1, @inicial, @final)", this.conexion);
            cmd.Parameters.AddWithValue("@inicial", new DateTime(1900, 1, 1, 0, 0, 0));
            cmd.Parameters.AddWithValue("@final", new DateTime(1900, 1, 1, 23, 59, 59));
            cmd.ExecuteNonQuery();
        }
    }
}
