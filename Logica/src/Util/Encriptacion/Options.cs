/*
 * Numbered option sets for the encrypted payload format.
 */
namespace Util.Encriptacion
{
    public enum Options : short
    {
        V0 = 0,
        V1 = 1
    }
}
