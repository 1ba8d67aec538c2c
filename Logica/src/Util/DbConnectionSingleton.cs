/*
 * The program's database connections as one object: UtilWinForm.Restart closes them (cerrar
 * empties SqlClient's pools, so no connection stays open on the server) before the program restarts.
 */
using System.Data.SqlClient;

namespace Util
{
    public class DbConnectionSingleton
    {
        private static readonly DbConnectionSingleton instancia = new DbConnectionSingleton();

        public static DbConnectionSingleton getInstance()
        {
            return instancia;
        }

        public void cerrar()
        {
            SqlConnection.ClearAllPools();
        }
    }
}
