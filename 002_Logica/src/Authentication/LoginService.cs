/*
 * Access-control store: for now only the schema step that FabricaDatosV9.inicioSistema runs,
 * creating the tables of access rules (ControlAcceso) and of access marks (MarcaAcceso) when they
 * are missing, so it can run again on a database that has them.
 */
using System;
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
        /// remarks, active flag, processing status as a TipoAcceso and position on the clock) and
        /// marcaAcceso (a mark read from an access clock: person with name and surname, clock,
        /// date, time, active flag). Returns 1; a refusal of the server is thrown.
        /// </summary>
        public int crearTablasAccesos()
        {
            string[] lotes = new string[]
            {
                "IF OBJECT_ID('controlAcceso') IS NULL CREATE TABLE controlAcceso(idControlAcceso int IDENTITY(1,1) PRIMARY KEY NOT NULL, idFuncionario int NOT NULL, "
                    + "idReloj int NULL, desde datetime NOT NULL, hasta datetime NOT NULL, esEntrada bit NOT NULL DEFAULT 0, tipoMarca int NOT NULL DEFAULT 0, "
                    + "observaciones varchar(4000) NULL, activo bit NOT NULL DEFAULT 1, estado int NOT NULL DEFAULT 0, posicionInterna int NULL)",
                "IF OBJECT_ID('marcaAcceso') IS NULL CREATE TABLE marcaAcceso(idMarcaAcceso int IDENTITY(1,1) PRIMARY KEY NOT NULL, idFuncionario int NOT NULL, "
                    + "nombre varchar(50) NULL, apellido varchar(50) NULL, idReloj int NULL, fecha datetime NOT NULL, hora datetime NOT NULL, activa bit NOT NULL DEFAULT 1)"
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
    }
}
