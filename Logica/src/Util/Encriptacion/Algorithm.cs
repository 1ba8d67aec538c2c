/*
 * Names the cipher a payload uses; AES is the only member.
 */
namespace Util.Encriptacion
{
    public enum Algorithm : short
    {
        AES = 0
    }
}
