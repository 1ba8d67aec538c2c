/*
 * Sends HTML e-mail over SMTP, and stores, updates and queries mail records through stored
 * procedures run by the web service client kept in the shared cache under the key "WS". Sending
 * uses the mail settings of Sistema (account, password, SMTP server, port and SSL) and the
 * recipient and content carried by the ComunicacionCorreo passed in.
 * The ABM method picks a stored procedure from a one-letter operation code. The three search
 * methods map each returned row onto a new ComunicacionCorreo. They return null instead of a list
 * when anything fails, so callers must test for null as well as for an empty list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net;
using CompartidosV9;
using Logica.InterfacesV9;


namespace TerminalModule
{
	/// <summary>
	/// Lógica de comunicación por correo.
	/// </summary>
	internal class EmailCommunicator: ILogicaComunicacionCorreo 
	{
		#region Metodos
		/// <summary>
		/// Envía correo.
		/// </summary>
		public int envioDeCorreo(ComunicacionCorreo c)
		{
			// Any exception (a bad address, an unreachable server, a null field) is caught and
			// reported as 0, and success as 1, so the caller cannot tell one failure from another.
			try
			{
				MailMessage mail = new MailMessage();

				// Setear servidor de correo
				mail.From = new MailAddress(Sistema.CuentaDeCorreoConfigurada);
				// The sender address is also the SMTP login user. Default credentials are turned
				// off so that this user and ClaveCorreo are the ones sent to the server.
				SmtpClient client = new SmtpClient(Sistema.ServidorSmtp, Sistema.PuertoCuentaCorreo);
				client.EnableSsl = Sistema.SslActiva;
				client.UseDefaultCredentials = false;
				client.Credentials = new NetworkCredential(Sistema.CuentaDeCorreoConfigurada, Sistema.ClaveCorreo);

				// Setear contenido
				mail.To.Add(new MailAddress(c.Destinatario.ToString()));
				mail.Subject = c.Titulo.ToString();
				// The body is sent as HTML, so Cuerpo must already be markup or escaped text.
				mail.IsBodyHtml = true;

				mail.Body = c.Cuerpo.ToString();

				// Send is synchronous and blocks until the server accepts or refuses the message.
				client.Send(mail);

				return 1;
			}
			catch(Exception ex) 
            {
				return 0;
			}
		}

		/// <summary>
		/// Hace el ABM de los correos.
		/// </summary>
		public int abmComunicacionCorreo(ComunicacionCorreo c)
		{
			// The client is taken from the shared cache under "WS", so it must be stored there
			// before any method of this class runs.
			ObvanorMentorWS.ServicicMentorV9v2 _ws = CACHE.PROPIEDADES.Instancia.Obtener<ObvanorMentorWS.ServicicMentorV9v2>("WS");
			int _resultado;
			string comando = "";

			// The comparison is exact and case-sensitive: for example "a" matches none of the
			// three branches, and comando stays an empty string.
			if (c.Operacion.ToString() == "A")
			{
				comando = "SP_ComunicacionCorreoAlta";
			}
			else if (c.Operacion.ToString() == "B")
			{
				comando = "SP_ComunicacionCorreoBaja";
			}
			else if (c.Operacion.ToString() == "M")
			{
				comando = "SP_ComunicacionCorreoModificacion";
			}

			// All three operations send the same five parameters, including the one-letter code as
			// @operacion. The declared sizes cap Asunto and TO at 100 characters and Cuerpo at
			// 30000.
			SqlParameter[] p = 
				{
					new SqlParameter("@Asunto", SqlDbType.VarChar, 100),
					new SqlParameter("@Cuerpo", SqlDbType.Text, 30000),
					new SqlParameter("@TO", SqlDbType.VarChar, 100),
					new SqlParameter("@Enviados", SqlDbType.Int),
					new SqlParameter("@operacion", SqlDbType.VarChar, 1)
				};
              
			p[0].Value = c.Titulo;
			p[1].Value = c.Cuerpo;
			p[2].Value = c.Destinatario;
			p[3].Value = c.Enviado;
			p[4].Value = c.Operacion;

            // This method has no try/catch, so web service exceptions reach the caller. The result
            // is the integer the service returns.
            _resultado = _ws.EjecutarSPNonQueryInt(comando, p);

			return _resultado;
		}

		/// <summary>
		/// Buscar correos no enviados.
		/// </summary>
		public List<ComunicacionCorreo> buscarCorreosNoEnviados()
		{
			ObvanorMentorWS.ServicicMentorV9v2 _ws = CACHE.PROPIEDADES.Instancia.Obtener<ObvanorMentorWS.ServicicMentorV9v2>("WS");
			List<ComunicacionCorreo> _comunicaciones = new List<ComunicacionCorreo>();
            ComunicacionCorreo _comunicacion;

			try
			{
				// Only the first table of the returned DataSet is read.
				DataSet data = _ws.EjecutarSPOut("SP_ComunicacionCorreoBuscarNoEnviados");

				if (data.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow row in data.Tables[0].Rows)
					{
						_comunicacion = new ComunicacionCorreo();

						// These are direct casts, so a DBNull in any of these columns throws. The
						// catch then turns that into a null result for the whole search, not just
						// a skipped row.
						_comunicacion.Titulo = (string)row["Asunto"];
						_comunicacion.Cuerpo = (string)row["Cuerpo"];
						_comunicacion.Id = (int)row["ID"];
						_comunicacion.Destinatario = (string)row["TO"];
						_comunicacion.Enviado = (int)row["Enviados"];
						_comunicacion.Fecha = (DateTime)row["Fecha"];

						_comunicaciones.Add(_comunicacion);
					}
				}
				
				return _comunicaciones;
			}
			catch (Exception ex)
			{
				// Error.
				return null;
			}
		}

		/// <summary>
		/// Buscar correos por periodo.
		/// </summary>
		public List<ComunicacionCorreo> buscarCorreosPorPeriodo(DateTime f1, DateTime f2)
		{
			ObvanorMentorWS.ServicicMentorV9v2 _ws = CACHE.PROPIEDADES.Instancia.Obtener<ObvanorMentorWS.ServicicMentorV9v2>("WS");
			List<ComunicacionCorreo> _comunicaciones = new List<ComunicacionCorreo>();
            ComunicacionCorreo _comunicacion;

			try
			{
				SqlParameter[] p = 
					{
						new SqlParameter("@Fecha1", SqlDbType.DateTime),
						new SqlParameter("@Fecha2", SqlDbType.DateTime)
					};
		
				// Both DateTime values keep their time of day and reach the procedure unchanged as
				// the range bounds.
				p[0].Value = f1;
				p[1].Value = f2;

                DataSet data = _ws.EjecutarSPOut("SP_ComunicacionCorreoBuscarPorFecha", p);

				if (data.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow row in data.Tables[0].Rows)
					{
						_comunicacion = new ComunicacionCorreo();

						_comunicacion.Titulo = (string)row["Asunto"];
						_comunicacion.Cuerpo = (string)row["Cuerpo"];
						_comunicacion.Id = (int)row["ID"];
						_comunicacion.Destinatario = (string)row["TO"];
						_comunicacion.Enviado = (int)row["Enviados"];
						_comunicacion.Fecha = (DateTime)row["Fecha"];

						_comunicaciones.Add(_comunicacion);
					}
				}
				
				return _comunicaciones;
			}
			catch (Exception ex)
			{
				// Error.
				return null;
			}
		}

		/// <summary>
		/// Buscar correos por periodo.
		/// </summary>
		public List<ComunicacionCorreo> buscarCorreosPorPeriodo(DateTime f1, DateTime f2, string destinatarioBuscado)
		{
			ObvanorMentorWS.ServicicMentorV9v2 _ws = CACHE.PROPIEDADES.Instancia.Obtener<ObvanorMentorWS.ServicicMentorV9v2>("WS");
			List<ComunicacionCorreo> _comunicaciones = new List<ComunicacionCorreo>();
            ComunicacionCorreo _comunicacion;

			try
			{
				SqlParameter[] p = 
					{
						new SqlParameter("@Fecha1", SqlDbType.DateTime),
						new SqlParameter("@Fecha2", SqlDbType.DateTime),
						new SqlParameter("@TO", SqlDbType.VarChar, 100)
					};
		
				p[0].Value = f1;
				p[1].Value = f2;
				p[2].Value = destinatarioBuscado;

                DataSet data = _ws.EjecutarSPOut("SP_ComunicacionCorreoBuscarPorFechaDestinatario", p);

				if (data.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow row in data.Tables[0].Rows)
					{
						_comunicacion = new ComunicacionCorreo();

						_comunicacion.Titulo = (string)row["Asunto"];
						_comunicacion.Cuerpo = (string)row["Cuerpo"];
						_comunicacion.Id = (int)row["ID"];
						_comunicacion.Destinatario = (string)row["TO"];
						_comunicacion.Enviado = (int)row["Enviados"];
						_comunicacion.Fecha = (DateTime)row["Fecha"];

						_comunicaciones.Add(_comunicacion);
					}
				}
				
				return _comunicaciones;
			}
			catch (Exception ex)
			{
				// Error.
				return null;
			}
		}
		#endregion
	}
}
