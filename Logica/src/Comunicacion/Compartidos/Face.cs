/*
 * Face records face enrolment for one employee id. ToString renders it as "Sapiens=" followed by
 * that id, for example "Sapiens=42".
 */
namespace Comunicacion.Compartidos
{
    public class Face
    {

        private int idFun;
        

        public Face() { }

        public Face(int pFuncionario)
        {
            idFun = pFuncionario;
            
        }

        public int Funcionario
        {
            get { return idFun; }
            set { idFun = value; }
        }

        public virtual string TextoFace
        {
            get { return ToString(); }
        }

        public override string ToString()
        {
            return "Sapiens="  + idFun ;
        }

    }
}
