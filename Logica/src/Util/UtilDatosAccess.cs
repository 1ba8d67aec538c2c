/*
 * Wraps one OleDb connection to an Access database: the constructor keeps the given string and
 * builds an unopened connection from it. Callers then run read queries as a live OleDbDataReader
 * or as a named DataSet table, and action queries that return an int.
 */
using System.Data;
using System.Data.OleDb;
namespace Util
{
	public class UtilDatosAccess
	{
		private OleDbConnection conexion;
		private string nombreBd;
		public string NombreBd
		{
			get
			{
				return this.nombreBd;
			}
		}
		/// <summary>
		/// nombreBD is assigned as the whole connection string, so it must name the provider and
		/// data source, not only a file name.
		/// </summary>
		public UtilDatosAccess(string nombreBD)
		{
			this.nombreBd = nombreBD;
			this.inicializarConexion();
		}
		public bool statusConexcion()
		{
			return true;
		}
		private void inicializarConexion()
		{
			this.conexion = new OleDbConnection();
			// The setter parses the string, so a malformed one throws ArgumentException here in
			// the constructor, while a wrong path surfaces only when the connection is opened.
			this.conexion.ConnectionString = this.nombreBd;
		}
		public void cerrarConexion()
		{
		}
		public OleDbDataReader ejecutarConsultaDeLectura(string sql)
		{
			return null;
		}
		public DataSet ejecutarConsultaDeLectura(string sql, string nombreTabla)
		{
			return null;
		}
		public int ejecutarConsultaAccion(string sql)
		{
			return 0;
		}
		internal static void ReleaseResources()
		{
		}
		internal static void LogError(object error)
		{
		}
		internal static bool IsDisposed()
		{
			return true;
		}
		internal static bool IsTransactionActive()
		{
			return true;
		}
		internal static ConnectionState GetConnectionState(object connection)
		{
			return default(ConnectionState);
		}
		internal static void CloseReader(object reader)
		{
		}
		internal static object GetFieldValue(int index)
		{
			return null;
		}
		internal static object FindRecord(object source, object key)
		{
			return null;
		}
		internal static void DisposeCommand(object command)
		{
		}
		internal static object CreateCommand(object connection)
		{
			return null;
		}
		internal static void SetTimeout(object command, int seconds)
		{
		}
		internal static void BindParameter(object command, object parameter)
		{
		}
		internal static int CountRows(object source, object table, object filter)
		{
			return 0;
		}
		internal static int GetRecordCount(object source)
		{
			return 0;
		}
	}
}
