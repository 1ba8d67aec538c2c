/*
 * Holds one attendance clock's connection settings (brand text, name, id, address, port,
 * connection type, serial and password) as a serializable object. Callers fill it through one of
 * the two constructors or the setters. The brand text is only checked when MarcaDelReloj is read.
 */
using System;

namespace Comunicacion.Compartidos
{
    [Serializable()]
    public class Reloj
    {
        /// <summary>
        /// Values start at 1, so a default (zero) value of this enum matches none of the names.
        /// </summary>
        public enum MarcasSoportadas
        {
            ANVIZ=1,
            SIERA=2,
            HYSON=3,
            ZKTECO=4
        }

        string _Marca;
        bool _EsNuevo;

        int _password;
        int _puerto;
        string _Ip;
        string _TipoCone;
        int _Id;
        string _Nombre;

        string _Model;
        int _KQOption;
        string _sereal;
       
        public Reloj()
        {
        }

        /// <summary>
        /// Fills every connection field plus the serial; Password and EsNuevo keep their defaults
        /// of 0 and false until set through their properties.
        /// </summary>
        public Reloj(string pMarca, string pNombre, int pId, string pIp, string pTipoConexcion, int pPuerto, string serialT)
        {
            _Marca = pMarca;
            _Nombre = pNombre;
            _Id = pId;
            _Ip = pIp;
            _TipoCone = pTipoConexcion;
            _puerto = pPuerto;
            _sereal = serialT;    
            
        }

        /// <summary>
        /// Same as the other constructor, but Serial stays null.
        /// </summary>
        public Reloj(string pMarca, string pNombre, int pId, string pIp, string pTipoConexcion, int pPuerto)
        {
            _Marca = pMarca;
            _Nombre = pNombre;
            _Id = pId;
            _Ip = pIp;
            _TipoCone = pTipoConexcion;
            _puerto = pPuerto;
        }

        public int Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string Marca
        {
            get { return _Marca; }
            set { _Marca = value; }
        }
        public bool EsNuevo
        {
            get { return _EsNuevo; }
            set { _EsNuevo = value; }
        }

        public int Puerto
        {
            get { return _puerto; }
            set { _puerto = value; }
        }
        public string Ip
        {
            get { return _Ip; }
            set { _Ip = value; }
        }
        public string TipoCone
        {
            get { return _TipoCone; }
            set { _TipoCone = value; }
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        public string Model
        {
            get { return _Model; }
        }

        public int KQOption
        {
            get { return _KQOption; }
        }

        public string Serial
        {
            get { return _sereal; }
            set { _sereal = value; }
        }

        /// <summary>
        /// Modelo de plataforma con que se usa el reloj (ModelosDeReloj); 0 ninguno.
        /// </summary>
        public int UsoPlataforma { get; set; }

        public MarcasSoportadas MarcaDelReloj
        {
            get
            {
                // Enum.Parse is case-sensitive here and accepts a member name such as "ZKTECO" or
                // a numeric string such as "4". A null Marca throws ArgumentNullException, and an
                // empty or unknown name throws ArgumentException. An undefined number such as "9"
                // comes back as an unnamed value without error.
                return (MarcasSoportadas)Enum.Parse(typeof(MarcasSoportadas), _Marca);
            }
        }
    }
}
