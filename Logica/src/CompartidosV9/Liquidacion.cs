/*
 * A payroll settlement as the work periods see it: the day on which the year-end bonus (aguinaldo)
 * falls, when the settlement has one. PeriodoLaboral compares its days with it by reference. As
 * the workday store keeps it: its name, the employee's period it settles with the amounts entered
 * for it, and its deduction lines.
 */
using System;
using System.Collections.Generic;

namespace CompartidosV9
{
    [Serializable]
    public class Liquidacion
    {
        private DiaDeTrabajo _diaAguinaldo;

        /// <summary>
        /// Null when the settlement has no bonus day.
        /// </summary>
        public DiaDeTrabajo getDiaAguinaldo
        {
            get { return _diaAguinaldo; }
            set { _diaAguinaldo = value; }
        }

        public string Nombre { get; set; }

        /// <summary>
        /// The employee and dates settled, and its Quebranto, Anda, OtrosDescuentos,
        /// Compensaciones, CantidadHorasDeParo, ArregloDeHorasDescontadas and Observaciones.
        /// </summary>
        public PeriodoLaboral Periodo { get; set; }

        public List<ItemLiquidacion> Items { get; set; } = new List<ItemLiquidacion>();
    }
}
