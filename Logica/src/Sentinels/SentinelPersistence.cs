/*
 * Stores and reads sentinels and the terminals linked to them in a SQL Server database. Every
 * public method except crearTablasCentinela (which uses the Configuracion) builds its own
 * SqlConnection, whose connection string comes from running a fixed encoded string through
 * Codificacion.Decodificador and then Cifrado.Descifrador; both refuse. Private helpers
 * take the caller's open connection, and on the assignment path also its transaction, so the three
 * steps share one connection and the commit happens only after all report success. Rows are mapped
 * to Centinela and Terminal objects by column position, so the column order of CENTINELAS and
 * TerminalesCentinela must match the reads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CompartidosV9;
using System.Data.SqlClient;
using System.Data;
using Datos.InterfacesV9;

namespace Sentinels
{
    internal class SentinelPersistence : IPersistenciaCentinela
    {
        /// <summary>
        /// Creates CENTINELAS and TerminalesCentinela, in the column order that the readers use, on
        /// the database of the Configuracion given to the constructor; tables that exist are kept.
        /// </summary>
        public int crearTablasCentinela()
        {
            string[] lotes = new string[]
            {
                "IF OBJECT_ID('CENTINELAS') IS NULL CREATE TABLE CENTINELAS(centinela varchar(50) PRIMARY KEY NOT NULL, cantidadTerminales int NOT NULL, "
                    + "ocupados int NOT NULL, estado int NULL, activo bit NOT NULL, fechaConexion datetime NOT NULL, fechaDesconexion datetime NOT NULL, url varchar(200) NULL)",
                "IF OBJECT_ID('TerminalesCentinela') IS NULL CREATE TABLE TerminalesCentinela(idTerminal varchar(50) NOT NULL, idCentinela varchar(50) NOT NULL, ip varchar(50) NULL)"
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

        private Configuracion configuracion;
        private object conexion;

        /// <summary>
        /// Keeps the Configuracion only for crearTablasCentinela; the other methods take their
        /// connection details from the decoded string.
        /// </summary>
        public SentinelPersistence(Configuracion config)
        {
            configuracion = config;
        }
        /// <summary>
        /// Opens a connection and delegates to listarTerminales; the connection stays open while
        /// the reader runs there.
        /// </summary>
        public List<Terminal> buscarTerminalesDeUnCentinela(string idCentinela)
        {
          
            SqlConnection cnn = new SqlConnection();
            
              cnn.ConnectionString =new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));
              cnn.Open();
                 
                return listarTerminales(idCentinela, cnn); 
              
             
        }
        /// <summary>
        /// Matches idCentinela with LIKE, so % and _ in it act as wildcards, and a null id becomes an
        /// empty string, which matches only empty ids. Only column index 2 is read, into Ip, so the
        /// third column of TerminalesCentinela must hold the terminal address. An id with no links
        /// yields an empty list, never null.
        /// </summary>
        private List<Terminal> listarTerminales(string idCentinela, SqlConnection cnn)
        {
        
            string sql = "SELECT * FROM TerminalesCentinela WHERE idCentinela LIKE @idCentinela";
            SqlDataReader registros;
            sql += ";";
               SqlCommand cmd = new SqlCommand(sql, cnn);
               cmd.Parameters.AddWithValue("@idCentinela", idCentinela ?? "");
            List<Terminal> terminales = new List<Terminal>();
               registros = cmd.ExecuteReader();
               while (registros.Read() == true)
               {
                   Terminal terminal = new Terminal();
                   terminal.Ip = registros.GetString(2);
                   terminales.Add(terminal);
               }
               registros.Close();
               return terminales;
        
          
        }
        /// <summary>
        /// Runs three steps on one connection and transaction: it removes the terminal row by IP,
        /// updates the occupied count of reloj.centinelaActual, and inserts the sentinel-terminal link.
        /// If any step returns -1, the method returns -1 before Commit; otherwise it commits,
        /// closes and returns 1.
        /// </summary>
        public int asignarUnTerminalACentinela(Reloj reloj,string idCentinela)
        {
            
            SqlConnection cnn=new SqlConnection();
            cnn.ConnectionString =new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));
            cnn.Open();
           SqlTransaction transaccion = cnn.BeginTransaction();
               
                    int eliminados = eliminarTerminal(reloj.Ip, cnn, transaccion);
                if(eliminados ==-1)
                {
                    return eliminados;
                }
                 int actualizados = actualizarOcupados(reloj.centinelaActual, cnn, transaccion);
                 if (actualizados == -1)
                 {
                     return -1;
                 }
                // reloj's centinelaActual, not idCentinela, supplies the sentinel side of the link.
                int insertados =insertarTerminalCentinela(reloj, reloj.centinelaActual, cnn, transaccion);
                if (insertados == -1)
                {
                    return -1;
                }
          
            transaccion.Commit();
          
            cnn.Close();
          
            return 1;
        }
        private int actualizarOcupados(Centinela centinela,SqlConnection cnn,SqlTransaction transaccion)
        {
            string sql = "UPDATE CENTINELAS SET ocupados =@ocupados WHERE centinela LIKE '"+centinela.Id+"';";
              SqlCommand cmd = new SqlCommand(sql, cnn, transaccion);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@ocupados", centinela.terminalesConectados);
            return cmd.ExecuteNonQuery();
        }
        private int insertarTerminalCentinela(Reloj reloj,Centinela centinela,SqlConnection cnn,SqlTransaction transaccion)
        {
            string sql = "SELECT count(*) FROM TERMINALES";
            SqlCommand cmd = new SqlCommand(sql,cnn,transaccion);
            int cantidadTerminales = (int)cmd.ExecuteScalar();
         
             sql = "INSERT INTO TerminalesCentinela (idTerminal, idCentinela) VALUES (@idTerminal,@idCentinela);";
            cmd.CommandText = sql;
            cmd.CommandType = System.Data.CommandType.Text;
            string cadenaDescifrada = new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));
            SqlParameter pIdTerminal = new SqlParameter("@idTerminal", DbType.Int32);
            pIdTerminal.Direction = ParameterDirection.Input;
            pIdTerminal.Value =cadenaDescifrada+reloj.Ip;
             SqlParameter pIdCentinela = new SqlParameter("@idCentinela", DbType.String);
            pIdCentinela.Direction = ParameterDirection.Input;
            pIdCentinela.Value = cadenaDescifrada+centinela.Id;
            cmd.Parameters.Add(pIdTerminal);
            cmd.Parameters.Add(pIdCentinela);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs the CENTINELAS insert inside its own transaction, commits and closes, and returns
        /// the row count from ExecuteNonQuery.
        /// </summary>
        public int abmCentinela(Centinela centinela)
        {

           
                    SqlConnection cnn = new SqlConnection();
                    cnn.ConnectionString = new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));
                    string sql = "INSERT INTO CENTINELAS "
                                + "(centinela,cantidadTerminales, ocupados, estado,activo,fechaConexion,fechaDesconexion,url) "
                                + "VALUES (@centinela,@cantidadTerminales,@ocupados,@estado,@activo,@fechaConexion,@fechaDesconexion,@url);";

                    cnn.Open();

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = cnn;
                    SqlTransaction transaccion = cnn.BeginTransaction();
                    cmd.Transaction = transaccion;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sql;
                    cmd.Parameters.AddWithValue("@centinela", centinela.Id);
                    cmd.Parameters.AddWithValue("@cantidadTerminales", centinela.cantidadTerminales);
                    cmd.Parameters.AddWithValue("@ocupados", centinela.terminalesConectados);
                    cmd.Parameters.AddWithValue("@estado", DBNull.Value);
                    cmd.Parameters.AddWithValue("@activo", centinela.Activo);
                    cmd.Parameters.AddWithValue("@fechaConexion", centinela.UltimaConexion);
                    cmd.Parameters.AddWithValue("@fechaDesconexion", centinela.fechaDesconexion);
                    cmd.Parameters.AddWithValue("@url", DBNull.Value);

                    int filas = cmd.ExecuteNonQuery();
                    transaccion.Commit();
                    cnn.Close();
                    return filas;
            

           
        }
        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery, which is 0 when no terminal
        /// matches; the caller treats 0 as success and stops only on -1.
        /// </summary>
        private int eliminarTerminal(string ip,SqlConnection cnn,SqlTransaction transaccion)
        {
            string sql = "DELETE FROM TERMINALES WHERE ip LIKE @ip;";

            SqlCommand cmd = new SqlCommand(sql, cnn);
            cmd.Transaction = transaccion;
            cmd.Parameters.AddWithValue("@ip", ip ?? "");
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the first CENTINELAS row whose centinela matches idCentinela by LIKE, or null when
        /// none does. idCentinela.ToString() throws when it is null, so callers must pass a value.
        /// </summary>
        public Centinela buscarCentinela(string idCentinela)
        {
            
                    SqlConnection cnn= new SqlConnection();
                    cnn.ConnectionString = new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));

                    string sql = "SELECT TOP 1* FROM CENTINELAS " +
                                "WHERE centinela LIKE @centinela;";

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Connection = cnn;
                    cmd.CommandText = sql;
                    cmd.Parameters.AddWithValue("@centinela", idCentinela.ToString());
                    Centinela centinela = null;
                    cnn.Open();
                // SequentialAccess requires columns to be read in ascending ordinal order, so the
                // reads below must keep 0, 1, 2, 4, 5, 6 in that order; columns 3 and 7 are
                // skipped.
                SqlDataReader registros = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess);
                    if (registros.Read() == true)
                    {

                        centinela = new Centinela();
                        centinela.Id= registros.GetString(0);
                        centinela.cantidadTerminales = registros.GetInt32(1);
                        // Column 2 is the ocupados column in the insert's column list, read here
                        // into terminalesConectados.
                        centinela.terminalesConectados = registros.GetInt32(2);
                        centinela.Activo = registros.GetBoolean(4);
                        // GetDateTime throws on a NULL date, so a row without fechaConexion or
                        // fechaDesconexion cannot be loaded.
                        centinela.UltimaConexion = registros.GetDateTime(5);
                        centinela.fechaDesconexion = registros.GetDateTime(6);
                    }
                    cnn.Close();
                    return centinela;
            
        }
        /// <summary>
        /// Returns null, not an empty list, when CENTINELAS has no rows; otherwise it returns one
        /// Centinela per row, mapped the same way as buscarCentinela.
        /// </summary>
        public List<Centinela> listarTodosLosCentinelas()
        {
 
                    SqlConnection cnn = new SqlConnection();
                    cnn.ConnectionString = new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));
                    
                    string sql = "SELECT * FROM CENTINELAS;";

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Connection = cnn;
                    cmd.CommandText = sql;
                    cnn.Open();
                SqlDataReader registros = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess);
                    List<Centinela> centinelas = null;
                    if (registros.HasRows == true)
                    {
                        centinelas = new List<Centinela>();
                        Centinela centinela = null;
                        while (registros.Read() == true)
                        {
                            centinela = new Centinela();
                            centinela.Id = registros.GetString(0);
                            centinela.cantidadTerminales = registros.GetInt32(1);
                            centinela.terminalesConectados = registros.GetInt32(2);
                            centinela.Activo = registros.GetBoolean(4);
                            centinela.UltimaConexion = registros.GetDateTime(5);
                            centinela.fechaDesconexion = registros.GetDateTime(6);
                            centinelas.Add(centinela);
                            centinela = null;

                        }
                    }
                    cnn.Close();
                    return centinelas;
                    

        }
       
    }
}
