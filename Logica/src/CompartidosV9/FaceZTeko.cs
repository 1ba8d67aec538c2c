/*
 * Adds a face template, held as a string in Cara, to the Face base type for a given employee.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class FaceZTeko : Face
    {
        #region Miembros
        private string m_Cara;
        #endregion  
        #region Constructores
        public FaceZTeko() : base() { }
        /// <summary>
        /// Face's parameterless constructor runs first, implicitly; this constructor then sets the
        /// inherited Funcionario and then Cara.
        /// </summary>
        public FaceZTeko(int pFuncionario,string pCara) 
        {
            this.Funcionario = pFuncionario;
            this.Cara = pCara;        
        }
        #endregion
        #region Propiedades
        public string Cara
        {
            get
            {
                return m_Cara;
            }
            set { m_Cara = value; }
        }
        #endregion
    }
}
