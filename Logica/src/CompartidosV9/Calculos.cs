/*
 * Pairs a Configuracion with a DiaDeTrabajo in private serializable fields.
 */
using System;

namespace CompartidosV9
{
    [Serializable()]
    public class Calculos
    {
        private Configuracion _configuracion;
        private DiaDeTrabajo _diaDeTrabajo;

        public Calculos()
        {
            
        }

    }
}
