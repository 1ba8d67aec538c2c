/*
 * Maps a date to a Horario through a list of ItemHorarioSemanal entries, each tied to a weekday
 * name or to a specific date. The DateTime lookup tries the specific-date entries first and only
 * then falls back to the string lookup by Spanish weekday name. That order lets a dated entry
 * override the normal schedule for its weekday. Both lookups return the first match in list order,
 * or null when nothing matches.
 */
using System;
using System.Collections.Generic;

namespace CompartidosV9
{
    [Serializable]
    public class HorarioSemanal
    {
        #region Atributos
        /// <summary>
        /// Initialised here so Items is not null on a new instance; the setter can still replace
        /// the list.
        /// </summary>
        private List<ItemHorarioSemanal> _items = new List<ItemHorarioSemanal>();
        private bool _EsRotativo;
        #endregion

        #region Propiedades
        public bool EsRotativo
        {
            get { return _EsRotativo; }
            set { _EsRotativo = value; }
        }
        public List<ItemHorarioSemanal> Items
        {
            get { return _items; }
            set { _items = value; }
        }
        #endregion

        #region Constructores
        public HorarioSemanal(string ss)
        {
            
        }
        public HorarioSemanal()
        {
            
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Dia is matched exactly and case-sensitively, so for example "Miercoles" must be stored
        /// without the accent to be found.
        /// </summary>
        public Horario getHorarioSegunDia(string dia)
        {
            foreach (ItemHorarioSemanal item in Items)
            {
                if (item.Dia.Diaa == dia)
                    return item.Horario;
            }
            return null;
        }

        public Horario getHorarioSegunDia(DateTime dia)
        {
            foreach (ItemHorarioSemanal item in Items)
            {
                // Both dates are compared as dd/MM/yyyy text, so the time of day is ignored and
                // any time on the same calendar day matches.
                if (item.FechaEspecifica != null && item.FechaEspecifica.ToString("dd/MM/yyyy").Equals(dia.ToString("dd/MM/yyyy")))
                    return item.Horario;
            }

            // Si no toca buscar por nombre de dia
            switch ((int)dia.DayOfWeek)
            {
                case 0://Domingo
                    return getHorarioSegunDia("Domingo");
                case 1://Lunes
                    return getHorarioSegunDia("Lunes");
                case 2://Martes
                    return getHorarioSegunDia("Martes");
                case 3://Miércoles
                    return getHorarioSegunDia("Miercoles");
                case 4://Jueves
                    return getHorarioSegunDia("Jueves");
                case 5://Viernes
                    return getHorarioSegunDia("Viernes");
                case 6://Sabado
                    return getHorarioSegunDia("Sabado");
            }
            return null;
        }
        #endregion
    }
}
