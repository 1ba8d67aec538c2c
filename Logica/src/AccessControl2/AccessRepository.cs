/*
 * Stores employees and everything hung on them in SQL Server tables that crearTablasFuncionario
 * creates: the employee row (Funcionarios) with its authorised administrations and terminals, its
 * documents, the name lists (positions, administrations, sections, states, marital states, pay
 * types, document types), and the clock data: the user record a clock holds (InfoUsuarios), the
 * fingerprints (Huellas) and the faces (Caras), each kept with its device type. Every call opens a
 * fresh connection from the configuration and closes it before returning; writes of more than one
 * row run in one transaction. The four-scope searches (one employee, a section, an administration,
 * everyone) share buscarEnAlcance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CompartidosV9;

namespace AccessControl2
{
    class AccessRepository : Datos.InterfacesV9.IPersistenciaFuncionario
    {
        /// <summary>
        /// Only its connection string and CadaCuantosDiasSeNotificaVencimientoDeDocumentos are read.
        /// </summary>
        private Configuracion configuracion;
        public AccessRepository(Configuracion config) { configuracion = config; }

        /// <summary>
        /// The four scopes of the clock-data searches, as conditions on the child row (x) and its
        /// employee (f); @v is the employee id, the section or the administration.
        /// </summary>
        private const string UNO = "x.idFuncionario = @v", SECCION = "f.seccion = @v", ADMINISTRACION = "f.administracion = @v", TODOS = "@v IS NULL";

        /// <summary>
        /// Creates the tables that are missing and fills the marital states and pay types while
        /// their tables are empty (no other member adds them). Returns 1; a refusal of the server
        /// is thrown.
        /// </summary>
        public int crearTablasFuncionario()
        {
            string[] lotes = new string[]
            {
                "IF OBJECT_ID('Funcionarios') IS NULL CREATE TABLE Funcionarios(id int PRIMARY KEY NOT NULL, nombre nvarchar(100), apellido nvarchar(100), cedula nvarchar(30), "
                    + "direccion nvarchar(200), telefono nvarchar(50), celular nvarchar(50), ciudad nvarchar(100), credencial nvarchar(50), cantHijos int NOT NULL, "
                    + "fechaNacimiento datetime2 NOT NULL, fechaIngreso datetime2 NOT NULL, activo bit NOT NULL, observaciones nvarchar(max), seccion nvarchar(100), "
                    + "administracion nvarchar(100), usuario nvarchar(100), clave nvarchar(4000), tipoUsuario nvarchar(50), legajo int NOT NULL, cuotaSindical bit NOT NULL, "
                    + "autorizaExtras bit NOT NULL, ctrlPreHorario bit NOT NULL, esCliente bit NOT NULL, noMarca bit NOT NULL, correo nvarchar(200), "
                    + "minDescansoDiaLibre int NOT NULL, minTrabajadosDescansoDiaLibre int NOT NULL, salario real NOT NULL, cargo nvarchar(100), "
                    + "tipoRemuneracion nvarchar(100), sexo nvarchar(20), estadoCivil nvarchar(100))",
                "IF OBJECT_ID('FuncionarioAdministraciones') IS NULL CREATE TABLE FuncionarioAdministraciones(idFuncionario int NOT NULL, administracion nvarchar(100) NOT NULL)",
                "IF OBJECT_ID('FuncionarioTerminales') IS NULL CREATE TABLE FuncionarioTerminales(idFuncionario int NOT NULL, terminal int NOT NULL)",
                "IF OBJECT_ID('Documentos') IS NULL CREATE TABLE Documentos(id int IDENTITY(1,1) PRIMARY KEY NOT NULL, idFuncionario int NOT NULL, numero nvarchar(100), "
                    + "tipo nvarchar(100), vencimiento datetime2 NOT NULL, detalle nvarchar(max), observacion nvarchar(max), emitido datetime2 NOT NULL, "
                    + "pagoPorLaEmpresa bit NOT NULL, activo bit NOT NULL, ultimaNotificacion datetime2 NOT NULL)",
                "IF OBJECT_ID('Cargos') IS NULL CREATE TABLE Cargos(nombre nvarchar(100) PRIMARY KEY NOT NULL)",
                "IF OBJECT_ID('Administraciones') IS NULL CREATE TABLE Administraciones(nombre nvarchar(100) PRIMARY KEY NOT NULL)",
                "IF OBJECT_ID('Secciones') IS NULL CREATE TABLE Secciones(nombre nvarchar(100) PRIMARY KEY NOT NULL)",
                "IF OBJECT_ID('EstadosCiviles') IS NULL CREATE TABLE EstadosCiviles(nombre nvarchar(100) PRIMARY KEY NOT NULL)",
                "IF OBJECT_ID('TiposRemuneracion') IS NULL CREATE TABLE TiposRemuneracion(nombre nvarchar(100) PRIMARY KEY NOT NULL)",
                "IF OBJECT_ID('TiposDeDocumento') IS NULL CREATE TABLE TiposDeDocumento(nombre nvarchar(100) PRIMARY KEY NOT NULL)",
                "IF OBJECT_ID('Estados') IS NULL CREATE TABLE Estados(nombre nvarchar(100) PRIMARY KEY NOT NULL, diasAlAnio int NOT NULL, pago bit NOT NULL, informa bit NOT NULL)",
                "IF OBJECT_ID('InfoUsuarios') IS NULL CREATE TABLE InfoUsuarios(idFuncionario int PRIMARY KEY NOT NULL, pass nvarchar(100), cardNo int NOT NULL, dept int NOT NULL, "
                    + "grupo int NOT NULL, kqOption int NOT NULL, fpMark int NOT NULL, admin int NOT NULL, nombre nvarchar(100))",
                "IF OBJECT_ID('Huellas') IS NULL CREATE TABLE Huellas(idFuncionario int NOT NULL, numero int NOT NULL, tipo int NOT NULL, plantilla varbinary(max), "
                    + "plantillaTexto nvarchar(max), PRIMARY KEY(idFuncionario, numero, tipo))",
                "IF OBJECT_ID('Caras') IS NULL CREATE TABLE Caras(idFuncionario int NOT NULL, tipo int NOT NULL, cara varbinary(max), caraTexto nvarchar(max), PRIMARY KEY(idFuncionario, tipo))",
                "IF NOT EXISTS (SELECT 1 FROM EstadosCiviles) INSERT INTO EstadosCiviles(nombre) VALUES('Soltero'), ('Casado'), ('Divorciado'), ('Viudo')",
                "IF NOT EXISTS (SELECT 1 FROM TiposRemuneracion) INSERT INTO TiposRemuneracion(nombre) VALUES('Mensual'), ('Jornalero')"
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

        #region Acceso a la base
        /// <summary>
        /// A parameter whose null value goes as DBNull; dates go as datetime2 so that any DateTime,
        /// DateTime.MinValue included, is kept as given.
        /// </summary>
        private static SqlParameter P(string nombre, object valor, SqlDbType? tipo = null)
        {
            SqlParameter p = new SqlParameter(nombre, valor ?? DBNull.Value);
            if (tipo.HasValue) p.SqlDbType = tipo.Value;
            else if (valor is DateTime) p.SqlDbType = SqlDbType.DateTime2;
            return p;
        }

        private static SqlCommand comando(SqlTransaction tx, string sql, params SqlParameter[] ps)
        {
            SqlCommand cmd = new SqlCommand(sql, tx.Connection, tx);
            cmd.Parameters.AddRange(ps);
            return cmd;
        }

        /// <summary>
        /// Runs trabajo in a transaction on a fresh connection and commits it; an exception leaves
        /// the transaction to be rolled back when the connection closes.
        /// </summary>
        private int escribir(Func<SqlTransaction, int> trabajo)
        {
            using (SqlConnection cnn = new SqlConnection(configuracion.MyConnectionString))
            {
                cnn.Open();
                SqlTransaction tx = cnn.BeginTransaction();
                int salida = trabajo(tx);
                tx.Commit();
                return salida;
            }
        }

        private int escribir(string sql, params SqlParameter[] ps) => escribir(tx => comando(tx, sql, ps).ExecuteNonQuery());

        /// <summary>
        /// Maps every row that sql yields, on a fresh connection.
        /// </summary>
        private List<T> leer<T>(string sql, Func<SqlDataReader, T> cargar, params SqlParameter[] ps) => Compartidos.DalBase.leer(configuracion, sql, cargar, ps);

        /// <summary>
        /// Inserts or updates the row of tabla whose first nClave columns match; each parameter is
        /// named after its column. With only key columns the row is added when missing. Returns 1
        /// when a row was written, else 0.
        /// </summary>
        private static int guardar(SqlTransaction tx, string tabla, int nClave, params SqlParameter[] ps)
        {
            List<string> cols = ps.Select(p => p.ParameterName.Substring(1)).ToList();
            string donde = " WHERE " + string.Join(" AND ", cols.Take(nClave).Select(c => c + " = @" + c));
            string alta = "INSERT INTO " + tabla + "(" + string.Join(", ", cols) + ") VALUES(@" + string.Join(", @", cols) + ")";
            string sql = cols.Count == nClave ? "IF NOT EXISTS (SELECT 1 FROM " + tabla + donde + ") " + alta
                : "IF EXISTS (SELECT 1 FROM " + tabla + donde + ") UPDATE " + tabla + " SET " + string.Join(", ", cols.Skip(nClave).Select(c => c + " = @" + c)) + donde + " ELSE " + alta;
            return Math.Max(0, comando(tx, sql, ps).ExecuteNonQuery());
        }

        /// <summary>
        /// The rows of tabla (alias x) in one scope, joined to their employee (alias f), with
        /// condicion added (it starts with AND, or is empty).
        /// </summary>
        private List<T> buscarEnAlcance<T>(string tabla, string condicion, string alcance, object valor, Func<SqlDataReader, T> cargar, params SqlParameter[] ps)
        {
            return leer("SELECT x.* FROM " + tabla + " x LEFT JOIN Funcionarios f ON f.id = x.idFuncionario WHERE " + alcance + condicion + " ORDER BY x.idFuncionario",
                cargar, ps.Concat(new[] { P("@v", valor) }).ToArray());
        }

        private static string texto(SqlDataReader r, string columna) => r[columna] as string;
        #endregion

        #region Funcionarios
        private Funcionario cargarFuncionario(SqlDataReader r)
        {
            Funcionario f = Convert.ToBoolean(r["esCliente"]) ? new Cliente() : new Funcionario();
            f.Id = Convert.ToInt32(r["id"]);
            f.Nombre = texto(r, "nombre");
            f.Apellido = texto(r, "apellido");
            f.Cedula = texto(r, "cedula");
            f.Direccion = texto(r, "direccion");
            f.Telefono = texto(r, "telefono");
            f.Celular = texto(r, "celular");
            f.Ciudad = texto(r, "ciudad");
            f.Credencial = texto(r, "credencial");
            f.CantHijos = Convert.ToInt32(r["cantHijos"]);
            f.FechaNacimiento = Convert.ToDateTime(r["fechaNacimiento"]);
            f.FechaIngreso = Convert.ToDateTime(r["fechaIngreso"]);
            f.Activo = Convert.ToBoolean(r["activo"]);
            f.Observaciones = texto(r, "observaciones");
            f.Seccion = texto(r, "seccion") == null ? null : new Seccion { Nombre = texto(r, "seccion") };
            f.Administracion = texto(r, "administracion") == null ? null : new Administracion { Nombre = texto(r, "administracion") };
            f.User = texto(r, "usuario");
            f.Clave = texto(r, "clave");
            f.TipoUsuario = texto(r, "tipoUsuario");
            f.Legajo = Convert.ToInt32(r["legajo"]);
            f.CuotaSindical = Convert.ToBoolean(r["cuotaSindical"]);
            f.AutorizaExtras = Convert.ToBoolean(r["autorizaExtras"]);
            f.CrtPreHorario = Convert.ToBoolean(r["ctrlPreHorario"]);
            f.EsCliente = Convert.ToBoolean(r["esCliente"]);
            f.FuncionarioNoMarca = Convert.ToBoolean(r["noMarca"]);
            f.CorreoElectronico = texto(r, "correo");
            f.CantdadMinutosDeDeascansoDiaLibre = Convert.ToInt32(r["minDescansoDiaLibre"]);
            f.CantidadMinutosTrabajadosDescansoDiaLibre = Convert.ToInt32(r["minTrabajadosDescansoDiaLibre"]);
            f.Salario = Convert.ToSingle(r["salario"]);
            f.Cargofuncionar = texto(r, "cargo") == null ? null : new CargoFuncionario(texto(r, "cargo"));
            f.TipoRemuneracion = texto(r, "tipoRemuneracion") == null ? null : new TipoRemuneracion(texto(r, "tipoRemuneracion"));
            f.Sexo = texto(r, "sexo");
            f.EstadoCi = texto(r, "estadoCivil") == null ? null : new EstadoCivil(texto(r, "estadoCivil"));
            return f;
        }

        /// <summary>
        /// Fills the authorised administrations and terminals and the documents of the employees
        /// in lista (all rows are read when there is more than one employee).
        /// </summary>
        private void completar(List<Funcionario> lista)
        {
            if (lista.Count == 0) return;
            Dictionary<int, Funcionario> porId = new Dictionary<int, Funcionario>();
            foreach (Funcionario f in lista)
            {
                porId[f.Id] = f;
                f.AdministracionesAutorizadas = new List<string>();
                f.TerminalesAutorizados = new List<int>();
                f.Documentos = new List<Documento>();
            }
            string donde = lista.Count == 1 ? " WHERE idFuncionario = @id" : "";
            Func<SqlParameter[]> ps = () => lista.Count == 1 ? new[] { P("@id", lista[0].Id) } : new SqlParameter[0];
            foreach (var fila in leer("SELECT idFuncionario, administracion FROM FuncionarioAdministraciones" + donde, r => Tuple.Create(Convert.ToInt32(r[0]), texto(r, "administracion")), ps()))
                if (porId.ContainsKey(fila.Item1)) porId[fila.Item1].AdministracionesAutorizadas.Add(fila.Item2);
            foreach (var fila in leer("SELECT idFuncionario, terminal FROM FuncionarioTerminales" + donde, r => Tuple.Create(Convert.ToInt32(r[0]), Convert.ToInt32(r[1])), ps()))
                if (porId.ContainsKey(fila.Item1)) porId[fila.Item1].TerminalesAutorizados.Add(fila.Item2);
            foreach (var fila in leer("SELECT * FROM Documentos" + donde + " ORDER BY id", r => Tuple.Create(Convert.ToInt32(r["idFuncionario"]), cargarDocumento(r)), ps()))
                if (porId.ContainsKey(fila.Item1)) porId[fila.Item1].Documentos.Add(fila.Item2);
        }

        /// <summary>
        /// The employees that meet condicion (only the active ones when soloActivos), by surname and
        /// name; completo also fills their lists and documents.
        /// </summary>
        private List<Funcionario> buscarFuncionariosDonde(string condicion, bool soloActivos, bool completo, params SqlParameter[] ps)
        {
            List<Funcionario> lista = leer("SELECT * FROM Funcionarios WHERE " + condicion + (soloActivos ? " AND activo = 1" : "") + " ORDER BY apellido, nombre, id", cargarFuncionario, ps);
            if (completo) completar(lista);
            return lista;
        }

        /// <summary>
        /// Writes the employee row; a list that is not null replaces the stored one, so entries the
        /// record no longer holds are removed (documents included). An Id of 0 or less gets the next
        /// free number.
        /// </summary>
        private int guardarFuncionario(SqlTransaction tx, Funcionario fun)
        {
            if (fun.Id <= 0) fun.Id = Convert.ToInt32(comando(tx, "SELECT ISNULL(MAX(id), 0) + 1 FROM Funcionarios").ExecuteScalar());
            guardar(tx, "Funcionarios", 1, P("@id", fun.Id), P("@nombre", fun.Nombre), P("@apellido", fun.Apellido), P("@cedula", fun.Cedula),
                P("@direccion", fun.Direccion), P("@telefono", fun.Telefono), P("@celular", fun.Celular), P("@ciudad", fun.Ciudad), P("@credencial", fun.Credencial),
                P("@cantHijos", fun.CantHijos), P("@fechaNacimiento", fun.FechaNacimiento), P("@fechaIngreso", fun.FechaIngreso), P("@activo", fun.Activo),
                P("@observaciones", fun.Observaciones), P("@seccion", fun.Seccion?.Nombre), P("@administracion", fun.Administracion?.Nombre), P("@usuario", fun.User),
                P("@clave", fun.Clave), P("@tipoUsuario", fun.TipoUsuario), P("@legajo", fun.Legajo), P("@cuotaSindical", fun.CuotaSindical),
                P("@autorizaExtras", fun.AutorizaExtras), P("@ctrlPreHorario", fun.CrtPreHorario), P("@esCliente", fun.EsCliente || fun is Cliente),
                P("@noMarca", fun.FuncionarioNoMarca), P("@correo", fun.CorreoElectronico), P("@minDescansoDiaLibre", fun.CantdadMinutosDeDeascansoDiaLibre),
                P("@minTrabajadosDescansoDiaLibre", fun.CantidadMinutosTrabajadosDescansoDiaLibre), P("@salario", fun.Salario), P("@cargo", fun.Cargofuncionar?.Nombre),
                P("@tipoRemuneracion", fun.TipoRemuneracion?.Nombre), P("@sexo", fun.Sexo), P("@estadoCivil", fun.EstadoCi?.Nombre));
            if (fun.AdministracionesAutorizadas != null)
            {
                comando(tx, "DELETE FROM FuncionarioAdministraciones WHERE idFuncionario = @id", P("@id", fun.Id)).ExecuteNonQuery();
                foreach (string admin in fun.AdministracionesAutorizadas)
                    comando(tx, "INSERT INTO FuncionarioAdministraciones(idFuncionario, administracion) VALUES(@id, @a)", P("@id", fun.Id), P("@a", admin)).ExecuteNonQuery();
            }
            if (fun.TerminalesAutorizados != null)
            {
                comando(tx, "DELETE FROM FuncionarioTerminales WHERE idFuncionario = @id", P("@id", fun.Id)).ExecuteNonQuery();
                foreach (int terminal in fun.TerminalesAutorizados)
                    comando(tx, "INSERT INTO FuncionarioTerminales(idFuncionario, terminal) VALUES(@id, @t)", P("@id", fun.Id), P("@t", terminal)).ExecuteNonQuery();
            }
            if (fun.Documentos != null)
            {
                foreach (Documento doc in fun.Documentos) guardarDocumento(tx, doc, fun.Id);
                List<SqlParameter> ps = fun.Documentos.Select((d, i) => P("@d" + i, d.Id)).ToList();
                ps.Add(P("@id", fun.Id));
                comando(tx, "DELETE FROM Documentos WHERE idFuncionario = @id" + string.Concat(ps.Take(ps.Count - 1).Select(p => " AND id <> " + p.ParameterName)), ps.ToArray()).ExecuteNonQuery();
            }
            return fun.Id;
        }

        /// <summary>
        /// Adds the employee when no row has its Id, else modifies it; see guardarFuncionario for the
        /// lists. Setting Activo to false is the employee's removal: the row stays, out of the
        /// searches for active ones. Returns the employee's Id.
        /// </summary>
        public int abmFuncionario(Funcionario fun) => escribir(tx => guardarFuncionario(tx, fun));

        /// <summary>
        /// The employees whose ID number starts with cedula; activo true keeps only the active ones,
        /// false gives all (likewise in the other searches with that flag).
        /// </summary>
        public List<Funcionario> buscarFuncionarios(String cedula, bool activo) => buscarFuncionariosDonde("cedula LIKE @b + '%'", activo, true, P("@b", cedula ?? ""));
        public List<Funcionario> buscarFuncionariosPorApellido(String apellido, bool activo) => buscarFuncionariosDonde("apellido LIKE '%' + @b + '%'", activo, true, P("@b", apellido ?? ""));

        /// <summary>
        /// The employees whose name holds nombre; rapido leaves out their authorised lists and
        /// documents (they stay null).
        /// </summary>
        public List<Funcionario> buscarFuncionariosPorNombre(String nombre, bool activos, bool rapido) => buscarFuncionariosDonde("nombre LIKE '%' + @b + '%'", activos, !rapido, P("@b", nombre ?? ""));
        public List<Funcionario> buscarFuncionariosPorAdministracion(string administracion, bool activo) => buscarFuncionariosDonde("administracion = @b", activo, true, P("@b", administracion));
        public List<Funcionario> buscarFuncionarios() => buscarFuncionariosDonde("1 = 1", false, true);

        /// <summary>
        /// The distinct names (esNombre) or surnames that start with buscado, in order.
        /// </summary>
        public List<string> buscarFuncionariosPorNombreOApellido(string buscado, bool esNombre)
        {
            string col = esNombre ? "nombre" : "apellido";
            return leer("SELECT DISTINCT " + col + " FROM Funcionarios WHERE " + col + " LIKE @b + '%' ORDER BY " + col, r => texto(r, col), P("@b", buscado ?? ""));
        }

        /// <summary>
        /// The employees that have a user name for logging in.
        /// </summary>
        public List<Funcionario> buscarFuncionariosQueSonUsuarios() => buscarFuncionariosDonde("usuario IS NOT NULL AND usuario <> ''", false, true);
        public List<Funcionario> buscarFuncionariosPorSeccion(string seccion, bool activo) => buscarFuncionariosDonde("seccion = @b", activo, true, P("@b", seccion));

        /// <summary>
        /// The ids of the employees whose clock user record marks them as clock administrators
        /// (InfoUsuario.Admin other than 0).
        /// </summary>
        public List<int> getCodigosDeAdministradores() => leer("SELECT idFuncionario FROM InfoUsuarios WHERE admin <> 0 ORDER BY idFuncionario", r => Convert.ToInt32(r[0]));

        /// <summary>
        /// The ids of the active employees; getCodigosDeFuncionariosInactivos gives the others.
        /// </summary>
        public List<int> getCodigosDeFuncionarios() => leer("SELECT id FROM Funcionarios WHERE activo = 1 ORDER BY id", r => Convert.ToInt32(r[0]));
        public List<int> getCodigosDeFuncionariosInactivos() => leer("SELECT id FROM Funcionarios WHERE activo = 0 ORDER BY id", r => Convert.ToInt32(r[0]));
        public Funcionario buscarFuncionarioPorLegajo(int legajo) => buscarFuncionariosDonde("legajo = @b", false, true, P("@b", legajo)).FirstOrDefault();
        public Funcionario buscarFuncionario(int id) => buscarFuncionariosDonde("id = @b", false, true, P("@b", id)).FirstOrDefault();

        /// <summary>
        /// The employee with that user name when clave equals, character for character, the
        /// password the record holds; else null. Inactive employees are returned too, for the caller
        /// to turn away.
        /// </summary>
        public Funcionario login(String usuario, String clave)
        {
            Funcionario fun = ExisteUsuario(usuario);
            return fun != null && string.Equals(fun.Clave, clave, StringComparison.Ordinal) ? fun : null;
        }

        public Funcionario ExisteUsuario(String usuario) => buscarFuncionariosDonde("usuario = @b", false, true, P("@b", usuario)).FirstOrDefault();

        /// <summary>
        /// Stores the users a terminal gave, each with its fingerprints and face. A user whose number
        /// has no employee yet gets a new active one (a Cliente when esCliente) named after the
        /// terminal's name; activaSplit takes the first word of that name as the name and the rest
        /// as the surname. Returns how many users were stored.
        /// </summary>
        public int guadarBackupDesdeTerminal(List<InfoUsuario> vecInfo, Boolean esCliente, Boolean activaSplit)
        {
            return escribir(tx =>
            {
                foreach (InfoUsuario info in vecInfo)
                {
                    if (Convert.ToInt32(comando(tx, "SELECT COUNT(*) FROM Funcionarios WHERE id = @id", P("@id", info.Funcionario)).ExecuteScalar()) == 0)
                    {
                        Funcionario fun = esCliente ? new Cliente() : new Funcionario();
                        fun.Id = info.Funcionario;
                        fun.Activo = true;
                        fun.EsCliente = esCliente;
                        fun.Nombre = (info.Nombre ?? "").Trim();
                        int corte = fun.Nombre.IndexOf(' ');
                        if (activaSplit && corte > 0)
                        {
                            fun.Apellido = fun.Nombre.Substring(corte + 1).Trim();
                            fun.Nombre = fun.Nombre.Substring(0, corte);
                        }
                        guardarFuncionario(tx, fun);
                    }
                    guardarInfo(tx, info);
                }
                return vecInfo.Count;
            });
        }

        /// <summary>
        /// Removes the employee's clock user: its user record, fingerprints and faces. Returns the
        /// number of rows removed.
        /// </summary>
        public int bajaUsuario(int idFun)
        {
            return escribir(tx => new[] { "InfoUsuarios", "Huellas", "Caras" }
                .Sum(tabla => Math.Max(0, comando(tx, "DELETE FROM " + tabla + " WHERE idFuncionario = @id", P("@id", idFun)).ExecuteNonQuery())));
        }

        /// <summary>
        /// The number of stored clock users (InfoUsuario records).
        /// </summary>
        public int contarUsuarios() => leer("SELECT COUNT(*) FROM InfoUsuarios", r => Convert.ToInt32(r[0]))[0];
        #endregion

        #region Listas de nombres
        /// <summary>
        /// Adds a name to a name-only table when missing: 1 when added, 0 when it was there.
        /// </summary>
        private int altaNombre(string tabla, string nombre) => escribir(tx => guardar(tx, tabla, 1, P("@nombre", nombre)));
        private List<string> nombres(string tabla, string nombre = null)
            => leer("SELECT nombre FROM " + tabla + (nombre == null ? "" : " WHERE nombre = @n") + " ORDER BY nombre", r => texto(r, "nombre"), P("@n", nombre));

        public int altaCargoFuncionario(CargoFuncionario cargo) => altaNombre("Cargos", cargo.Nombre);
        public CargoFuncionario buscarCargoFuncionario(string nombre) => nombres("Cargos", nombre).Select(n => new CargoFuncionario(n)).FirstOrDefault();
        public List<CargoFuncionario> listarTodosLosCargos() => nombres("Cargos").Select(n => new CargoFuncionario(n)).ToList();
        public int altaAdministracion(Administracion admin) => altaNombre("Administraciones", admin.Nombre);
        public Administracion buscarAdministracion(string nombre) => nombres("Administraciones", nombre).Select(n => new Administracion { Nombre = n }).FirstOrDefault();
        public List<Administracion> listarTodasLasAdministraciones() => nombres("Administraciones").Select(n => new Administracion { Nombre = n }).ToList();

        private Estado cargarEstado(SqlDataReader r)
        {
            return new Estado(texto(r, "nombre")) { DiasAlAnio = Convert.ToInt32(r["diasAlAnio"]), Pago = Convert.ToBoolean(r["pago"]), Informa = Convert.ToBoolean(r["informa"]) };
        }

        /// <summary>
        /// Adds the state, or modifies the one of that name. Returns 1.
        /// </summary>
        public int abmEstado(Estado estado)
            => escribir(tx => guardar(tx, "Estados", 1, P("@nombre", estado.Nombre), P("@diasAlAnio", estado.DiasAlAnio), P("@pago", estado.Pago), P("@informa", estado.Informa)));
        public Estado buscarEstado(String nombre) => leer("SELECT * FROM Estados WHERE nombre = @n", cargarEstado, P("@n", nombre)).FirstOrDefault();
        public List<Estado> listarTodosLosEstados() => leer("SELECT * FROM Estados ORDER BY nombre", cargarEstado);
        public int altaSeccion(Seccion seccion) => altaNombre("Secciones", seccion.Nombre);
        public Seccion buscarSeccion(string nombre) => nombres("Secciones", nombre).Select(n => new Seccion { Nombre = n }).FirstOrDefault();
        public List<Seccion> listarTodasLasSecciones() => nombres("Secciones").Select(n => new Seccion { Nombre = n }).ToList();
        public List<EstadoCivil> listarTodosLosEstadosCiviles() => nombres("EstadosCiviles").Select(n => new EstadoCivil(n)).ToList();
        public List<TipoRemuneracion> listarTodosLosTipoRemuneracion() => nombres("TiposRemuneracion").Select(n => new TipoRemuneracion(n)).ToList();
        public List<TipoDeDocumento> listarTodoLosDocumentos() => nombres("TiposDeDocumento").Select(n => new TipoDeDocumento(n)).ToList();
        public int abmTipoDeDocumentos(TipoDeDocumento tipoDocumeno) => altaNombre("TiposDeDocumento", tipoDocumeno.Nombre);
        #endregion

        #region Documentos
        private Documento cargarDocumento(SqlDataReader r)
        {
            return new Documento
            {
                Id = Convert.ToInt32(r["id"]), Numero = texto(r, "numero"), Tipo = texto(r, "tipo") == null ? null : new TipoDeDocumento(texto(r, "tipo")),
                Vencimiento = Convert.ToDateTime(r["vencimiento"]), Detalle = texto(r, "detalle"), Observacion = texto(r, "observacion"),
                Emitido = Convert.ToDateTime(r["emitido"]), PagoPorLaEmpresa = Convert.ToBoolean(r["pagoPorLaEmpresa"]), Activo = Convert.ToBoolean(r["activo"]),
                UltimaNotificacion = Convert.ToDateTime(r["ultimaNotificacion"])
            };
        }

        /// <summary>
        /// Modifies the document with doc.Id, or adds it (and sets doc.Id) when there is none.
        /// </summary>
        private int guardarDocumento(SqlTransaction tx, Documento doc, int idFun)
        {
            Func<SqlParameter[]> ps = () => new[] { P("@idFuncionario", idFun), P("@numero", doc.Numero), P("@tipo", doc.Tipo?.Nombre), P("@vencimiento", doc.Vencimiento),
                P("@detalle", doc.Detalle), P("@observacion", doc.Observacion), P("@emitido", doc.Emitido), P("@pagoPorLaEmpresa", doc.PagoPorLaEmpresa),
                P("@activo", doc.Activo), P("@ultimaNotificacion", doc.UltimaNotificacion) };
            List<string> cols = ps().Select(p => p.ParameterName.Substring(1)).ToList();
            if (doc.Id > 0 && comando(tx, "UPDATE Documentos SET " + string.Join(", ", cols.Select(c => c + " = @" + c)) + " WHERE id = @id",
                    ps().Concat(new[] { P("@id", doc.Id) }).ToArray()).ExecuteNonQuery() > 0)
                return doc.Id;
            doc.Id = Convert.ToInt32(comando(tx, "INSERT INTO Documentos(" + string.Join(", ", cols) + ") VALUES(@" + string.Join(", @", cols) + "); SELECT SCOPE_IDENTITY()",
                ps()).ExecuteScalar());
            return doc.Id;
        }

        /// <summary>
        /// The active documents of active employees that are expired or expire within the next
        /// CadaCuantosDiasSeNotificaVencimientoDeDocumentos days and had no notice in that many days;
        /// a document without expiry date (DateTime.MinValue) is left out. The notice goes to the
        /// employee's mail address.
        /// </summary>
        public List<AlarmaDoc> buscarDocuemntosPorVencer()
        {
            int dias = configuracion.CadaCuantosDiasSeNotificaVencimientoDeDocumentos;
            return leer("SELECT d.id, d.idFuncionario, d.tipo, d.vencimiento, d.ultimaNotificacion, f.nombre, f.apellido, f.correo, f.sexo FROM Documentos d "
                + "JOIN Funcionarios f ON f.id = d.idFuncionario WHERE d.activo = 1 AND f.activo = 1 AND d.vencimiento > @nunca AND d.vencimiento < @limite "
                + "AND d.ultimaNotificacion <= @aviso ORDER BY d.vencimiento, d.id",
                r => new AlarmaDoc(Convert.ToInt32(r["idFuncionario"]), (texto(r, "nombre") + " " + texto(r, "apellido")).Trim(), texto(r, "tipo"), Convert.ToDateTime(r["vencimiento"]))
                {
                    CodDocumento = Convert.ToInt32(r["id"]), UltimaNotificacion = Convert.ToDateTime(r["ultimaNotificacion"]), CorreoElectronico = texto(r, "correo"), Sexo = texto(r, "sexo")
                },
                P("@nunca", DateTime.MinValue), P("@limite", DateTime.Today.AddDays(dias + 1)), P("@aviso", DateTime.Now.AddDays(-dias)));
        }

        public int abmDocumento(Documento doc, int idFun) => escribir(tx => guardarDocumento(tx, doc, idFun));
        public List<Documento> buscarTodosLosDocumentosDeUnFuncionario(int idFun) => leer("SELECT * FROM Documentos WHERE idFuncionario = @id ORDER BY id", cargarDocumento, P("@id", idFun));
        public int abmDocumentoNotificacion(DateTime ultimaNotificacion, int idDocumento)
            => escribir("UPDATE Documentos SET ultimaNotificacion = @f WHERE id = @id", P("@f", ultimaNotificacion), P("@id", idDocumento));
        #endregion

        #region Huellas, caras y usuarios de reloj
        private Huella cargarHuella(SqlDataReader r)
        {
            byte[] plantilla = r["plantilla"] as byte[];
            string plantillaTexto = texto(r, "plantillaTexto");
            Huella h;
            switch ((Huella.TipoDeHuella)Convert.ToInt32(r["tipo"]))
            {
                case Huella.TipoDeHuella.ANVIZ: h = new HuellaAnv { Dactilar = plantilla }; break;
                case Huella.TipoDeHuella.SIERA: h = new HuellaSiera { Dactilar = plantillaTexto }; break;
                case Huella.TipoDeHuella.HYSON: h = new HuellaHyson { Dactilar = plantilla }; break;
                default: h = new HuellaZTeko { Dactilar = plantillaTexto }; break;
            }
            h.Funcionario = Convert.ToInt32(r["idFuncionario"]);
            h.Numero = Convert.ToInt32(r["numero"]);
            return h;
        }

        /// <summary>
        /// Stores the fingerprint under the type its class stands for (HuellaAnv ANVIZ, HuellaSiera
        /// SIERA, HuellaHyson HYSON, HuellaZTeko ZKTECO), replacing the one with the same employee,
        /// number and type; one without template (null or empty) is removed instead.
        /// </summary>
        private int guardarHuella(SqlTransaction tx, Huella huella)
        {
            Huella.TipoDeHuella tipo;
            byte[] plantilla = null;
            string plantillaTexto = null;
            if (huella is HuellaAnv anv) { tipo = Huella.TipoDeHuella.ANVIZ; plantilla = anv.Dactilar; }
            else if (huella is HuellaSiera siera) { tipo = Huella.TipoDeHuella.SIERA; plantillaTexto = siera.Dactilar; }
            else if (huella is HuellaHyson hyson) { tipo = Huella.TipoDeHuella.HYSON; plantilla = hyson.Dactilar; }
            else if (huella is HuellaZTeko zk) { tipo = Huella.TipoDeHuella.ZKTECO; plantillaTexto = zk.Dactilar; }
            else throw new ArgumentException("A fingerprint without template type cannot be stored.", nameof(huella));
            SqlParameter[] clave = { P("@idFuncionario", huella.Funcionario), P("@numero", huella.Numero), P("@tipo", (int)tipo) };
            if ((plantilla == null || plantilla.Length == 0) && string.IsNullOrEmpty(plantillaTexto))
                return comando(tx, "DELETE FROM Huellas WHERE idFuncionario = @idFuncionario AND numero = @numero AND tipo = @tipo", clave).ExecuteNonQuery();
            return guardar(tx, "Huellas", 3, clave.Concat(new[] { P("@plantilla", plantilla, SqlDbType.VarBinary), P("@plantillaTexto", plantillaTexto) }).ToArray());
        }

        private Face cargarFace(SqlDataReader r)
        {
            byte[] cara = r["cara"] as byte[];
            string caraTexto = texto(r, "caraTexto");
            Face f;
            switch ((Face.TipoDeFace)Convert.ToInt32(r["tipo"]))
            {
                case Face.TipoDeFace.HYSON: f = new FaceHyson { Cara = cara }; break;
                case Face.TipoDeFace.SIERA: f = new FaceSiera { Cara = caraTexto }; break;
                default: f = new FaceZTeko { Cara = caraTexto }; break;
            }
            f.Funcionario = Convert.ToInt32(r["idFuncionario"]);
            return f;
        }

        /// <summary>
        /// Like guardarHuella for faces: FaceHyson HYSON, FaceSiera SIERA, FaceZTeko ZKTECO, one per
        /// employee and type.
        /// </summary>
        private int guardarFace(SqlTransaction tx, Face face)
        {
            Face.TipoDeFace tipo;
            byte[] cara = null;
            string caraTexto = null;
            if (face is FaceHyson hyson) { tipo = Face.TipoDeFace.HYSON; cara = hyson.Cara; }
            else if (face is FaceSiera siera) { tipo = Face.TipoDeFace.SIERA; caraTexto = siera.Cara; }
            else if (face is FaceZTeko zk) { tipo = Face.TipoDeFace.ZKTECO; caraTexto = zk.Cara; }
            else throw new ArgumentException("A face without template type cannot be stored.", nameof(face));
            SqlParameter[] clave = { P("@idFuncionario", face.Funcionario), P("@tipo", (int)tipo) };
            if ((cara == null || cara.Length == 0) && string.IsNullOrEmpty(caraTexto))
                return comando(tx, "DELETE FROM Caras WHERE idFuncionario = @idFuncionario AND tipo = @tipo", clave).ExecuteNonQuery();
            return guardar(tx, "Caras", 2, clave.Concat(new[] { P("@cara", cara, SqlDbType.VarBinary), P("@caraTexto", caraTexto) }).ToArray());
        }

        private InfoUsuario cargarInfoUsuario(SqlDataReader r)
        {
            return new InfoUsuario(Convert.ToInt32(r["idFuncionario"]), texto(r, "pass"), Convert.ToInt32(r["cardNo"]), Convert.ToInt32(r["dept"]), Convert.ToInt32(r["grupo"]),
                Convert.ToInt32(r["kqOption"]), Convert.ToInt32(r["fpMark"]), Convert.ToInt32(r["admin"]), texto(r, "nombre"));
        }

        /// <summary>
        /// Adds or replaces the employee's clock user record, and stores the fingerprints and face
        /// it carries, if any.
        /// </summary>
        private int guardarInfo(SqlTransaction tx, InfoUsuario info)
        {
            int salida = guardar(tx, "InfoUsuarios", 1, P("@idFuncionario", info.Funcionario), P("@pass", info.Pass), P("@cardNo", info.CardNo), P("@dept", info.Dept),
                P("@grupo", info.Grupo), P("@kqOption", info.KQOption), P("@fpMark", info.FPMark), P("@admin", info.Admin), P("@nombre", info.Nombre));
            foreach (Huella huella in info.Huellas ?? new List<Huella>()) guardarHuella(tx, huella);
            if (info.Cara != null) guardarFace(tx, info.Cara);
            return salida;
        }

        /// <summary>
        /// The clock users of a scope with the fingerprints and face of the clock's make (Reloj.Marca
        /// names a TipoDeHuella/TipoDeFace member or gives its number); a make without that kind
        /// of template leaves an empty list, or a null face.
        /// </summary>
        private List<InfoUsuario> buscarInfoTotal(string alcance, object valor, Reloj rel)
        {
            List<InfoUsuario> infos = buscarEnAlcance("InfoUsuarios", "", alcance, valor, cargarInfoUsuario);
            List<Huella> huellas = Enum.TryParse(rel.Marca, true, out Huella.TipoDeHuella tipoHuella)
                ? buscarEnAlcance("Huellas", " AND x.tipo = @tipo", alcance, valor, cargarHuella, P("@tipo", (int)tipoHuella)) : new List<Huella>();
            List<Face> caras = Enum.TryParse(rel.Marca, true, out Face.TipoDeFace tipoFace)
                ? buscarEnAlcance("Caras", " AND x.tipo = @tipo", alcance, valor, cargarFace, P("@tipo", (int)tipoFace)) : new List<Face>();
            foreach (InfoUsuario info in infos)
            {
                info.Huellas = huellas.FindAll(h => h.Funcionario == info.Funcionario);
                info.Cara = caras.Find(c => c.Funcionario == info.Funcionario);
            }
            return infos;
        }

        public int abmHuella(Huella huella) => escribir(tx => guardarHuella(tx, huella));
        public List<Huella> buscarHuellasDeUnFuncionario(int idFun, Huella.TipoDeHuella tipoHuella) => buscarHuellas(UNO, idFun, tipoHuella);
        public List<Huella> buscarHuellasDeUnaSeccion(string seccion, Huella.TipoDeHuella tipoHuella) => buscarHuellas(SECCION, seccion, tipoHuella);
        public List<Huella> buscarHuellasDeUnaAdministracion(string administracion, Huella.TipoDeHuella tipoHuella) => buscarHuellas(ADMINISTRACION, administracion, tipoHuella);
        public List<Huella> buscarHuellasDeTodosLosFuncionarios(Huella.TipoDeHuella tipoHuella) => buscarHuellas(TODOS, null, tipoHuella);
        private List<Huella> buscarHuellas(string alcance, object valor, Huella.TipoDeHuella tipo)
            => buscarEnAlcance("Huellas", " AND x.tipo = @tipo", alcance, valor, cargarHuella, P("@tipo", (int)tipo));

        public int abmInfoAnviz(InfoUsuario infoAnviz) => escribir(tx => guardarInfo(tx, infoAnviz));
        public int abmInfoAnviz(List<InfoUsuario> vecInfoAnviz) => escribir(tx => vecInfoAnviz.Sum(info => guardarInfo(tx, info)));
        public InfoUsuario buscarInfoAnvizDeUnFuncionario(int idFun) => buscarEnAlcance("InfoUsuarios", "", UNO, idFun, cargarInfoUsuario).FirstOrDefault();
        public List<InfoUsuario> buscarInfoAnvizDeUnaSeccion(string seccion) => buscarEnAlcance("InfoUsuarios", "", SECCION, seccion, cargarInfoUsuario);
        public List<InfoUsuario> buscarInfoAnvizDeUnaAdministracion(string administracion) => buscarEnAlcance("InfoUsuarios", "", ADMINISTRACION, administracion, cargarInfoUsuario);
        public List<InfoUsuario> buscarInfoAnvizDeTodosLosFuncionarios() => buscarEnAlcance("InfoUsuarios", "", TODOS, null, cargarInfoUsuario);

        /// <summary>
        /// The NombreYReloj of another employee whose clock user has card number tarjeta, or "" when
        /// none has it; 0 means no card and is never a repeat.
        /// </summary>
        public string buscarTarjetaRpetida(int tarjeta, int idFun)
        {
            if (tarjeta == 0) return "";
            return leer("SELECT f.* FROM InfoUsuarios x JOIN Funcionarios f ON f.id = x.idFuncionario WHERE x.cardNo = @t AND x.idFuncionario <> @id ORDER BY f.id",
                cargarFuncionario, P("@t", tarjeta), P("@id", idFun)).Select(f => f.NombreYReloj).FirstOrDefault() ?? "";
        }

        public List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeUnaSeccionTotal(string seccion, Reloj rel) => buscarInfoTotal(SECCION, seccion, rel);
        public List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeUnaAdministracionTotal(string administracion, Reloj rel) => buscarInfoTotal(ADMINISTRACION, administracion, rel);
        public List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeTodosLosFuncionariosTotal(Reloj rel) => buscarInfoTotal(TODOS, null, rel);
        public CompartidosV9.InfoUsuario buscarInfoAnvizDeUnFuncionariTotal(int idUsuario, CompartidosV9.Reloj rel) => buscarInfoTotal(UNO, idUsuario, rel).FirstOrDefault();

        public int abmFace(CompartidosV9.Face face) => escribir(tx => guardarFace(tx, face));
        public CompartidosV9.Face buscarFaceDeUnFuncionario(int idFun, CompartidosV9.Face.TipoDeFace tipoFace) => buscarFaces(UNO, idFun, tipoFace).FirstOrDefault();
        public List<CompartidosV9.Face> buscarFaceDeUnaSeccion(string seccion, CompartidosV9.Face.TipoDeFace tipoFace) => buscarFaces(SECCION, seccion, tipoFace);
        public List<CompartidosV9.Face> buscarFaceDeUnaAdministracion(string administracion, CompartidosV9.Face.TipoDeFace tipoFace) => buscarFaces(ADMINISTRACION, administracion, tipoFace);
        public List<CompartidosV9.Face> buscarFaceDeTodosLosFuncionarios(CompartidosV9.Face.TipoDeFace tipoFace) => buscarFaces(TODOS, null, tipoFace);
        private List<Face> buscarFaces(string alcance, object valor, Face.TipoDeFace tipo)
            => buscarEnAlcance("Caras", " AND x.tipo = @tipo", alcance, valor, cargarFace, P("@tipo", (int)tipo));
        #endregion
    }
}
