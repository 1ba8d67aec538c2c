/*
 * Reads and writes clock terminals in the Terminal table over a SQL Server connection obtained
 * from conectarBD. Each read runs a SELECT over the same six columns, maps every row to a
 * CompartidosV9.Reloj (EnLinea false when its state is 0, off line) and finishes by passing the
 * connection to desconectarBD. LoadClocks reads on a connection supplied by its caller and leaves it
 * to the caller to close, and the other readers either wrap it or repeat it with a state filter.
 * Writes go through the AbmTerminalReloj stored procedure under dalSyncLock and return the
 * procedure's RETURN value or the errorHandler result. inicioSistema fills the per-instance list _ListaTodosLosRelojes once,
 * under IniciaSyncLock.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Data.SqlClient;
using Compartidos;



namespace TerminalStorage
{
    class PersistenciaTerminales : DalBase, Datos.InterfacesV9.IPersistenciaTerminales, Datos.InterfacesV9.IPersistenciaInicio
    {
        /// <summary>
        /// Creates the Terminal table and the AbmTerminalReloj procedure. Operation 0 inserts a
        /// terminal (state 1 unless given) and returns its new id; 1 and 2 change only the fields
        /// sent and return the rows changed. The @mm audit parameters are accepted and not kept.
        /// </summary>
        public int crearTablasTerminales()
        {
            string[] lotes = new string[]
            {
                "IF OBJECT_ID('Terminal') IS NULL CREATE TABLE Terminal(terminalId int IDENTITY(1,1) PRIMARY KEY NOT NULL, terminalNombre varchar(100) NOT NULL, "
                    + "terminalIp varchar(50) NOT NULL, terminalUUID varchar(50) NOT NULL, terminalPuerto int NOT NULL, terminalEstado int NOT NULL)",
                "IF OBJECT_ID('AbmTerminalReloj') IS NOT NULL DROP PROCEDURE AbmTerminalReloj",
                "CREATE PROCEDURE AbmTerminalReloj @operacion int = NULL, @terminalId int = NULL, @terminalNombre varchar(100) = NULL, @terminalIp varchar(50) = NULL, "
                    + "@terminalUUID varchar(50) = NULL, @terminalPuerto int = NULL, @terminalEstado int = NULL, @mmUser varchar(100) = NULL, @mmMembrana int = NULL, @mmAccion int = NULL AS "
                    + "IF @operacion = 0 BEGIN "
                    + "INSERT INTO Terminal(terminalNombre, terminalIp, terminalUUID, terminalPuerto, terminalEstado) "
                    + "VALUES(@terminalNombre, @terminalIp, @terminalUUID, @terminalPuerto, ISNULL(@terminalEstado, 1)) "
                    + "RETURN CAST(SCOPE_IDENTITY() AS int) END "
                    + "UPDATE Terminal SET terminalNombre = ISNULL(@terminalNombre, terminalNombre), terminalIp = ISNULL(@terminalIp, terminalIp), "
                    + "terminalUUID = ISNULL(@terminalUUID, terminalUUID), terminalPuerto = ISNULL(@terminalPuerto, terminalPuerto), "
                    + "terminalEstado = ISNULL(@terminalEstado, terminalEstado) WHERE terminalId = @terminalId "
                    + "RETURN @@ROWCOUNT"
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
        /// Only inicioSistema fills this list, and only while it is empty; buscar and the other
        /// readers query the database again and never read it.
        /// </summary>
        private List<CompartidosV9.Reloj> _ListaTodosLosRelojes = new List<CompartidosV9.Reloj>();

        private int IdMemranaGlobal = 0;

        /// <summary>
        /// Serializes the stored-procedure calls of abmRelojEstado and AbmReloj within one
        /// instance; each connection is opened before this lock is taken.
        /// </summary>
        private object dalSyncLock = new object();
        /// <summary>
        /// Guards both the empty check and the load in inicioSistema, so two concurrent callers
        /// cannot both replace the list.
        /// </summary>
        private object IniciaSyncLock = new object();

        public PersistenciaTerminales(CompartidosV9.Configuracion config):base(config)
        {
        }


        /// <summary>
        /// Maps one row by ordinal with typed getters, so the column order must match the SELECT
        /// lists below: id, name, IP, UUID, port, state. GetString and GetInt32 throw on a NULL
        /// column instead of converting it.
        /// </summary>
        private CompartidosV9.Reloj Cargar(SqlDataReader reader)
        {
            CompartidosV9.Reloj obj = new CompartidosV9.Reloj();
            obj.Id = reader.GetInt32(0);
            obj.Nombre = reader.GetString(1).Trim();
            obj.Ip = reader.GetString(2).Trim();
            obj.CodWeb = reader.GetString(3).Trim();
            obj.Puerto = reader.GetInt32(4);
            obj.Estado = reader.GetInt32(5);

            return obj;
        }

        /// <summary>
        /// Busca todas los Relojes en la base 
        /// </summary>
        public List<CompartidosV9.Reloj> buscarTodosLosRelojes()
        {
            SqlConnection conn = conectarBD();
            // LoadClocks does the querying and ordering. When the query fails, LoadClocks rethrows
            // the SqlException instead of returning a list.
            List<CompartidosV9.Reloj> miLista = LoadClocks(conn);
            desconectarBD(conn);
            return miLista;
        }

        /// <summary>
        /// Busca todas los Relojes en la base con indicación de acceso 
        /// </summary>
        public List<CompartidosV9.Reloj> buscarTodosLosRelojesAcceso(int acceso)
        {
            // Returns only the terminals whose terminalEstado equals acceso, ordered by name. The
            // value is bound as a typed parameter and is not concatenated into the SQL.
            CompartidosV9.Reloj reloj = null;
            List<CompartidosV9.Reloj> misRelojes = new List<CompartidosV9.Reloj>();
            log.Debug("PersistenciaRelojes 'buscarTodosLosRelojesAcceso'");
            string strSQL = "SELECT t.terminalId, t.terminalNombre, t.terminalIp, t.terminalUUID, t.terminalPuerto, t.terminalEstado FROM Terminal t where t.terminalEstado=@estado ORDER BY t.terminalNombre";
            SqlConnection conn = conectarBD();
            SqlCommand cmd = new SqlCommand(strSQL, conn);
            SqlDataReader reader = null;
            try
            {
                cmd.Parameters.Add("@estado", System.Data.SqlDbType.Int).Value = acceso;
                reader = cmd.ExecuteReader();
                log.Debug("Loop en lector y reset del dataset");
                while (reader.Read())
                {
                    reloj = new CompartidosV9.Reloj();
                    // Each column goes through ToString before conversion. A NULL text column
                    // therefore becomes an empty string, while a NULL in an integer column makes
                    // Convert.ToInt32 throw FormatException; that is not a SqlException, so it
                    // reaches the caller.
                    reloj.Id = Convert.ToInt32(reader[0].ToString().Trim());
                    reloj.Nombre = reader[1].ToString().Trim();
                    reloj.Ip = reader[2].ToString().Trim();
                    reloj.CodWeb = reader[3].ToString().Trim();
                    reloj.Puerto = Convert.ToInt32(reader[4].ToString().Trim());
                    reloj.Estado = Convert.ToInt32(reader[5].ToString().Trim());
                    reloj.EnLinea = reloj.Estado != 0;
                    misRelojes.Add(reloj);
                }
                log.Debug("Fin del loop, lector cerrado");
                log.Debug("");
            }
            catch (SqlException ex)
            {
                // On a query error, the rows already read are returned, so the list may be partial
                // or empty.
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
                return misRelojes;
            }
            reader.Close();
            try
            {
                desconectarBD(conn);
            }
            catch (Compartidos.DalSqlException dex)
            {
                // A failure while disconnecting still returns the complete list.
                errorHandler(dex);
                return misRelojes;
            }
            return misRelojes;
        }

        /// <summary>
        /// Busca el reloj en la base de datos con Id
        /// </summary>
        /// <param name="Id">El Id de la reloj</param>
        /// <returns>El Reloj de la base de datos</returns>
        public CompartidosV9.Reloj buscar(int Id)
        {
            // Loads every terminal from the database on each call and searches in memory. Find
            // returns null when no Id matches; for example, buscar(999) against ids 1 to 20 gives
            // null.
            return buscarTodosLosRelojes().Find(x => x.Id == Id);
            
        }

        /// <summary>
        /// Runs the unfiltered query on the caller's connection, which ExecuteReader needs already
        /// open, and leaves it open for the caller; only a failed query hands it to desconectarBD.
        /// </summary>
        public List<CompartidosV9.Reloj> LoadClocks(SqlConnection conn)
        {
            CompartidosV9.Reloj reloj = null;
            List<CompartidosV9.Reloj> misRelojes = new List<CompartidosV9.Reloj>();
            log.Debug("PersistenciaTerminales 'buscarTodosLosRelojes'");
            string strSQL = "SELECT t.terminalId, t.terminalNombre, t.terminalIp, t.terminalUUID, t.terminalPuerto, t.terminalEstado FROM Terminal t ORDER BY t.terminalNombre";
            SqlCommand cmd = new SqlCommand(strSQL, conn);
            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader();
                log.Debug("Loop en lector y reset del dataset");
                while (reader.Read())
                {
                    reloj = new CompartidosV9.Reloj();
                    reloj.Id = Convert.ToInt32(reader[0].ToString().Trim());
                    reloj.Nombre = reader[1].ToString().Trim();
                    reloj.Ip = reader[2].ToString().Trim();
                    reloj.CodWeb = reader[3].ToString().Trim();
                    reloj.Puerto = Convert.ToInt32(reader[4].ToString().Trim());
                    reloj.Estado = Convert.ToInt32(reader[5].ToString().Trim());
                    reloj.EnLinea = reloj.Estado != 0;
                    misRelojes.Add(reloj);
                }
                log.Debug("Fin del loop, lector cerrado");
                log.Debug("");
            }
            catch (SqlException ex)
            {
                errorHandler(ex);
                desconectarBD(conn);
                throw;
            }
            reader.Close();
            return misRelojes;
        }

        public int abmRelojEstado(CompartidosV9.Reloj reloj)
        {
            // Changes only the state of an existing terminal: it sends operation 2 with the id and
            // terminalEstado and logs action 4. Name, IP, UUID and port are not sent. The result
            // is the procedure's RETURN value, or errorHandler's value after a SqlException.
            var resultado = 0;
            var cmd = new SqlCommand();
            log.Debug("PersistenciaTerminales 'AbmEstadoReloj'");
            var conn = conectarBD();
            lock (dalSyncLock)
            {
                cmd.CommandText = "AbmTerminalReloj";
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Declared as ReturnValue so that the integer from the procedure's RETURN
                // statement can be read after ExecuteNonQuery.
                cmd.Parameters.Add("@return_value", System.Data.SqlDbType.Int).Direction =
                    System.Data.ParameterDirection.ReturnValue;
  
                cmd.Parameters.AddWithValue("@operacion", 2);
                cmd.Parameters.Add("@terminalId", System.Data.SqlDbType.Int).Value = reloj.Id;
                cmd.Parameters.Add("@terminalEstado", System.Data.SqlDbType.Int).Value = reloj.Estado;
                // memuseractivo must be non-null, because Trim is called on it.
                cmd.Parameters.Add("@mmUser", System.Data.SqlDbType.VarChar).Value = memuseractivo.Trim();
                cmd.Parameters.Add("@mmMembrana", System.Data.SqlDbType.Int).Value = IdMemranaGlobal;
                cmd.Parameters.Add("@mmAccion", System.Data.SqlDbType.Int).Value = 4; // Modificación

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
                // A disconnect error overwrites whatever the procedure returned.
                resultado = errorHandler(dex);
            }
            return resultado;
        }

        public int AbmReloj(CompartidosV9.Reloj reloj)
        {
            // Sends every terminal field but the state to AbmTerminalReloj. The operation code
            // follows whether the terminal is new, while the audit action is always 1.
            int resultado = 0;
            SqlCommand cmd = new SqlCommand();
            log.Debug("PersistenciaTerminales 'AbmReloj'");
            SqlConnection conn = conectarBD();
            lock (dalSyncLock)
            {
                cmd.CommandText = "AbmTerminalReloj";
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@return_value", System.Data.SqlDbType.Int).Direction =
                    System.Data.ParameterDirection.ReturnValue;
                // A new terminal (Id 0) sends operation 0 (alta), an existing one operation 1.
                cmd.Parameters.AddWithValue("@operacion",
                    ((reloj.Id == 0) ? 0 : 1));
                cmd.Parameters.Add("@terminalId", System.Data.SqlDbType.Int).Value = reloj.Id;
                // Nombre, Ip and Uuid must be non-null, as each is trimmed before being bound.
                cmd.Parameters.Add("@terminalNombre", System.Data.SqlDbType.VarChar).Value = reloj.Nombre.Trim();
                cmd.Parameters.Add("@terminalIp", System.Data.SqlDbType.VarChar).Value = reloj.Ip.Trim();
                cmd.Parameters.Add("@terminalUUID", System.Data.SqlDbType.VarChar).Value = reloj.CodWeb.Trim();
                cmd.Parameters.Add("@terminalPuerto", System.Data.SqlDbType.Int).Value = reloj.Puerto;
                cmd.Parameters.Add("@mmUser", System.Data.SqlDbType.VarChar).Value = memuseractivo.Trim();
                cmd.Parameters.Add("@mmMembrana", System.Data.SqlDbType.Int).Value = IdMemranaGlobal;
                cmd.Parameters.Add("@mmAccion", System.Data.SqlDbType.Int).Value = 1; // Alta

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

        public int inicioSistema(SqlConnection conn)
        {
            // Always returns 0; the method's work is the side effect of filling
            // _ListaTodosLosRelojes.
            int resultado = 0;
            // Records whether this method opened the connection itself, so the final disconnect
            // here happens only for a connection it created.
            bool bCerrar = false;

            if (conn == null)  // Bandera para cerrar si me abrieron la BD.
            {
                conn = conectarBD();
                bCerrar = true;
            }

            lock (IniciaSyncLock)
            {
                // Loads only when the list is empty. If the table had no rows, the list stays
                // empty and the next call queries again; once the list is filled, later changes in
                // the table are not picked up.
                if (_ListaTodosLosRelojes.Count == 0)
                {
                    _ListaTodosLosRelojes = LoadClocks(conn);
                }
            }
            if (bCerrar)
                desconectarBD(conn);

            return resultado;
        }
    }
}
