/*
 * Creates, seeds and reads the SQL Server store for the attendance program through one shared
 * SqlConnection and one shared Configuracion object. crearBaseDatos builds the database and its
 * tables and drops the database again if a later step throws. The import method reads ID numbers
 * from the first row of a spreadsheet and inserts only those the table lacks. levantaSistema
 * reloads periods, news items and the sistema row into the shared Configuracion, and
 * guardarSistema writes that row back. Most methods open the connection first when the field is
 * null, and results come back as small integer codes instead of exceptions.
 */
using System;
using Datos.InterfacesV9;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CompartidosV9;
using ExcelLibrary.SpreadSheet;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.IO;


namespace Audits
{

    partial class DatabaseManager : Idatos
    { 
        /// <summary>
        /// Connection shared by every method here. When it is null, most methods call
        /// generaConexion before querying. crearBaseDatos replaces it with a connection built from
        /// the credentials it is given.
        /// </summary>
        private SqlConnection conexion;

        /// <summary>
        /// Settings object that the load methods fill in place and return. The novedades counter
        /// numeroNovedad also lives here, so it carries over between calls.
        /// </summary>
        private Configuracion configuracion;

        /// <summary>
        /// Leaves conexion null, so the first call that needs the database either goes through
        /// generaConexion or gets a connection from crearBaseDatos.
        /// </summary>
        public DatabaseManager(Configuracion conf) 
        {
            this.configuracion = conf;
        }

        /// <summary>
        /// Takes an existing connection. Later calls reopen this connection through generaConexion
        /// instead of building a new one.
        /// </summary>
        public DatabaseManager(SqlConnection conexion, Configuracion conf)
        {
            this.conexion = conexion;
            this.configuracion = conf;
        }

        /// <summary>
        /// Retries until the connection's State is no longer Closed. Every exception from Close and
        /// Open is swallowed, so the method returns only after an Open succeeds. The first branch
        /// builds the field from the configuration's MyConnectionString; the second reopens the field.
        /// </summary>
        private void generaConexion(SqlConnection conexion) 
        {
            // Branch taken when the field is null. Here the new connection is closed and
            // reopened on every pass.
            if (this.conexion == null) {
                System.Data.ConnectionState estado = System.Data.ConnectionState.Closed;
                conexion = this.conexion = new SqlConnection(this.configuracion.MyConnectionString);

                // State starts as Closed and changes only after a successful Open, so a failing
                // Open makes the loop try again.
                while (estado == System.Data.ConnectionState.Closed)
                {
                    try
                    {
                        // Closing first lets Open be called again on a connection that a previous
                        // pass may have left half-open.
                        conexion.Close();
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        conexion.Open();
                        estado = conexion.State;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else 
            {
                // Branch for an existing field: only Open is retried, with no Close before it.
                System.Data.ConnectionState estado = System.Data.ConnectionState.Closed;

                while (estado == System.Data.ConnectionState.Closed)
                {
                    try
                    {

                        this.conexion.Open();
                        estado = this.conexion.State;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Creates the Concentration database and its schema, then seeds it. The return code tells
        /// how far it got: 0 when every step succeeded, -1 when CREATE DATABASE itself failed, -2
        /// when the database existed but building the tables failed, and 2 when the tables were
        /// built but a later seed step failed. In the last two cases the database is dropped. Only
        /// SqlException is caught; other exceptions reach the caller.
        /// </summary>
        public int crearBaseDatos(string server, string user, string pass) 
        {
            // Doubles as a progress marker. The catch block switches on it to know which steps
            // completed and how much to undo.
            int resultado = 1;

            // Connects to the server with no initial catalog, because the database does not exist
            // yet.
            this.conexion = new SqlConnection("server=" + server + ";" + "User ID=" + user + ";Password=" + pass + "");
            try
            {
                this.conexion.Open();

                // crea la base de datos
                SqlCommand nCDatos = new SqlCommand("create database Concentration", this.conexion);
                // Fails with a SqlException if Concentration already exists. Resultado is still 1
                // at that point, so the method returns -1 and drops nothing.
                nCDatos.ExecuteNonQuery();


                // asigna mi base de datos a la conexion
                this.conexion.ChangeDatabase("Concentration");

                // abro un nuevo conector para ver si existe mi bade de datos y cerrar el conector anterior
                SqlConnection con2 = new SqlConnection("server=" + server + ";Initial Catalog=Concentration;" + "User ID=" + user + ";Password=" + pass + "");
                // A successful Open on a connection whose Initial Catalog is Concentration proves
                // the new database is reachable. From here on, a failure means the database must
                // be dropped.
                con2.Open();
                // The value 2 sends later failures to the catch case that drops the new database.
                resultado = 2;
                conexion.Close();
                this.conexion = con2;


                // crea las tablas funcionario, novedades, accion, sistema, cod_funcionario, periodoLaboral, entrada, frase1, frase2, frase3
                SqlCommand nCoDatos = new SqlCommand(
                        "CREATE TABLE funcionario ("+
                        "cedula varchar(15) PRIMARY KEY NOT NULL,"+
                        "password varchar(4000) NOT NULL,"+
                        "administrador tinyint NOT NULL,"+
                        "activo tinyint NOT NULL,"+
                        "nombre varchar(50) NOT NULL"+
                        ");"+

                        "create table novedades(nov varchar(200) PRIMARY KEY NOT NULL);" 
                        +
                        "create table accion("
                            + "codAccion smallint PRIMARY KEY NOT NULL,"
                            + "descripcion varchar(300) NOT NULL);"
                        + "create table sistema("
                            + "codsys smallint PRIMARY KEY NOT NULL,"
                            + "version_actual smallint NOT NULL,"
                            + "numero_serie varchar(800) NOT NULL,"
                            + "encriptada varchar(800) NOT NULL,"
                            + "perdidas tinyint NOT NULL,"
                            + "storepass tinyint NOT NULL,"
                            + "holgura int NOT NULL,"
                            + "divisor smallint NOT NULL,"
                            + "mostrarFrase tinyint NOT NULL,"
                            + "actualizacionClave tinyint NOT NULL,"
                            + "largoClave int NOT NULL,"
                            + "modoExtraccion tinyint NOT NULL,"
                            + "tiempoBloqueo int NOT NULL,"
                            + "chequearFunDisponible tinyint NOT NULL,"
                            + "manejarAusencias tinyint NOT NULL,"
                            + "intentosFallidos tinyint NOT NULL,"
                            + "mostrarBarraTitulo tinyint NOT NULL DEFAULT 0);"

                        + "create table cod_funcionario(ID int PRIMARY KEY NOT NULL IDENTITY(1,1),"
                            + "FK_AUTO varchar(15) NOT NULL,"
                            + "agregador smallint NOT NULL,"
                            + "compran tinyint NOT NULL,"
                            + "fechaInicio datetime NOT NULL,"
                            + "fechaFin datetime NOT NULL,"
                            + "tiempoTotal datetime NOT NULL,"
                            + "modo tinyint,"
                            + "FK_ENTRADA smallint NOT NULL,"
                            + "FK_SALIDA smallint);"

                        + "create table periodoLaboral("
                            + "codigo smallint PRIMARY KEY NOT NULL,"
                            + "periodo_inicial datetime NOT NULL,"
                            + "periodo_final datetime NOT NULL);"

                        // tabla entrada
                        + "create table entrada("
                            + "FK_COD_FUNCIONARIO int,"
                            + "dia1 datetime NOT NULL,"
                            + "dia2 datetime NOT NULL,"
                            + "dia3 datetime NOT NULL,"
                            + "obs1 varchar(200) NULL,"
                            + "obs2 varchar(200) NULL,"
                            + "obs3 varchar(200) NULL,"
                            + "hora1 datetime NULL,"
                            + "hora2 datetime NULL,"
                            + "hora3 datetime NULL,"
                            + "novedad1 varchar(100),"
                            + "novedad2 varchar(100),"
                            + "novedad3 varchar(100));"
                        + "create table frase1("
                            + "valor varchar(150) PRIMARY KEY NOT NULL);"
                        + "create table frase2("
                            + "valor varchar(150) PRIMARY KEY NOT NULL);"
                        + "create table frase3("
                            + "valor varchar(150) PRIMARY KEY NOT NULL);"

                        // relaciones funcionario - cod_funcionario
                        + "alter table cod_funcionario add constraint FK_CODIGO_FUNCIONARIO "
                        + "foreign key(FK_AUTO) references funcionario(cedula);"

                        // relaciones cod_funcionario - entradas
                        + "alter table entrada add constraint FK_CODIGO_CONCENTRACION "
                        + "foreign key(FK_COD_FUNCIONARIO) references cod_funcionario(ID);"

                        // relaciones cod_funcionario - periodoLaboral
                        + "alter table cod_funcionario add constraint FK_CODIGO_PERIODO "
                        + "foreign key(FK_ENTRADA) references periodoLaboral(codigo);" 
                        +
                        "alter table cod_funcionario add constraint FK_CODIGO_PERIODO2 "
                        + "foreign key(FK_SALIDA) references periodoLaboral(codigo);"
                        ,
                        this.conexion);
                // If this batch fails, resultado is still 2, and the catch closes the connection,
                // drops the database and returns -2.
                nCoDatos.ExecuteNonQuery();

                // Set to 0 before the seed calls. A SqlException from any of the following steps
                // therefore takes the default branch, which drops the database and reports 2.
                resultado = 0; 


                // insertamos las acciones en la tabla accion
                this.guardarAccionesEnDB();

                // insertamos el sistema
                saveSistema(this.configuracion);

                // The seed steps run in this order after the actions and the sistema row have been
                // written.
                cargarFuncionarioInicial();

                cargarPeriodoLaboralInicial();

                cargarAccionInicial();
            }
            catch (SqlException e1)
            {
                switch (resultado)
                { 
                    // Nothing was created, so there is nothing to drop.
                    case 1:
                        resultado = -1;
                        this.conexion.Close();
                        break;
                    case 2:
                        this.conexion.Close();
                        resultado = -2;
                        // DROP DATABASE runs on a fresh connection with no initial catalog. A
                        // connection whose current database is Concentration could not drop it.
                        SqlConnection nCon = new SqlConnection("server=" + server + ";" + "User ID=" + user + ";Password=" + pass + "");
                        nCon.Open();
                        SqlCommand nBDatos = new SqlCommand("DROP DATABASE Concentration", nCon);
                        // Failures of the drop are ignored, so the return code depends only on
                        // which stage failed.
                        try
                        {
                            nBDatos.ExecuteNonQuery();
                            nBDatos.Connection.Close();
                        }
                        catch (Exception e2)
                        {
                        }
                        break;
                    default:
                        // Code 2 here means the database was fully built and then removed because
                        // seeding failed.
                        resultado = 2;
                        this.conexion.Close();
                        // Replaces the shared field with a server-level connection. Once the drop
                        // runs, conexion no longer points at Concentration.
                        this.conexion = new SqlConnection("server=" + server + ";" + "User ID=" + user + ";Password=" + pass + "");
                        this.conexion.Open();
                        
                        SqlCommand nCBDatos = new SqlCommand("DROP DATABASE Concentration", conexion);
                        try
                        {                            
                            nCBDatos.ExecuteNonQuery();
                            nCBDatos.Connection.Close();
                        }
                        catch (Exception e2)
                        {
                        }
                        break;
                       
                }
            }

            return resultado;
        }

        /// <summary>
        /// Imports ID numbers (cedulas) from spreadsheets into funcionario. Return codes: 2 on
        /// success, 4 when a required file is missing, -2 when the first file fails and -3 when the
        /// second file fails. The second file is tried only after the first one succeeds. Example:
        /// if no "funcioarios" file exists the method returns 4 straight away. If that file imports
        /// but funcionarios.xlsx is absent, it also returns 4.
        /// </summary>
        public int cargarFuncionariosDesdeArchivo(string ruta) 
        {
            if (this.conexion == null) 
            {
                this.generaConexion(this.conexion);
            }

            // Base name without an extension. The loop below appends each entry of the extension
            // array to it, in the folder given.
            string nombreArchivoFuncionarios2 = "funcioarios";
            string nombreArchivoFuncionarios3 = "funcionarios.xlsx";
            // Tried in array order, and the first path that exists wins.
            string[] extensections = new string[4]{".xls", ".xlx", ".xlw", ".xlsx"};
            SqlDataReader nSQLReader;
                
            List<Funcionario> nListaAuxiliar = new List<Funcionario> { };
            List<Funcionario> nListaAuxiliar2 = new List<Funcionario> { };
            
            string ruta1 = "";
            bool finish = false;
            int resultado = 4;

            // Stops at the first match, so ruta1 keeps that path. When nothing matches, ruta1
            // holds the last candidate, but finish stays false and that path is never opened.
            for (int i = 0; i < extensections.Length && !finish; i++)
            {
                ruta1 = Path.Combine(ruta, nombreArchivoFuncionarios2 + extensections[i]);

                if (File.Exists(ruta1))
                    finish = true;
            }

            if (finish)
            {
                finish = false;

                try
                {
                    // Scans every stored cedula and checks each one again through
                    // existeFuncionario. The resulting list is not used later in this method.
                    SqlCommand cmd = new SqlCommand("SELECT cedula FROM funcionario", this.conexion);
                    nSQLReader = cmd.ExecuteReader();

                    while (nSQLReader.Read())
                    {
                        if (!this.existeFuncionario(nSQLReader["cedula"].ToString()))
                        {
                            nListaAuxiliar.Add(new Funcionario(nSQLReader["cedula"].ToString(), false, false));
                        }

                    }

                    nSQLReader.Close();

                    // Only the first worksheet is read.
                    Workbook libro = Workbook.Load(ruta1);
                    Worksheet hoja = libro.Worksheets[0];

                    int col = 0;
                    int p = 0;
                    string cedula;

                    // Reads row 0 cell by cell from left to right, one ID per column. The loop
                    // ends by jumping col to 65536 once it passes the sheet's LastColIndex, and
                    // 65535 is the hard upper bound.
                    while (col <= 65535)
                    {
                        try
                        {
                            // Trimming removes stray spaces around a number before it is compared
                            // with stored cedulas.
                            cedula = hoja.Cells[p, col].ToString().Trim();
                            nListaAuxiliar2.Add(new Funcionario(cedula, false, false));
                            col++;
                            if (col > hoja.Cells.LastColIndex)
                                col = 65536;
                        }
                        catch (Exception aa)
                        {
                            // A cell that throws, such as an empty one, is skipped. The catch ends
                            // the row with >= instead of the > used in the try block.
                            col++;
                            if (col >= hoja.Cells.LastColIndex)
                                col = 65536;
                        }
                    }
                    
                    // Drops spreadsheet IDs that already exist in funcionario. After each removal,
                    // i is set to -1, so the scan restarts from the first entry of the shortened
                    // list.
                    for (int i = 0; i < nListaAuxiliar2.Count; i++)
                    {
                        if (this.existeFuncionario(nListaAuxiliar2[i].Cedula))
                        {
                            nListaAuxiliar2.Remove(nListaAuxiliar2[i]);
                            i = -1;
                        }

                    }
                  
                    SqlCommand nCommand = new SqlCommand();
                    
                    for (int i = 0; i < nListaAuxiliar2.Count; i++)
                    {
                        // New employees are inserted with administrador 0, an empty password and
                        // activo 0. A null Nombre is stored as an empty string, because the column
                        // is NOT NULL.
                        nCommand.CommandText = "INSERT INTO funcionario(cedula, administrador, password, activo, nombre) VALUES(@cedula, 0, '', 0, @nombre)";
                        nCommand.Parameters.Clear();
                        nCommand.Parameters.AddWithValue("@cedula", (object)nListaAuxiliar2[i].Cedula ?? "");
                        nCommand.Parameters.AddWithValue("@nombre", (object)nListaAuxiliar2[i].Nombre ?? "");
                        nCommand.Connection = this.conexion;
                        nCommand.ExecuteNonQuery();
                    }

                    // Reached only when every insert succeeded. Any exception before this line
                    // leaves -2.
                    resultado = 2;

                }
                catch (Exception e_e)
                {
                    resultado = -2;
                }

            }
            else
                resultado = 4;


            finish = false;
            
            // The second file is considered only when the first import ran and succeeded. A
            // missing first file (4) or a failed one (-2) ends the method here.
            if (resultado != -2 && resultado != 4) 
            {
                // Fixed name with its extension, so no extension search is done for this file.
                ruta1 = Path.Combine(ruta, nombreArchivoFuncionarios3);
                if (File.Exists(ruta1))
                    finish = true;
                
                if (finish) 
                {

                    try
                    {
                        SqlCommand cmd = new SqlCommand("SELECT cedula FROM funcionario", this.conexion);
                        nSQLReader = cmd.ExecuteReader();

                        while (nSQLReader.Read())
                        {
                            if (!this.existeFuncionario(nSQLReader["cedula"].ToString()))
                            {
                                nListaAuxiliar.Add(new Funcionario(nSQLReader["cedula"].ToString(), false, false));
                            }

                        }

                        nSQLReader.Close();

                        Workbook libro = Workbook.Load(ruta1);
                        Worksheet hoja = libro.Worksheets[0];

                        int col = 0;
                        int p = 0;
                        string cedula;

                        // Same row-0 column scan as the first file. New IDs are appended to
                        // nListaAuxiliar2, which still holds the entries from the first pass.
                        while (col <= 65535)
                        {
                            try
                            {
                                cedula = hoja.Cells[p, col].ToString().Trim();
                                nListaAuxiliar2.Add(new Funcionario(cedula, false, false));
                                col++;
                                if (col > hoja.Cells.LastColIndex)
                                    col = 65536;
                            }
                            catch (Exception aa)
                            {
                                col++;
                                if (col >= hoja.Cells.LastColIndex)
                                    col = 65536;
                            }
                        }

                        // Any entry from either file that is now stored is removed before the
                        // insert loop, using the same restart-from-zero scan.
                        for (int i = 0; i < nListaAuxiliar2.Count; i++)
                        {
                            if (this.existeFuncionario(nListaAuxiliar2[i].Cedula))
                            {
                                nListaAuxiliar2.Remove(nListaAuxiliar2[i]);
                                i = -1;
                            }

                        }

                        SqlCommand nCommand = new SqlCommand();

                        for (int i = 0; i < nListaAuxiliar2.Count; i++)
                        {
                            nCommand.CommandText = "INSERT INTO funcionario(cedula, administrador, password, activo, nombre) VALUES(@cedula, 0, '', 0, @nombre)";
                            nCommand.Parameters.Clear();
                            nCommand.Parameters.AddWithValue("@cedula", (object)nListaAuxiliar2[i].Cedula ?? "");
                            nCommand.Parameters.AddWithValue("@nombre", (object)nListaAuxiliar2[i].Nombre ?? "");
                            nCommand.Connection = this.conexion;
                            nCommand.ExecuteNonQuery();
                        }

                        resultado = 2;

                    }
                    catch (Exception e_e)
                    {
                        // -3 separates a failure in funcionarios.xlsx from a failure in the first
                        // file (-2).
                        resultado = -3;
                    }

                }
                else
                    resultado = 4;
            }         
            
           return resultado;
        }

        /**
         * Metodo que borra las cuentas compartidas por ser cuentas de administrador
         */ 
        public int borrarCuentasAdministradores() 
        {

            // resul = 25 Carga administradores Ok
            // resul = 26 No se pudo cargar administrador

            int resul = 24;

            // Fixed list of the CuentasCompartidas ID numbers to delete.
            string[] cedulas = new string[CuentasCompartidas];

            cedulas[0] = "90000001";
            cedulas[1] = "90000002";
            cedulas[2] = "90000003";
            cedulas[3] = "90000004";
            cedulas[4] = "90000005";
            cedulas[5] = "90000006";
            cedulas[6] = "90000007";            
            cedulas[7] = "90000008";
            cedulas[8] = "90000009";
            cedulas[9] = "90000010";
            cedulas[10] = "90000011";
            cedulas[11] = "90000012";
            cedulas[12] = "90000013";
            cedulas[13] = "90000014";
            cedulas[14] = "90000015";
            cedulas[15] = "90000016";
            cedulas[16] = "90000017";
            cedulas[17] = "90000018";
            cedulas[18] = "90000019";
            cedulas[19] = "90000020";
            cedulas[20] = "90000021";
            cedulas[21] = "90000022";
            cedulas[22] = "90000023";
            cedulas[23] = "90000024";


            // Opens the shared connection on first use, as the other public methods do.
            if (this.conexion == null)
            {
                this.generaConexion(this.conexion);
            }

            try
            {
                // Looks for a row whose cedula is exactly "0". Deletion happens only when such a
                // row exists.
                SqlCommand cmd = new SqlCommand("SELECT cedula FROM funcionario", this.conexion);
                SqlDataReader nSQLReader = cmd.ExecuteReader();
                bool sigo = true;
                // Read() is evaluated before sigo, so the row that matched "0" has already been
                // consumed when the loop ends.
                while (nSQLReader.Read() && sigo)
                {
                    if (nSQLReader["cedula"].ToString().Equals("0"))
                        sigo = false;
                }


                // Closed before the DELETE commands, because the same connection cannot run
                // another command while this reader is open.
                nSQLReader.Close();

                if (!sigo)
                {
                    // Each ID is spliced into the SQL text and deleted one by one. Afterwards
                    // existeFuncionario checks whether the row is still there and sets resul to 27
                    // if it is.
                    for (int i = 0; i < CuentasCompartidas; i++)
                    {
                        cmd = new SqlCommand("DELETE FROM funcionario WHERE cedula='" + cedulas[i] + "'", this.conexion);
                        cmd.ExecuteNonQuery();
                        resul = 24;

                        if (this.existeFuncionario(cedulas[i]))
                        {
                            resul = 27;
                        }
                    }
                }
             
                // Overwrites any earlier value, so every run without an exception returns 25,
                // whether or not rows were deleted. An exception returns 26.
                resul = 25;

            }
            catch (Exception e_e)
            {
                resul = 26;
            }



            return resul;
        }

        /// <summary>
        /// Public entry point for writing the settings. Its return codes come from saveSistema: 2
        /// after a first insert and -1 after a replace.
        /// </summary>
        public int guardarSistema(Configuracion c) 
        {
            return this.saveSistema(c);
        }

        /// <summary>
        /// Reads version_actual from the sistema table. ExecuteScalar gives the first column of the
        /// first row. With no rows it returns null, and Convert.ToInt32 turns that into 0, so 0
        /// means there is no sistema row. -1 means the query threw.
        /// </summary>
        public int getVersion()
        { 
            if(this.conexion == null)
            {
                this.generaConexion(conexion);
            }

            int resultado = 0;

            try 
            {
                SqlCommand cmd = new SqlCommand("SELECT version_actual FROM sistema", this.conexion);
                resultado = Convert.ToInt32(cmd.ExecuteScalar());    
            }
            catch(Exception e_e)
            {
                resultado = -1;
            }

            return resultado;
        }

        /*
         * Metodo para testear la conexion.
         * Retorno :
         *          -    bool : retorn true si la conexion es correcta, en caso de que haya algun
         *                      error retorno false.
         */
        public bool testConexion()
        {
            try
            {
                using (SqlConnection prueba = new SqlConnection(this.configuracion.MyConnectionString))
                {
                    prueba.Open();
                }
                return true;
            }
            catch (Exception e_e2)
            {
                return false;
            }
        }


        /// <summary>
        /// Reloads all settings into the shared Configuracion and returns that same object. An
        /// existing connection is closed and reopened first, so cargarSistema always runs on a
        /// freshly opened connection.
        /// </summary>
        public Configuracion levantaSistema() 
        {

            // cargo el sistema
            if (this.conexion == null) 
            {
                // genero la conexion con la base de datos
                this.generaConexion(this.conexion);

                // cargo el sistema
                cargarSistema(conexion);
            }
            else 
            {
                // Closing first lets generaConexion's Open succeed on the existing connection
                // object.
                this.conexion.Close();
                this.generaConexion(this.conexion);

                cargarSistema(conexion);
            }

            return this.configuracion;
        }

        /**
         * Metodo que guarda el sistema en sql server
         */ 
        private int saveSistema(Configuracion configuracion) 
        {

            // Runs before any connection check in this method, so it relies on the connection
            // already being usable.
            this.guardarAccionesEnDB();


            int resul = 1;
            if (this.conexion == null)
            {
                this.generaConexion(conexion);
            }

            string perdidas;
            // Each flag becomes the "1" or "0" literal that the matching tinyint column expects.
            if (configuracion.perdidasPorSalida)
                perdidas = "1";
            else
                perdidas = "0";

            string mostrarFrase;
            if (configuracion.mostrarFrases)
                mostrarFrase = "1";
            else
                mostrarFrase = "0";

            string storeP;
            if (configuracion.almacenarContrasena)
                storeP = "1";
            else
                storeP = "0";

            string actCl;
            if (configuracion.actualizacionClave)
                actCl = "1";
            else
                actCl = "0";

            string modoP;
            if (configuracion.modoExt)
                modoP = "1";
            else
                modoP = "0";

            string manAu;
            if (configuracion.manejarAusencias)
                manAu = "1";
            else
                manAu = "0";

            string ext;
            // Only the exact string "SI" counts as set. The resulting "1" or "0" is stored in the
            // encriptada column.
            if (configuracion.externo == "SI")
                ext = "1";
            else
                ext = "0";
            
            int resultado;
            // A first save inserts the sistema row; later saves replace it.
            if (Convert.ToInt32(new SqlCommand("SELECT count(*) FROM sistema", this.conexion).ExecuteScalar()) == 0)
            {
                SqlCommand nCFCMD = new SqlCommand(""
                     + "insert into sistema(codsys,version_actual, numero_serie, encriptada ,perdidas,storepass,holgura,divisor,mostrarFrase, actualizacionClave, largoClave, modoExtraccion, tiempoBloqueo, chequearFunDisponible, manejarAusencias, intentosFallidos) VALUES("
                     + "1, "+configuracion.version
                     + ",@numeroSerie"
                     + ",'" + ext.Trim() + "'"
                     + "," + perdidas
                     + "," + storeP
                     + "," + configuracion.holgura.ToString()
                     + "," + configuracion.divisor.ToString()
                     + "," + mostrarFrase
                     + "," + actCl
                     + "," + configuracion.largoClave
                     + "," + modoP
                     + "," + configuracion.tiempoBloqueo
                     + "," + "1"
                     + "," + manAu
                     + "," + configuracion.intentosFallidos
                     + ");"
                    , this.conexion);

                nCFCMD.Parameters.AddWithValue("@numeroSerie", configuracion.numeroSerie.Trim());
                resultado = nCFCMD.ExecuteNonQuery();
                resul = 2;
            }
            else 
            {
                // solo actualiza los parametros configurables, en otro campo guardo el numero de serie
                SqlCommand nCFCMD = new SqlCommand(""
                     + "delete from sistema"
                     + ";insert into sistema(codsys,version_actual, numero_serie,encriptada, perdidas, storepass, holgura,divisor, mostrarFrase,actualizacionClave, largoClave, modoExtraccion, tiempoBloqueo, chequearFunDisponible, manejarAusencias, intentosFallidos) values("
                     + "1, " + configuracion.version
                     + ",@numeroSerie"
                     + ",'" + ext.Trim() + "'"
                     + "," + perdidas
                     + "," + storeP
                     + "," + configuracion.holgura.ToString()
                     + "," + configuracion.divisor.ToString()
                     + "," + mostrarFrase
                     + "," + actCl
                     + "," + configuracion.largoClave
                     + "," + modoP
                     + "," + configuracion.tiempoBloqueo
                     + "," + "1"
                     + "," + manAu
                     + "," + configuracion.intentosFallidos
                     + ");"
                    , this.conexion);

                nCFCMD.Parameters.AddWithValue("@numeroSerie", configuracion.numeroSerie.Trim());
                resultado = nCFCMD.ExecuteNonQuery();
                resul = -1;
            }
            return resul;
        }

        /// <summary>
        /// Rebuilds the periods, the news list and the stored flags on the shared Configuracion.
        /// Returns 0 when the sistema read succeeded and 1 when it threw. Period and news failures
        /// do not change the return value and are handled with placeholder entries instead.
        /// </summary>
        private int cargarSistema(SqlConnection con)
        {
            string deCargaDatosSistema = "SELECT * FROM sistema";

            // cargo horarios
            List<PeriodoLaboral> nListaPeriodosAuxiliar = this.levantaPeriodos(conexion);

            // A null list means the period query threw; an empty table gives an empty list. Either
            // way the placeholder period below is used.
            int resultadoHorarios = 0;
            if (nListaPeriodosAuxiliar != null && nListaPeriodosAuxiliar.Count > 0)
                resultadoHorarios = 1;

            if (resultadoHorarios == 0)
            {
                // Placeholder path: one period with identical start and end times is added, so
                // turnoActual always has a value to point at.
                this.configuracion.listaPeriodoLaboral = new List<PeriodoLaboral> { };
                this.configuracion.listaNovedades = new List<Novedades> { };

                PeriodoLaboral nHor = new PeriodoLaboral(1, new DateTime(1999, 11, 11, 11, 11, 11), new DateTime(1999, 11, 11, 11, 11, 11), false, "");
                this.configuracion.listaPeriodoLaboral.Add(nHor);
                this.configuracion.obsHoyEntrada = true;
                this.configuracion.turnoActual = this.configuracion.listaPeriodoLaboral[0];
                resultadoHorarios = 2;
            }
            else
            { // si encontre algun turno
                this.configuracion.listaPeriodoLaboral = nListaPeriodosAuxiliar;
                // Index 0 is the period with the earliest start, because levantaPeriodos orders by
                // periodo_inicial.
                this.configuracion.turnoActual = this.configuracion.listaPeriodoLaboral[0];
                
                //obtenemos las tolerancias para poder verificar si son de mas de 10 minutos o no
                TimeSpan minutosAux = new TimeSpan();
                // Both flags are reset to false before the loop, and any period whose difference
                // exceeds 10 minutes sets them to true.
                this.configuracion.toleranciaEntrada = false;
                this.configuracion.toleranciaSalida = false;
                TimeSpan aux3;
                DateTime d1;
                DateTime d2;
                TimeSpan tol1;
                TimeSpan tol2;

                for (int i = 0; i < this.configuracion.listaPeriodoLaboral.Count; i++)
                {
                    d1 = this.configuracion.listaPeriodoLaboral[i].PeriodoInicial;
                    d2 = this.configuracion.listaPeriodoLaboral[i].PeriodoFinal;

                    tol1 = this.configuracion.listaPeriodoLaboral[i].PeriodoInicial - d1;
                    tol2 = this.configuracion.listaPeriodoLaboral[i].PeriodoFinal - d2;

                    if (tol1.TotalMinutes > 10)
                    {
                        this.configuracion.toleranciaEntrada = true;
                    }

                    if (tol2.TotalMinutes > 10)
                    {
                        this.configuracion.toleranciaSalida = true;
                    }

                }
            }



            // cargo novedades
            List<Novedades> nLNovedadesAux = this.levantaNovedades(conexion);
            int resultadoNovedades = 0;
            if (nLNovedadesAux != null)
                resultadoNovedades = 1;

            // Null means the news query threw. In that case a single placeholder item with an
            // empty description is added.
            if (resultadoNovedades == 0)
            {
                Novedades nNov = new Novedades(1, "");
                this.configuracion.listaNovedades.Add(nNov);
                resultadoNovedades = 2;
            }
            else
            {
                this.configuracion.listaNovedades = nLNovedadesAux;

                // busco la novedad mas grande, para cachequear cuando imprimo el titulo, cuanto de espacio tengo que dejar
                this.configuracion.indiceNovedadLarga = 0;
                int contNovs1 = 1;
                while (contNovs1 < this.configuracion.listaNovedades.Count)
                {
                    if (this.configuracion.listaNovedades[contNovs1].descripcion.Length > this.configuracion.listaNovedades[this.configuracion.indiceNovedadLarga].descripcion.Length)
                    {
                        this.configuracion.indiceNovedadLarga = contNovs1;
                    }
                    contNovs1++;
                }
            }

            int resultadoBD1 = 0;
            try
            {
                // Reads the sistema row by column ordinal, following the order of the CREATE TABLE
                // statement: 4 perdidas, 5 storepass, 6 holgura, 7 divisor, 8 mostrarFrase and so
                // on. If several rows exist, the last one read wins.
                SqlCommand nCFCMD = new SqlCommand(deCargaDatosSistema, this.conexion);
                SqlDataReader nReader = nCFCMD.ExecuteReader();

                while (nReader.Read())
                {
                    if (nReader.GetByte(4) == 1)
                        this.configuracion.perdidasPorSalida = true;
                    else
                        this.configuracion.perdidasPorSalida = false;



                    if (nReader.GetByte(5) == 1)
                        this.configuracion.almacenarContrasena = true;
                    else
                        this.configuracion.almacenarContrasena = false;


                    this.configuracion.holgura = nReader.GetInt32(6);
                    this.configuracion.divisor = nReader.GetInt16(7);

                    if (nReader.GetByte(8) == 1)
                        this.configuracion.mostrarFrases = true;
                    else
                        this.configuracion.mostrarFrases = false;

                    if (nReader.GetByte(9) == 1)
                        this.configuracion.actualizacionClave = true;
                    else
                        this.configuracion.actualizacionClave = false;

                    this.configuracion.largoClave = nReader.GetInt32(10);

                    if (nReader.GetByte(11) == 1)
                        this.configuracion.modoExt = true;
                    else
                        this.configuracion.modoExt = false;




                    this.configuracion.tiempoBloqueo = nReader.GetInt32(12);

                    if (nReader.GetByte(13) == 1)
                        this.configuracion.chequearFunDisponible = true;
                    else
                        this.configuracion.chequearFunDisponible = false;

                    if (nReader.GetByte(14) == 1)
                        this.configuracion.manejarAusencias = true;
                    else
                        this.configuracion.manejarAusencias = false;

                    this.configuracion.intentosFallidos = nReader.GetByte(15);


                    // Ordinal 3 is the encriptada column, where saveSistema stores "1" for "SI".
                    this.configuracion.externo = nReader.GetString(3) == "1" ? "SI" : "NO";


                }
                nReader.Close();
            }
            catch (Exception e_e1)
            {
                resultadoBD1 = 1;
            }
            return resultadoBD1;
        }

        /**Metodo para levantar los periodos que estan en la base de datos.
         * Metodo llamado al momento de levantar la configuracion.
         */

        private List<PeriodoLaboral> levantaPeriodos(SqlConnection con)
        {
            string deCargaPeriodos = "SELECT * FROM periodoLaboral ORDER BY periodo_inicial";

            List<PeriodoLaboral> nLPAuxiliar = new List<PeriodoLaboral> { };
            try
            {
                //carga los periodos de la base de datos
                SqlCommand nCFCMD = new SqlCommand(deCargaPeriodos, this.conexion);
                SqlDataReader nReader = nCFCMD.ExecuteReader();

                PeriodoLaboral nuevoPeriodo;
                while (nReader.Read())
                {
                    // The two boolean and string arguments are fixed to false and "", so only the
                    // code and the two times come from the database.
                    nuevoPeriodo = new PeriodoLaboral(nReader.GetInt16(0), (DateTime)nReader.GetValue(1), (DateTime)nReader.GetValue(2), false, "");
                    nLPAuxiliar.Add(nuevoPeriodo);
                }

                nReader.Close();

                return nLPAuxiliar;

            }
            catch (Exception e_e2)
            {
                return null;
            }



        }

        /// <summary>
        /// Reads all news rows and numbers them from the shared counter. Example: with
        /// numeroNovedad at 3 and two rows, the codes are 3 and 4 and the counter ends at 5. Codes
        /// therefore keep growing across repeated loads. Returns null if the query throws.
        /// </summary>
        private List<Novedades> levantaNovedades(SqlConnection con)
        {
            // cargo las novedades
            string deCargaNovedades = "SELECT * FROM novedades";

            List<Novedades> nLisAux = new List<Novedades>{};
            try
            {
                SqlCommand nCFCMD = new SqlCommand(deCargaNovedades, this.conexion);
                SqlDataReader nReader = nCFCMD.ExecuteReader();

                while (nReader.Read())
                {
                    string nuevaNoved = nReader.GetString(0);
                    Novedades auxNov = new Novedades(nuevaNoved);
                    auxNov.codigo = this.configuracion.numeroNovedad;
                    this.configuracion.numeroNovedad = this.configuracion.numeroNovedad + 1;
                    nLisAux.Add(auxNov);
                }

                nReader.Close();

                return nLisAux;

            }
            catch (Exception e)
            {
                return null;
            }
        
        }

        /**
         * Metodo de caraga de novedades
         * 
         */


        private List<Novedades> cargarNovedades(SqlConnection con)
        {
            List<Novedades> nLisAux = new List<Novedades>{};

            try
            {
                SqlCommand nCFCMD;
                SqlDataReader nReader;

                if (this.conexion == null)
                {
                    this.generaConexion(conexion);
                }

                string deCargaNovedades = "SELECT * FROM novedades";

                nCFCMD = new SqlCommand(deCargaNovedades, this.conexion);
                nReader = nCFCMD.ExecuteReader();

                while (nReader.Read())
                {
                    string nuevaNoved = nReader.GetString(0);
                    Novedades auxNov = new Novedades(nuevaNoved);
                    auxNov.codigo = this.configuracion.numeroNovedad;
                    this.configuracion.numeroNovedad = this.configuracion.numeroNovedad + 1;
                    nLisAux.Add(auxNov);
                }

                nReader.Close();
                return nLisAux;
            }
            catch (Exception e_e2) 
            {
                return null;
            }
        }

        /*
         * Metodo que levanta novedades que estan cargadas en la base de datos, generalmente
         * este metodo se llama al levantar la configuracion.
         */
        private List<Novedades> levantaNovedadesPorPeriodo(SqlConnection con,List<PeriodoLaboral> h)
        {
            List<Novedades> nLisAux = new List<Novedades> { };
            // cargo las novedades
            string deCargaNovedades = "SELECT * FROM novedades";

            this.configuracion.listaPeriodoLaboral = h;
            
            int resultado = 0;
            try
            {
                SqlCommand nCFCMD;
                SqlDataReader nReader;

                nCFCMD = new SqlCommand(deCargaNovedades, this.conexion);
                nReader = nCFCMD.ExecuteReader();

                while (nReader.Read())
                {
                    string nuevaNoved = nReader.GetString(0);
                    Novedades auxNov = new Novedades(nuevaNoved);
                    auxNov.codigo = this.configuracion.numeroNovedad;
                    this.configuracion.numeroNovedad = this.configuracion.numeroNovedad + 1;
                    nLisAux.Add(auxNov);
                }

                nReader.Close();


                if (this.configuracion.listaPeriodoLaboral != null)
                {
                    this.configuracion.turnoActual = this.configuracion.listaPeriodoLaboral[0];
                    resultado = 1;
                }
                else
                    resultado = 0;
                                      
            }
            catch (Exception e_e2)
            {
                resultado = -1;
            }

            return nLisAux;
        
        }

        /// <summary>
        /// Public wrapper that returns null when the news query fails.
        /// </summary>
        public List<Novedades> levantaNovedadesDelSistema()
        {
            return this.cargarNovedades(this.conexion);
        }

        private void actualizarPesosFrase1(string peso1,string peso2)
        {
        }

        private void obtenerFrases(ref string frase1,ref string frase2,int codigoEmpresa)
        {
        }

        /// <summary>
        /// Looks up one cedula with a parameter, with null sent as DBNull. Returns true when a row
        /// exists. The result starts as true and the catch leaves it unchanged, so any failure also
        /// reports true. As a result, the import drops the entry and saveSistema takes its replace
        /// path.
        /// </summary>
        private bool existeFuncionario(string cedula)
        {
            if (this.conexion == null) 
            {
                this.generaConexion(conexion);
            }
            bool resultado = true;

            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM funcionario WHERE cedula=@cedula", this.conexion);
                cmd.Parameters.AddWithValue("@cedula", (object)cedula ?? DBNull.Value);

                // The reader is closed before returning, so the caller can run another command on
                // the same connection straight away.
                SqlDataReader nReader = cmd.ExecuteReader();
                if (nReader.Read()) resultado = true;
                else resultado = false;

                nReader.Close();
            }
            catch (Exception e_e1)
            {
            }

            return resultado;
        }
    }
}
