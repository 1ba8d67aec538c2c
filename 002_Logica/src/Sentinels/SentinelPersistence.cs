/*
 * Stores and reads sentinels and the terminals linked to them in a SQL Server database. Every
 * public method builds its own SqlConnection, whose connection string comes from running a fixed
 * encoded string through Codificacion.Decodificador and then Cifrado.Descifrador. Private helpers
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
        public int crearTablasCentinela() { throw new System.NotImplementedException(); } // PLACEHOLDER

        private object configuracion;
        private object conexion;

        /// <summary>
        /// Keeps nothing from the Configuracion argument; connection details come only from the
        /// decoded string in each method.
        /// </summary>
        public SentinelPersistence(Configuracion e)
        {
        
           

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
                // e, a Reloj, is passed where a Terminal is expected, and its centinelaActual
                // supplies the sentinel side of the link.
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
            string t = "UPDATE CENTINELAS SET ocupados =? WHERE centinela LIKE '"+e.IP+"';";
              SqlCommand z = new SqlCommand();
            z.CommandType = CommandType.Text;
            return -1;
        }
        private int insertarTerminalCentinela(Terminal e,Centinela h,SqlConnection o,SqlTransaction t)
        {
            string z = "SELECT count(*) FROM TERMINALES";
            SqlCommand p = new SqlCommand(z,o);
            int l = (int)p.ExecuteScalar();
         
             z = "INSERT INTO TerminalesCentinela (idTerminal, idCentinela) VALUES (?,?);";
            p.CommandText = z;
            p.CommandType = System.Data.CommandType.Text;
            string zy = new Cifrado.Descifrador().descifrar(new Codificacion.Decodificador().descifrar("52XGmcbBUQ/4ZaYlskC35jvOe9/jutnXhqsQxQhJOE9+gCw="));
            SqlParameter j = new SqlParameter("@idTerminal", DbType.Int32);
            j.Direction = ParameterDirection.Input;
            j.Value =zy+e.Ip;
             SqlParameter k = new SqlParameter("@idCentinela", DbType.String);
            k.Direction = ParameterDirection.Input;
            k.Value = zy+h.IP;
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
                                + "VALUES (?,?,?,?,?,?,?,?);";

                    h.Open();

                    SqlCommand t = new SqlCommand();
                    t.Connection = h;
                    SqlTransaction z = h.BeginTransaction();
                    t.Transaction = z;
                    t.CommandType = System.Data.CommandType.Text;
                    t.CommandText = o;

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
                        z.IP= p.GetString(0);
                        z.cantidadTerminales = p.GetInt32(1);
                        // Column 2 is the ocupados column in the insert's column list, read here
                        // into terminalesConectados.
                        z.terminalesConectados = p.GetInt32(2);
                        z.activo = p.GetBoolean(4);
                        // GetDateTime throws on a NULL date, so a row without fechaConexion or
                        // fechaDesconexion cannot be loaded.
                        z.fechaConexion = p.GetDateTime(5);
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
                            l.IP = z.GetString(0);
                            l.cantidadTerminales = z.GetInt32(1);
                            l.terminalesConectados = z.GetInt32(2);
                            l.activo = z.GetBoolean(4);
                            l.fechaConexion = z.GetDateTime(5);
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
