/*
 * Serializable section record, named by Nombre; Funcionario holds one in its Seccion property.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class Seccion
    {
        private string _nombre;

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
    }
}
