/*
 * Storage contract for the tables that employees log in with; its one member is the schema step
 * that FabricaDatosV9.inicioSistema runs first.
 */
namespace Datos.InterfacesV9
{
    public interface ILogin
    {
        int crearTablasLogin();
    }
}
