/*
 * HuellaZteko extends Huella with Dactilar, fingerprint data kept as a string. The constructor
 * passes the employee and number to Huella and stores the string unchanged.
 */
namespace Comunicacion.Compartidos
{
    public class HuellaZteko : Huella
    {
        private string dactilar;
        
        public HuellaZteko() : base() { }

        public HuellaZteko(int pFuncionario, int pNumero, string pDactilar)
            : base(pFuncionario, pNumero)
        {
            dactilar = pDactilar;            
        }
               
        public string Dactilar
        {
            get { return dactilar; }
            set { dactilar = value; }
        }
    }
}
