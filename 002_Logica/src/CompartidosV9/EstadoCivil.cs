/*
 * Declares a serializable record with one text property that reads as null, and a one-argument
 * constructor that keeps nothing.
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

        public EstadoCivil(String nom)
        {

        }

        public String Nombre {
            get {  return null;  }
            set {  }
        }
    }
}
