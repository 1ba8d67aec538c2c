/*
 * The change a record carries to the service. Baja (delete) is 1, so a record whose value was never
 * set is not taken for a delete.
 */
namespace CompartidosV9
{
    public enum WcfAbm
    {
        Baja = 1
    }
}
