/*
 * One salary amount (an earning or a deduction) with its description, as Funcionario's
 * getHaberesSueldo and getDescuentosSueldo hand them to PeriodoLaboral.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class Importe
    {
        public string Descripcion { get; set; }

        public float Neto { get; set; }
    }
}
