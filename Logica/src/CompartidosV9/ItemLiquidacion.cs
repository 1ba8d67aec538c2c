/*
 * Holds one payroll deduction line: its TipoDescuento, a float amount and free-text remarks,
 * serializable like the other shared classes.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class ItemLiquidacion
    {
        #region Atributos
        private TipoDescuento _tipo;
        private float _importe;
        private string _observaciones;
        #endregion

        #region Propiedades
        public string Observaciones
        {
            get{ return _observaciones;}
            set{ _observaciones = value;}
        }
        public TipoDescuento Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// Read-only. Returns the type's Descripcion, or an empty string when no Tipo is set, so
        /// lists can show it without a null check.
        /// </summary>
        public string TipoTexto
        {
            get
            {
                if (_tipo == null)
                    return "";
                else
                    return _tipo.Descripcion;
            }
        }

        public float Importe
        {
            get { return _importe; }
            set { _importe = value; }
        }
        #endregion
    }
}
