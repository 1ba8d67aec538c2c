/*
 * Stores outgoing e-mail messages in the ComunicacionCorreo table and reads them back as
 * CompartidosV9.ComunicacionCorreo objects. abmComunicacionCorreo sends one message to the
 * AbmComunicacionCorreo stored procedure under dalSyncLock, and the caller's Operacion chooses the
 * action. The three readers each open a connection, run a SELECT over the same ten columns in the
 * same order, convert each row field by field and then disconnect. On a query error they return
 * the rows read so far, but when disconnecting fails they return null, so callers must handle
 * both.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Data.SqlClient;
using Compartidos;

namespace MailRepositories
{
    class MailRepository : DalBase, Datos.InterfacesV9.IPersistenciaComunicacionCorreo
    {
        /// <summary>
        /// Creates the ComunicacionCorreo table and the AbmComunicacionCorreo procedure. Operation 'A'
        /// inserts a message and returns its new id, 'M' rewrites it and 'B' deletes it, both
        /// returning the rows changed; any other code returns 0. The @mm audit parameters are
        /// accepted and not kept.
        /// </summary>
        public int crearTablasComunicacionCorreo()
        {
            string[] lotes = new string[]
            {
                "IF OBJECT_ID('ComunicacionCorreo') IS NULL CREATE TABLE ComunicacionCorreo(comunicacionCorreoId int IDENTITY(1,1) PRIMARY KEY NOT NULL, "
                    + "comunicacionCorreoDestinatario varchar(500) NOT NULL, comunicacionCorreoAsunto varchar(500) NOT NULL, comunicacionCorreoCuerpo varchar(max) NOT NULL, "
                    + "comunicacionCorreoEnviado int NOT NULL, comunicacionCorreoIntentos int NOT NULL, comunicacionCorreoCreado datetime NOT NULL, "
                    + "comunicacionCorreoActualizado datetime NOT NULL, comunicacionCorreoLog varchar(max) NOT NULL, comunicacionCorreoPrioridad int NOT NULL)",
                "IF OBJECT_ID('AbmComunicacionCorreo') IS NOT NULL DROP PROCEDURE AbmComunicacionCorreo",
                "CREATE PROCEDURE AbmComunicacionCorreo @operacion char(1), @comunicacionCorreoId int, @comunicacionCorreoDestinatario varchar(500), "
                    + "@comunicacionCorreoAsunto varchar(500), @comunicacionCorreoCuerpo varchar(max), @comunicacionCorreoEnviado int, @comunicacionCorreoIntentos int, "
                    + "@comunicacionCorreoCreado datetime, @comunicacionCorreoActualizado datetime, @comunicacionCorreoLog varchar(max), @comunicacionCorreoPrioridad int, "
                    + "@mmUser varchar(100) = NULL, @mmMembrana int = NULL, @mmAccion int = NULL AS "
                    + "IF @operacion = 'A' BEGIN "
                    + "INSERT INTO ComunicacionCorreo(comunicacionCorreoDestinatario, comunicacionCorreoAsunto, comunicacionCorreoCuerpo, comunicacionCorreoEnviado, "
                    + "comunicacionCorreoIntentos, comunicacionCorreoCreado, comunicacionCorreoActualizado, comunicacionCorreoLog, comunicacionCorreoPrioridad) "
                    + "VALUES(@comunicacionCorreoDestinatario, @comunicacionCorreoAsunto, @comunicacionCorreoCuerpo, @comunicacionCorreoEnviado, "
                    + "@comunicacionCorreoIntentos, @comunicacionCorreoCreado, @comunicacionCorreoActualizado, @comunicacionCorreoLog, @comunicacionCorreoPrioridad) "
                    + "RETURN CAST(SCOPE_IDENTITY() AS int) END "
                    + "IF @operacion = 'M' BEGIN "
                    + "UPDATE ComunicacionCorreo SET comunicacionCorreoDestinatario = @comunicacionCorreoDestinatario, comunicacionCorreoAsunto = @comunicacionCorreoAsunto, "
                    + "comunicacionCorreoCuerpo = @comunicacionCorreoCuerpo, comunicacionCorreoEnviado = @comunicacionCorreoEnviado, comunicacionCorreoIntentos = @comunicacionCorreoIntentos, "
                    + "comunicacionCorreoCreado = @comunicacionCorreoCreado, comunicacionCorreoActualizado = @comunicacionCorreoActualizado, "
                    + "comunicacionCorreoLog = @comunicacionCorreoLog, comunicacionCorreoPrioridad = @comunicacionCorreoPrioridad WHERE comunicacionCorreoId = @comunicacionCorreoId "
                    + "RETURN @@ROWCOUNT END "
                    + "IF @operacion = 'B' BEGIN "
                    + "DELETE FROM ComunicacionCorreo WHERE comunicacionCorreoId = @comunicacionCorreoId "
                    + "RETURN @@ROWCOUNT END "
                    + "RETURN 0"
            };
            using (SqlConnection cnn = conectarBD())
            {
                foreach (string lote in lotes)
                {
                    new SqlCommand(lote, cnn).ExecuteNonQuery();
                }
            }
            return 1;
        }

        /// <summary>
        /// Serializes the stored-procedure calls made through one instance; the connection is
        /// opened before the lock is taken.
        /// </summary>
        private object dalSyncLock = new object();
        private object consultaSyncLock = new object();

        public MailRepository(CompartidosV9.Configuracion config) : base(config)
        {
        }

        /// <summary>
        /// Maps one row by ordinal with typed getters, following the ten-column order used in every
        /// SELECT here: id, recipient, subject, body, sent flag, attempts, created, updated, log,
        /// priority. A NULL in any column makes its getter throw.
        /// </summary>
        private CompartidosV9.ComunicacionCorreo Cargar(SqlDataReader reader)
        {
            CompartidosV9.ComunicacionCorreo obj = new CompartidosV9.ComunicacionCorreo();
            obj.Id = reader.GetInt32(0);
            obj.Destinatario = reader.GetString(1).Trim();
            obj.Titulo = reader.GetString(2).Trim();
            obj.Cuerpo = reader.GetString(3).Trim();
            obj.Enviado = reader.GetInt32(4);
            obj.Intentos = reader.GetInt32(5);
            obj.Fecha = reader.GetDateTime(6);
            obj.Actualizado = reader.GetDateTime(7);
            obj.Log = reader.GetString(8).Trim();
            obj.Prioridad = reader.GetInt32(9);
            return (obj);
        }

        public int abmComunicacionCorreo(CompartidosV9.ComunicacionCorreo c)
        {
            // The result is the procedure's RETURN value, or errorHandler's value after a
            // SqlException. A later disconnect error replaces either of these with errorHandler's
            // value for that error.
            int resultado = 0;
            SqlCommand cmd = new SqlCommand();
            log.Debug("PersistenciaComunicacionCorreo 'AbmComunicacionCorreo'");
            SqlConnection conn = conectarBD();
            lock (dalSyncLock)
            {
                cmd.CommandText = "AbmComunicacionCorreo";
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@return_value", System.Data.SqlDbType.Int).Direction =
                    System.Data.ParameterDirection.ReturnValue;
                // Operacion is bound twice, as @operacion and as @mmAccion, so the audit action
                // always carries the requested operation (as its character code, 65 for 'A').
                cmd.Parameters.AddWithValue("@operacion", c.Operacion);
                cmd.Parameters.Add("@comunicacionCorreoId", System.Data.SqlDbType.Int).Value = c.Id;
                // Destinatario, Asunto, Cuerpo and Log must be non-null, because each is trimmed.
                // Trimming also strips leading and trailing whitespace from the stored body.
                cmd.Parameters.Add("@comunicacionCorreoDestinatario", System.Data.SqlDbType.VarChar).Value = c.Destinatario.Trim();
                cmd.Parameters.Add("@comunicacionCorreoAsunto", System.Data.SqlDbType.VarChar).Value = c.Titulo.Trim();
                cmd.Parameters.Add("@comunicacionCorreoCuerpo", System.Data.SqlDbType.VarChar).Value = c.Cuerpo.Trim();
                cmd.Parameters.Add("@comunicacionCorreoEnviado", System.Data.SqlDbType.Int).Value = c.Enviado;
                cmd.Parameters.Add("@comunicacionCorreoIntentos", System.Data.SqlDbType.Int).Value = c.Intentos;
                // Fecha, the creation time, is stored as supplied, while the update time always comes
                // from the local clock at the moment of the call; c.Actualizado is ignored.
                cmd.Parameters.Add("@comunicacionCorreoCreado", System.Data.SqlDbType.DateTime).Value = c.Fecha;
                cmd.Parameters.Add("@comunicacionCorreoActualizado", System.Data.SqlDbType.DateTime).Value = DateTime.Now;
                cmd.Parameters.Add("@comunicacionCorreoLog", System.Data.SqlDbType.VarChar).Value = c.Log.Trim(); ;
                cmd.Parameters.Add("@comunicacionCorreoPrioridad", System.Data.SqlDbType.Int).Value = c.Prioridad;
                cmd.Parameters.Add("@mmUser", System.Data.SqlDbType.VarChar).Value = memuseractivo.Trim();
                // Mail writes always send 0 here, whereas the terminal writes send their instance
                // field.
                cmd.Parameters.Add("@mmMembrana", System.Data.SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@mmAccion", System.Data.SqlDbType.Int).Value = c.Operacion;

                try
                {
                    cmd.ExecuteNonQuery();
                    resultado = Convert.ToInt32(cmd.Parameters["@return_value"].Value);
                }
                catch (SqlException ex)
                {
                    resultado = errorHandler(ex);
                }
            }
            try
            {
                desconectarBD(conn);
            }
            catch (Compartidos.DalSqlException dex)
            {
                resultado = errorHandler(dex);
            }
            return resultado;
        }

        public List<CompartidosV9.ComunicacionCorreo> buscarCorreosNoEnviados()
        {
            CompartidosV9.ComunicacionCorreo correo = null;
            List<CompartidosV9.ComunicacionCorreo> miLista = new List<CompartidosV9.ComunicacionCorreo>();
            // Lists unsent messages with the fewest attempts first. Prioridad is read but does not
            // affect the order.
            log.Debug("PersistenciaComunicacionCorreo 'buscarCorreosNoEnviados'");
            // In LIKE, '%' matches any run of characters and '_' matches exactly one. A subject
            // such as "Aviso ASEL-PAGO DOBLE 12" is therefore excluded, but one that starts with
            // "ASEL-PAGO_DOBLE_1" is kept, because the leading '_' requires one character before
            // ASEL.
            string strSQL = "SELECT c.comunicacionCorreoId" +
                                    ",c.comunicacionCorreoDestinatario" +
                                    ",c.comunicacionCorreoAsunto" +
                                    ",c.comunicacionCorreoCuerpo" +
                                    ",c.comunicacionCorreoEnviado" +
                                    ",c.comunicacionCorreoIntentos" +
                                    ",c.comunicacionCorreoCreado" +
                                    ",c.comunicacionCorreoActualizado" +
                                    ",c.comunicacionCorreoLog" +
                                    ",c.comunicacionCorreoPrioridad" +
                            " FROM ComunicacionCorreo c" +
                            " WHERE c.comunicacionCorreoenviado='0'" +
                            " AND c.comunicacionCorreoAsunto NOT LIKE '%_ASEL-PAGO_DOBLE_%'" +   // Los excluyo
                            " ORDER BY comunicacionCorreoIntentos";
            SqlConnection conn = conectarBD();
            SqlCommand cmd = new SqlCommand(strSQL, conn);
            SqlDataReader reader = null;
            try
            {
                reader = cmd.ExecuteReader();
                log.Debug("Loop en lector y reset del dataset");
                while (reader.Read())
                {
                    correo = new CompartidosV9.ComunicacionCorreo();
                    // Fields are parsed from their string form, and DBNull.ToString() is empty. A
                    // NULL text column thus becomes an empty string, while a NULL number or date
                    // makes Convert throw FormatException, which the SqlException handler does not
                    // catch.
                    correo.Id = Convert.ToInt32(reader[0].ToString().Trim());
                    correo.Destinatario = reader[1].ToString().Trim();
                    correo.Titulo = reader[2].ToString().Trim();
                    correo.Cuerpo = reader[3].ToString().Trim();
                    correo.Enviado = Convert.ToInt32(reader[4].ToString().Trim());
                    correo.Intentos = Convert.ToInt32(reader[5].ToString().Trim());
                    // Dates make a round trip through DateTime.ToString() and Convert.ToDateTime,
                    // both in the current culture. The default format drops fractions of a second,
                    // so 10:15:30.250 comes back as 10:15:30.
                    correo.Fecha = Convert.ToDateTime(reader[6].ToString().Trim());
                    correo.Actualizado = Convert.ToDateTime(reader[7].ToString().Trim());
                    correo.Log = reader[8].ToString().Trim();
                    correo.Prioridad = Convert.ToInt32(reader[9].ToString().Trim());
                    miLista.Add(correo);
                }
                log.Debug("Fin del loop, lector cerrado");
                log.Debug("");
            }
            catch (SqlException ex)
            {
                // Returns whatever was read before the error, possibly an empty list.
                errorHandler(ex);
                if (reader != null)
                    reader.Close();
                try
                {
                    desconectarBD(conn);
                }
                catch (Compartidos.DalSqlException dex)
                {
                    errorHandler(dex);
                }
                return miLista;
            }
            reader.Close();
            try
            {
                desconectarBD(conn);
            }
            catch (Compartidos.DalSqlException dex)
            {
                errorHandler(dex);
                // Unlike the query-error path, a disconnect error returns null even though the
                // list was filled.
                return null;
            }
            return miLista;
        }

        public List<CompartidosV9.ComunicacionCorreo> buscarCorreosPorPeriodo(DateTime desde, DateTime hasta)
        {
            // Both bounds are inclusive. With desde at a day's midnight and hasta at 23:59:59 of
            // that day, a message created at 23:59:59 is included; if hasta is the same midnight
            // as desde, only messages created exactly at midnight match. With no ORDER BY, the row
            // order is left to the server.
            CompartidosV9.ComunicacionCorreo correo = null;
            List<CompartidosV9.ComunicacionCorreo> miLista = new List<CompartidosV9.ComunicacionCorreo>();
            log.Debug("PersistenciaComunicacionCorreo 'buscarCorreosPorPeriodo'");
            string strSQL = "SELECT c.comunicacionCorreoId" +
                                    ",c.comunicacionCorreoDestinatario" +
                                    ",c.comunicacionCorreoAsunto" +
                                    ",c.comunicacionCorreoCuerpo" +
                                    ",c.comunicacionCorreoEnviado" +
                                    ",c.comunicacionCorreoIntentos" +
                                    ",c.comunicacionCorreoCreado" +
                                    ",c.comunicacionCorreoActualizado" +
                                    ",c.comunicacionCorreoLog" +
                                    ",c.comunicacionCorreoPrioridad" +
                            " FROM ComunicacionCorreo c" +
                            " WHERE comunicacionCorreoCreado>= @desde AND comunicacionCorreoCreado <= @hasta";
            SqlConnection conn = conectarBD();
            SqlCommand cmd = new SqlCommand(strSQL, conn);
            // SqlDbType.DateTime starts in the year 1753, so DateTime.MinValue is out of its range
            // and cannot serve as an open lower bound.
            cmd.Parameters.Add("@desde", System.Data.SqlDbType.DateTime).Value = desde;
            cmd.Parameters.Add("@hasta", System.Data.SqlDbType.DateTime).Value = hasta;
            SqlDataReader reader = null;
            try
            {
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    correo = new CompartidosV9.ComunicacionCorreo();
                    correo.Id = Convert.ToInt32(reader[0].ToString().Trim());
                    correo.Destinatario = reader[1].ToString().Trim();
                    correo.Titulo = reader[2].ToString().Trim();
                    correo.Cuerpo = reader[3].ToString().Trim();
                    correo.Enviado = Convert.ToInt32(reader[4].ToString().Trim());
                    correo.Intentos = Convert.ToInt32(reader[5].ToString().Trim());
                    correo.Fecha = Convert.ToDateTime(reader[6].ToString().Trim());
                    correo.Actualizado = Convert.ToDateTime(reader[7].ToString().Trim());
                    correo.Log = reader[8].ToString().Trim();
                    correo.Prioridad = Convert.ToInt32(reader[9].ToString().Trim());
                    miLista.Add(correo);
                }
            }
            catch (SqlException ex)
            {
                errorHandler(ex);
                if (reader != null)
                    reader.Close();
                try
                {
                    desconectarBD(conn);
                }
                catch (Compartidos.DalSqlException dex)
                {
                    errorHandler(dex);
                }
                return miLista;
            }
            // The reader is closed before disconnecting, on the path where the loop finished
            // without a SqlException.
            reader.Close();
            try
            {
                desconectarBD(conn);
            }
            catch (Compartidos.DalSqlException dex)
            {
                errorHandler(dex);
                return null;
            }
            return miLista;
        }

        public List<CompartidosV9.ComunicacionCorreo> buscarCorreosPorPeriodo(DateTime desde, DateTime hasta, string asunto)
        {
            // Applies the same inclusive period filter as the two-argument overload, plus a
            // substring match on the subject.
            CompartidosV9.ComunicacionCorreo correo = null;
            List<CompartidosV9.ComunicacionCorreo> miLista = new List<CompartidosV9.ComunicacionCorreo>();
            log.Debug("PersistenciaComunicacionCorreo 'buscarCorreosPorPeriodo'");
            string strSQL = "SELECT c.comunicacionCorreoId" +
                                    ",c.comunicacionCorreoDestinatario" +
                                    ",c.comunicacionCorreoAsunto" +
                                    ",c.comunicacionCorreoCuerpo" +
                                    ",c.comunicacionCorreoEnviado" +
                                    ",c.comunicacionCorreoIntentos" +
                                    ",c.comunicacionCorreoCreado" +
                                    ",c.comunicacionCorreoActualizado" +
                                    ",c.comunicacionCorreoLog" +
                                    ",c.comunicacionCorreoPrioridad" +
                            " FROM ComunicacionCorreo c" +
                            " WHERE comunicacionCorreoCreado>= @desde AND comunicacionCorreoCreado <= @hasta" +
                            " AND comunicacionCorreoAsunto LIKE @asunto";
            SqlConnection conn = conectarBD();
            SqlCommand cmd = new SqlCommand(strSQL, conn);
            cmd.Parameters.Add("@desde", System.Data.SqlDbType.DateTime).Value = desde;
            cmd.Parameters.Add("@hasta", System.Data.SqlDbType.DateTime).Value = hasta;
            // The term is wrapped in '%' so it matches anywhere in the subject. Any '%' or '_'
            // inside asunto still acts as a wildcard, and a null asunto gives "%%", which matches
            // every non-null subject.
            cmd.Parameters.Add("@asunto", System.Data.SqlDbType.VarChar).Value = "%" + asunto + "%";
            SqlDataReader reader = null;
            try
            {
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    correo = new CompartidosV9.ComunicacionCorreo();
                    correo.Id = Convert.ToInt32(reader[0].ToString().Trim());
                    correo.Destinatario = reader[1].ToString().Trim();
                    correo.Titulo = reader[2].ToString().Trim();
                    correo.Cuerpo = reader[3].ToString().Trim();
                    correo.Enviado = Convert.ToInt32(reader[4].ToString().Trim());
                    correo.Intentos = Convert.ToInt32(reader[5].ToString().Trim());
                    correo.Fecha = Convert.ToDateTime(reader[6].ToString().Trim());
                    correo.Actualizado = Convert.ToDateTime(reader[7].ToString().Trim());
                    correo.Log = reader[8].ToString().Trim();
                    correo.Prioridad = Convert.ToInt32(reader[9].ToString().Trim());
                    miLista.Add(correo);
                }
            }
            catch (SqlException ex)
            {
                errorHandler(ex);
                if (reader != null)
                    reader.Close();
                try
                {
                    desconectarBD(conn);
                }
                catch (Compartidos.DalSqlException dex)
                {
                    errorHandler(dex);
                }
                return miLista;
            }
            reader.Close();
            try
            {
                desconectarBD(conn);
            }
            catch (Compartidos.DalSqlException dex)
            {
                errorHandler(dex);
                // Returns the same null on disconnect failure as the other readers, even with rows
                // read.
                return null;
            }
            return miLista;
        }
    }
}
