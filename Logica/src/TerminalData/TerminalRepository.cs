/*
 * Reads and writes terminal and Centinela records by running named stored procedures through the
 * web service client cached under "WS". Each method builds its SqlParameter array and calls
 * EjecutarSPOut for queries or EjecutarSPNonQueryInt for changes. Query methods map the rows of
 * the first result table onto Terminal or Centinela objects. Error handling differs: FindTerminals
 * turns any exception into null, while RegisterClock and the Centinela methods let exceptions
 * reach the caller. Empty results also differ: GetSentinel returns a blank Centinela, and
 * ListSentinels returns null only when no table comes back at all.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using CompartidosV9;
using ObvanorMentorWS;

namespace TerminalData
{
	/// <summary>
	/// Acceso a datos de terminales y centinelas.
	/// </summary>
	internal class TerminalRepository
	{
        #region Metodos
        /// <summary>
        /// Busca un terminal dada la dirección física.
        /// </summary>
        public System.Collections.Generic.List<Terminal> FindTerminals(string dirFisica)
        {
            ObvanorMentorWS.ServicicMentorV9v2 _ws = CACHE.PROPIEDADES.Instancia.Obtener<ObvanorMentorWS.ServicicMentorV9v2>("WS");
                      
			try
			{
                SqlParameter[] p =
                {
                    new SqlParameter("@DireccionFisica", SqlDbType.VarChar, 20)
				};

                // The physical address is sent as VarChar of at most 20 characters.
                p[0].Value = dirFisica;

                DataSet data = _ws.EjecutarSPOut("BuscarTerminalPorDireccionFisica", p);


                List<Terminal> terminales = new List<Terminal>();

                if (data.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in data.Tables[0].Rows)
                    {
                        // A fresh Terminal is created for each row so every list entry is a
                        // separate object.
                        Terminal _terminal = new Terminal();

                        // Each value goes through ToString and Parse, so a DBNull Caja or Codigo
                        // becomes an empty string and int.Parse throws. The catch then returns
                        // null for the whole list. Fecha is parsed with the current culture.
                        _terminal.Caja = int.Parse(dr["Caja"].ToString());
                        _terminal.DireccionFisica = dr["DireccionFisica"].ToString();
                        _terminal.Estado = dr["Estado"].ToString();
                        _terminal.Fecha = DateTime.Parse(dr["Fecha"].ToString());
                        _terminal.Id = int.Parse(dr["Codigo"].ToString());
                        _terminal.Observaciones = dr["Observaciones"].ToString();

                        terminales.Add(_terminal);

                    }
                }

                // No matching rows gives an empty list; only an exception gives null.
                return terminales;
			}
			catch(Exception ex)
			{
                return null;
			}


        }

        /// <summary>
        /// Modifica el estado un terminal.
        /// </summary>
        public int RegisterClock(Reloj reloj, string estado)
        {
            ObvanorMentorWS.ServicicMentorV9v2 _ws = CACHE.PROPIEDADES.Instancia.Obtener<ObvanorMentorWS.ServicicMentorV9v2>("WS");
                      
                SqlParameter[] p =
						{
					new SqlParameter("@Estado", SqlDbType.VarChar, 20),
					new SqlParameter("@NroTerminal", SqlDbType.Int)
				};

                p[0].Value = estado;
                // The Reloj's Id is sent as @NroTerminal alongside the new estado.
                p[1].Value = reloj.Id;

                // Any exception reaches the caller; otherwise the result is whatever integer the
                // service returns.
                return _ws.EjecutarSPNonQueryInt("ModificarEstadoDeTerminal", p);


        }

        /// <summary>
        /// Alta de un Centinela.
        /// </summary>
        public int AddSentinel(Centinela d)
        {
            ObvanorMentorWS.ServicicMentorV9v2 _ws = CACHE.PROPIEDADES.Instancia.Obtener<ObvanorMentorWS.ServicicMentorV9v2>("WS");
                      

            // The values below are assigned by index, so they must stay in the same order as these
            // ten parameters.
            SqlParameter[] p =
						{
					new SqlParameter("@Terminal", SqlDbType.VarChar, 20),
					new SqlParameter("@Nombre", SqlDbType.VarChar, 20),
					new SqlParameter("@DominioRemoto", SqlDbType.VarChar, 20),
					new SqlParameter("@Base", SqlDbType.VarChar, 20),
					new SqlParameter("@DominioBase", SqlDbType.VarChar, 20),
					new SqlParameter("@UltimoAcceso", SqlDbType.DateTime),
					new SqlParameter("@UltimoLogueo", SqlDbType.VarChar, 30),
					new SqlParameter("@UltimoMensaje", SqlDbType.VarChar, 30),
					new SqlParameter("@Curso", SqlDbType.Int),
                    new SqlParameter("@DireccionFisica", SqlDbType.VarChar, 20)
				};

            p[0].Value = d.Terminal;
            p[1].Value = d.Nombre;
            p[2].Value = d.Dominioremoto;
            p[3].Value = d.Base;
            p[4].Value = d.Dominiobase;
            p[5].Value = d.UltimaConexion;
            p[6].Value = d.UltimoLogueo;
            p[7].Value = d.UltimoMensaje;
            p[8].Value = d.Curso;
            p[9].Value = d.DireccionFisica;

            // There is no try/catch here, so service failures reach the caller as exceptions.
            return _ws.EjecutarSPNonQueryInt("AltaCentinela", p);
        }

        /// <summary>
        /// Obtiene un Centinela a partir de su terminal.
        /// </summary>
        public Centinela GetSentinel(string terminal)
        {
            ObvanorMentorWS.ServicicMentorV9v2 _ws = CACHE.PROPIEDADES.Instancia.Obtener<ObvanorMentorWS.ServicicMentorV9v2>("WS");
                      

            SqlParameter[] p =
						{
					new SqlParameter("@Id", SqlDbType.VarChar, 20)
				};

            // The terminal text is passed as the @Id parameter of BuscarCentinelaXTerminal.
            p[0].Value = terminal;

            DataSet data = _ws.EjecutarSPOut("BuscarCentinelaXTerminal", p);

            // A Centinela is returned even when no row is found, so callers get an object with
            // default fields rather than null. If several rows come back, each overwrites the same
            // object and the last one wins.
            Centinela d = new Centinela();

            if (data.Tables.Count > 0)
            {
                foreach (DataRow dr in data.Tables[0].Rows)
                {
                    // Direct casts mean a DBNull in any column except Codigo and DireccionFisica
                    // throws. DireccionFisica alone is checked, and keeps its default when it is null.
                    d.Id = dr["Codigo"].ToString();
                    d.Terminal = (string)dr["Terminal"];
                    d.Nombre = (string)dr["Nombre"];
                    d.Dominioremoto = (string)dr["DominioRemoto"];
                    d.Base = (string)dr["Base"];
                    d.Dominiobase = (string)dr["DominioBase"];
                    d.UltimaConexion = (DateTime)dr["UltimoAcceso"];
                    d.UltimoLogueo = (string)dr["UltimoLogueo"];
                    d.UltimoMensaje = (string)dr["UltimoMensaje"];
                    d.Curso = (int)dr["Curso"];
                    if (dr["DireccionFisica"] != DBNull.Value)
                    {
                        d.DireccionFisica = (string)dr["DireccionFisica"];
                    }
                }
            }


            return d;
        }

        /// <summary>
        /// Lista de Centinelas.
        /// </summary>
        public System.Collections.Generic.List<Centinela> ListSentinels()
        {
            ObvanorMentorWS.ServicicMentorV9v2 _ws = CACHE.PROPIEDADES.Instancia.Obtener<ObvanorMentorWS.ServicicMentorV9v2>("WS");

            DataSet dslistaC = _ws.EjecutarSPOut("ListaCentinelas");


            List<Centinela> listacentinelas = new List<Centinela>();

            // The decision uses the table count, not the row count: zero rows gives an empty list,
            // and no table at all gives null.
            if (dslistaC.Tables.Count > 0)
            {
                foreach (DataRow dr in dslistaC.Tables[0].Rows)
                {
                    Centinela d = new Centinela();

                    d.Id = dr["Codigo"].ToString();
                    d.Terminal = (string)dr["Terminal"];
                    d.Nombre = (string)dr["Nombre"];
                    d.Dominioremoto = (string)dr["DominioRemoto"];
                    d.Base = (string)dr["Base"];
                    d.Dominiobase = (string)dr["DominioBase"];
                    d.UltimaConexion = (DateTime)dr["UltimoAcceso"];
                    d.UltimoLogueo = (string)dr["UltimoLogueo"];
                    d.UltimoMensaje = (string)dr["UltimoMensaje"];
                    d.Curso = (int)dr["Curso"];
                    if (dr["DireccionFisica"] != DBNull.Value)
                    {
                        d.DireccionFisica = (string)dr["DireccionFisica"];
                    }

                    listacentinelas.Add(d);
                }
            }
            else
            {
                listacentinelas = null;
            }
            return listacentinelas;
		}
		#endregion
	}
}
