/*
 * The two decoders that SentinelPersistence runs its fixed connection string through. The string
 * is hidden on purpose and is not decoded here: both refuse, so the sentinel store cannot reach a
 * database through that string (see README).
 */
using System;

namespace Codificacion
{
    class Decodificador
    {
        public string descifrar(string texto)
        {
            throw new NotSupportedException("El decodificador no está disponible.");
        }
    }
}

namespace Cifrado
{
    class Descifrador
    {
        public string descifrar(string texto)
        {
            throw new NotSupportedException("El descifrador no está disponible.");
        }
    }
}
