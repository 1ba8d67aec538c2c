/*
 * Stores work schedules, their time items, each employee's weekly schedule and per-day special
 * schedules in SQL Server, and decides which schedule applies to an employee on a given date.
 * Public methods either open their own connection or use the shared field cn. Writes go through
 * abmHorario, abmHorarioSemanal or abmHorarioEspecial, which open a transaction; the private helpers take the caller's open connection and transaction, so
 * all steps of one save commit or roll back together. Lookups depend on a seven-day window
 * starting today: dates inside it read the weekly schedule, earlier dates try special schedules
 * first, and later dates get a marker instead of data. Several readers are opened while another is
 * still open on the same connection, and some searches reset and fill instance lists, so one
 * instance serves one call at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CompartidosV9;
using System.Data.SqlClient;
using System.Data;

namespace AccessControl
{
    class SchedulePersistence : Datos.InterfacesV9.IPersistenciaHorario
    {
        /// <summary>
        /// Weekday names as HorarioSemanal looks them up, in DATEPART(weekday) order: the dia column
        /// of horarioSemanal is the index plus 1, Domingo 1 to Sabado 7.
        /// </summary>
        static readonly String[] nombresDias = { "Domingo", "Lunes", "Martes", "Miercoles", "Jueves", "Viernes", "Sabado" };

        /// <summary>
        /// Replaces the employee's weekly schedule in one transaction. Each item is stored with its
        /// weekday, the Id of its Horario (already stored through abmHorario) and, for an entry
        /// tied to one date, that date, whose weekday is then the day. A day name that is not in
        /// nombresDias breaks the table's check, and nothing is saved. Returns the items stored.
        /// </summary>
        public int abmHorarioSemanal(HorarioSemanal h, int id)
        {
            using (SqlConnection cnn = new SqlConnection(configuracion.MyConnectionString))
            {
                cnn.Open();
                SqlTransaction transaccion = cnn.BeginTransaction();
                SqlCommand cmdDelete = new SqlCommand("DELETE FROM horarioSemanal WHERE idLegajo = @idLegajo", cnn, transaccion);
                cmdDelete.Parameters.Add(new SqlParameter("@idLegajo", id));
                cmdDelete.ExecuteNonQuery();
                foreach (ItemHorarioSemanal item in h.Items)
                {
                    Boolean conFecha = item.FechaEspecifica != DateTime.MinValue;
                    SqlCommand cmdInsert = new SqlCommand("INSERT INTO horarioSemanal(idLegajo, dia, idHorario, fechaEspecifica, esRotativo) VALUES(@idLegajo, @dia, @idHorario, @fecha, @esRotativo)", cnn, transaccion);
                    cmdInsert.Parameters.Add(new SqlParameter("@idLegajo", id));
                    cmdInsert.Parameters.Add(new SqlParameter("@dia", conFecha ? (Int32)item.FechaEspecifica.DayOfWeek + 1 : Array.IndexOf(nombresDias, item.Dia.Diaa) + 1));
                    cmdInsert.Parameters.Add(new SqlParameter("@idHorario", item.Horario.Id));
                    cmdInsert.Parameters.Add("@fecha", SqlDbType.DateTime).Value = conFecha ? (object)item.FechaEspecifica.Date : DBNull.Value;
                    cmdInsert.Parameters.Add(new SqlParameter("@esRotativo", h.EsRotativo));
                    cmdInsert.ExecuteNonQuery();
                }
                transaccion.Commit();
            }
            return h.Items.Count;
        }

        /// <summary>
        /// Reads the employee's weekly schedule back in weekday order: each item with its day name,
        /// its Horario with items, and its date (DateTime.MinValue for a plain weekday). An employee
        /// without one gets an empty HorarioSemanal.
        /// </summary>
        public HorarioSemanal buscarHorarioSemanal(int id)
        {
            HorarioSemanal salida = new HorarioSemanal();
            using (SqlConnection cnn = new SqlConnection(configuracion.MyConnectionString))
            {
                cnn.Open();
                SqlCommand cmdSelect = new SqlCommand("SELECT s.dia, s.fechaEspecifica, s.esRotativo, h.idhorario, h.descripcion, h.toleranciaEntrada, h.toleranciaSalida, h.trabajaHorasExtras"
                    + " FROM horarioSemanal s JOIN horario h ON h.idhorario = s.idHorario WHERE s.idLegajo = @idLegajo ORDER BY s.dia, s.fechaEspecifica", cnn);
                cmdSelect.Parameters.Add(new SqlParameter("@idLegajo", id));
                using (SqlDataReader registros = cmdSelect.ExecuteReader())
                    while (registros.Read())
                    {
                        ItemHorarioSemanal item = new ItemHorarioSemanal();
                        item.Dia = new Dia(nombresDias[(Int32)registros["dia"] - 1]);
                        item.Horario = this.cargarHorario(registros, true, cnn);
                        if (registros["fechaEspecifica"] != DBNull.Value)
                            item.FechaEspecifica = (DateTime)registros["fechaEspecifica"];
                        salida.EsRotativo = (Boolean)registros["esRotativo"];
                        salida.Items.Add(item);
                    }
            }
            return salida;
        }

        /// <summary>
        /// The stored schedules that repeat h, that is the ones borrarHorariosRepetidos deletes
        /// when given this list: another Nombre, and equal under horariosIguales. A stored schedule
        /// without an item for today's weekday cannot be compared and is left out.
        /// </summary>
        public List<Horario> buscarHorariosRepetidos(Horario h)
        {
            Int32 hoy = (Int32)DateTime.Now.DayOfWeek;
            return buscarHorarios().Where(actual => actual.Items.Count > hoy && actual.Nombre != h.Nombre && this.horariosIguales(actual, h)).ToList();
        }

        /// <summary>
        /// Creates the schedule tables that are missing, and (again) every procedure this class
        /// calls. A special schedule's item is kept as a one-item horario marked especial, which
        /// buscarHorarios leaves out; the employees (empleado) are only read. Returns 1 when done;
        /// a refusal of the server is thrown.
        /// </summary>
        public int crearTablasHorario()
        {
            string[] tablas = new string[]
            {
                "IF OBJECT_ID('horario') IS NULL CREATE TABLE horario(idhorario int IDENTITY(1,1) PRIMARY KEY NOT NULL, descripcion nvarchar(100) NOT NULL, toleranciaEntrada time NOT NULL, toleranciaSalida time NOT NULL, trabajaHorasExtras bit NOT NULL, especial bit NOT NULL DEFAULT 0)",
                "IF OBJECT_ID('itemHorario') IS NULL CREATE TABLE itemHorario(iditemhorario int IDENTITY(1,1) PRIMARY KEY NOT NULL, idHorario int NOT NULL, horaDesde datetime NOT NULL, horaHasta datetime NOT NULL, idtipoItem int NOT NULL)",
                "IF OBJECT_ID('tipoHorarioEspecial') IS NULL CREATE TABLE tipoHorarioEspecial(idTipoHorarioEspecial int PRIMARY KEY NOT NULL, descripcion nvarchar(100) NOT NULL)",
                "IF OBJECT_ID('horarioEspecial') IS NULL CREATE TABLE horarioEspecial(idHorarioEspecial int IDENTITY(1,1) PRIMARY KEY NOT NULL, idLegajo int NOT NULL, fecha datetime NOT NULL, idTipoHorarioEspecial int NOT NULL, idHorario int NOT NULL, soloFecha datetime NULL, trabaja bit NOT NULL)",
                "IF OBJECT_ID('horarioSemanal') IS NULL CREATE TABLE horarioSemanal(idLegajo int NOT NULL, dia int NOT NULL CHECK (dia BETWEEN 1 AND 7), idHorario int NOT NULL, fechaEspecifica datetime NULL, esRotativo bit NOT NULL, trabaja bit NOT NULL DEFAULT 1)",
                "IF OBJECT_ID('empleado') IS NULL CREATE TABLE empleado(idLegajo int PRIMARY KEY NOT NULL, apellido nvarchar(50) NOT NULL, nombre nvarchar(50) NOT NULL, idDepartamento int NOT NULL)"
            };
            const string especialDelDia = "SELECT idHorario FROM horarioEspecial WHERE idLegajo = @idLegajo AND fecha = CAST(@fecha AS date)";
            string[] procedimientos = new string[]
            {
                "buscarHorarios AS SELECT idhorario, descripcion, toleranciaEntrada, toleranciaSalida, trabajaHorasExtras FROM horario WHERE especial = 0 ORDER BY idhorario",
                "buscarItemsHorario @idHorario int AS SELECT iditemhorario, horaDesde, horaHasta, idtipoItem FROM itemHorario WHERE idHorario = @idHorario ORDER BY iditemhorario",
                "horasEntradaDelHorario @idHorario int AS SELECT horaDesde AS hora FROM itemHorario WHERE idHorario = @idHorario ORDER BY iditemhorario",
                "horasSalidaDelHorario @idHorario int AS SELECT horaHasta AS hora FROM itemHorario WHERE idHorario = @idHorario ORDER BY iditemhorario",
                "buscarHorariosSemanales @desde int, @hasta int, @idDepartamento int AS "
                    + "SELECT h.idhorario, CAST(e.idLegajo AS nvarchar(10)) AS descripcion, h.toleranciaEntrada, h.toleranciaSalida, h.trabajaHorasExtras, e.idLegajo AS idlegajo, e.apellido, e.nombre, e.idDepartamento "
                    + "FROM empleado e JOIN horarioSemanal s ON s.idLegajo = e.idLegajo JOIN horario h ON h.idhorario = s.idHorario "
                    + "WHERE e.idLegajo BETWEEN @desde AND @hasta AND e.idDepartamento = @idDepartamento ORDER BY e.idLegajo, s.dia",
                "buscarHorariosEspeciales @idLegajo int, @desde datetime, @hasta datetime AS "
                    + "SELECT e.idTipoHorarioEspecial, ISNULL(t.descripcion, N'') AS descripcion, e.fecha, e.idHorario, e.soloFecha, e.trabaja, h.toleranciaEntrada, h.toleranciaSalida, h.trabajaHorasExtras "
                    + "FROM horarioEspecial e JOIN horario h ON h.idhorario = e.idHorario LEFT JOIN tipoHorarioEspecial t ON t.idTipoHorarioEspecial = e.idTipoHorarioEspecial "
                    + "WHERE e.idLegajo = @idLegajo AND e.fecha BETWEEN CAST(@desde AS date) AND @hasta ORDER BY e.fecha, e.idHorarioEspecial",
                "buscarHorarioDeUnDia @idLegajo int, @fecha datetime AS "
                    + "SELECT s.idHorario, h.descripcion, h.toleranciaEntrada, h.toleranciaSalida, h.trabajaHorasExtras, s.dia, s.fechaEspecifica AS soloFecha, s.trabaja "
                    + "FROM horarioSemanal s JOIN horario h ON h.idhorario = s.idHorario "
                    + "WHERE s.idLegajo = @idLegajo AND (s.fechaEspecifica = CAST(@fecha AS date) OR s.fechaEspecifica IS NULL AND s.dia = DATEPART(weekday, @fecha)) ORDER BY s.fechaEspecifica",
                "buscarHoraItem @hora datetime, @tipoItem int, @idHorario int, @horaHasta datetime AS "
                    + "INSERT INTO itemHorario(idHorario, horaDesde, horaHasta, idtipoItem) VALUES(@idHorario, @hora, @horaHasta, @tipoItem); "
                    + "SELECT CAST(SCOPE_IDENTITY() AS int) AS iditemhorario",
                "borrarItemHorario @id int AS DELETE FROM itemHorario WHERE iditemhorario = @id",
                "horarioInsert @descripcion nvarchar(100), @toleranciaEntrada time, @toleranciaSalida time, @trabajaHorasExtras bit, @id int OUTPUT AS "
                    + "INSERT INTO horario(descripcion, toleranciaEntrada, toleranciaSalida, trabajaHorasExtras) VALUES(@descripcion, @toleranciaEntrada, @toleranciaSalida, @trabajaHorasExtras); "
                    + "SET @id = SCOPE_IDENTITY()",
                "horarioUpdate @idHorario int, @descripcion nvarchar(100), @toleranciaEntrada time, @toleranciaSalida time, @trabajaHorasExtras bit AS "
                    + "UPDATE horario SET descripcion = @descripcion, toleranciaEntrada = @toleranciaEntrada, toleranciaSalida = @toleranciaSalida, trabajaHorasExtras = @trabajaHorasExtras WHERE idhorario = @idHorario",
                "modificarHoraItem @id int, @horaDesde datetime, @horaHasta datetime AS UPDATE itemHorario SET horaDesde = @horaDesde, horaHasta = @horaHasta WHERE iditemhorario = @id",
                "horarioDelete @idHorario int AS DELETE FROM itemHorario WHERE idHorario = @idHorario; DELETE FROM horario WHERE idhorario = @idHorario",
                "buscarHorarioEspecialEInsertarItem @idTipoHorarioeSPECIAL int, @fecha datetime, @idLegajo int, @horaDesde datetime, @horaHasta datetime, @tipoItem int, @soloFecha datetime, @trabaja bit AS "
                    + "DECLARE @idHorario int; "
                    + "INSERT INTO horario(descripcion, toleranciaEntrada, toleranciaSalida, trabajaHorasExtras, especial) VALUES(N'', '00:00', '00:00', 0, 1); "
                    + "SET @idHorario = SCOPE_IDENTITY(); "
                    + "INSERT INTO itemHorario(idHorario, horaDesde, horaHasta, idtipoItem) VALUES(@idHorario, @horaDesde, @horaHasta, @tipoItem); "
                    + "INSERT INTO horarioEspecial(idLegajo, fecha, idTipoHorarioEspecial, idHorario, soloFecha, trabaja) VALUES(@idLegajo, @fecha, @idTipoHorarioeSPECIAL, @idHorario, @soloFecha, @trabaja)",
                "borrarHorarioEspecial @idLegajo int, @fecha datetime AS "
                    + "DELETE FROM itemHorario WHERE idHorario IN (" + especialDelDia + "); "
                    + "DELETE FROM horario WHERE idhorario IN (" + especialDelDia + "); "
                    + "DELETE FROM horarioEspecial WHERE idLegajo = @idLegajo AND fecha = CAST(@fecha AS date)"
            };
            using (SqlConnection cnn = new SqlConnection(configuracion.MyConnectionString))
            {
                cnn.Open();
                foreach (string tabla in tablas)
                    new SqlCommand(tabla, cnn).ExecuteNonQuery();
                foreach (string procedimiento in procedimientos)
                {
                    string nombre = procedimiento.Substring(0, procedimiento.IndexOf(' '));
                    new SqlCommand("IF OBJECT_ID('" + nombre + "') IS NOT NULL DROP PROCEDURE " + nombre, cnn).ExecuteNonQuery();
                    new SqlCommand("CREATE PROCEDURE " + procedimiento, cnn).ExecuteNonQuery();
                }
            }
            return 1;
        }

        List<Horario> itemsHorario;
        /// <summary>
        /// Assigned a new list at the start of FindSchedulesInRange, buscarHorarioEspecial and
        /// buscarHorarioDeUnDia. FindSchedulesInRange returns this list and buscarHorarioDeUnDia
        /// returns its first element, so calls on one instance must not overlap.
        /// </summary>
        List<Horario> horariosAuxBusqueda;
        List<Horario> horariosEspecialesAuxBusqueda;
        Configuracion configuracion;
        List<ItemHorario> atrasos;
        Int32 diasNoLaborables;
        /// <summary>
        /// Shared connection used by FindScheduleByMarks and borrarHorariosRepetidos; the other
        /// public methods open their own.
        /// </summary>
        SqlConnection cn;

        /// <summary>
        /// Takes a connection that the caller has already opened. borrarHorariosRepetidos runs its
        /// deletes on it without a transaction.
        /// </summary>
        public SchedulePersistence(SqlConnection cnn,Configuracion config)
        {
            cn = cnn;
            configuracion = config;
        }

        /// <summary>
        /// Keeps only the configuration; the methods that use cn open it when they need it.
        /// </summary>
        public SchedulePersistence(Configuracion config)
        {
            configuracion = config;
        }

        /// <summary>
        /// Always builds a new connection from the configuration, opens it and stores it in cn,
        /// replacing whatever cn held.
        /// </summary>
        private void inicializarConConexion()
        {
            cn = new SqlConnection();
            cn.ConnectionString = configuracion.MyConnectionString;
            cn.Open();
        }

        /// <summary>
        /// Closes and disposes cn. Anything that uses cn afterwards needs inicializarConConexion
        /// first.
        /// </summary>
        private void cerrarConexion()
        {
            cn.Close();
            cn.Dispose();
        }

        #region ALGORITMO DE HORARIO
        /// <summary>
        /// Decides an employee's schedule from clock marks, taken in list order. A mark no more
        /// than 30 seconds after the previous one is skipped as a repeat. The first mark always
        /// passes because ultimoProceso starts at DateTime.MinValue, and obtenerHorario always
        /// returns an object, so the result comes from the first mark's employee and date. For
        /// example, marks at 08:00:00, 08:00:20 and 17:00:00 all resolve through the 08:00:00 mark.
        /// An empty list returns null.
        /// </summary>
        public Horario FindScheduleByMarks(List<Marca> marcas)
        {
            inicializarConConexion();
            Horario salida = null;
            Boolean flag = true;
            DateTime ultimoProceso = DateTime.MinValue;
            foreach (Marca actual in marcas)
            {
                // Each mark is compared with the previous mark whether or not that one was
                // processed, so in a burst of marks 20 seconds apart only the first is considered.
                if ((actual.Fecha - ultimoProceso).TotalSeconds > 30)
                {
                    if (flag)
                    {
                        Horario posibleHorario = obtenerHorario(actual.Funcionario, actual.Fecha,cn);
                        if (posibleHorario != null)
                        {
                            flag = false;
                            salida = posibleHorario;
                        }
                    }
                }
                ultimoProceso = actual.Fecha; 
            }
            cerrarConexion();
            return salida;
        }

        #endregion

        #region ITEMS HORARIOS

        /// <summary>
        /// Maps the current row of a schedule query into a Horario. Values go through ToString and
        /// Parse, so time columns must print as a TimeSpan such as 00:15:00 and the bit column as
        /// True or False; a DBNull prints as an empty string and makes Parse throw. With cargarItem
        /// true it runs buscarItemsHorario on cnn while the caller's reader is still open, which
        /// SqlClient allows only when multiple active result sets are enabled.
        /// </summary>
        private Horario cargarHorario(SqlDataReader unRegistro, Boolean cargarItem, SqlConnection cnn)
        {            
                Horario nuevo = new Horario();
                nuevo.Id = Int32.Parse(unRegistro["idhorario"].ToString());
                nuevo.Nombre = (String)unRegistro["descripcion"];
                nuevo.ToleranciaEntrada=TimeSpan.Parse(unRegistro["toleranciaEntrada"].ToString());
                nuevo.ToleranciaSalida = TimeSpan.Parse(unRegistro["toleranciaSalida"].ToString());
                nuevo.TrabajaHorasExtras=Boolean.Parse(unRegistro["trabajaHorasExtras"].ToString());
                if (cargarItem)
                nuevo.Items = this.cargarItemsHorario(nuevo.Id, cnn);
                return nuevo;
        }

        /// <summary>
        /// Returns one ItemHorario per row of horasEntradaDelHorario, with only Entra set. The list
        /// is empty when the schedule has no rows.
        /// </summary>
        private List<ItemHorario>HorasEntradaDelHorario(Int32 idHorario,SqlConnection cnn)
        {
            List<ItemHorario> items = new List<ItemHorario>();

            // instrucción SELECT search horas de entrada
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = "horasEntradaDelHorario";
            cmdSelect.Connection = cnn;
            cmdSelect.CommandType = System.Data.CommandType.StoredProcedure;
            cmdSelect.Parameters.Add(new SqlParameter("@idHorario", idHorario));

            SqlDataReader registros = cmdSelect.ExecuteReader();
            if (registros != null)
            {
                // Leo los registros encontrados                
                while (registros.Read())
                {
                    ItemHorario nuevo = new ItemHorario();
                    nuevo.Entra=(DateTime)registros["hora"];
                    items.Add(nuevo);
                }
            }
            registros.Close();          

            return items;
        }

        /// <summary>
        /// Same mapping as HorasEntradaDelHorario, applied to the rows of horasSalidaDelHorario, with
        /// only Sale set.
        /// </summary>
        private List<ItemHorario> HorasSalidaDelHorario(Int32 idHorario, SqlConnection cnn)
        {
            List<ItemHorario> items = new List<ItemHorario>();

            // instrucción SELECT search horas de salida
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = "horasSalidaDelHorario";
            cmdSelect.Connection = cnn;
            cmdSelect.CommandType = System.Data.CommandType.StoredProcedure;
            cmdSelect.Parameters.Add(new SqlParameter("@idHorario", idHorario));

            SqlDataReader registros = cmdSelect.ExecuteReader();
            if (registros != null)
            {
                // Leo los registros encontrados                
                while (registros.Read())
                {
                    ItemHorario nuevo = new ItemHorario();
                    nuevo.Sale = (DateTime)registros["hora"];
                    items.Add(nuevo);
                }
            }
            registros.Close();

            return items;
        }

        /// <summary>
        /// Loads every item of one schedule with its id, start, end and type. The id goes through
        /// ToString and Parse, so any integer column type is accepted. The other columns are cast
        /// directly and throw on DBNull.
        /// </summary>
        private List<ItemHorario> cargarItemsHorario(Int32 idHorario, SqlConnection cnn)
        {
            List<ItemHorario> items = new List<ItemHorario>();

            // instrucción SELECT search items del horario
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = "buscarItemsHorario";
            cmdSelect.Connection = cnn;
            cmdSelect.CommandType = System.Data.CommandType.StoredProcedure;
            cmdSelect.Parameters.Add(new SqlParameter("@idHorario", idHorario));

            SqlDataReader registros = cmdSelect.ExecuteReader();
            if (registros != null)
            {
                // Leo los registros encontrados                
                while (registros.Read())
                {
                    ItemHorario nuevo = new ItemHorario();
                    nuevo.IdItem = Int32.Parse(registros["iditemhorario"].ToString());
                    nuevo.Entra = (DateTime)registros["horaDesde"];
                    nuevo.Sale = (DateTime)registros["horaHasta"];
                    nuevo.TipoItem = (Int32)registros["idtipoItem"];
                    items.Add(nuevo);
                }
            }
            registros.Close();          

            return items;
        }

        /// <summary>
        /// Runs buscarHoraItem in the caller's transaction with the schedule's id and the item's
        /// start, end and type, and returns the first column of the first result row (the new
        /// item's id). Start and end are rebased onto today's date so only their time of day
        /// matters; for example, an Entra of 08:30 on any day is sent as today at 08:30. If no row
        /// comes back, ExecuteScalar returns null and the Int32 cast throws.
        /// </summary>
        private Int32 agregarItem(ItemHorario item, Int32 idHorario, SqlConnection cnn,SqlTransaction transaccion)
        {
                SqlCommand cmdInsert = new SqlCommand();
                cmdInsert.CommandText = "buscarHoraItem";
                cmdInsert.Connection = cnn;
                cmdInsert.CommandType = CommandType.StoredProcedure;
                cmdInsert.Transaction = transaccion;

                SqlParameter pHoraDesde = new SqlParameter();
                pHoraDesde.ParameterName = "@hora";
                pHoraDesde.SqlDbType = SqlDbType.DateTime;
                pHoraDesde.Direction = ParameterDirection.Input;
                pHoraDesde.Value = DateTime.Now.Date+item.Entra.TimeOfDay;

                SqlParameter pTipoItem = new SqlParameter();
                pTipoItem.ParameterName = "@tipoItem";
                pTipoItem.SqlDbType = SqlDbType.Int;
                pTipoItem.Direction = ParameterDirection.Input;
                pTipoItem.Value = item.TipoItem;

                cmdInsert.Parameters.Add(pHoraDesde);
                cmdInsert.Parameters.Add(pTipoItem);
                cmdInsert.Parameters.Add(new SqlParameter("@idHorario", idHorario));
                cmdInsert.Parameters.Add(new SqlParameter("@horaHasta", DateTime.Now.Date + item.Sale.TimeOfDay));

                Int32 salida= (Int32)cmdInsert.ExecuteScalar();

                return salida;
        }


        /// <summary>
        /// Deletes one item by id within the caller's transaction and returns the affected row
        /// count that ExecuteNonQuery reports.
        /// </summary>
        private Int32 borrarItem(Int32 idItem, SqlConnection cnn,SqlTransaction transaccion)
        {
                SqlCommand cmdDelete = new SqlCommand();
                cmdDelete.CommandText = "borrarItemHorario";
                cmdDelete.Connection = cnn;
                cmdDelete.CommandType = CommandType.StoredProcedure;
                cmdDelete.Transaction = transaccion;
                
                SqlParameter pId = new SqlParameter();
                pId.ParameterName = "@id";
                pId.SqlDbType = SqlDbType.Int;
                pId.Direction = ParameterDirection.Input;
                pId.Value = idItem;

                cmdDelete.Parameters.Add(pId);
                Int32 salida = cmdDelete.ExecuteNonQuery();
                return salida;
        }

        #endregion


        /// <summary>
        /// Saves a schedule in one transaction. Id -1 means a new schedule, and the result
        /// is the id from insertarHorario; any other id is an update, and the result is the header
        /// update's row count. If a step throws, Commit is never reached and closing the connection
        /// rolls back the pending transaction, so the whole save happens or none of it does.
        /// </summary>
        public Int32 abmHorario(Horario unHorario)
        {
            SqlConnection cnn = new SqlConnection();
            Int32 salida = -1;
            try
            {
                cnn.ConnectionString = configuracion.MyConnectionString;
                cnn.Open();
                // Every helper called below receives this transaction. SqlClient rejects a command
                // on this connection that lacks it while the transaction is pending.
                SqlTransaction transaccion = cnn.BeginTransaction();
                if (unHorario.Id == -1)
                    salida=this.insertarHorario(unHorario, cnn,transaccion);
                else
                    salida=this.modificarHorario(unHorario, cnn,transaccion);
                transaccion.Commit();
            }
            catch (SqlException sqlex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                cnn.Close();
            }
            return salida;
        }

        /// <summary>
        /// Returns every schedule with its items, or an empty list when there are none. For each
        /// row, cargarHorario runs a nested buscarItemsHorario read on the same connection, so
        /// multiple active result sets must be enabled.
        /// </summary>
        public List<Horario> buscarHorarios()
        {
            List<Horario> salida = new List<Horario>();
            SqlConnection cnn = new SqlConnection();
            try
            {
                cnn.ConnectionString = configuracion.MyConnectionString;
                cnn.Open();                

                // instrucción SELECT search horario
                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.CommandText = "buscarHorarios";
                cmdSelect.Connection = cnn;
                cmdSelect.CommandType = System.Data.CommandType.StoredProcedure;

                SqlDataReader registros = cmdSelect.ExecuteReader();
                if (registros != null)
                {
                    // Leo los registros encontrados                
                    while (registros.Read())
                    {
                        salida.Add(this.cargarHorario(registros,true,cnn));
                    }
                }
                registros.Close();

            }
            catch (SqlException sqlex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                cnn.Close();
            }
            return salida;
        }

        /// <summary>
        /// Loads the weekly schedules that buscarHorariosSemanales returns for desde, hasta and
        /// idDepartamento, then picks, for each employee found, the schedule that applies on fecha.
        /// The list returned is horariosAuxBusqueda: one Horario per result row, plus any type-5
        /// special schedules that buscarHorarioEspecialDentroDelPeriodo appends while resolving a
        /// past date.
        /// </summary>
        public List<Horario> FindSchedulesInRange(Int32 desde,Int32 hasta,Int32 idDepartamento,DateTime fecha)
        {
            SqlConnection cnn = new SqlConnection();
            horariosAuxBusqueda = new List<Horario>();
            horariosEspecialesAuxBusqueda = new List<Horario>();
            atrasos = new List<ItemHorario>();
            List<Empleado> soloEmpleados = new List<Empleado>();
            List<ItemHorario> itemsAMostrar = new List<ItemHorario>();
            try
            {
                cnn.ConnectionString = configuracion.MyConnectionString;
                cnn.Open();

                // instrucción SELECT search horario Semanal
                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.CommandText = "buscarHorariosSemanales";
                cmdSelect.Connection = cnn;
                cmdSelect.CommandType = System.Data.CommandType.StoredProcedure;
                cmdSelect.Parameters.Add(new SqlParameter("@desde", desde));
                cmdSelect.Parameters.Add(new SqlParameter("@hasta", hasta));
                cmdSelect.Parameters.Add(new SqlParameter("@idDepartamento", idDepartamento));

                SqlDataReader registros = cmdSelect.ExecuteReader();
                if (registros != null)
                {
                    // Leo los registros encontrados                
                    while (registros.Read())
                    {
                        // Rows are loaded with their items. One employee can span several rows, one
                        // per schedule.
                        horariosAuxBusqueda.Add(this.cargarHorario(registros,true,cnn));

                        // Keeps one Empleado per idlegajo. For example, three rows for legajo 7
                        // and two for legajo 9 give five schedules but two employees.
                        if (soloEmpleados.Where(e => e.IdLegajo == (Int32)registros["idlegajo"]).Count() == 0)
                        {
                            Empleado emp = new Empleado();
                            emp.IdLegajo = (Int32)registros["idlegajo"];
                            emp.Apellido=(String) registros["apellido"];
                            emp.Nombre=(String)registros["nombre"];
                            emp.MyDepartamento = new Departamento();
                            // The department id goes through ToString and Parse, so any integer
                            // column type works.
                            emp.MyDepartamento.IdDepartamento=Int32.Parse( registros["idDepartamento"].ToString());
                            soloEmpleados.Add(emp);
                        } 
                    }
                }
                registros.Close();

                List<ItemHorario> itemsHorario;

                // With no rows there are no employees either, and the empty list is returned.
                if (horariosAuxBusqueda.Count > 0)
                {
                    foreach (Empleado actualEmpleado in soloEmpleados)
                    {

                        List<Horario> horariosDelEmpleado = new List<Horario>();
                        // From today through today plus six days, seven days in all, the weekly
                        // schedules decide.
                        if (fecha.Date >= DateTime.Now.Date && fecha.Date <= DateTime.Now.Date.AddDays(6))
                        {
                            // A schedule belongs to the employee when its Nombre parses to
                            // the employee's legajo number. A Nombre that is not an integer
                            // makes Int32.Parse throw.
                            horariosDelEmpleado = horariosAuxBusqueda.Where(h => Int32.Parse(h.Nombre) == actualEmpleado.IdLegajo).ToList();
                            // If some candidate's first item starts on fecha's calendar day
                            // (compared as dd/MM/yyyy text), only those candidates are kept;
                            // otherwise all of the employee's schedules are kept.
                            if (horariosDelEmpleado.Where(f => f.Items[0].Entra.ToString("dd/MM/yyyy") == fecha.Date.ToString("dd/MM/yyyy")).Count() > 0)
                                horariosDelEmpleado = horariosDelEmpleado.Where(f => f.Items[0].Entra.ToString("dd/MM/yyyy") == fecha.Date.ToString("dd/MM/yyyy")).ToList();
                        }
                        else if (fecha.Date <= DateTime.Now.Date)
                        {
                            //Horario especial
                            //primero la busqueda en horarios especiales primero por fecha exacta, luego especificando dia
                            List<Horario> horariosEspeciales = new List<Horario>();
                            // Reached only for dates before today, since today falls in the first
                            // branch. A special schedule whose date equals fecha is used; failing
                            // that, one of type 2 is used whatever its date.
                            Horario horarioEspecial = buscarHorarioEspecialDentroDelPeriodo(actualEmpleado.IdLegajo, fecha.Date, fecha.Date, horariosAuxBusqueda, cnn);
                            if (horarioEspecial != null)
                                horariosEspeciales.Add(horarioEspecial);
                            if (horariosEspeciales.Where(l => l.HorarioEspecial.FechaEspecial.Date == fecha.Date).Count() > 0)
                                horariosDelEmpleado = horariosEspeciales.Where(l => l.HorarioEspecial.FechaEspecial.Date == fecha.Date).ToList();
                            else if (horariosEspeciales.Where(d => d.HorarioEspecial.Id == 2).Count() > 0)
                            {
                                horariosDelEmpleado = horariosEspeciales.Where(l => l.HorarioEspecial.Id == 2).ToList();
                            }

                            // Without a usable special schedule, this falls back to the weekly
                            // candidates, narrowed to fecha's day when one matches.
                            if (horariosDelEmpleado.Count == 0)
                            {
                                horariosDelEmpleado = horariosAuxBusqueda.Where(h => Int32.Parse(h.Nombre) == actualEmpleado.IdLegajo).ToList();
                                if (horariosDelEmpleado.Where(fch => fch.Items[0].Entra.ToString("dd/MM/yyyy") == fecha.Date.ToString("dd/MM/yyyy")).Count() > 0)
                                    horariosDelEmpleado = horariosDelEmpleado.Where(f => f.Items[0].Entra.ToString("dd/MM/yyyy") == fecha.Date.ToString("dd/MM/yyyy")).ToList();
                                else
                                {
                                    // When no candidate starts on fecha, a marker item with IdItem
                                    // 2 and TipoItem 3 is added to the candidates. It sits in a
                                    // Horario whose Id holds the legajo number, with an empty
                                    // HorarioEspecial so that its one item is the one shown.
                                    itemsHorario = new List<ItemHorario>();
                                    ItemHorario atraso = new ItemHorario();
                                    atraso.IdItem = 2;
                                    atraso.TipoItem = 3;
                                    itemsHorario.Add(atraso);
                                    Horario atrasado = new Horario();
                                    atrasado.Items = itemsHorario;
                                    atrasado.HorarioEspecial = new HorarioEspecial();
                                    atrasado.Id = actualEmpleado.IdLegajo;
                                    horariosDelEmpleado.Add(atrasado);
                                }
                            }
                        }
                        else
                        {
                            // Dates later than today plus six days get only a marker item with
                            // IdItem 1 and TipoItem 3, again with the legajo number in Id and an
                            // empty HorarioEspecial.
                            itemsHorario = new List<ItemHorario>();
                            ItemHorario adelanto = new ItemHorario();
                            adelanto.IdItem = 1;
                            adelanto.TipoItem = 3;
                            itemsHorario.Add(adelanto);
                            Horario adelantado = new Horario();
                            adelantado.Items = itemsHorario;
                            adelantado.HorarioEspecial = new HorarioEspecial();
                            adelantado.Id = actualEmpleado.IdLegajo;
                            horariosDelEmpleado.Add(adelantado);
                        }
                       
                        // The seed has no HorarioEspecial, so the first candidate is taken
                        // outright and the ones after it are judged by the rules below.
                        Horario horarioSeleccionado=new Horario();
                        // A candidate with special type 1 always replaces the current pick. Type 2
                        // replaces it only when the pick has no item of type 5 or 6, and any other
                        // special type replaces it. A candidate without a special replaces it only
                        // if the pick has none. Once a pick without a special is made, the next
                        // candidate replaces it unconditionally. With no candidates the seed
                        // stays.
                        foreach (Horario his in horariosDelEmpleado)
                        {
                            if (horarioSeleccionado.HorarioEspecial == null)
                            {
                                horarioSeleccionado = his;
                            }
                            else
                            {
                                if (his.HorarioEspecial != null)
                                {
                                    if (his.HorarioEspecial.Id == 1)
                                    {
                                        horarioSeleccionado = his;
                                    }
                                    else if (his.HorarioEspecial.Id == 2)
                                    {
                                        if (his.HorarioEspecial != null)
                                        {
                                            if (horarioSeleccionado.Items.Where(it => it.TipoItem == 6 || it.TipoItem == 5).Count() == 0)
                                            {
                                                horarioSeleccionado = his;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        horarioSeleccionado = his;
                                    }
                                }
                                else
                                {
                                    if (horarioSeleccionado.HorarioEspecial == null)
                                        horarioSeleccionado = his;
                                }
                            }
                        }

                        // Select maps each employee to a Boolean, so the count is the number of
                        // employees and the test holds for every employee reached here. A pick
                        // with a special contributes its first item. Otherwise it contributes the
                        // item indexed by fecha's weekday, where GetHashCode gives the enum value
                        // from Sunday 0 to Saturday 6; for example, a Wednesday reads Items[3].
                        if (soloEmpleados.Select(e => e.MyDepartamento.IdDepartamento == actualEmpleado.MyDepartamento.IdDepartamento).Count() > 0)
                            if (horarioSeleccionado.HorarioEspecial != null)
                                itemsAMostrar.Add(horarioSeleccionado.Items[0]);
                            else
                                itemsAMostrar.Add(horarioSeleccionado.Items[fecha.DayOfWeek.GetHashCode()]);
                        else
                            itemsAMostrar.Add(new ItemHorario());
                    } 
                }

            }
            catch (SqlException sqlex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                cnn.Close();
            }
            return horariosAuxBusqueda;
        }

        /// <summary>
        /// Looks up the employee's special schedule for fecha. Without one, it falls back to
        /// buscarHorarioDeUnDia, which opens a second connection. The date is passed as
        /// fecha.ToString() and parsed back with DateTime.Parse under the same culture, so the day
        /// survives the round trip.
        /// </summary>
        public Horario buscarHorarioEspecial(Int32 idLegajo, DateTime fecha)
        {
            SqlConnection cnn = new SqlConnection();
            horariosAuxBusqueda = new List<Horario>();
            horariosEspecialesAuxBusqueda = new List<Horario>();
            atrasos = new List<ItemHorario>();
            try
            {
                cnn.ConnectionString = configuracion.MyConnectionString;
                cnn.Open();
                Horario unHorario = buscarHorarioEspecialDentroDelPeriodo(idLegajo, fecha, fecha, null, cnn);
                if (unHorario == null)
                    unHorario = buscarHorarioDeUnDia(idLegajo, fecha.ToString());
                return unHorario;
            }
            catch (SqlException sqlex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Builds one Horario from the buscarHorariosEspeciales rows for an employee between desde
        /// and hasta, or returns null when there are none. The first row fixes the type,
        /// description and date. How many items each row adds depends on that type: type 3 adds one
        /// item from the first row only, type 4 one item per row, type 5 two items per row, and any
        /// other type none. For example, type 4 over three rows gives three items, and type 5 over
        /// two rows gives four.
        /// </summary>
        private Horario buscarHorarioEspecialDentroDelPeriodo(Int32 idLegajo, DateTime desde, DateTime hasta,List<Horario> auxHorario, SqlConnection cnn)
        {
            Horario salida = null;

            // instrucción SELECT search horario especial
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = "buscarHorariosEspeciales";
            cmdSelect.Connection = cnn;
            cmdSelect.CommandType = CommandType.StoredProcedure;
            cmdSelect.Parameters.Add(new SqlParameter("@idLegajo", idLegajo));
            cmdSelect.Parameters.Add(new SqlParameter("@desde", desde));
            cmdSelect.Parameters.Add(new SqlParameter("@hasta", hasta));

            SqlDataReader registros = cmdSelect.ExecuteReader();
            if (registros != null)
            {          
                // Leo los registros encontrados    
                while (registros.Read())
                {
                    if (salida == null)
                    {
                        salida = new Horario();
                        salida.Items = new List<ItemHorario>();
                        salida.HorarioEspecial = new HorarioEspecial();
                        salida.HorarioEspecial.Id = Int32.Parse(registros["idTipoHorarioEspecial"].ToString());
                        salida.HorarioEspecial.Nombre = (String)registros["descripcion"];
                        salida.HorarioEspecial.FechaEspecial = (DateTime)registros["fecha"];
                        if (salida.HorarioEspecial.Id == 3)
                        {
                            salida.Items.Add(cargarItemHorario(registros, cnn));
                        }
                        else if (salida.HorarioEspecial.Id == 4)
                        {
                            salida.Items.Add(cargarItemHorario(registros, cnn));
                        }
                        else if (salida.HorarioEspecial.Id == 5)
                        {
                            // For type 5, the first row is also mapped as a plain schedule and
                            // appended to auxHorario when one is given. This result set must
                            // therefore carry the columns that cargarHorario reads.
                            // FindSchedulesInRange passes its horariosAuxBusqueda here.
                            if (auxHorario != null)
                                auxHorario.Add(this.cargarHorario(registros, false, cnn));
                            // Each cargarItemHorario call runs its own item query for the row's
                            // idHorario while this reader stays open, so the two items are built
                            // from the same data.
                            salida.Items.Add(cargarItemHorario(registros, cnn));
                            salida.Items.Add(cargarItemHorario(registros, cnn));
                        }
                    }
                    else
                    {
                        if (salida.HorarioEspecial.Id == 4)
                        {
                            salida.Items.Add(cargarItemHorario(registros, cnn));
                        }
                        else if (salida.HorarioEspecial.Id == 5)
                        {
                            salida.Items.Add(cargarItemHorario(registros, cnn));
                            salida.Items.Add(cargarItemHorario(registros, cnn));
                        }
                    }
                }
            }
            registros.Close();       
            return salida;
        }

        /// <summary>
        /// Like buscarHorarioEspecialDentroDelPeriodo for a single day, but returns one item per
        /// row whatever the special type, and an empty list when nothing matches.
        /// </summary>
        private List<ItemHorario> cargarItemHorarioEspecial(Int32 idLegajo, DateTime fecha, SqlConnection cnn)
        {
            List<ItemHorario> salida = new List<ItemHorario>();

            // instrucción SELECT search horario especial
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = "buscarHorariosEspeciales";
            cmdSelect.Connection = cnn;
            cmdSelect.CommandType = CommandType.StoredProcedure;
            cmdSelect.Parameters.Add(new SqlParameter("@idLegajo", idLegajo));
            cmdSelect.Parameters.Add(new SqlParameter("@desde", fecha));
            cmdSelect.Parameters.Add(new SqlParameter("@hasta", fecha));

            SqlDataReader registros = cmdSelect.ExecuteReader();
            if (registros != null)
            {
                // Leo los registros encontrados                                
                while (registros.Read())
                {
                    salida.Add(cargarItemHorario(registros, cnn));                  
                }
            }
            registros.Close();          

            return salida;
        }

        /// <summary>
        /// Parses fechaTexto with the current culture and throws FormatException if it does not
        /// parse. Element 0 of horariosAuxBusqueda is a placeholder with an empty HorarioEspecial.
        /// Inside the seven-day window, rows from buscarHorarioDeUnDia (without items) are appended
        /// after it. Outside it, the placeholder's AdelantadoOAtrasado becomes 2 for a past date and
        /// 1 for a later one. The last element is returned: the last row found (an entry for that
        /// very date comes after the weekday's), or else the placeholder.
        /// </summary>
        public Horario buscarHorarioDeUnDia(Int32 idLegajo, String fechaTexto)
        {
            DateTime fecha = DateTime.Parse(fechaTexto);
            SqlConnection cnn = new SqlConnection();
            horariosAuxBusqueda = new List<Horario>();
            horariosAuxBusqueda.Add(new Horario());
            horariosAuxBusqueda[0].HorarioEspecial = new HorarioEspecial();
            if (fecha.Date >= DateTime.Now.Date && fecha.Date <= DateTime.Now.Date.AddDays(6))
            {
                try
                {
                    cnn.ConnectionString = configuracion.MyConnectionString;
                    cnn.Open();

                    // instrucción SELECT search horario
                    SqlCommand cmdSelect = new SqlCommand();
                    cmdSelect.CommandText = "buscarHorarioDeUnDia";
                    cmdSelect.Connection = cnn;
                    cmdSelect.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdSelect.Parameters.Add(new SqlParameter("@idLegajo", idLegajo));
                    cmdSelect.Parameters.Add(new SqlParameter("@fecha", fecha));



                    SqlDataReader registros = cmdSelect.ExecuteReader();
                    if (registros != null)
                    {
                        // Leo los registros encontrados                
                        while (registros.Read())
                        {
                            horariosAuxBusqueda.Add(this.cargarHorario(registros,false,cnn));
                        }
                    }
                    registros.Close();                   

                }
                catch (SqlException sqlex)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw;
                }
                finally
                {
                    cnn.Close();
                }                              
            }
            else
            {
                if (fecha.Date < DateTime.Now.Date)
                    horariosAuxBusqueda[0].HorarioEspecial.AdelantadoOAtrasado = 2;
                else
                    horariosAuxBusqueda[0].HorarioEspecial.AdelantadoOAtrasado = 1;
            }
            return horariosAuxBusqueda[horariosAuxBusqueda.Count - 1];
        }

        /// <summary>
        /// Replaces an employee's special schedule for one date inside a single transaction. If
        /// anything throws, Commit is skipped and closing the connection rolls the pending work
        /// back, so the old schedule is never removed without the new one being stored.
        /// </summary>
        public Int32 abmHorarioEspecial(HorarioEspecial horarioEspecial,DateTime fecha,Int32 idLegajo)
        {
            Int32 salida = -1;
            SqlConnection cnn=new SqlConnection();
            try
            {
                cnn.ConnectionString = configuracion.MyConnectionString;
                cnn.Open();
                SqlTransaction transaccion = cnn.BeginTransaction();
                salida = insertarModificarHorarioEspecial(horarioEspecial, fecha, idLegajo, cnn, transaccion);
                transaccion.Commit();

            }
            catch (SqlException sqlex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                cnn.Close();
            }
            return salida;
        }

        /// <summary>
        /// Deletes whatever special schedule the employee has on fecha, then inserts the new one's
        /// items, all on the caller's connection and transaction. Type 3 stores only Items[0], and
        /// an empty list throws ArgumentOutOfRangeException. Other types (4 too, which is read back
        /// whole) store every item, so for them an empty list just clears the date. The result is 1
        /// whenever no exception escapes.
        /// </summary>
        public Int32 insertarModificarHorarioEspecial(HorarioEspecial horarioEspecial, DateTime fecha, Int32 idLegajo,SqlConnection cnn,SqlTransaction transaccion)
        {
            Int32 salida = -1;

            // Deleting first means that saving the same date twice replaces the items instead of
            // adding to them.
            borrarHorarioEspecial(fecha, idLegajo, cnn, transaccion);

            if (horarioEspecial.Id == 3)
            {
                agregarItemDeHorarioEspecial(horarioEspecial.Items[0], horarioEspecial.Id, fecha, idLegajo, cnn, transaccion);
                salida = 1;

            }
            else
            {
                foreach (ItemHorario item in horarioEspecial.Items)
                {
                    agregarItemDeHorarioEspecial(item, horarioEspecial.Id, fecha, idLegajo, cnn, transaccion);
                    salida = 1;
                }
            }
            salida = 1;
            
            return salida;
        }

        /// <summary>
        /// Deletes every schedule in horarios whose Nombre differs from unHorario's but which
        /// matches it under horariosIguales. The deletes run on the shared cn outside any
        /// transaction, so each one stands on its own. When cn is not open (the second
        /// constructor, or after FindScheduleByMarks) it is opened here and closed at the end. The
        /// result is the row count of the last delete, or -1 when nothing matched.
        /// </summary>
        public Int32 borrarHorariosRepetidos(Horario unHorario, List<Horario> horarios)
        {
            Int32 salida = -1;
            Boolean conexionPropia = cn == null || cn.State != ConnectionState.Open;
            if (conexionPropia)
                inicializarConConexion();
            try
            {
                foreach (Horario actual in horarios)
                {
                    if (actual.Nombre!=unHorario.Nombre && this.horariosIguales(actual, unHorario))
                        salida = this.borrarHorario(actual.Id, cn, null);
                }
            }
            finally
            {
                if (conexionPropia)
                    cerrarConexion();
            }
            return salida;
        }

        #region  METODOS AUXILIARES

        /// <summary>
        /// Deletes a schedule by id through horarioDelete, within transaccion when one is given,
        /// and returns the affected row count.
        /// </summary>
        private Int32 borrarHorario(Int32 idHorario, SqlConnection cnn, SqlTransaction transaccion)
        {
            SqlCommand cmdDelete = new SqlCommand();
            cmdDelete.CommandText = "horarioDelete";
            cmdDelete.Connection = cnn;
            cmdDelete.CommandType = CommandType.StoredProcedure;
            cmdDelete.Transaction = transaccion;

            SqlParameter pIdHorario = new SqlParameter();
            pIdHorario.ParameterName = "@idHorario";
            pIdHorario.SqlDbType = SqlDbType.Int;
            pIdHorario.Direction = ParameterDirection.Input;
            pIdHorario.Value = idHorario;

            cmdDelete.Parameters.Add(pIdHorario);
            Int32 salida = cmdDelete.ExecuteNonQuery();
            return salida;
        }

        /// <summary>
        /// Starts with seven empty items, one slot per weekday, and never returns null. The
        /// database is consulted when fecha lies between today and today plus six days, or when
        /// buscarPerdidaHorario returns true for the employee and date. Otherwise the empty
        /// schedule comes back with a HorarioEspecial whose AdelantadoOAtrasado is 1.
        /// </summary>
        public Horario obtenerHorario(Int32 idLegajo,DateTime fecha,SqlConnection cnn)
        {
            Horario salida = new Horario();
            salida.Items = new List<ItemHorario> { new ItemHorario(), new ItemHorario(), new ItemHorario(), new ItemHorario(), new ItemHorario(), new ItemHorario(), new ItemHorario() };
            if ((fecha.Date>= DateTime.Now.Date && fecha.Date <= DateTime.Now.Date.AddDays(6))||(new PersistenciaHorarioEspecial(configuracion).buscarPerdidaHorario(idLegajo,fecha)))
                    salida = buscarHorarioDeUnDia(idLegajo, fecha, cnn, salida);
                else
                    salida.HorarioEspecial = new HorarioEspecial { AdelantadoOAtrasado = 1 };

            return salida;
        }

        /// <summary>
        /// Fills salida from the buscarHorarioDeUnDia rows. A row is used only when its idHorario
        /// differs from the previous row's. A used row sets the id and tolerances and puts its item
        /// in slot dia minus 1; for example, dia 1 fills Items[0] and dia 7 fills Items[6], while a
        /// dia outside 1 to 7 throws ArgumentOutOfRangeException. When several schedules appear,
        /// the last one's id and tolerances remain. If no row came back, a special schedule for
        /// fecha replaces salida; if there is none, salida gets a HorarioEspecial whose
        /// AdelantadoOAtrasado is 1.
        /// </summary>
        private Horario buscarHorarioDeUnDia(Int32 idLegajo, DateTime fecha, SqlConnection cnn, Horario salida)
        {
            Boolean seEncontroHorario = false;
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = "buscarHorarioDeUnDia";
            cmdSelect.Connection = cnn;
            cmdSelect.CommandType = System.Data.CommandType.StoredProcedure;
            cmdSelect.Parameters.Add(new SqlParameter("@idLegajo", idLegajo));
            cmdSelect.Parameters.Add(new SqlParameter("@fecha", fecha));

            Int32 anterior = -1;

            SqlDataReader registros = cmdSelect.ExecuteReader();
            if (registros != null)
            {
                // Leo los registros encontrados                
                while (registros.Read())
                {
                    if (anterior != Int32.Parse(registros["idHorario"].ToString()))
                    {
                        salida.Id = Int32.Parse(registros["idHorario"].ToString());
                        salida.ToleranciaEntrada = TimeSpan.Parse(registros["toleranciaEntrada"].ToString());
                        salida.ToleranciaSalida = TimeSpan.Parse(registros["toleranciaSalida"].ToString());
                        salida.Items[(Int32)registros["dia"]-1] = this.cargarItemHorario(registros, cnn);
                        anterior = salida.Id;
                        seEncontroHorario = true;
                    }
                }
            }

            registros.Close();

            if (!seEncontroHorario)
            {
                Horario horario = this.buscarHorarioEspecialDentroDelPeriodo(idLegajo, fecha, fecha, null, cnn);
                if (horario != null)
                    salida = horario;
                else
                    salida.HorarioEspecial = new HorarioEspecial { AdelantadoOAtrasado = 1 };
            }
            return salida;
        }

        /// <summary>
        /// Builds one item for the outer reader's current row. It runs buscarItemsHorario for that
        /// row's idHorario (unboxed directly, so it must be a SQL int) while the outer reader is
        /// still open, which needs multiple active result sets. It keeps the values of the last
        /// item row read; with no item rows, the id, times and type keep their defaults. soloFecha
        /// and trabaja come from the outer row, and trabaja must print as True or False.
        /// </summary>
        private ItemHorario cargarItemHorario(SqlDataReader registros, SqlConnection cnn)
        {
            SqlCommand cmdSelect;
            SqlDataReader registros2;
            ItemHorario itemDefinitivo = new ItemHorario();
            cmdSelect = new SqlCommand();
            cmdSelect.CommandText = "buscarItemsHorario";
            cmdSelect.Connection = cnn;
            cmdSelect.CommandType = System.Data.CommandType.StoredProcedure;
            cmdSelect.Parameters.Add(new SqlParameter("@idHorario", (Int32)registros["idHorario"]));
            registros2 = cmdSelect.ExecuteReader();
            if (registros2 != null)
            {
                // Leo los registros encontrados                
                while (registros2.Read())
                {
                    itemDefinitivo.IdItem = Int32.Parse(registros2["iditemhorario"].ToString());
                    itemDefinitivo.Entra = (DateTime)registros2["horaDesde"];
                    itemDefinitivo.Sale = (DateTime)registros2["horaHasta"];
                    itemDefinitivo.TipoItem = (Int32)registros2["idtipoItem"];
                }
            }
            registros2.Close();

            itemDefinitivo.SoloFecha = registros["soloFecha"].ToString();

            itemDefinitivo.Trabaja = Boolean.Parse(registros["trabaja"].ToString());
            return itemDefinitivo;
        }

        /// <summary>
        /// Two schedules count as equal when both tolerances match and their items for today's
        /// weekday match. The index comes from DayOfWeek, Sunday 0 to Saturday 6; for example, on a
        /// Monday only Items[1] is compared, so differences on other days are ignored. Both Items
        /// lists need an entry at that index.
        /// </summary>
        private Boolean horariosIguales(Horario uno, Horario dos)
        {
            Boolean salida = false;
            if ((uno.ToleranciaEntrada == dos.ToleranciaEntrada) &&
                (uno.ToleranciaSalida == dos.ToleranciaSalida) &&
                this.itemsIguales(uno.Items[(DateTime.Now.Date.DayOfWeek).GetHashCode()],
                                  dos.Items[(DateTime.Now.Date.DayOfWeek).GetHashCode()]))
            {
                salida = true;
                
            }
            return salida;
        }

        /// <summary>
        /// Items match when start, end and Trabaja are equal. Start and end are compared by time
        /// of day only, since the store saves them on the date of the save.
        /// </summary>
        private Boolean itemsIguales(ItemHorario uno, ItemHorario dos)
        {
            Boolean salida = false;
            if ((uno.Entra.TimeOfDay == dos.Entra.TimeOfDay) &&
                (uno.Sale.TimeOfDay == dos.Sale.TimeOfDay) &&
                (uno.Trabaja == dos.Trabaja))
            {
                salida = true;
            }
            return salida;
        }

        #endregion

            #region METODOS AUXILIARES DE InsertarHorario

        

        /// <summary>
        /// Inserts the header through horarioInsert and then each item through agregarItem, in the
        /// caller's transaction, and returns the new schedule's id.
        /// </summary>
        private Int32 insertarHorario(Horario unHorario, SqlConnection cnn, SqlTransaction transaccion)
        {
            Int32 salida = -1;
            // instrucción de alta
            SqlCommand cmdInsert = new SqlCommand();
            cmdInsert.CommandText = "horarioInsert";
            cmdInsert.Connection = cnn;
            cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
            cmdInsert.Transaction = transaccion;
            cmdInsert.Parameters.Add("@id", System.Data.SqlDbType.Int);
            cmdInsert.Parameters["@id"].Direction = ParameterDirection.Output;

            //1er parámetro
            SqlParameter pDescripcion = new SqlParameter();
            pDescripcion.ParameterName = "@descripcion";
            pDescripcion.SqlDbType = System.Data.SqlDbType.NVarChar;
            pDescripcion.Direction = System.Data.ParameterDirection.Input;
            pDescripcion.Value = unHorario.Nombre;

            //2do parámetro
            SqlParameter pToleranciaEntrada = new SqlParameter();
            pToleranciaEntrada.ParameterName = "@toleranciaEntrada";
            pToleranciaEntrada.SqlDbType = System.Data.SqlDbType.Time;
            pToleranciaEntrada.Direction = System.Data.ParameterDirection.Input;
            pToleranciaEntrada.Value = unHorario.ToleranciaEntrada;

            //3er parámetro
            SqlParameter pToleranciaSalida = new SqlParameter();
            pToleranciaSalida.ParameterName = "@toleranciaSalida";
            pToleranciaSalida.SqlDbType = System.Data.SqlDbType.Time;
            pToleranciaSalida.Direction = System.Data.ParameterDirection.Input;
            pToleranciaSalida.Value = unHorario.ToleranciaSalida;

            //4to parámetro
            SqlParameter pTrabajaHorasExtras = new SqlParameter();
            pTrabajaHorasExtras.ParameterName = "@trabajaHorasExtras";
            pTrabajaHorasExtras.SqlDbType = System.Data.SqlDbType.Bit;
            pTrabajaHorasExtras.Direction = System.Data.ParameterDirection.Input;
            pTrabajaHorasExtras.Value = unHorario.TrabajaHorasExtras;

            // Agregar parámetros a los comandos
            cmdInsert.Parameters.Add(pDescripcion);
            cmdInsert.Parameters.Add(pToleranciaEntrada);
            cmdInsert.Parameters.Add(pToleranciaSalida);
            cmdInsert.Parameters.Add(pTrabajaHorasExtras);

            cmdInsert.ExecuteNonQuery();

            // The output value is readable only after ExecuteNonQuery has returned, and a DBNull
            // there makes the cast throw.
            salida = (Int32)cmdInsert.Parameters["@id"].Value;

            // The items follow in list order, so each keeps its index (its weekday) when read back.
            if (unHorario.Items != null)
                foreach (ItemHorario item in unHorario.Items)
                    agregarItem(item, salida, cnn, transaccion);

            return salida;
        }

       

        #endregion



        #region METODOS AUXILIARES DE ModificarHorario

        

        /// <summary>
        /// Writes each item first and then updates the header with horarioUpdate, all in the
        /// caller's transaction. Items with IdItem -1 go through agregarItem and all others through
        /// modificarItem. The result is the header update's row count; the item results are
        /// dropped.
        /// </summary>
        private Int32 modificarHorario(Horario unHorario, SqlConnection cnn, SqlTransaction transaccion)
        {
            // recorrer los items del horario y por cada
            // item agregar/modifica 
            foreach (ItemHorario item in unHorario.Items)
            {
                if (item.IdItem == -1)
                    agregarItem(item, unHorario.Id, cnn, transaccion);
                else
                    modificarItem(item, unHorario.Id, cnn, transaccion);
            }

            // instrucción de actualización
            SqlCommand cmdUpdate = new SqlCommand();
            cmdUpdate.CommandText = "horarioUpdate";
            cmdUpdate.Connection = cnn;
            cmdUpdate.CommandType = System.Data.CommandType.StoredProcedure;
            cmdUpdate.Transaction = transaccion;

            SqlParameter pIdHorario = new SqlParameter();
            pIdHorario.ParameterName = "@idHorario";
            pIdHorario.SqlDbType = System.Data.SqlDbType.Int;
            pIdHorario.Direction = System.Data.ParameterDirection.Input;
            pIdHorario.Value = unHorario.Id;

            //1er parámetro
            SqlParameter pDescripcion = new SqlParameter();
            pDescripcion.ParameterName = "@descripcion";
            pDescripcion.SqlDbType = System.Data.SqlDbType.NVarChar;
            pDescripcion.Direction = System.Data.ParameterDirection.Input;
            pDescripcion.Value = unHorario.Nombre;

            //2do parámetro
            SqlParameter pToleranciaEntrada = new SqlParameter();
            pToleranciaEntrada.ParameterName = "@toleranciaEntrada";
            pToleranciaEntrada.SqlDbType = System.Data.SqlDbType.Time;
            pToleranciaEntrada.Direction = System.Data.ParameterDirection.Input;
            pToleranciaEntrada.Value = unHorario.ToleranciaEntrada;

            //3er parámetro
            SqlParameter pToleranciaSalida = new SqlParameter();
            pToleranciaSalida.ParameterName = "@toleranciaSalida";
            pToleranciaSalida.SqlDbType = System.Data.SqlDbType.Time;
            pToleranciaSalida.Direction = System.Data.ParameterDirection.Input;
            pToleranciaSalida.Value = unHorario.ToleranciaSalida;

            //4to parámetro
            SqlParameter pTrabajaHorasExtras = new SqlParameter();
            pTrabajaHorasExtras.ParameterName = "@trabajaHorasExtras";
            pTrabajaHorasExtras.SqlDbType = System.Data.SqlDbType.Bit;
            pTrabajaHorasExtras.Direction = System.Data.ParameterDirection.Input;
            pTrabajaHorasExtras.Value = unHorario.TrabajaHorasExtras;

            // Agregar parámetros a los comandos
            cmdUpdate.Parameters.Add(pIdHorario);
            cmdUpdate.Parameters.Add(pDescripcion);
            cmdUpdate.Parameters.Add(pToleranciaEntrada);
            cmdUpdate.Parameters.Add(pToleranciaSalida);
            cmdUpdate.Parameters.Add(pTrabajaHorasExtras);

            Int32 salida = cmdUpdate.ExecuteNonQuery();

            return salida;
        }



        /// <summary>
        /// Updates an item's start and end by id. Both are rebased onto today's date, so only their
        /// time of day is sent. Returns the item's own id, not a row count.
        /// </summary>
        private Int32 modificarItem(ItemHorario item,Int32 idHorario, SqlConnection cnn, SqlTransaction transaccion)
        {
            SqlCommand cmdUpdate = new SqlCommand();
            cmdUpdate.CommandText = "modificarHoraItem";
            cmdUpdate.Connection = cnn;
            cmdUpdate.CommandType = System.Data.CommandType.StoredProcedure;
            cmdUpdate.Transaction = transaccion;
           

            SqlParameter pId = new SqlParameter();
            pId.ParameterName = "@id";
            pId.SqlDbType = System.Data.SqlDbType.Int;
            pId.Direction = System.Data.ParameterDirection.Input;
            pId.Value = item.IdItem;
            //2do parámetro
            SqlParameter pHoraDesde = new SqlParameter();
            pHoraDesde.ParameterName = "@horaDesde";
            pHoraDesde.SqlDbType = System.Data.SqlDbType.DateTime;
            pHoraDesde.Direction = System.Data.ParameterDirection.Input;
            pHoraDesde.Value = DateTime.Now.Date+item.Entra.TimeOfDay;
            //3er parámetro
            SqlParameter pHoraHasta = new SqlParameter();
            pHoraHasta.ParameterName = "@horaHasta";
            pHoraHasta.SqlDbType = System.Data.SqlDbType.DateTime;
            pHoraHasta.Direction = System.Data.ParameterDirection.Input;
            pHoraHasta.Value = DateTime.Now.Date + item.Sale.TimeOfDay;           

            // Agregar parámetros a los comandos
            cmdUpdate.Parameters.Add(pId);
            cmdUpdate.Parameters.Add(pHoraDesde);
            cmdUpdate.Parameters.Add(pHoraHasta);
            

            cmdUpdate.ExecuteNonQuery();
            return item.IdItem;
        }




        #endregion

        #region METODOS AUXILIARES DE agregarHorarioEspecial

        private Int32 agregarItemDeHorarioEspecial(ItemHorario item,Int32 idTipoHorario, DateTime fecha,Int32 idLegajo,SqlConnection cnn,SqlTransaction transaccion)
        {
            SqlCommand cmdInsert = new SqlCommand();
            cmdInsert.CommandText = "buscarHorarioEspecialEInsertarItem";
            cmdInsert.Connection = cnn;
            cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
            cmdInsert.Transaction = transaccion;
            if (item.Trabaja)
                cmdInsert.Parameters.Add("@trabaja", System.Data.SqlDbType.Bit).Value = 1;
            else
                cmdInsert.Parameters.Add("@trabaja", System.Data.SqlDbType.Bit).Value=0;

            //1er parámetro
            SqlParameter pIdTipoHorario = new SqlParameter();
            pIdTipoHorario.ParameterName = "@idTipoHorarioeSPECIAL";
            pIdTipoHorario.SqlDbType = System.Data.SqlDbType.Int;
            pIdTipoHorario.Direction = System.Data.ParameterDirection.Input;
            pIdTipoHorario.Value = idTipoHorario;
            //2do parámetro
            SqlParameter pFecha = new SqlParameter();
            pFecha.ParameterName = "@fecha";
            pFecha.SqlDbType = System.Data.SqlDbType.DateTime;
            pFecha.Direction = System.Data.ParameterDirection.Input;
            pFecha.Value = fecha.Date;
            //3er parámetro
            SqlParameter pIdLegajo = new SqlParameter();
            pIdLegajo.ParameterName = "@idLegajo";
            pIdLegajo.SqlDbType = System.Data.SqlDbType.Int;
            pIdLegajo.Direction = System.Data.ParameterDirection.Input;
            pIdLegajo.Value = idLegajo;
            //4to parámetro
            SqlParameter pHoraDesde = new SqlParameter();
            pHoraDesde.ParameterName = "@horaDesde";
            pHoraDesde.SqlDbType = System.Data.SqlDbType.DateTime;
            pHoraDesde.Direction = System.Data.ParameterDirection.Input;
            pHoraDesde.Value = item.Entra;
            //5to parámetro
            SqlParameter pHoraHasta = new SqlParameter();
            pHoraHasta.ParameterName = "@horaHasta";
            pHoraHasta.SqlDbType = System.Data.SqlDbType.DateTime;
            pHoraHasta.Direction = System.Data.ParameterDirection.Input;
            pHoraHasta.Value = item.Sale;
            //6to parámetro
            SqlParameter pTipoItem = new SqlParameter();
            pTipoItem.ParameterName = "@tipoItem";
            pTipoItem.SqlDbType = System.Data.SqlDbType.Int;
            pTipoItem.Direction = System.Data.ParameterDirection.Input;
            pTipoItem.Value = item.TipoItem;
            //7mo parámetro
            SqlParameter pSoloFecha = new SqlParameter();
            pSoloFecha.ParameterName = "@soloFecha";
            pSoloFecha.SqlDbType = System.Data.SqlDbType.DateTime;
            pSoloFecha.Direction = System.Data.ParameterDirection.Input;
            pSoloFecha.Value = fecha.Date;            

           

            // Agregar parámetros a los comandos
            cmdInsert.Parameters.Add(pIdLegajo);
            cmdInsert.Parameters.Add(pIdTipoHorario);
            cmdInsert.Parameters.Add(pFecha);
            cmdInsert.Parameters.Add(pHoraDesde);
            cmdInsert.Parameters.Add(pHoraHasta);
            cmdInsert.Parameters.Add(pTipoItem);
            cmdInsert.Parameters.Add(pSoloFecha);            

            return cmdInsert.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the employee's special schedule for fecha through borrarHorarioEspecial within
        /// the caller's transaction and returns the affected row count. A count of zero, when there
        /// is nothing to delete, does not raise an error here.
        /// </summary>
        private Int32 borrarHorarioEspecial(DateTime fecha,Int32 idLegajo,SqlConnection cnn,SqlTransaction transaccion)
        {
            SqlCommand cmdDelete = new SqlCommand();
            cmdDelete.CommandText = "borrarHorarioEspecial";
            cmdDelete.Connection = cnn;
            cmdDelete.CommandType = System.Data.CommandType.StoredProcedure;
            cmdDelete.Transaction = transaccion;            
            
            SqlParameter pIdLegajo = new SqlParameter();
            pIdLegajo.ParameterName = "@idLegajo";
            pIdLegajo.SqlDbType = System.Data.SqlDbType.Int;
            pIdLegajo.Direction = System.Data.ParameterDirection.Input;
            pIdLegajo.Value = idLegajo;
            //2do parámetro
            SqlParameter pFecha=new SqlParameter();
            pFecha.ParameterName="@fecha";
            pFecha.SqlDbType=System.Data.SqlDbType.DateTime;
            pFecha.Direction=System.Data.ParameterDirection.Input;
            pFecha.Value=fecha;
            cmdDelete.Parameters.Add(pIdLegajo);
            cmdDelete.Parameters.Add(pFecha);
            return cmdDelete.ExecuteNonQuery();          
        }
        #endregion
    }
}
