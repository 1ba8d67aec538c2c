/*
 * One weekday entry in a weekly schedule: the day, its split-shift times as two entry/exit pairs,
 * and counts of regular, overtime and night minutes. The constructor creates a Dia and a Horario
 * so that ToString and detalleHorario can read them straight away. The minute counts start at
 * zero, and nothing in this class computes them.
 */
using System;

namespace CompartidosV9
{
    [Serializable()]
    public class ItemHorarioSemanal
    {
        private Dia _dia;
        private Horario _horario;
        private int _minutosComunes = 0;
        private int _minutosExtras = 0;
        private int _minutosNocturnos = 0;
        private DateTime _fechaEspecifica;

        public ItemHorarioSemanal()
        {
            _dia = new Dia();
            _horario = new Horario();
        }
        public Horario Horario
        {
            get { return _horario; }
            set { _horario = value; }
        }

        public Dia Dia
        {
            get { return _dia; }
            set { _dia = value; }
        }
        
        public int MinutosComunes
        {
            get { return _minutosComunes; }
            set { _minutosComunes = value; }
        }
        
        public int MinutosExtras
        {
            get { return _minutosExtras; }
            set { _minutosExtras = value; }
        }

        public int MinutosNocturnos
        {
            get { return _minutosNocturnos; }
            set { _minutosNocturnos = value; }
        }

        /// <summary>
        /// The one date this entry stands for, when it is tied to a date rather than to its
        /// weekday; DateTime.MinValue until assigned.
        /// </summary>
        public DateTime FechaEspecifica
        {
            get { return _fechaEspecifica; }
            set { _fechaEspecifica = value; }
        }

        /// <summary>
        /// Builds "day: E1 a S1 - E2 a S2" from the day name and both entry/exit pairs in the
        /// current culture's short time, e.g. "08:00 a 12:00 - 14:00 a 18:00" after the name.
        /// </summary>
        public override string ToString()
        {
            string row1 = Dia.Diaa + ": ";
            row1 += _horario.Entrada1.ToShortTimeString();
            row1 += " a ";
            row1 += _horario.Salida1.ToShortTimeString();
            row1 += " - ";
            row1 += _horario.Entrada2.ToShortTimeString();
            row1 += " a ";
            row1 += _horario.Salida2.ToShortTimeString();
            return row1;
        }

        /// <summary>
        /// Returns the same text as ToString, exposed as a property.
        /// </summary>
        public string detalleHorario
        {
            get{ return ToString(); }
        }
    }
}
