/*
 * Stores audit events and reads them back through SQL Server stored procedures, opening a fresh
 * connection from the configuration on every call. agregarAuditoria sends an event's message, date
 * and error code to altaEvento. buscarAuditorias runs buscarEventos with a date range and an error
 * code and maps each row through cargarAuditoria. Only the configuration is shared between calls,
 * and every call closes its connection in a finally block.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;
using System.Data.SqlClient;

namespace Data
{
    class AuditPersistence:Datos.InterfacesV9.IPersistenciaAuditoria
    {
        /// <summary>
        /// Only its connection string is read, once per call.
        /// </summary>
        private Configuracion configuracion;
        public AuditPersistence(Configuracion config)
        {
            configuracion = config;
        }

        /// <summary>
        /// Maps the reader's current row. The columns are cast directly, so a DBNull in any of them
        /// throws InvalidCastException. The error code column is not read, so CodigoDeError keeps
        /// its default value.
        /// </summary>
        private Auditoria cargarAuditoria(SqlDataReader registros)
        {
            Auditoria actual = new Auditoria();
            actual.IdAuditoria= (Int32)registros["idauditoria"];
            actual.Fecha = (DateTime)registros["fecha"];
            actual.Mensaje = (String)registros["mensaje"];
            return actual;
        }

        /// <summary>
        /// Creates the auditoria table when it is missing, and (again) the altaEvento and
        /// buscarEventos procedures. Returns 1 when done; a refusal of the server is thrown.
        /// </summary>
        public int crearTablasAluditoria()
        {
            string[] lotes = new string[]
            {
                "IF OBJECT_ID('auditoria') IS NULL CREATE TABLE auditoria(idauditoria int IDENTITY(1,1) PRIMARY KEY NOT NULL, fecha datetime NOT NULL, mensaje varchar(4000) NOT NULL, codigoError int NOT NULL)",
                "IF OBJECT_ID('altaEvento') IS NOT NULL DROP PROCEDURE altaEvento",
                "CREATE PROCEDURE altaEvento @mensaje varchar(4000), @fecha datetime, @codigoError int AS "
                    + "INSERT INTO auditoria(fecha, mensaje, codigoError) VALUES(@fecha, @mensaje, @codigoError)",
                "IF OBJECT_ID('buscarEventos') IS NOT NULL DROP PROCEDURE buscarEventos",
                "CREATE PROCEDURE buscarEventos @fecha datetime, @fecha2 datetime, @codigoError int AS "
                    + "SELECT idauditoria, fecha, mensaje FROM auditoria WHERE fecha BETWEEN @fecha AND @fecha2 AND codigoError = @codigoError ORDER BY fecha"
            };
            using (SqlConnection cnn = new SqlConnection(configuracion.MyConnectionString))
            {
                cnn.Open();
                foreach (string lote in lotes)
                {
                    new SqlCommand(lote, cnn).ExecuteNonQuery();
                }
            }
            return 1;
        }

        /// <summary>
        /// Inserts one event and returns the row count that ExecuteNonQuery reports. That count is
        /// -1 when the procedure suppresses row counts. Any exception is rethrown unchanged after
        /// the finally block has closed the connection.
        /// </summary>
        public Int32 agregarAuditoria(Auditoria auditoria)
        {
            Int32 salida = -1;
            SqlConnection cnn = new SqlConnection();
            try
            {
                cnn.ConnectionString = configuracion.MyConnectionString;
                cnn.Open();           

                // instrucción de alta
                SqlCommand cmdInsert = new SqlCommand();
                cmdInsert.CommandText = "altaEvento";
                cmdInsert.Connection = cnn;
                cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
                
                //1er parámetro
                SqlParameter pMensaje = new SqlParameter();
                pMensaje.ParameterName = "@mensaje";
                pMensaje.SqlDbType = System.Data.SqlDbType.VarChar;
                pMensaje.Direction = System.Data.ParameterDirection.Input;
                pMensaje.Value = auditoria.Mensaje;

                //2do parámetro
                SqlParameter pFecha = new SqlParameter();
                pFecha.ParameterName = "@fecha";
                pFecha.SqlDbType = System.Data.SqlDbType.DateTime;
                pFecha.Direction = System.Data.ParameterDirection.Input;
                pFecha.Value = auditoria.Fecha;

                //3er parámetro
                SqlParameter pCodigo = new SqlParameter();
                pCodigo.ParameterName = "@codigoError";
                pCodigo.SqlDbType = System.Data.SqlDbType.Int;
                pCodigo.Direction = System.Data.ParameterDirection.Input;
                pCodigo.Value = auditoria.CodigoDeError;

                                 
                // Agregar parámetros a los comandos
                cmdInsert.Parameters.Add(pMensaje);
                cmdInsert.Parameters.Add(pFecha);
                cmdInsert.Parameters.Add(pCodigo);

                salida= cmdInsert.ExecuteNonQuery();

            }
            catch (SqlException sqlex)
            {
                if (sqlex.Number == 547)
                {
                    throw;
                }
                else
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Runs on every path, so each call releases its connection whether it succeeds or
                // throws.
                cnn.Close();
            }

            return salida;
        }

        /// <summary>
        /// Returns the buscarEventos rows for the date range and error code, in the order the
        /// procedure yields them. No match gives an empty list. How the bounds and the code filter
        /// the rows is decided inside the procedure.
        /// </summary>
        public List<Auditoria> buscarAuditorias(DateTime desde,DateTime hasta,Int32 codigoDeError)
        {
            List<Auditoria> salida = new List<Auditoria>();
            SqlConnection cnn = new SqlConnection();
            try
            {
                cnn.ConnectionString = configuracion.MyConnectionString;
                cnn.Open();

                // instrucción SELECT search auditorias
                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.CommandText = "buscarEventos";
                cmdSelect.Connection = cnn;
                cmdSelect.CommandType = System.Data.CommandType.StoredProcedure;
                cmdSelect.Parameters.Add(new SqlParameter("@fecha", desde));
                cmdSelect.Parameters.Add(new SqlParameter("@fecha2", hasta));
                cmdSelect.Parameters.Add(new SqlParameter("@codigoError", codigoDeError));

                SqlDataReader registros = cmdSelect.ExecuteReader();
                if (registros != null)
                {
                    // Leo los registros encontrados                
                    while (registros.Read())
                    {
                        salida.Add(cargarAuditoria(registros));
                    }
                }
                // The reader is closed before the connection.
                registros.Close();

            }
            catch (SqlException sqlex)
            {
                if (sqlex.Number == 547)
                {
                    throw;
                }
                else
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                cnn.Close();
            }
            return salida;
        }
    }
}
