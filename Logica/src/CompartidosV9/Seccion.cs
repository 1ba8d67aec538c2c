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

        /// <summary>
        /// The section takes two breaks (its staff's Merienda and Descansofijo).
        /// </summary>
        public bool Activo2ca1 { get; set; }
    }
}
