/*
 * Names the HMAC hash a payload is signed with.
 */
namespace Util.Encriptacion
{
    public enum HmacAlgorithm : short
    {
        SHA1 = 0,
        SHA256 = 1
    }
}
