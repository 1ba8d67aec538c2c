/*
 * Extends Face with a string exposed through Cara. The property stores and returns the value as
 * given, with no checks.
 */
namespace Comunicacion.Compartidos
{
    public class FaceZTeko:Face
    {
        private string cara;
        public string Cara
        {
            get
            {
                return cara;
            }
            set
            {
                cara = value;
            }
        }

        public FaceZTeko() { }
        public FaceZTeko(int pFuncionario, string pCara) : base(pFuncionario) { cara = pCara; }

        public override string TextoFace
        {
            get { return cara; }
        }
    }
}
