/*
 * Serializable pay-type record whose only stored state is the name read and written through
 * Nombre; Funcionario holds one of these in its TipoRemuneracion property.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class TipoRemuneracion
    {
        private string nombre;
        
        public TipoRemuneracion(string nombre)
        {
            this.nombre = nombre;
        }

        public TipoRemuneracion()
        {
        }

        public string Nombre
        {
            get => this.nombre;
            
            set => this.nombre = value;
        }

        public override string ToString()
        {
            return this.nombre;
        }

        /// <summary>
        /// The upper-case initial of the name, e.g. "M" for "Mensual"; empty when there is no name.
        /// </summary>
        public string Simbolo => string.IsNullOrEmpty(this.nombre) ? "" : this.nombre.Substring(0, 1).ToUpper();
    }
}
