/*
 * Single start-up hook that runs against a caller-supplied SqlConnection.
 */
using CompartidosV9;
using System.Data.SqlClient;

namespace Datos.InterfacesV9
{
    public interface IPersistenciaInicio
    {
        int inicioSistema(SqlConnection con);
    }
}
