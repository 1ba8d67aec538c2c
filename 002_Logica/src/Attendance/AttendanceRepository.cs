/*
 * Workday store: for now only the schema steps that FabricaDatosV9.inicioSistema runs, in this
 * order: the day summary table (diaDeTrabajo), the long table of marks (marca), the views over
 * them (marks grouped per employee and day, days with more than one mark, monthly summary per
 * employee), then the remaining workday tables (mobile marks, pre-marks, holidays, discount types,
 * liquidations and their items). Each step opens its own connection, creates only what is missing
 * (views are dropped and created again), and can run again on a database that has its objects.
 */
using System;
using System.Data.SqlClient;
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
    }
}
