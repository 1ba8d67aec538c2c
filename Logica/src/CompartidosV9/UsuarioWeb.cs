//****************************************************************************************************************
// UsuarioWeb.cs
// Representa al usuario web que administra el sistema
//****************************************************************************************************************


using System;

namespace CompartidosV9
{
    /// <summary>
    /// Marked [Serializable], so every field below is part of the binary-serialized state of an
    /// instance.
    /// </summary>
    [Serializable]
    public class UsuarioWeb
    {
        #region Atributos

        /// <summary>
        /// _id, _codigoInterno and _baseafectada are not set by either constructor, so a new
        /// instance holds 0, 0 and null in them until they are assigned.
        /// </summary>
        int _id;
        string _rol;
        string _nombre;
        bool _activo;
        string _usuario;
        string _pass;
        bool _usaTeclado;
        bool _usaUbicacion;
        int _codigoInterno;
        string _baseafectada;

        #endregion

        #region Propiedades

        /// <summary>
        /// Rol que tiene el usuario
        /// </summary>
        public string Rol
        {
            get { return _rol; }
            set { _rol = value; }
        }

        /// <summary>
        /// Nombre del Usuario
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        /// <summary>
        /// Indica si el usuario esta activo o no
        /// </summary>
        public bool Activo
        {
            get { return _activo; }
            set { _activo = value; }
        }

        /// <summary>
        /// Nombre del Usuario
        /// </summary>
        public string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        /// <summary>
        /// Nombre del password
        /// </summary>
        public string Pass
        {
            get { return _pass; }
            set { _pass = value; }
        }

        /// <summary>
        /// Indica si el usuario debe usar teclado
        /// </summary>
        public bool UsaTeclado
        {
            get { return _usaTeclado; }
            set { _usaTeclado = value; }
        }

        /// <summary>
        /// Indica si el usuario debe usar ubicacion
        /// </summary>
        public bool UsaUbicacion
        {
            get { return _usaUbicacion; }
            set { _usaUbicacion = value; }
        }
        /// <summary>
        /// Identificador del codigo interno de la base
        /// </summary>
        public int CodigoInterno
        {
            get { return _codigoInterno; }
            set { _codigoInterno = value; }
        }
        /// <summary>
        /// Base por la que confirma la asistencia
        /// </summary>
        public string BaseAfectada
        {
            // Returns null on a new instance, because no constructor assigns _baseafectada;
            // readers should allow for that.
            get { return _baseafectada; }
            set { _baseafectada = value; }
        }
        /// <summary>
        /// Id de la tabla
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// A new user starts inactive, so Activo must be set to true explicitly. Rol, nombre,
        /// usuario and pass start as empty strings rather than null. UsaTeclado and UsaUbicacion
        /// both start on.
        /// </summary>
        public UsuarioWeb()
        {
            this._rol = "";
            this._nombre = "";
            this._activo = false;
            this._usuario = "";
            this._pass = "";
            this._usaTeclado = true;
            this._usaUbicacion = true;
        }

        /// <summary>
        /// Applies exactly the same defaults as the parameterless constructor.
        /// </summary>
        public UsuarioWeb(string toString)
        {
            this._rol = "";
            this._nombre = "";
            this._activo = false;
            this._usuario = "";
            this._pass = "";
            this._usaTeclado = true;
            this._usaUbicacion = true;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Joins Nombre and Usuario with a hyphen: with the defaults this gives "-", and Nombre
        /// "Admin" with Usuario "adm" gives "Admin-adm". A null part is concatenated as an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            return this.Nombre + "-" + this.Usuario;
        }
        #endregion
    }      
}
