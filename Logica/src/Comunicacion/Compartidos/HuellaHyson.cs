/*
 * Extends Huella with a byte array exposed through Dactilar; the property returns and stores the
 * same reference, so changing the returned array changes the stored data.
 */
namespace Comunicacion.Compartidos
{
    public class HuellaHyson:Huella
    {
        private byte[] dactilar;
        public byte[] Dactilar
        {

            get
            {
                return dactilar;
            }
            set
            {
                dactilar = value;
            }
        }

        public HuellaHyson() { }

        public HuellaHyson(int pFuncionario, int pNumero, byte[] pDactilar) : base(pFuncionario, pNumero) { dactilar = pDactilar; }
    }
}
