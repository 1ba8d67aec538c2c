/*
 * Holds the pieces of one encrypted payload, each as a byte array, plus an int header length.
 */
namespace Util.Encriptacion
{
    public struct PayloadComponents
    {
        public byte[] schema;

        public byte[] options;

        public byte[] salt;

        public byte[] hmacSalt;

        public byte[] iv;

        public int headerLength;

        public byte[] hmac;

        public byte[] ciphertext;
    }
}
