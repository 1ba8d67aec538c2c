/*
 * Huella links a fingerprint to an employee. Funcionario holds the employee id and Numero a second
 * integer, and both are plain settable values.
 */
namespace Comunicacion.Compartidos
{
    public class Huella
    {
   
        private int idFun;
        private int numero;

        public Huella(){}

        public Huella(int pFuncionario, int pNumero)
        {
            idFun = pFuncionario;
            numero = pNumero;
        }

        public int Funcionario
        {
            get { return idFun; }
            set { idFun = value; }
        }

        public int Numero
        {
            get { return numero; }
            set { numero = value; }
        }
    }
}
