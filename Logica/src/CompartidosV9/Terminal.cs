/*
 * Describes a fingerprint clock terminal by brand, numeric id, IP address, connection type, port
 * and serial, plus flags for access control and online status. Every member is a plain get/set
 * over a field with a default. Strings default to empty rather than null and numbers to zero, so a
 * new terminal can be read or serialized without null checks.
 */
using System;

namespace CompartidosV9
{
    [Serializable()]
    public class Terminal
    {
//===============================================================================
// PROPIEDADES DE LA IMPLEMENTACION
//===============================================================================

        private bool _EsControlAcceso = false;
                
        /// <summary>
        /// Defaults to false, so a terminal is a plain time clock unless it is marked for access
        /// control.
        /// </summary>
        public bool EsControlAcceso
        {
            get { return _EsControlAcceso; }
            set { _EsControlAcceso = value; }
        }


        /// <summary>
        /// A new terminal counts as online until Enlinea is set to false.
        /// </summary>
        private bool _EnLinea = true;

        public bool Enlinea
        {
            get { return _EnLinea; }
            set { _EnLinea = value; }
        }

        private string _Serial = "";

        public string Serial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }
        /// <summary>
        /// Zero is the default until a port is assigned.
        /// </summary>
        private int _Puerto = 0;

        public int Puerto
        {
            get { return _Puerto; }
            set { _Puerto = value; }
        }
        
        private string _TipoConexion = "";

        public string TipoConexion
        {
            get { return _TipoConexion; }
            set { _TipoConexion = value; }
        }

        private string _Ip = "";

        public string Ip
        {
            get { return _Ip; }
            set { _Ip = value; }
        }
        private int _Id = 0;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _Marca = "";

        public string Marca
        {
            get { return _Marca; }
            set { _Marca = value; }
        }

        /// <summary>
        /// El reloj del terminal, con su dirección y su clave.
        /// </summary>
        public Reloj Reloj { get; set; }

        public Terminal(string pMarca, int pId, string pIp, string pTipoConexion, int pPuerto){
            _Marca = pMarca;
            _Id = pId;
            _Ip = pIp;
            _TipoConexion = pTipoConexion;
            _Puerto = pPuerto;
        }

        public Terminal(string pMarca, int pId, string pIp, string pTipoConexion, int pPuerto, string pSerial, bool pEscontrolAcceso)
            : this(pMarca, pId, pIp, pTipoConexion, pPuerto) {
            _Serial = pSerial;
            _EsControlAcceso = pEscontrolAcceso;
        }

        public Terminal() {
       
        }

        /// <summary>
        /// The terminal's record in the attendance web service (TerminalData.TerminalRepository):
        /// its till, physical address, state, date of that state and notes.
        /// </summary>
        public int Caja { get; set; }
        public string DireccionFisica { get; set; }
        public string Estado { get; set; }
        public DateTime Fecha { get; set; }
        public string Observaciones { get; set; }
    }
}
