/*
 * A payroll settlement as the work periods see it: the day on which the year-end bonus (aguinaldo)
 * falls, when the settlement has one. PeriodoLaboral compares its days with it by reference.
 */
using System;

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
    }
}
