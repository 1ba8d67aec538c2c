/*
 * Base of the stores that reach SQL Server through a connection of their own per call
 * (MailRepository, PersistenciaTerminales): conectarBD opens one from the Configuracion's
 * connection string, desconectarBD closes it, errorHandler logs a failure and gives the -1 that
 * the callers return. memuseractivo is the user that the audit parameters (@mmUser) carry.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using CompartidosV9;

namespace Compartidos
{
    /// <summary>
    /// A failure to close a connection, raised by desconectarBD.
    /// </summary>
    public class DalSqlException : Exception
    {
        public DalSqlException(string mensaje, Exception interna) : base(mensaje, interna)
        {
        }
    }

    abstract class DalBase
    {
        protected static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DalBase));
        protected readonly Configuracion configuracion;
        protected string memuseractivo = Environment.UserName;

        protected DalBase(Configuracion config)
        {
            configuracion = config;
        }

        /// <summary>
        /// Maps every row that sql yields, on a fresh connection from config that is closed after.
        /// </summary>
        internal static List<T> leer<T>(Configuracion config, string sql, Func<SqlDataReader, T> cargar, params SqlParameter[] ps)
        {
            List<T> salida = new List<T>();
            using (SqlConnection cnn = new SqlConnection(config.MyConnectionString))
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddRange(ps);
                using (SqlDataReader registros = cmd.ExecuteReader())
                {
                    while (registros.Read())
                    {
                        salida.Add(cargar(registros));
                    }
                }
            }
            return salida;
        }

        protected SqlConnection conectarBD()
        {
            SqlConnection conn = new SqlConnection(configuracion.MyConnectionString);
            conn.Open();
            return conn;
        }

        protected void desconectarBD(SqlConnection conn)
        {
            try
            {
                conn.Close();
            }
            catch (SqlException ex)
            {
                throw new DalSqlException("No se pudo cerrar la conexión", ex);
            }
        }

        protected int errorHandler(SqlException ex)
        {
            log.Error("Error SQL " + ex.Number + ": " + ex.Message);
            return -1;
        }

        protected int errorHandler(DalSqlException ex)
        {
            log.Error(ex.Message, ex.InnerException);
            return -1;
        }
    }
}
