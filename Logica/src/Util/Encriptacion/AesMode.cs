/*
 * Lists the AES block modes that the encrypted payload format can name.
 */
namespace Util.Encriptacion
{
    public enum AesMode : short
    {
        CTR = 0,
        CBC = 1
    }
}
