/*
 * Serializable administration record, named by Nombre; Funcionario holds one in its Administracion
 * property.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class Administracion
    {
        private string _nombre;

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
    }
}
