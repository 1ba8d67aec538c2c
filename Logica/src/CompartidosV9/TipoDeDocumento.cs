/*
 * Names a document type with one serializable string property; Nombre is null until it is assigned
 * through the property or the constructor.
 */
using System;

namespace CompartidosV9
{
    [Serializable()]
    public class TipoDeDocumento
    {
            
        private string _Nombre;

        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        public TipoDeDocumento()
        {
            
        }
        public TipoDeDocumento(string nombre)
        {
            _Nombre = nombre;
        }
    }
}
