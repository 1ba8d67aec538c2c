/*
 * Serializable payroll deduction type, described by Descripcion; ItemLiquidacion holds one per line.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class TipoDescuento
    {
        private string _descripcion;

        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }
    }
}
