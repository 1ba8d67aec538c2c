/*
 * Serializable holiday entry pairing a date with an on/off flag; Activo reads and writes the
 * _feriado field, and the parameterless constructor leaves Fecha at DateTime.MinValue and Activo
 * false.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class Feriado
    {
        private DateTime _fecha;

        private bool _feriado;

        public Feriado()
        {
        }

        public Feriado(DateTime pFecha, bool pActivo)
        {
            _fecha = pFecha;
            _feriado = pActivo;
        }

        public bool Activo
        {
            get => this._feriado;
            
            set => this._feriado = value;
        }

        public DateTime Fecha
        {
            get => this._fecha;
            
            set => this._fecha = value;
        }
    }
}
