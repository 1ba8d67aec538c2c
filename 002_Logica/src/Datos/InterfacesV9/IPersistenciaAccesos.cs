/*
 * Storage contract for access rules (ControlAcceso) and access marks (MarcaAcceso); here it holds
 * the schema step that FabricaDatosV9.inicioSistema runs.
 */
namespace Datos.InterfacesV9
{
    public interface IPersistenciaAccesos
    {
        int crearTablasAccesos();
    }
}
