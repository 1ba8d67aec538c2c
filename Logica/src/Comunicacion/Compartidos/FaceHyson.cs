/*
 * Holds one employee's face template as a byte array, alongside the base Face type it extends, for
 * the face enrollment and retrieval calls of the clock controller. A parameterless constructor
 * lets it be serialized. The Cara property is the only path in or out of the stored bytes.
 */
using System;

namespace Comunicacion.Compartidos
{
    public class FaceHyson : Face
    {
        /// <summary>
        /// Arrays are reference types, so the property stores and returns this same instance; a
        /// caller that edits the array after assigning or reading it changes what this object
        /// holds.
        /// </summary>
        private Byte[] cara;

        /// <summary>
        /// Crea una instancia de la clase y asi la puedo serializar
        /// </summary>
        public FaceHyson()
        {
        }

        /// <summary>
        /// Genero un constructor con los datos de la clase.
        /// </summary>
        /// <param name="pFuncionario"></param>
        /// <param name="pCara"></param>
        public FaceHyson(int pFuncionario, byte[] pCara) : base(pFuncionario)
        {
            cara = pCara;
        }

        /// <summary>
        /// Get / Set
        /// </summary>
        public Byte[] Cara 
        {
            get { return cara; }
            set { cara = value; }
        }

        /// <summary>
        /// Genera un string con la informacion de la clase.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Callers that format or log a FaceHyson must allow for a null result here rather than
            // text.
            return null;
        }
    }
}
