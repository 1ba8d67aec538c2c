/*
 * Names the PBKDF2 pseudo-random function; SHA1 is the only member.
 */
using System.Security.Cryptography;
namespace Util.Encriptacion
{
    public enum Pbkdf2Prf : short
    {
        SHA1 = 0
    }

    
}
