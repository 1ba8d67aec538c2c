/*
 * Storage contract for workdays, marks, holidays and liquidations; here it holds the schema steps
 * (tables first, then the views over them) that FabricaDatosV9.inicioSistema runs.
 */
namespace Datos.InterfacesV9
{
    public interface IPersistenciaDiaDeTrabajo
    {
        int crearTablasResumen();
        int crearTablasLarga();
        int crearVistaAgrupada();
        int crearVistaMultiple();
        int crearVistaResumenMensual();
        int crearTablasDiaDeTrabajo();
    }
}
