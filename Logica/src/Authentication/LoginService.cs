/*
 * Access-control store: the schema step that FabricaDatosV9.inicioSistema runs, creating the table
 * of access rules (ControlAcceso) when it is missing, so it can run again on a database that has it;
 * the rules' add, change and delete and their searches (by person, clock, dates, status, expiry,
 * remarks, clock name, credential). The controlAcceso table also keeps the access records read from
 * the access clocks: those carry their position on the clock (posicionInterna), a rule has none;
 * they are the access marks (MarcaAcceso) of a period. Each call opens its own connection; values
 * go as parameters.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using CompartidosV9;

namespace Authentication
{
    class LoginService : Datos.InterfacesV9.IPersistenciaAccesos
    {
        /// <summary>
        /// Only its connection string is read.
        /// </summary>
        private Configuracion configuracion;
        public LoginService(Configuracion config) { configuracion = config; }

        /// <summary>
        /// Creates controlAcceso (a rule: person, clock, from and until, entry or exit, mark type,
        /// remarks, active flag, processing status as a TipoAcceso and position on the clock).
        /// Returns 1; a refusal of the server is thrown.
        /// </summary>
        public int crearTablasAccesos()
        {
            string[] lotes = new string[]
            {
                "IF OBJECT_ID('controlAcceso') IS NULL CREATE TABLE controlAcceso(idControlAcceso int IDENTITY(1,1) PRIMARY KEY NOT NULL, idFuncionario int NOT NULL, "
                    + "idReloj int NULL, desde datetime NOT NULL, hasta datetime NOT NULL, esEntrada bit NOT NULL DEFAULT 0, tipoMarca int NOT NULL DEFAULT 0, "
                    + "observaciones varchar(4000) NULL, activo bit NOT NULL DEFAULT 1, estado int NOT NULL DEFAULT 0, posicionInterna int NULL)"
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
        /// Runs a query with its parameters (name, value pairs; a null value goes as NULL) and maps
        /// each row with leer.
        /// </summary>
        private List<T> consultar<T>(string sql, Func<SqlDataReader, T> leer, params object[] parametros)
        {
            List<T> lista = new List<T>();
            using (SqlConnection cnn = new SqlConnection(configuracion.MyConnectionString))
            {
                cnn.Open();
                using (SqlDataReader dr = comando(sql, cnn, parametros).ExecuteReader())
                {
                    while (dr.Read())
                    {
                        lista.Add(leer(dr));
                    }
                }
            }
            return lista;
        }

        private static SqlCommand comando(string sql, SqlConnection cnn, object[] parametros)
        {
            SqlCommand cmd = new SqlCommand(sql, cnn);
            for (int i = 0; i < parametros.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)parametros[i], parametros[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// A controlAcceso row as a ControlAcceso: the person and the clock carry only their id (no
        /// clock gives a null Terminal), a rule has PosicionInterna 0.
        /// </summary>
        private static ControlAcceso leerAcceso(SqlDataReader dr)
        {
            return new ControlAcceso
            {
                Id = (int)dr["idControlAcceso"],
                Persona = new Funcionario { Id = (int)dr["idFuncionario"] },
                Terminal = dr["idReloj"] is int reloj ? new Reloj { Id = reloj } : null,
                Desde = (DateTime)dr["desde"],
                Hasta = (DateTime)dr["hasta"],
                Observaciones = dr["observaciones"] as string,
                Activo = (bool)dr["activo"],
                Status = (TipoAcceso)(int)dr["estado"],
                PosicionInterna = dr["posicionInterna"] as int? ?? 0
            };
        }

        private List<ControlAcceso> buscarAccesos(string condicion, params object[] parametros)
        {
            return consultar("SELECT idControlAcceso, idFuncionario, idReloj, desde, hasta, observaciones, activo, estado, posicionInterna FROM controlAcceso WHERE "
                + condicion + " ORDER BY desde, idControlAcceso", leerAcceso, parametros);
        }

        /// <summary>
        /// Adds the record (Id 0; its new Id is set on it and returned), changes it, or with baja
        /// deletes it (returns the rows changed or deleted). A PosicionInterna of 0 is kept as none.
        /// </summary>
        public int abmCambioAccesos(ref ControlAcceso acceso, bool baja)
        {
            using (SqlConnection cnn = new SqlConnection(configuracion.MyConnectionString))
            {
                cnn.Open();
                if (baja)
                {
                    return comando("DELETE FROM controlAcceso WHERE idControlAcceso = @id", cnn, new object[] { "@id", acceso.Id }).ExecuteNonQuery();
                }
                object[] valores = { "@id", acceso.Id, "@funcionario", acceso.Persona.Id, "@reloj", acceso.Terminal?.Id, "@desde", acceso.Desde, "@hasta", acceso.Hasta,
                    "@observaciones", acceso.Observaciones, "@activo", acceso.Activo, "@estado", (int)acceso.Status, "@posicion", acceso.PosicionInterna > 0 ? (object)acceso.PosicionInterna : null };
                if (acceso.Id != 0)
                {
                    return comando("UPDATE controlAcceso SET idFuncionario = @funcionario, idReloj = @reloj, desde = @desde, hasta = @hasta, observaciones = @observaciones, "
                        + "activo = @activo, estado = @estado, posicionInterna = @posicion WHERE idControlAcceso = @id", cnn, valores).ExecuteNonQuery();
                }
                acceso.Id = Convert.ToInt32(comando("INSERT INTO controlAcceso(idFuncionario, idReloj, desde, hasta, observaciones, activo, estado, posicionInterna) "
                    + "VALUES(@funcionario, @reloj, @desde, @hasta, @observaciones, @activo, @estado, @posicion); SELECT CAST(SCOPE_IDENTITY() AS int)", cnn, valores).ExecuteScalar());
                return acceso.Id;
            }
        }

        /// <summary>
        /// abmCambioAccesos for each record; returns how many were saved (a result above 0).
        /// </summary>
        public int abmCambioAccesos(ref List<ControlAcceso> accesos, bool baja)
        {
            int guardados = 0;
            for (int i = 0; i < accesos.Count; i++)
            {
                ControlAcceso acceso = accesos[i];
                if (abmCambioAccesos(ref acceso, baja) > 0)
                {
                    guardados++;
                }
            }
            return guardados;
        }

        /// <summary>
        /// Whether some active rule has not ended yet (in force now or still to come).
        /// </summary>
        public bool hayAccesosTemporales()
        {
            return buscarAccesos("posicionInterna IS NULL AND activo = 1 AND hasta >= @ahora", "@ahora", DateTime.Now).Count > 0;
        }

        /// <summary>
        /// The active rules in force now (begun and not ended) that have this status.
        /// </summary>
        public List<ControlAcceso> buscarPorStatus(TipoAcceso status)
        {
            return buscarAccesos("posicionInterna IS NULL AND activo = 1 AND estado = @estado AND desde <= @ahora AND hasta >= @ahora", "@estado", (int)status, "@ahora", DateTime.Now);
        }

        /// <summary>
        /// The records whose period meets [desde, hasta].
        /// </summary>
        public List<ControlAcceso> buscarEntreFechas(DateTime desde, DateTime hasta)
        {
            return buscarAccesos("desde <= @hasta AND hasta >= @desde", "@desde", desde, "@hasta", hasta);
        }

        public List<ControlAcceso> buscarEntreFechasPorPersona(DateTime desde, DateTime hasta, int persona)
        {
            return buscarAccesos("desde <= @hasta AND hasta >= @desde AND idFuncionario = @persona", "@desde", desde, "@hasta", hasta, "@persona", persona);
        }

        /// <summary>
        /// The records of a person; only the active ones unless incluirTodos.
        /// </summary>
        public List<ControlAcceso> buscarPorPersona(int persona, bool incluirTodos)
        {
            return buscarAccesos("idFuncionario = @persona AND (activo = 1 OR @todos = 1)", "@persona", persona, "@todos", incluirTodos);
        }

        /// <summary>
        /// The records of a clock; only the active ones unless incluirTodos.
        /// </summary>
        public List<ControlAcceso> buscarPorReloj(int reloj, bool incluirTodos)
        {
            return buscarAccesos("idReloj = @reloj AND (activo = 1 OR @todos = 1)", "@reloj", reloj, "@todos", incluirTodos);
        }

        /// <summary>
        /// The active rules that ended before fecha.
        /// </summary>
        public List<ControlAcceso> buscarAccesosVencidos(DateTime fecha)
        {
            return buscarAccesos("posicionInterna IS NULL AND activo = 1 AND hasta < @fecha", "@fecha", fecha);
        }

        /// <summary>
        /// The records of the dates whose remarks contain texto.
        /// </summary>
        public List<ControlAcceso> busarPorObservaciones(DateTime desde, DateTime hasta, string texto)
        {
            return buscarAccesos("desde <= @hasta AND hasta >= @desde AND observaciones LIKE @texto", "@desde", desde, "@hasta", hasta, "@texto", "%" + texto + "%");
        }

        /// <summary>
        /// The records of the dates on a clock whose name (Terminal table) contains texto.
        /// </summary>
        public List<ControlAcceso> busarPorTerminal(DateTime desde, DateTime hasta, string texto)
        {
            return buscarAccesos("desde <= @hasta AND hasta >= @desde AND idReloj IN (SELECT terminalId FROM Terminal WHERE terminalNombre LIKE @texto)",
                "@desde", desde, "@hasta", hasta, "@texto", "%" + texto + "%");
        }

        /// <summary>
        /// The records of the dates of the person whose number on the clocks (the credential) is
        /// texto; none when texto is not a number.
        /// </summary>
        public List<ControlAcceso> buscarPorCredencial(DateTime desde, DateTime hasta, string texto)
        {
            int persona;
            return int.TryParse(texto.Trim(), out persona) ? buscarEntreFechasPorPersona(desde, hasta, persona) : new List<ControlAcceso>();
        }

        /// <summary>
        /// How many people have records on the clock.
        /// </summary>
        public int buscarEmpleadoAproximado(int reloj)
        {
            return consultar("SELECT COUNT(DISTINCT idFuncionario) FROM controlAcceso WHERE idReloj = @reloj", dr => dr.GetInt32(0), "@reloj", reloj)[0];
        }

        /// <summary>
        /// How many access records read from the clock are stored.
        /// </summary>
        public int buscarLogAproximado(int reloj)
        {
            return consultar("SELECT COUNT(*) FROM controlAcceso WHERE idReloj = @reloj AND posicionInterna IS NOT NULL", dr => dr.GetInt32(0), "@reloj", reloj)[0];
        }

        /// <summary>
        /// The access records read from the clocks (those with a position) dated from desde to
        /// hasta (and of the clock, or of the person, by the condition), by date and time, as marks:
        /// person, clock, date and time.
        /// </summary>
        private List<MarcaAcceso> buscarMarcas(string condicion, params object[] parametros)
        {
            return buscarAccesos("posicionInterna IS NOT NULL AND CAST(desde AS date) BETWEEN @desde AND @hasta" + condicion, parametros).ConvertAll(a => new MarcaAcceso(a.Persona.Id)
            {
                Id = a.Id,
                IdReloj = a.Terminal?.Id ?? 0,
                Fecha = a.Desde.Date,
                Hora = a.Desde,
                Activa = a.Activo
            });
        }

        public List<MarcaAcceso> buscarMarcasEnFecha(DateTime desde, DateTime hasta)
        {
            return buscarMarcas("", "@desde", desde, "@hasta", hasta);
        }

        public List<MarcaAcceso> buscarMarcasEnFechaPorTerminal(DateTime desde, DateTime hasta, int reloj)
        {
            return buscarMarcas(" AND idReloj = @reloj", "@desde", desde, "@hasta", hasta, "@reloj", reloj);
        }

        public List<MarcaAcceso> buscarMarcasEnFechaPorPersona(DateTime desde, DateTime hasta, int persona)
        {
            return buscarMarcas(" AND idFuncionario = @persona", "@desde", desde, "@hasta", hasta, "@persona", persona);
        }
    }
}
