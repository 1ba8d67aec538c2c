/*
 * Stand-in for ObvanorMentorWS.ServicicMentorV9v2, the client of the attendance web service, which
 * is not to be had here. The service runs a named stored procedure on its own database and answers
 * with what the procedure gives; this replacement does the same in process, through SqlClient, on
 * the database its connection string names (the program's "ServicioWS" setting). On first use it
 * creates there the service's tables and the procedures its callers run (EmailCommunicator's mail
 * records, TerminalRepository's terminals and sentinels). Only the members the program calls.
 */
using System.Data;
using System.Data.SqlClient;

namespace ObvanorMentorWS
{
    public class ServicicMentorV9v2
    {
        private readonly string conexion;
        private bool creado;

        /// <summary>
        /// The service's tables and procedures; each statement is its own batch and runs again
        /// without harm. The Alta procedures return the new id, the others the rows changed.
        /// </summary>
        private static readonly string[] Esquema =
        {
            "IF OBJECT_ID('ServicioCorreo') IS NULL CREATE TABLE ServicioCorreo(ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, Asunto varchar(100) NOT NULL, "
                + "Cuerpo varchar(max) NOT NULL, [TO] varchar(100) NOT NULL, Enviados int NOT NULL, Fecha datetime NOT NULL)",
            "IF OBJECT_ID('ServicioTerminal') IS NULL CREATE TABLE ServicioTerminal(Codigo int PRIMARY KEY NOT NULL, Caja int NOT NULL, "
                + "DireccionFisica varchar(20) NOT NULL, Estado varchar(20) NOT NULL, Fecha datetime NOT NULL, Observaciones varchar(200) NOT NULL)",
            "IF OBJECT_ID('ServicioCentinela') IS NULL CREATE TABLE ServicioCentinela(Codigo int IDENTITY(1,1) PRIMARY KEY NOT NULL, Terminal varchar(20) NOT NULL, "
                + "Nombre varchar(20) NOT NULL, DominioRemoto varchar(20) NOT NULL, Base varchar(20) NOT NULL, DominioBase varchar(20) NOT NULL, "
                + "UltimoAcceso datetime NOT NULL, UltimoLogueo varchar(30) NOT NULL, UltimoMensaje varchar(30) NOT NULL, Curso int NOT NULL, DireccionFisica varchar(20) NULL)",
            "IF OBJECT_ID('SP_ComunicacionCorreoAlta') IS NOT NULL DROP PROCEDURE SP_ComunicacionCorreoAlta",
            "CREATE PROCEDURE SP_ComunicacionCorreoAlta @Asunto varchar(100), @Cuerpo varchar(max), @TO varchar(100), @Enviados int, @operacion varchar(1) AS "
                + "INSERT INTO ServicioCorreo(Asunto, Cuerpo, [TO], Enviados, Fecha) VALUES(@Asunto, @Cuerpo, @TO, @Enviados, GETDATE()) "
                + "RETURN CAST(SCOPE_IDENTITY() AS int)",
            "IF OBJECT_ID('SP_ComunicacionCorreoModificacion') IS NOT NULL DROP PROCEDURE SP_ComunicacionCorreoModificacion",
            "CREATE PROCEDURE SP_ComunicacionCorreoModificacion @Asunto varchar(100), @Cuerpo varchar(max), @TO varchar(100), @Enviados int, @operacion varchar(1) AS "
                + "UPDATE ServicioCorreo SET Cuerpo = @Cuerpo, Enviados = @Enviados WHERE Asunto = @Asunto AND [TO] = @TO "
                + "RETURN @@ROWCOUNT",
            "IF OBJECT_ID('SP_ComunicacionCorreoBaja') IS NOT NULL DROP PROCEDURE SP_ComunicacionCorreoBaja",
            "CREATE PROCEDURE SP_ComunicacionCorreoBaja @Asunto varchar(100), @Cuerpo varchar(max), @TO varchar(100), @Enviados int, @operacion varchar(1) AS "
                + "DELETE FROM ServicioCorreo WHERE Asunto = @Asunto AND [TO] = @TO "
                + "RETURN @@ROWCOUNT",
            "IF OBJECT_ID('SP_ComunicacionCorreoBuscarNoEnviados') IS NOT NULL DROP PROCEDURE SP_ComunicacionCorreoBuscarNoEnviados",
            "CREATE PROCEDURE SP_ComunicacionCorreoBuscarNoEnviados AS "
                + "SELECT ID, Asunto, Cuerpo, [TO], Enviados, Fecha FROM ServicioCorreo WHERE Enviados = 0 ORDER BY ID",
            "IF OBJECT_ID('SP_ComunicacionCorreoBuscarPorFecha') IS NOT NULL DROP PROCEDURE SP_ComunicacionCorreoBuscarPorFecha",
            "CREATE PROCEDURE SP_ComunicacionCorreoBuscarPorFecha @Fecha1 datetime, @Fecha2 datetime AS "
                + "SELECT ID, Asunto, Cuerpo, [TO], Enviados, Fecha FROM ServicioCorreo WHERE Fecha >= @Fecha1 AND Fecha <= @Fecha2 ORDER BY ID",
            "IF OBJECT_ID('SP_ComunicacionCorreoBuscarPorFechaDestinatario') IS NOT NULL DROP PROCEDURE SP_ComunicacionCorreoBuscarPorFechaDestinatario",
            "CREATE PROCEDURE SP_ComunicacionCorreoBuscarPorFechaDestinatario @Fecha1 datetime, @Fecha2 datetime, @TO varchar(100) AS "
                + "SELECT ID, Asunto, Cuerpo, [TO], Enviados, Fecha FROM ServicioCorreo WHERE Fecha >= @Fecha1 AND Fecha <= @Fecha2 AND [TO] = @TO ORDER BY ID",
            "IF OBJECT_ID('BuscarTerminalPorDireccionFisica') IS NOT NULL DROP PROCEDURE BuscarTerminalPorDireccionFisica",
            "CREATE PROCEDURE BuscarTerminalPorDireccionFisica @DireccionFisica varchar(20) AS "
                + "SELECT Caja, DireccionFisica, Estado, Fecha, Codigo, Observaciones FROM ServicioTerminal WHERE DireccionFisica = @DireccionFisica ORDER BY Codigo",
            "IF OBJECT_ID('ModificarEstadoDeTerminal') IS NOT NULL DROP PROCEDURE ModificarEstadoDeTerminal",
            "CREATE PROCEDURE ModificarEstadoDeTerminal @Estado varchar(20), @NroTerminal int AS "
                + "UPDATE ServicioTerminal SET Estado = @Estado, Fecha = GETDATE() WHERE Codigo = @NroTerminal "
                + "RETURN @@ROWCOUNT",
            "IF OBJECT_ID('AltaCentinela') IS NOT NULL DROP PROCEDURE AltaCentinela",
            "CREATE PROCEDURE AltaCentinela @Terminal varchar(20), @Nombre varchar(20), @DominioRemoto varchar(20), @Base varchar(20), @DominioBase varchar(20), "
                + "@UltimoAcceso datetime, @UltimoLogueo varchar(30), @UltimoMensaje varchar(30), @Curso int, @DireccionFisica varchar(20) = NULL AS "
                + "INSERT INTO ServicioCentinela(Terminal, Nombre, DominioRemoto, Base, DominioBase, UltimoAcceso, UltimoLogueo, UltimoMensaje, Curso, DireccionFisica) "
                + "VALUES(@Terminal, @Nombre, @DominioRemoto, @Base, @DominioBase, @UltimoAcceso, @UltimoLogueo, @UltimoMensaje, @Curso, @DireccionFisica) "
                + "RETURN CAST(SCOPE_IDENTITY() AS int)",
            "IF OBJECT_ID('BuscarCentinelaXTerminal') IS NOT NULL DROP PROCEDURE BuscarCentinelaXTerminal",
            "CREATE PROCEDURE BuscarCentinelaXTerminal @Id varchar(20) AS "
                + "SELECT Codigo, Terminal, Nombre, DominioRemoto, Base, DominioBase, UltimoAcceso, UltimoLogueo, UltimoMensaje, Curso, DireccionFisica "
                + "FROM ServicioCentinela WHERE Terminal = @Id ORDER BY Codigo",
            "IF OBJECT_ID('ListaCentinelas') IS NOT NULL DROP PROCEDURE ListaCentinelas",
            "CREATE PROCEDURE ListaCentinelas AS "
                + "SELECT Codigo, Terminal, Nombre, DominioRemoto, Base, DominioBase, UltimoAcceso, UltimoLogueo, UltimoMensaje, Curso, DireccionFisica "
                + "FROM ServicioCentinela ORDER BY Codigo"
        };

        /// <summary>
        /// conexion: the SqlClient connection string of the service's database.
        /// </summary>
        public ServicicMentorV9v2(string conexion)
        {
            this.conexion = conexion;
        }

        public DataSet EjecutarSPOut(string nombre)
        {
            return EjecutarSPOut(nombre, new SqlParameter[0]);
        }

        /// <summary>
        /// Runs the procedure and answers with every result set it gives.
        /// </summary>
        public DataSet EjecutarSPOut(string nombre, SqlParameter[] parametros)
        {
            DataSet data = new DataSet();
            Ejecutar(nombre, parametros, cmd => new SqlDataAdapter(cmd).Fill(data));
            return data;
        }

        /// <summary>
        /// Runs the procedure and answers with its RETURN value.
        /// </summary>
        public int EjecutarSPNonQueryInt(string nombre, SqlParameter[] parametros)
        {
            SqlParameter retorno = new SqlParameter("@RETURN_VALUE", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue };
            Ejecutar(nombre, parametros, cmd => { cmd.Parameters.Add(retorno); cmd.ExecuteNonQuery(); });
            return (int)retorno.Value;
        }

        /// <summary>
        /// Opens the service's database (creating its schema the first time), and runs the
        /// procedure with the caller's parameters, which are handed back afterwards.
        /// </summary>
        private void Ejecutar(string nombre, SqlParameter[] parametros, System.Action<SqlCommand> accion)
        {
            using (SqlConnection cnn = new SqlConnection(conexion))
            {
                cnn.Open();
                if (!creado)
                {
                    foreach (string lote in Esquema)
                    {
                        new SqlCommand(lote, cnn).ExecuteNonQuery();
                    }
                    creado = true;
                }
                SqlCommand cmd = new SqlCommand(nombre, cnn) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.AddRange(parametros);
                try
                {
                    accion(cmd);
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }
    }
}
