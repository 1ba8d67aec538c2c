/*
 * Processing status of an access-control record: waiting to be processed, or started by the host.
 */
namespace CompartidosV9
{
    public enum TipoAcceso
    {
        PendienteDeProceso,
        IniciadoPorHost
    }
}
