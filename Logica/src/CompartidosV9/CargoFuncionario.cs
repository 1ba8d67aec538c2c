/*
 * Serializable job-position record with a single name exposed through Nombre, held by Funcionario
 * in its Cargofuncionar property.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class CargoFuncionario
    {
        private string nombre;
        
        public CargoFuncionario()
        {
        }

        public CargoFuncionario(string nombre)
        {
            this.nombre = nombre;
        }

        public string Nombre
        {
            get => this.nombre;
            
            set => this.nombre = value;
        }
    }
}
