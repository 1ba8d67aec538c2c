/*
 * Describes one time clock: its name and id, how and where to reach it (connection type, IP and
 * port), its serial and make, whether it serves access control, its connection history, its state
 * and the sentinel it is assigned to. Both
 * parameterised constructors pass their arguments to SetModel, together with fixed
 * ConstantsCompartidos.FALSESTRING values and a zero. The second constructor also picks the last
 * SetModel value from its registrado flag and then calls GenerarCodWeb. The status and history
 * fields are plain settable values with no logic tying them together, so callers must keep them
 * consistent with each other.
 */
using System;

namespace CompartidosV9
{
    /// <summary>
    /// Esta clase solo comparte metodos entre todos los 
    /// relojes de Control
    /// </summary>
    [Serializable]
    public partial class Reloj
    {
        private string _Nombre;
        private int _Id;
        private string _TipoCone;
        private string _Ip;
        private int _Puerto;
        private bool _EsControlAcceso;
        private string _CodWeb;
        /// <summary>
        /// A new clock counts as online until something sets EnLinea to false.
        /// </summary>
        private bool _EnLinea = true;
        private string _Serial;
        /// <summary>
        /// Starts false and has only a getter in this class; EsValido reports it.
        /// </summary>
        private bool esValido = false;
        private string _Marca;
        private int _RadioDeAccion;
        /// <summary>
        /// These dates read as DateTime.MinValue until assigned, which is how an empty connection
        /// history appears.
        /// </summary>
        private DateTime _DesdeCuandoNoSeConecta;
        private DateTime _UltimaConecionExitosa;
        private DateTime _UltimaNotificacion;

        /// <summary>
        /// Leaves all fields at their defaults, except EnLinea, which starts as true.
        /// </summary>
        public Reloj() { }

        /// <summary>
        /// El reloj que se come dummies y usa ineficientemente el ancho
        /// de banda
        /// </summary>
        public Reloj(
            string pNombre,
            int pId,
            string pIp,
            string pTipoConexcion,
            int pPuerto,
            bool pEsControlAcceso)
        {
            #region parametros
            // The six caller values go first, followed by fixed FALSESTRING values with a 0 in the
            // ninth position, for the settings this constructor does not take.
            SetModel(
                pNombre,
                pId,
                pIp,
                pTipoConexcion,
                pPuerto,
                pEsControlAcceso,
                ConstantsCompartidos.FALSESTRING,
                ConstantsCompartidos.FALSESTRING,
                0,
                ConstantsCompartidos.FALSESTRING,
                ConstantsCompartidos.FALSESTRING,
                // como no lo puedo interpretar en la bd,
                // la guardo como si tuviera iman
                ConstantsCompartidos.FALSESTRING);
            #endregion
        }

        /// <summary>
        /// Works like the first constructor, except that registrado selects TRUESTRING or
        /// FALSESTRING for the last SetModel argument and GenerarCodWeb runs afterwards.
        /// </summary>
        public Reloj(
            string pNombre,
            int pId,
            string pIp,
            string pTipoConexcion,
            int pPuerto,
            bool pEsControlAcceso,
            bool registrado)
        {
            #region parametros
            SetModel(pNombre, pId, pIp, pTipoConexcion, pPuerto, pEsControlAcceso,
                ConstantsCompartidos.FALSESTRING, ConstantsCompartidos.FALSESTRING,
                0, ConstantsCompartidos.FALSESTRING, ConstantsCompartidos.FALSESTRING,
                registrado ? ConstantsCompartidos.TRUESTRING : ConstantsCompartidos.FALSESTRING);
            #endregion
            // Called only after SetModel has received the constructor's values; the first
            // constructor makes no such call.
            GenerarCodWeb();
        }

        /// <summary>
        /// Keeps the six connection values in their fields. The five text settings and the number
        /// that follow (the last one the registered/magnet flag) have no field in this record, so
        /// they are not kept here.
        /// </summary>
        private void SetModel(string pNombre, int pId, string pIp, string pTipoConexcion, int pPuerto,
            bool pEsControlAcceso, string pAjuste1, string pAjuste2, int pAjusteNumerico,
            string pAjuste3, string pAjuste4, string pRegistrado)
        {
            _Nombre = pNombre;
            _Id = pId;
            _Ip = pIp;
            _TipoCone = pTipoConexcion;
            _Puerto = pPuerto;
            _EsControlAcceso = pEsControlAcceso;
        }

        /// <summary>
        /// Gives the clock a new code, unique to it, for its communication with the web site.
        /// </summary>
        private void GenerarCodWeb()
        {
            _CodWeb = Guid.NewGuid().ToString("N");
        }
        /// <summary>
        /// Código utilizado para comunicación con la página web.
        /// </summary>
        public string CodWeb
        {
            get { return _CodWeb; }
            set { _CodWeb = value; }
        }

        /// <summary>
        /// Nombre que se le ponga como denominación al reloj
        /// </summary>
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Id del reloj
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Marca del reloj usado.
        /// Define un fabricante de relojes...
        /// </summary>
        public string Marca
        {
            get { return _Marca; }
            set { _Marca = value; }
        }

        public int RadioDeAccion
        {
            get { return _RadioDeAccion; }
            set { _RadioDeAccion = value; }
        }

        /// <summary>
        /// Última vez que este reloj se conectó exitosamente
        /// </summary>
        public DateTime UltimaConecionExitosa
        {
            get { return _UltimaConecionExitosa; }
            set { _UltimaConecionExitosa = value; }
        }

        /// <summary>
        /// Si el reloj no se está conectando, se almacena la
        /// fecha a partir de la cual no se conecta.
        /// </summary>
        public DateTime DesdeCuandoNoSeConecta
        {
            get { return _DesdeCuandoNoSeConecta; }
            set { _DesdeCuandoNoSeConecta = value; }
        }
        /// <summary>
        /// Si el reloj responde o no responde.
        /// </summary>
        public bool EnLinea
        {
            get { return _EnLinea; }
            set { _EnLinea = value; }
        }

        /// <summary>
        /// Es uicamente para aquellos clientes que tienen los lectorcitos.
        /// </summary>
        public bool EsControlAcceso
        {
            get { return _EsControlAcceso; }
            set { _EsControlAcceso = value; }
        }

        /// <summary>
        /// Número del puerto al que se conecta.
        /// </summary>
        public int Puerto
        {
            get { return _Puerto; }
            set { _Puerto = value; }
        }

        /// <summary>
        /// Utilizado para identificar la IP a la cual se conectará
        /// este reloj (si es posible que se conecte)
        /// </summary>
        public string Ip
        {
            get { return _Ip; }
            set { _Ip = value; }
        }

        /// <summary>
        /// se define si el reloj es válido, es decir, si la última
        /// vez que se hizo una consulta se obtuvieron datos.
        /// efectivamente, no es lo mismo desconectado que conectado
        /// y sin datos.
        /// </summary>
        public bool EsValido
        {
            // Read-only from outside, so a caller cannot mark a clock valid through this property.
            get { return esValido; }
        }

        /// <summary>
        /// Si el seial de el reloj coincide con este,
        /// es una función escencial a la hora de aparear los equipos
        /// a las oficinas.
        /// </summary>
        public string Serial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }

        /// <summary>
        /// Tipo de conexión que se realizará con el reloj:
        /// -RS-232 o RJ-45
        /// </summary>
        public string TipoCone
        {
            get { return _TipoCone; }
            set { _TipoCone = value; }
        }

        /// <summary>
        /// Ultima vez que este reloj ha sido obtenido correctamente
        /// </summary>
        public DateTime UltimaNotificacion
        {
            get { return _UltimaNotificacion; }
            set { _UltimaNotificacion = value; }
        }
        /// <summary>
        /// Estado del reloj (terminalEstado), por ejemplo en línea o fuera de línea.
        /// </summary>
        public int Estado { get; set; }

        /// <summary>
        /// Centinela al que está asignado el reloj.
        /// </summary>
        public Centinela centinelaActual { get; set; }

        /// <summary>
        /// Clave de comunicación del reloj.
        /// </summary>
        public int Clave { get; set; }

        /// <summary>
        /// Modelo de plataforma con que se usa el reloj (ModelosDeReloj); 0 ninguno.
        /// </summary>
        public int UsoPlataforma { get; set; }

        public override string ToString()
        {
            // Returns the bare name, which is null for a clock built with the empty constructor
            // and never given a Nombre.
            return _Nombre;
        }
    }
}
