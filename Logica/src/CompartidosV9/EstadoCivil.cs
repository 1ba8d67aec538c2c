/*
 * Declares a serializable marital-status record holding one name.
 */
using System;

namespace CompartidosV9
{
    [Serializable()]
    public class EstadoCivil
    {
        private String _nombre;

        public EstadoCivil()
        {
        }

        /// <summary>
        /// Stores the given name unchanged, so passing null leaves Nombre null, just as the
        /// parameterless constructor does.
        /// </summary>
        public EstadoCivil(String nom)
        {
            _nombre = nom;
        }

        public String Nombre {
            get {  return _nombre;  }
            set {  _nombre = value;  }
        }
    }
}
