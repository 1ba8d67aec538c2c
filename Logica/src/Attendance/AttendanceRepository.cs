/*
 * Workday store: the schema steps that FabricaDatosV9.inicioSistema runs, in this order: the day summary table (diaDeTrabajo), the long table of marks (marca), the views over
 * them (marks grouped per employee and day, days with more than one mark, monthly summary per
 * employee), then the remaining workday tables (mobile marks, pre-marks, holidays, discount types,
 * liquidations and their items). Each step opens its own connection, creates only what is missing
 * (views are dropped and created again), and can run again on a database that has its objects.
 * Then the reads and writes of the workday logic, each on its own connection, values always as
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CompartidosV9;

namespace Attendance
{
    class AttendanceRepository : Datos.InterfacesV9.IPersistenciaDiaDeTrabajo, Datos.InterfacesV9.IPersistenciaDepartamento
    {
        /// <summary>
        /// Only its connection string is read, once per step.
        /// </summary>
        private Configuracion configuracion;
        public AttendanceRepository(Configuracion config) { configuracion = config; }

        /// <summary>
        /// Runs each batch in turn on a new connection to the configured database. Returns 1; a
        /// refusal of the server is thrown and stops the rest.
        /// </summary>
        private int ejecutar(params string[] lotes)
        {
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
        /// Creates diaDeTrabajo, the summary of one employee's day (a DiaDeTrabajo): its state and
        /// schedule, remarks, the hours worked by kind, the rectified minutes and the day's flags;
        /// one row per employee and date.
        /// </summary>
        public int crearTablasResumen()
        {
            return ejecutar("IF OBJECT_ID('diaDeTrabajo') IS NULL CREATE TABLE diaDeTrabajo(idDiaDeTrabajo int IDENTITY(1,1) PRIMARY KEY NOT NULL, "
                + "idFuncionario int NOT NULL, fecha datetime NOT NULL, estado varchar(50) NULL, idHorario int NULL, observaciones varchar(4000) NULL, "
                + "horasComunes real NOT NULL DEFAULT 0, horasExtras real NOT NULL DEFAULT 0, horasNocturnas real NOT NULL DEFAULT 0, horasNocturnasExtras real NOT NULL DEFAULT 0, "
                + "minutosComunesRectificados real NOT NULL DEFAULT 0, minutosExtrasRectificados real NOT NULL DEFAULT 0, minutosNocturnosRectificados real NOT NULL DEFAULT 0, "
                + "minutosDeParo int NOT NULL DEFAULT 0, esFeriado bit NOT NULL DEFAULT 0, yaSeLiquido bit NOT NULL DEFAULT 0, yaSePagoMedia bit NOT NULL DEFAULT 0, "
                + "esVisto bit NOT NULL DEFAULT 0, autorizaExtras bit NOT NULL DEFAULT 0, CONSTRAINT UQ_diaDeTrabajo UNIQUE (idFuncionario, fecha))");
        }

        /// <summary>
        /// Creates marca, the long table of clock marks: one row per Marca (employee, date, time,
        /// time used in calculations, clock id and name, active flag).
        /// </summary>
        public int crearTablasLarga()
        {
            return ejecutar("IF OBJECT_ID('marca') IS NULL CREATE TABLE marca(idMarca int IDENTITY(1,1) PRIMARY KEY NOT NULL, idFuncionario int NOT NULL, "
                + "fecha datetime NOT NULL, hora datetime NOT NULL, horaParaCalculo datetime NULL, idReloj int NULL, terminal varchar(100) NULL, activa bit NOT NULL DEFAULT 1)");
        }

        /// <summary>
        /// (Re)creates vistaMarcasAgrupadas: the active marks grouped per employee and day, with
        /// their count and the first and last time.
        /// </summary>
        public int crearVistaAgrupada()
        {
            return ejecutar("IF OBJECT_ID('vistaMarcasAgrupadas') IS NOT NULL DROP VIEW vistaMarcasAgrupadas",
                "CREATE VIEW vistaMarcasAgrupadas AS SELECT idFuncionario, CAST(fecha AS date) AS dia, COUNT(*) AS cantidadMarcas, MIN(hora) AS primeraMarca, MAX(hora) AS ultimaMarca "
                + "FROM marca WHERE activa = 1 GROUP BY idFuncionario, CAST(fecha AS date)");
        }

        /// <summary>
        /// (Re)creates vistaMarcasMultiples: the employees' days with more than one active mark,
        /// with the count.
        /// </summary>
        public int crearVistaMultiple()
        {
            return ejecutar("IF OBJECT_ID('vistaMarcasMultiples') IS NOT NULL DROP VIEW vistaMarcasMultiples",
                "CREATE VIEW vistaMarcasMultiples AS SELECT idFuncionario, CAST(fecha AS date) AS dia, COUNT(*) AS cantidadMarcas "
                + "FROM marca WHERE activa = 1 GROUP BY idFuncionario, CAST(fecha AS date) HAVING COUNT(*) > 1");
        }

        /// <summary>
        /// (Re)creates vistaResumenMensual: per employee, year and month, the number of days and
        /// the sums of their hours by kind.
        /// </summary>
        public int crearVistaResumenMensual()
        {
            return ejecutar("IF OBJECT_ID('vistaResumenMensual') IS NOT NULL DROP VIEW vistaResumenMensual",
                "CREATE VIEW vistaResumenMensual AS SELECT idFuncionario, YEAR(fecha) AS anio, MONTH(fecha) AS mes, COUNT(*) AS dias, "
                + "SUM(horasComunes) AS horasComunes, SUM(horasExtras) AS horasExtras, SUM(horasNocturnas) AS horasNocturnas, SUM(horasNocturnasExtras) AS horasNocturnasExtras "
                + "FROM diaDeTrabajo GROUP BY idFuncionario, YEAR(fecha), MONTH(fecha)");
        }

        /// <summary>
        /// Creates the rest of the workday tables: marcaMovil (MarcaMovil), preMarca (raw
        /// punches), feriado, tipoDescuento, liquidacion (one per name and employee: the period it
        /// settles, its bonus day, and the amounts entered for that PeriodoLaboral) and
        /// itemLiquidacion (its deduction lines).
        /// </summary>
        public int crearTablasDiaDeTrabajo()
        {
            return ejecutar(
                "IF OBJECT_ID('marcaMovil') IS NULL CREATE TABLE marcaMovil(idMarcaMovil int IDENTITY(1,1) PRIMARY KEY NOT NULL, idFuncionario int NOT NULL, "
                    + "fecha datetime NOT NULL, hora datetime NOT NULL, activa bit NOT NULL DEFAULT 1, direccion varchar(200) NULL, observaciones varchar(4000) NULL, "
                    + "tipoMovimiento varchar(50) NULL, altitud float NULL, longitud float NULL)",
                "IF OBJECT_ID('preMarca') IS NULL CREATE TABLE preMarca(idPreMarca int IDENTITY(1,1) PRIMARY KEY NOT NULL, idFuncionario int NOT NULL, "
                    + "idReloj int NOT NULL, fecha datetime NOT NULL, hora datetime NOT NULL)",
                "IF OBJECT_ID('feriado') IS NULL CREATE TABLE feriado(fecha datetime PRIMARY KEY NOT NULL, activo bit NOT NULL)",
                "IF OBJECT_ID('tipoDescuento') IS NULL CREATE TABLE tipoDescuento(idTipoDescuento int IDENTITY(1,1) PRIMARY KEY NOT NULL, descripcion varchar(100) NOT NULL UNIQUE)",
                "IF OBJECT_ID('liquidacion') IS NULL CREATE TABLE liquidacion(idLiquidacion int IDENTITY(1,1) PRIMARY KEY NOT NULL, nombre varchar(100) NOT NULL, "
                    + "idFuncionario int NOT NULL, desde datetime NULL, hasta datetime NULL, fechaAguinaldo datetime NULL, quebranto real NOT NULL DEFAULT 0, "
                    + "anda real NOT NULL DEFAULT 0, otrosDescuentos real NOT NULL DEFAULT 0, compensaciones real NOT NULL DEFAULT 0, horasDeParo real NOT NULL DEFAULT 0, "
                    + "horasDescontadas real NOT NULL DEFAULT 0, observaciones varchar(4000) NULL, CONSTRAINT UQ_liquidacion UNIQUE (nombre, idFuncionario))",
                "IF OBJECT_ID('itemLiquidacion') IS NULL CREATE TABLE itemLiquidacion(idItemLiquidacion int IDENTITY(1,1) PRIMARY KEY NOT NULL, "
                    + "idLiquidacion int NOT NULL REFERENCES liquidacion(idLiquidacion), idTipoDescuento int NOT NULL REFERENCES tipoDescuento(idTipoDescuento), "
                    + "importe real NOT NULL, observaciones varchar(4000) NULL)");
        }
    
        #region Acceso a la base
        /// <summary>
        /// A parameter whose null value goes as DBNull.
        /// </summary>
        private static SqlParameter P(string nombre, object valor)
        {
            SqlParameter p = new SqlParameter(nombre, valor ?? DBNull.Value);
            if (valor is DateTime) p.SqlDbType = SqlDbType.DateTime;
            return p;
        }

        /// <summary>
        /// Runs sql on a new connection and gives its row count, or with escalar the first column
        /// of its first row as an int (0 without one).
        /// </summary>
        private int escribir(string sql, bool escalar, params SqlParameter[] ps)
        {
            using (SqlConnection cnn = new SqlConnection(configuracion.MyConnectionString))
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddRange(ps);
                if (!escalar)
                    return cmd.ExecuteNonQuery();
                object valor = cmd.ExecuteScalar();
                return valor == null || valor == DBNull.Value ? 0 : Convert.ToInt32(valor);
            }
        }

        private List<T> leer<T>(string sql, Func<SqlDataReader, T> cargar, params SqlParameter[] ps) => Compartidos.DalBase.leer(configuracion, sql, cargar, ps);

        private static float F(SqlDataReader r, string columna) => Convert.ToSingle(r[columna]);
        private static bool B(SqlDataReader r, string columna) => Convert.ToBoolean(r[columna]);
        private static DateTime? D(SqlDataReader r, string columna) => r[columna] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(r[columna]);
        #endregion

        #region Dias de trabajo
        /// <summary>
        /// Adds or replaces the employee's day on its date (the date part of Fecha). Returns 1.
        /// </summary>
        public int abmDiaDeTrabajo(DiaDeTrabajo dia)
        {
            const string donde = " WHERE idFuncionario = @idFuncionario AND fecha = @fecha";
            const string valores = "estado = @estado, idHorario = @idHorario, observaciones = @observaciones, horasComunes = @hc, horasExtras = @he, horasNocturnas = @hn, "
                + "horasNocturnasExtras = @hne, minutosComunesRectificados = @mcr, minutosExtrasRectificados = @mer, minutosNocturnosRectificados = @mnr, minutosDeParo = @paro, "
                + "esFeriado = @feriado, yaSeLiquido = @liquido, yaSePagoMedia = @media, esVisto = @visto, autorizaExtras = @extras";
            escribir("IF EXISTS (SELECT 1 FROM diaDeTrabajo" + donde + ") UPDATE diaDeTrabajo SET " + valores + donde
                + " ELSE INSERT INTO diaDeTrabajo(idFuncionario, fecha, estado, idHorario, observaciones, horasComunes, horasExtras, horasNocturnas, horasNocturnasExtras, "
                + "minutosComunesRectificados, minutosExtrasRectificados, minutosNocturnosRectificados, minutosDeParo, esFeriado, yaSeLiquido, yaSePagoMedia, esVisto, autorizaExtras) "
                + "VALUES(@idFuncionario, @fecha, @estado, @idHorario, @observaciones, @hc, @he, @hn, @hne, @mcr, @mer, @mnr, @paro, @feriado, @liquido, @media, @visto, @extras)", false,
                P("@idFuncionario", dia.Funcionario.Id), P("@fecha", dia.Fecha.Date), P("@estado", dia.Estado?.Nombre), P("@idHorario", dia.Horario?.Id),
                P("@observaciones", dia.ObservacionesA), P("@hc", dia.HorasComunesGeneradas), P("@he", dia.HorasExtrasGeneradas), P("@hn", dia.HorasNocturnasGeneradas),
                P("@hne", dia.HorasNocturnasExtras), P("@mcr", dia.MinutosComunesRectificados), P("@mer", dia.MinutosExtrasRectificados),
                P("@mnr", dia.MinutosNocturnosRectificados), P("@paro", dia.MinutosDeParo), P("@feriado", dia.EsFeriado), P("@liquido", dia.YaSeLiquido),
                P("@media", dia.YaSePagoMedia), P("@visto", dia.EsVisto), P("@extras", dia.AutorizaExtras));
            return 1;
        }

        public int borrarDiasDeTrabajo(DateTime desde, DateTime hasta, int idFun)
        {
            return escribir("DELETE FROM diaDeTrabajo WHERE idFuncionario = @idFun AND fecha BETWEEN @desde AND @hasta", false,
                P("@idFun", idFun), P("@desde", desde.Date), P("@hasta", hasta.Date));
        }

        public List<DiaDeTrabajo> buscarDiaDeTrabajo(DateTime desde, DateTime hasta, int idFun)
        {
            return leer("SELECT * FROM diaDeTrabajo WHERE idFuncionario = @idFun AND fecha BETWEEN @desde AND @hasta ORDER BY fecha", r => new DiaDeTrabajo(configuracion)
            {
                Funcionario = new Funcionario { Id = Convert.ToInt32(r["idFuncionario"]) },
                Fecha = Convert.ToDateTime(r["fecha"]),
                Estado = r["estado"] == DBNull.Value ? null : new Estado((string)r["estado"]),
                Horario = r["idHorario"] == DBNull.Value ? null : new Horario { Id = Convert.ToInt32(r["idHorario"]) },
                ObservacionesA = r["observaciones"] as string,
                HorasComunesGeneradas = F(r, "horasComunes"),
                HorasExtrasGeneradas = F(r, "horasExtras"),
                HorasNocturnasGeneradas = F(r, "horasNocturnas"),
                HorasNocturnasExtras = F(r, "horasNocturnasExtras"),
                MinutosComunesRectificados = F(r, "minutosComunesRectificados"),
                MinutosExtrasRectificados = F(r, "minutosExtrasRectificados"),
                MinutosNocturnosRectificados = F(r, "minutosNocturnosRectificados"),
                MinutosDeParo = Convert.ToInt32(r["minutosDeParo"]),
                EsFeriado = B(r, "esFeriado"),
                YaSeLiquido = B(r, "yaSeLiquido"),
                YaSePagoMedia = B(r, "yaSePagoMedia"),
                EsVisto = B(r, "esVisto"),
                AutorizaExtras = B(r, "autorizaExtras")
            }, P("@idFun", idFun), P("@desde", desde.Date), P("@hasta", hasta.Date));
        }

        public int cuantosDiasDelMismoEstado(int idFun, string estado)
        {
            return escribir("SELECT COUNT(*) FROM diaDeTrabajo WHERE idFuncionario = @idFun AND estado = @estado", true, P("@idFun", idFun), P("@estado", estado));
        }

        /// <summary>
        /// Moves every employee's days between the dates by cuantosDiasAgrega days; gives the days moved.
        /// </summary>
        public int actualizarFechaParaDiasDeTrabajo(DateTime desde, DateTime hasta, int cuantosDiasAgrega)
        {
            return escribir("UPDATE diaDeTrabajo SET fecha = DATEADD(day, @dias, fecha) WHERE fecha BETWEEN @desde AND @hasta", false,
                P("@dias", cuantosDiasAgrega), P("@desde", desde.Date), P("@hasta", hasta.Date));
        }

        public int actualizarYaSeLiquido(DateTime desde, DateTime hasta, int idFun, bool yaSeLiquido)
        {
            return escribir("UPDATE diaDeTrabajo SET yaSeLiquido = @liquido WHERE idFuncionario = @idFun AND fecha BETWEEN @desde AND @hasta", false,
                P("@liquido", yaSeLiquido), P("@idFun", idFun), P("@desde", desde.Date), P("@hasta", hasta.Date));
        }

        /// <summary>
        /// The date of the employee's last stored day, DateTime.MinValue without one.
        /// </summary>
        public DateTime getUDT(int idFun)
        {
            return leer("SELECT MAX(fecha) AS fecha FROM diaDeTrabajo WHERE idFuncionario = @idFun", r => D(r, "fecha"), P("@idFun", idFun)).FirstOrDefault() ?? DateTime.MinValue;
        }
        #endregion

        #region Marcas
        /// <summary>
        /// Id 0 adds the mark unless the employee already has one at that time (a clock read
        /// twice); another Id changes that mark. Gives the mark's id.
        /// </summary>
        public int abmMarca(Marca marca, int idFun)
        {
            SqlParameter[] ps = { P("@id", marca.Id), P("@idFun", idFun), P("@fecha", marca.Fecha), P("@hora", marca.Hora),
                P("@calculo", marca.HoraParaCalculo == DateTime.MinValue ? (object)null : marca.HoraParaCalculo), P("@idReloj", marca.IdReloj), P("@terminal", marca.TerminalTexto), P("@activa", marca.Activa) };
            if (marca.Id != 0)
            {
                escribir("UPDATE marca SET idFuncionario = @idFun, fecha = @fecha, hora = @hora, horaParaCalculo = @calculo, idReloj = @idReloj, terminal = @terminal, activa = @activa WHERE idMarca = @id", false, ps);
                return marca.Id;
            }
            return escribir("IF NOT EXISTS (SELECT 1 FROM marca WHERE idFuncionario = @idFun AND hora = @hora) "
                + "INSERT INTO marca(idFuncionario, fecha, hora, horaParaCalculo, idReloj, terminal, activa) VALUES(@idFun, @fecha, @hora, @calculo, @idReloj, @terminal, @activa); "
                + "SELECT idMarca FROM marca WHERE idFuncionario = @idFun AND hora = @hora", true, ps);
        }

        private static Marca cargarMarca(SqlDataReader r)
        {
            return new Marca(Convert.ToInt32(r["idFuncionario"]))
            {
                Id = Convert.ToInt32(r["idMarca"]),
                Fecha = Convert.ToDateTime(r["fecha"]),
                Hora = Convert.ToDateTime(r["hora"]),
                HoraParaCalculo = D(r, "horaParaCalculo") ?? DateTime.MinValue,
                IdReloj = r["idReloj"] == DBNull.Value ? 0 : Convert.ToInt32(r["idReloj"]),
                TerminalTexto = r["terminal"] as string,
                Activa = B(r, "activa")
            };
        }

        public List<Marca> buscarMarcas(DateTime desde, DateTime hasta, int idFun)
        {
            return leer("SELECT * FROM marca WHERE hora BETWEEN @desde AND @hasta AND (@idFun = 0 OR idFuncionario = @idFun) ORDER BY hora, idFuncionario", cargarMarca,
                P("@desde", desde), P("@hasta", hasta), P("@idFun", idFun));
        }

        /// <summary>
        /// The marks stored after mark idMarca, in the order they were stored.
        /// </summary>
        public List<Marca> buscarMarcasPosterioresA(int idMarca)
        {
            return leer("SELECT * FROM marca WHERE idMarca > @id ORDER BY idMarca", cargarMarca, P("@id", idMarca));
        }

        /// <summary>
        /// Id 0 adds the mobile mark, another Id changes it. Gives its id.
        /// </summary>
        public int abmMarcaMovil(MarcaMovil marca)
        {
            SqlParameter[] ps = { P("@id", marca.Id), P("@idFun", marca.Funcionario), P("@fecha", marca.Fecha), P("@hora", marca.Hora), P("@activa", marca.Activa),
                P("@direccion", marca.Direccion), P("@observaciones", marca.Observaciones), P("@tipo", marca.TipoMovimento), P("@altitud", marca.Altitud), P("@longitud", marca.Longitud) };
            if (marca.Id != 0)
            {
                escribir("UPDATE marcaMovil SET idFuncionario = @idFun, fecha = @fecha, hora = @hora, activa = @activa, direccion = @direccion, observaciones = @observaciones, "
                    + "tipoMovimiento = @tipo, altitud = @altitud, longitud = @longitud WHERE idMarcaMovil = @id", false, ps);
                return marca.Id;
            }
            return escribir("INSERT INTO marcaMovil(idFuncionario, fecha, hora, activa, direccion, observaciones, tipoMovimiento, altitud, longitud) "
                + "VALUES(@idFun, @fecha, @hora, @activa, @direccion, @observaciones, @tipo, @altitud, @longitud); SELECT CAST(SCOPE_IDENTITY() AS int)", true, ps);
        }

        public List<MarcaMovil> buscarMarcasMoviles(DateTime desde, DateTime hasta, int idFun)
        {
            return leer("SELECT * FROM marcaMovil WHERE idFuncionario = @idFun AND hora BETWEEN @desde AND @hasta ORDER BY hora", r => new MarcaMovil(Convert.ToInt32(r["idFuncionario"]))
            {
                Id = Convert.ToInt32(r["idMarcaMovil"]),
                Fecha = Convert.ToDateTime(r["fecha"]),
                Hora = Convert.ToDateTime(r["hora"]),
                Activa = B(r, "activa"),
                Direccion = r["direccion"] as string,
                Observaciones = r["observaciones"] as string,
                TipoMovimento = r["tipoMovimiento"] as string,
                Altitud = r["altitud"] == DBNull.Value ? 0 : Convert.ToDouble(r["altitud"]),
                Longitud = r["longitud"] == DBNull.Value ? 0 : Convert.ToDouble(r["longitud"])
            }, P("@idFun", idFun), P("@desde", desde), P("@hasta", hasta));
        }
        #endregion

        #region Premarcas
        /// <summary>
        /// Keeps a punch of an employee the staff store does not know yet, once.
        /// </summary>
        public int guardarPreMarca(PreMarca preMarca)
        {
            return escribir("IF NOT EXISTS (SELECT 1 FROM preMarca WHERE idFuncionario = @idFun AND hora = @hora) "
                + "INSERT INTO preMarca(idFuncionario, idReloj, fecha, hora) VALUES(@idFun, @idReloj, @fecha, @hora)", false,
                P("@idFun", preMarca.IdFuncionario), P("@idReloj", preMarca.IdReloj), P("@fecha", preMarca.Fecha), P("@hora", preMarca.Hora));
        }

        public List<PreMarca> buscarPreMarcas()
        {
            return leer("SELECT * FROM preMarca ORDER BY idFuncionario, hora", r => new PreMarca(Convert.ToDateTime(r["fecha"]), Convert.ToDateTime(r["hora"]),
                Convert.ToInt32(r["idFuncionario"]), Convert.ToInt32(r["idReloj"])));
        }

        public int borrarPreMarcas(int idFun)
        {
            return escribir("DELETE FROM preMarca WHERE idFuncionario = @idFun", false, P("@idFun", idFun));
        }
        #endregion

        #region Feriados, descuentos y liquidaciones
        public int abmFeriado(Feriado feriado)
        {
            return escribir("IF EXISTS (SELECT 1 FROM feriado WHERE fecha = @fecha) UPDATE feriado SET activo = @activo WHERE fecha = @fecha "
                + "ELSE INSERT INTO feriado(fecha, activo) VALUES(@fecha, @activo)", false, P("@fecha", feriado.Fecha.Date), P("@activo", feriado.Activo));
        }

        public List<Feriado> buscarTodosLosFeriados()
        {
            return leer("SELECT fecha, activo FROM feriado ORDER BY fecha", r => new Feriado(Convert.ToDateTime(r["fecha"]), B(r, "activo")));
        }

        /// <summary>
        /// Adds the type when no type has its Descripcion.
        /// </summary>
        public int abmTipoDescuento(TipoDescuento tipo)
        {
            return escribir("IF NOT EXISTS (SELECT 1 FROM tipoDescuento WHERE descripcion = @d) INSERT INTO tipoDescuento(descripcion) VALUES(@d)", false, P("@d", tipo.Descripcion));
        }

        public List<TipoDescuento> buscarTodosLosTiposDescuento()
        {
            return leer("SELECT descripcion FROM tipoDescuento ORDER BY descripcion", r => new TipoDescuento { Descripcion = (string)r["descripcion"] });
        }

        /// <summary>
        /// Adds or replaces the liquidation of that name for the period's employee, and its items
        /// (each type added when missing). Gives the items stored.
        /// </summary>
        public int abmLiquidacion(Liquidacion liquidacion)
        {
            PeriodoLaboral p = liquidacion.Periodo;
            SqlParameter[] clave = { P("@nombre", liquidacion.Nombre), P("@idFun", p.Funcionario.Id) };
            const string donde = " WHERE nombre = @nombre AND idFuncionario = @idFun";
            borrarLiquidacion(liquidacion.Nombre, p.Funcionario.Id);
            int id = escribir("INSERT INTO liquidacion(nombre, idFuncionario, desde, hasta, fechaAguinaldo, quebranto, anda, otrosDescuentos, compensaciones, horasDeParo, horasDescontadas, observaciones) "
                + "VALUES(@nombre, @idFun, @desde, @hasta, @aguinaldo, @quebranto, @anda, @otros, @compensaciones, @paro, @descontadas, @observaciones); SELECT idLiquidacion FROM liquidacion" + donde, true,
                clave.Concat(new[] { P("@desde", p.Desde), P("@hasta", p.Hasta), P("@aguinaldo", liquidacion.getDiaAguinaldo?.Fecha), P("@quebranto", p.Quebranto),
                    P("@anda", p.Anda), P("@otros", p.OtrosDescuentos), P("@compensaciones", p.Compensaciones), P("@paro", p.CantidadHorasDeParo),
                    P("@descontadas", p.ArregloDeHorasDescontadas), P("@observaciones", p.Observaciones) }).ToArray());
            foreach (ItemLiquidacion item in liquidacion.Items)
            {
                abmTipoDescuento(item.Tipo);
                escribir("INSERT INTO itemLiquidacion(idLiquidacion, idTipoDescuento, importe, observaciones) SELECT @id, idTipoDescuento, @importe, @observaciones FROM tipoDescuento WHERE descripcion = @d", false,
                    P("@id", id), P("@importe", item.Importe), P("@observaciones", item.Observaciones), P("@d", item.Tipo.Descripcion));
            }
            return liquidacion.Items.Count;
        }

        public List<Liquidacion> buscarLiquidaciones(string nombre, int idFun)
        {
            List<Liquidacion> salida = leer("SELECT * FROM liquidacion WHERE nombre = @nombre AND (@idFun = 0 OR idFuncionario = @idFun) ORDER BY idFuncionario", r =>
            {
                Liquidacion l = new Liquidacion { Nombre = (string)r["nombre"], Periodo = new PeriodoLaboral(configuracion)
                {
                    Funcionario = new Funcionario { Id = Convert.ToInt32(r["idFuncionario"]) }, Desde = D(r, "desde") ?? DateTime.MinValue, Hasta = D(r, "hasta") ?? DateTime.MinValue,
                    Quebranto = F(r, "quebranto"), Anda = F(r, "anda"), OtrosDescuentos = F(r, "otrosDescuentos"), Compensaciones = F(r, "compensaciones"),
                    CantidadHorasDeParo = F(r, "horasDeParo"), ArregloDeHorasDescontadas = F(r, "horasDescontadas"), Observaciones = r["observaciones"] as string
                } };
                l.Periodo.Liquidacion = l;
                if (D(r, "fechaAguinaldo").HasValue)
                    l.getDiaAguinaldo = new DiaDeTrabajo(configuracion) { Fecha = D(r, "fechaAguinaldo").Value };
                l.Items = leer("SELECT t.descripcion, i.importe, i.observaciones FROM itemLiquidacion i JOIN tipoDescuento t ON t.idTipoDescuento = i.idTipoDescuento "
                    + "WHERE i.idLiquidacion = @id ORDER BY i.idItemLiquidacion", i => new ItemLiquidacion { Tipo = new TipoDescuento { Descripcion = (string)i["descripcion"] },
                        Importe = F(i, "importe"), Observaciones = i["observaciones"] as string }, P("@id", Convert.ToInt32(r["idLiquidacion"])));
                return l;
            }, P("@nombre", nombre), P("@idFun", idFun));
            return salida;
        }

        /// <summary>
        /// Removes the liquidation of that name of the employee, with its items; gives 1 when there was one.
        /// </summary>
        public int borrarLiquidacion(string nombre, int idFun)
        {
            const string cual = "SELECT idLiquidacion FROM liquidacion WHERE nombre = @nombre AND idFuncionario = @idFun";
            escribir("DELETE FROM itemLiquidacion WHERE idLiquidacion IN (" + cual + ")", false, P("@nombre", nombre), P("@idFun", idFun));
            return escribir("DELETE FROM liquidacion WHERE nombre = @nombre AND idFuncionario = @idFun", false, P("@nombre", nombre), P("@idFun", idFun));
        }
        #endregion
    }
}
