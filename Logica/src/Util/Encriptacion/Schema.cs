/*
 * Numbers the payload schema versions from V0 to V3.
 */
namespace Util.Encriptacion
{
    public enum Schema : short
    {
        V0 = 0,
        V1 = 1,
        V2 = 2,
        V3 = 3
    }
}
