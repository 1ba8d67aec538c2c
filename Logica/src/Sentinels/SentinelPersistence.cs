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
        public SentinelPersistence(Configuracion e)
        {
            configuracion = e;
        }
        /// <summary>
        /// Opens a connection and delegates to listarTerminales; the connection stays open while
        /// the reader runs there.
        /// </summary>
        public List<Terminal> buscarTerminalesDeUnCentinela(string e)
        {
          
            SqlConnection txh = new SqlConnection();
            
              txh.ConnectionString =new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));
              txh.Open();
                 
                return listarTerminales(e, txh); 
              
             
        }
        /// <summary>
        /// Matches idCentinela with LIKE, so % and _ in e act as wildcards, and a null e becomes an
        /// empty string, which matches only empty ids. Only column index 2 is read, into Ip, so the
        /// third column of TerminalesCentinela must hold the terminal address. An id with no links
        /// yields an empty list, never null.
        /// </summary>
        private List<Terminal> listarTerminales(string e, SqlConnection h)
        {
        
            string b = "SELECT * FROM TerminalesCentinela WHERE idCentinela LIKE @idCentinela";
            SqlDataReader o;
            b += ";";
               SqlCommand t = new SqlCommand(b, h);
               t.Parameters.AddWithValue("@idCentinela", e ?? "");
            List<Terminal> z = new List<Terminal>();
               o = t.ExecuteReader();
               while (o.Read() == true)
               {
                   Terminal l = new Terminal();
                   l.Ip = o.GetString(2);
                   z.Add(l);
               }
               o.Close();
               return z;
        
          
        }
        /// <summary>
        /// Runs three steps on one connection and transaction: it removes the terminal row by IP,
        /// updates the occupied count of e.centinelaActual, and inserts the sentinel-terminal link.
        /// If any step returns -1, the method returns -1 before Commit; otherwise it commits,
        /// closes and returns 1.
        /// </summary>
        public int asignarUnTerminalACentinela(Reloj e,string h)
        {
            
            SqlConnection o=new SqlConnection();
            o.ConnectionString =new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));
            o.Open();
           SqlTransaction t = o.BeginTransaction();
               
                    int p = eliminarTerminal(e.Ip, o, t);
                if(p ==-1)
                {
                    return p;
                }
                 int temp = actualizarOcupados(e.centinelaActual, o, t);
                 if (temp == -1)
                 {
                     return -1;
                 }
                // e's centinelaActual, not h, supplies the sentinel side of the link.
                int y =insertarTerminalCentinela(e, e.centinelaActual, o, t);
                if (y == -1)
                {
                    return -1;
                }
          
            t.Commit();
          
            o.Close();
          
            return 1;
        }
        private int actualizarOcupados(Centinela e,SqlConnection h,SqlTransaction o)
        {
            string t = "UPDATE CENTINELAS SET ocupados =@ocupados WHERE centinela LIKE '"+e.Id+"';";
              SqlCommand z = new SqlCommand(t, h, o);
            z.CommandType = CommandType.Text;
            z.Parameters.AddWithValue("@ocupados", e.terminalesConectados);
            return z.ExecuteNonQuery();
        }
        private int insertarTerminalCentinela(Reloj e,Centinela h,SqlConnection o,SqlTransaction t)
        {
            string z = "SELECT count(*) FROM TERMINALES";
            SqlCommand p = new SqlCommand(z,o,t);
            int l = (int)p.ExecuteScalar();
         
             z = "INSERT INTO TerminalesCentinela (idTerminal, idCentinela) VALUES (@idTerminal,@idCentinela);";
            p.CommandText = z;
            p.CommandType = System.Data.CommandType.Text;
            string zy = new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));
            SqlParameter j = new SqlParameter("@idTerminal", DbType.Int32);
            j.Direction = ParameterDirection.Input;
            j.Value =zy+e.Ip;
             SqlParameter k = new SqlParameter("@idCentinela", DbType.String);
            k.Direction = ParameterDirection.Input;
            k.Value = zy+h.Id;
            p.Parameters.Add(j);
            p.Parameters.Add(k);

            int x = p.ExecuteNonQuery();
           
            return x;
        }
        /// <summary>
        /// Runs the CENTINELAS insert inside its own transaction, commits and closes, and returns
        /// the row count from ExecuteNonQuery.
        /// </summary>
        public int abmCentinela(Centinela e)
        {

           
                    SqlConnection h = new SqlConnection();
                    h.ConnectionString = new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));
                    string o = "INSERT INTO CENTINELAS "
                                + "(centinela,cantidadTerminales, ocupados, estado,activo,fechaConexion,fechaDesconexion,url) "
                                + "VALUES (@centinela,@cantidadTerminales,@ocupados,@estado,@activo,@fechaConexion,@fechaDesconexion,@url);";

                    h.Open();

                    SqlCommand t = new SqlCommand();
                    t.Connection = h;
                    SqlTransaction z = h.BeginTransaction();
                    t.Transaction = z;
                    t.CommandType = System.Data.CommandType.Text;
                    t.CommandText = o;
                    t.Parameters.AddWithValue("@centinela", e.Id);
                    t.Parameters.AddWithValue("@cantidadTerminales", e.cantidadTerminales);
                    t.Parameters.AddWithValue("@ocupados", e.terminalesConectados);
                    t.Parameters.AddWithValue("@estado", DBNull.Value);
                    t.Parameters.AddWithValue("@activo", e.Activo);
                    t.Parameters.AddWithValue("@fechaConexion", e.UltimaConexion);
                    t.Parameters.AddWithValue("@fechaDesconexion", e.fechaDesconexion);
                    t.Parameters.AddWithValue("@url", DBNull.Value);

                    int p = t.ExecuteNonQuery();
                    z.Commit();
                    h.Close();
                    return p;
            

           
        }
        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery, which is 0 when no terminal
        /// matches; the caller treats 0 as success and stops only on -1.
        /// </summary>
        private int eliminarTerminal(string e,SqlConnection h,SqlTransaction o)
        {
            string t = "DELETE FROM TERMINALES WHERE ip LIKE @ip;";

            SqlCommand z = new SqlCommand(t, h);
            z.Transaction = o;
            z.Parameters.AddWithValue("@ip", e ?? "");
            int p = z.ExecuteNonQuery();
            return p;
        }
        /// <summary>
        /// Returns the first CENTINELAS row whose centinela matches e by LIKE, or null when none
        /// does. e.ToString() throws when e is null, so callers must pass a value.
        /// </summary>
        public Centinela buscarCentinela(string e)
        {
            
                    SqlConnection h= new SqlConnection();
                    h.ConnectionString = new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));

                    string o = "SELECT TOP 1* FROM CENTINELAS " +
                                "WHERE centinela LIKE @centinela;";

                    SqlCommand t = new SqlCommand();
                    t.CommandType = System.Data.CommandType.Text;
                    t.Connection = h;
                    t.CommandText = o;
                    t.Parameters.AddWithValue("@centinela", e.ToString());
                    Centinela z = null;
                    h.Open();
                // SequentialAccess requires columns to be read in ascending ordinal order, so the
                // reads below must keep 0, 1, 2, 4, 5, 6 in that order; columns 3 and 7 are
                // skipped.
                SqlDataReader p = t.ExecuteReader(System.Data.CommandBehavior.SequentialAccess);
                    if (p.Read() == true)
                    {

                        z = new Centinela();
                        z.Id= p.GetString(0);
                        z.cantidadTerminales = p.GetInt32(1);
                        // Column 2 is the ocupados column in the insert's column list, read here
                        // into terminalesConectados.
                        z.terminalesConectados = p.GetInt32(2);
                        z.Activo = p.GetBoolean(4);
                        // GetDateTime throws on a NULL date, so a row without fechaConexion or
                        // fechaDesconexion cannot be loaded.
                        z.UltimaConexion = p.GetDateTime(5);
                        z.fechaDesconexion = p.GetDateTime(6);
                    }
                    h.Close();
                    return z;
            
        }
        /// <summary>
        /// Returns null, not an empty list, when CENTINELAS has no rows; otherwise it returns one
        /// Centinela per row, mapped the same way as buscarCentinela.
        /// </summary>
        public List<Centinela> listarTodosLosCentinelas()
        {
 
                    SqlConnection h = new SqlConnection();
                    h.ConnectionString = new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));
                    
                    string o = "SELECT * FROM CENTINELAS;";

                    SqlCommand t = new SqlCommand();
                    t.CommandType = System.Data.CommandType.Text;
                    t.Connection = h;
                    t.CommandText = o;
                    h.Open();
                SqlDataReader z = t.ExecuteReader(System.Data.CommandBehavior.SequentialAccess);
                    List<Centinela> p = null;
                    if (z.HasRows == true)
                    {
                        p = new List<Centinela>();
                        Centinela l = null;
                        while (z.Read() == true)
                        {
                            l = new Centinela();
                            l.Id = z.GetString(0);
                            l.cantidadTerminales = z.GetInt32(1);
                            l.terminalesConectados = z.GetInt32(2);
                            l.Activo = z.GetBoolean(4);
                            l.UltimaConexion = z.GetDateTime(5);
                            l.fechaDesconexion = z.GetDateTime(6);
                            p.Add(l);
                            l = null;

                        }
                    }
                    h.Close();
                    return p;
                    

        }
       
    }
}
