/*
 * Storage contract that FabricaDatosV9.getControladorGuarda hands out; nothing calls a member of it.
 */
namespace Datos.InterfacesV9
{
    public interface IPersistenciaDepartamento
    {
    }
}
