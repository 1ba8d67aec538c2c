/*
 * Holds an e-mail contact as a name and an address.
 */
using System;

namespace CompartidosV9
{
    [Serializable]
    public class Correo
    {
        #region Atributos

        private String m_Nombre;
        private String m_Direccion;

        #endregion Atributos

        #region Constructos

        /// <summary>
        /// Fills both fields with "-" instead of null, so NombreYDireccion and ToString still
        /// return text for an empty contact; NombreYDireccion gives "- -".
        /// </summary>
        public Correo()
        {
            m_Nombre = "-";
            m_Direccion = "-";

        }
        public Correo(string pNombre, string pDireccion)
        {
            m_Nombre = pNombre;
            m_Direccion = pDireccion;
        }
        #endregion Constructos

        #region Propiedades

        public String Direccion
        {
            get { return m_Direccion; }
            set { m_Direccion = value; }
        }

        public String Nombre
        {
            get { return m_Nombre; }
            set { m_Nombre = value; }
        }

        public String NombreYDireccion
        {
            get { return Nombre + " " + Direccion; }
        }

        #endregion Propiedades

        #region Metodos

        /// <summary>
        /// Returns only the address, so wherever a Correo is turned into text by default, the name
        /// is not shown.
        /// </summary>
        public override string ToString()
        {
            return Direccion;
        }
        #endregion Metodos

    }
}
