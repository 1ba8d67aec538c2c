/*
 * Holds plain data carriers for the attendance system: fingerprint templates of two kinds built on
 * Huella, a Marca punch with mobile and access variants, a Centinela settings record, a per-user
 * InfoUsuario, and one process-wide status string. Punches can be built from a PreMarca, which
 * copies its date, time, employee number, clock id and clock name. The other types are filled
 * through constructors or setters and keep no logic beyond formatting. InfoUsuario ties templates
 * to a user through its Huellas list, which accepts either template kind.
 */
using System;
using CompartidosV9;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace CompartidosV9
{
    [Serializable]
    public class HuellaSiera: Huella
    {
        /// <summary>
        /// The template is kept as text here, while HuellaAnv keeps it as raw bytes; both pass
        /// employee number and template number to the Huella base.
        /// </summary>
        private string dactilar;
        public HuellaSiera()
            : base()
        { }

        public HuellaSiera(string pDactilar, int pFuncionario, int pNumero)
            : base(pFuncionario, pNumero)
        { dactilar = pDactilar; }

        public string Dactilar
        {
            get { return dactilar; }
            set { dactilar = value; }
        }
    }

    public class HuellaAnv: Huella
    {
        /// <summary>
        /// The array is stored by reference in both the constructor and the setter, so later
        /// changes the caller makes to that array show through Dactilar.
        /// </summary>
        private byte[] dactilar;
        public HuellaAnv()
            : base()
        { }

        public HuellaAnv(byte[] pDactilar, int pFuncionario, int pNumero)
            : base(pFuncionario, pNumero)
        { dactilar = pDactilar; }

        public byte[] Dactilar
        {
            get { return dactilar; }
            set { dactilar = value; }
        }
    }

    [Serializable]
    public class Marca
    {
        private DateTime fecha;
        private DateTime hora;
        private bool activa;
        private int id;
        private DateTime horaParaCalculo;
        private int idReloj;
        private int funcionario;
        private string terminalTexto;

        public Marca()
        {
        }

        public Marca(int idFuncionario)
        {
            funcionario = idFuncionario;
        }

        /// <summary>
        /// The terminal text is the clock's name, null when the punch carries no Reloj (the clock
        /// controllers give only its id).
        /// </summary>
        public Marca(PreMarca preMarca)
        {
            fecha = preMarca.Fecha;
            hora = preMarca.Hora;
            funcionario = preMarca.IdFuncionario;
            idReloj = preMarca.IdReloj;
            terminalTexto = preMarca.Reloj?.Nombre;
            CalcularHoraParaCalculo();
        }

        /// <summary>
        /// The time used in calculations joins the date of Fecha with the time of day of Hora;
        /// seconds are dropped unless Sistema.TomaEnCuentaSegundosParaMarcas is set.
        /// </summary>
        void CalcularHoraParaCalculo()
        {
            horaParaCalculo = fecha.Date.Add(hora.TimeOfDay);
            if (!Sistema.TomaEnCuentaSegundosParaMarcas)
                horaParaCalculo = horaParaCalculo.AddTicks(-(horaParaCalculo.Ticks % TimeSpan.TicksPerMinute));
        }


        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Holds DateTime.MinValue until a value is assigned, unless the punch was built from a
        /// PreMarca.
        /// </summary>
        public DateTime HoraParaCalculo
        {
            get { return horaParaCalculo; }
            set { horaParaCalculo = value; }
        }

        public int IdReloj
        {
            get { return idReloj; }
            set { idReloj = value; }
        }

        public bool Activa
        {
            get { return activa; }
            set { activa = value; }
        }

        public DateTime Hora
        {
            get { return hora; }
            set { hora = value; }
        }

        /// <summary>
        /// Formats only hora, including its own date part; Fecha is not used. The result is
        /// two-digit day, month, four-digit year and 24-hour time; the hyphens are literal, while
        /// each colon is replaced by the current culture's time separator.
        /// </summary>
        public string HoraTexto
        {
            get { return hora.ToString("dd-MM-yyyy HH:mm:ss"); }
        }

        /// <summary>
        /// Uses the same pattern as HoraTexto; if HoraParaCalculo was never set, the result is the
        /// formatted DateTime.MinValue.
        /// </summary>
        public string HoraTextoCalculo
        {
            get { return horaParaCalculo.ToString("dd-MM-yyyy HH:mm:ss"); }
        }

        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        public int Funcionario
        {
            get { return funcionario; }
            set { funcionario = value; }
        }

        /// <summary>
        /// The getter is not virtual and returns a constant, so MarcaMovil and MarcaAcceso report
        /// the same origin text unless a subclass hides it with new.
        /// </summary>
        public string OrigenMarca
        {
            get { return "Marca Unica"; }
        }

        /// <summary>
        /// The clock's name, as the PreMarca constructor or the workday store sets it; null otherwise.
        /// </summary>
        public string TerminalTexto
        {
            get { return terminalTexto; }
            set { terminalTexto = value; }
        }

        /// <summary>
        /// Minutes from desde to this punch when it falls between desde and hasta, else 0.
        /// </summary>
        public int Minutos(DateTime desde, DateTime hasta)
        {
            return (hora >= desde && hora <= hasta) ? (int)(hora - desde).TotalMinutes : 0;
        }

        /// <summary>
        /// Minutes from the later of horaEntrada and desde to marca, never below 0.
        /// </summary>
        public static int MinutosWrapCalculate(DateTime horaEntrada, DateTime desde, DateTime marca)
        {
            return calcularMinutosTanto2(horaEntrada > desde ? horaEntrada : desde, marca, null, "MinutosWrapCalculate", null);
        }

        /// <summary>
        /// Minutes worked inside the schedule: from the later of entrada and marcaEntrada to the
        /// earlier of salida and marcaSalida, never below 0. 08:00-17:00 punched 07:58-17:45 gives 540.
        /// </summary>
        public static int calcularMinutosTotal(DateTime entrada, DateTime salida, DateTime marcaSalida, DateTime marcaEntrada)
        {
            return calcularMinutosTanto2(entrada > marcaEntrada ? entrada : marcaEntrada, salida < marcaSalida ? salida : marcaSalida, null, "calcularMinutosTotal", null);
        }

        /// <summary>
        /// Minutes from desde to hasta, never below 0; funcionario, origen and terminal only say
        /// who asks.
        /// </summary>
        public static int calcularMinutosTanto2(DateTime desde, DateTime hasta, Funcionario funcionario, string origen, string terminal)
        {
            return hasta > desde ? (int)(hasta - desde).TotalMinutes : 0;
        }

        /// <summary>
        /// The time of day hora ("HH:mm") on fecha's date: "07:05" on 2024-03-11 gives 2024-03-11 07:05.
        /// </summary>
        public static DateTime juntarHoraConFecha(string hora, DateTime fecha)
        {
            return fecha.Date + TimeSpan.Parse(hora, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
    [Serializable]
    public class MarcaMovil : Marca
    {
        /// <summary>
        /// Location and movement fields are left at zero or null by every constructor and are
        /// filled only through the setters.
        /// </summary>
        private double altitud;
        private double longitud;
        private string direccion;
        private string observaciones;
        private string tipoMovimento;
        public MarcaMovil()
            : base()
        { }

        public MarcaMovil(int idFuncionario)
            : base(idFuncionario)
        { }

        public MarcaMovil(PreMarca preMarca)
            : base(preMarca)
        { }

        public string Direccion
        {
            get { return direccion; }
            set { direccion = value; }
        }

        public string Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }

        public string TipoMovimento
        {
            get { return tipoMovimento; }
            set { tipoMovimento = value; }
        }

        public double Altitud
        {
            get { return altitud; }
            set { altitud = value; }
        }

        public double Longitud
        {
            get { return longitud; }
            set { longitud = value; }
        }
    }

    [Serializable]
    public static class EstadoDeSistema
    {
        /// <summary>
        /// Volatile makes each read see the most recent write from any thread; each get or set is a
        /// single reference read or write, so readers never see a partly written value, but a read
        /// followed by a write is not atomic.
        /// </summary>
        private static volatile string estado;

        public static string Estado
        {
            get
            {
                return estado;
            }
            set
            {
                estado = value;
            }
        }
    }

    /// <summary>
    /// Adds name and surname to a punch; the constructors forward to Marca unchanged.
    /// </summary>
    [Serializable]
    public class MarcaAcceso : Marca
    {
        private string nombre;
        private string apellido;
        public MarcaAcceso()
            : base()
        { }

        public MarcaAcceso(int idFuncionario)
            : base(idFuncionario)
        { }

        public MarcaAcceso(PreMarca preMarca)
            : base(preMarca)
        { }

        public string Apellido
        {
            get { return apellido; }
            set { apellido = value; }
        }

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }


    }

    [Serializable]
    public class Centinela
    {
        private string id;
        private string nombre;
        private DateTime ultimaConexion;
        private int cadaCuantoSeReinicia;
        private int minutosEntreActualizacion;
        private bool borraRegistros;
        private bool actualizaHora;
        /// <summary>
        /// The constructor stores its list argument here, exposed through TerminalesAcceso, which
        /// has no setter. The separate terminales list is only assigned through the Terminales
        /// property.
        /// </summary>
        private List<Terminal> terminalesAcceso;
        private bool esActualizacion;
        private bool activo;
        private DateTime ultimoProcesoDeDoc;
        private List<Terminal> terminales;

        /// <summary>
        /// Leaves every field at its default: strings and lists null, numbers zero, flags false and
        /// dates DateTime.MinValue.
        /// </summary>
        public Centinela()
        {

        }

        /// <summary>
        /// Does not set EsActualizacion, Activo, UltimoProcesoDeDoc or Terminales, so those keep
        /// false, false, DateTime.MinValue and null.
        /// </summary>
        public Centinela(string pId, string pNombre, DateTime pUltimaConexion, int pMinutosEntreActualizacion, int pCadaCuantoSeReinicia,
           bool pBorraRegistros, bool pActualizaHora, List<Terminal> pTerminales)
        {
            id = pId;
            nombre = pNombre;
            ultimaConexion = pUltimaConexion;
            minutosEntreActualizacion = pMinutosEntreActualizacion;
            cadaCuantoSeReinicia = pCadaCuantoSeReinicia;
            borraRegistros = pBorraRegistros;
            actualizaHora = pActualizaHora;
            terminalesAcceso = pTerminales;
        }

        /// <summary>
        /// Returns the list instance given to the constructor, so adding or removing items through
        /// this property changes that same list.
        /// </summary>
        public List<Terminal> TerminalesAcceso
        {
            get { return terminalesAcceso; }
        }

        public DateTime UltimoProcesoDeDoc
        {
            get { return ultimoProcesoDeDoc; }
            set { ultimoProcesoDeDoc = value; }
        }

        public bool EsActualizacion
        {
            get { return esActualizacion; }
            set { esActualizacion = value; }
        }

        public bool Activo
        {
            get { return activo; }
            set { activo = value; }
        }

        public List<Terminal> Terminales
        {
            get { return terminales; }
            set { terminales = value; }
        }

        public int MinutosEntreActualizacion
        {
            get { return minutosEntreActualizacion; }
            set { minutosEntreActualizacion = value; }
        }

        public int CadaCuantoSeReinicia
        {
            get { return cadaCuantoSeReinicia; }
            set { cadaCuantoSeReinicia = value; }
        }

        public bool BorraRegistros
        {
            get { return borraRegistros; }
            set { borraRegistros = value; }
        }

        public bool ActualizaHora
        {
            get { return actualizaHora; }
            set { actualizaHora = value; }
        }

        public DateTime UltimaConexion
        {
            get { return ultimaConexion; }
            set { ultimaConexion = value; }
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public int cantidadTerminales { get; set; }
        /// <summary>
        /// Terminales ya asignados al centinela (la columna ocupados de CENTINELAS).
        /// </summary>
        public int terminalesConectados { get; set; }
        public DateTime fechaDesconexion { get; set; }
        /// <summary>
        /// The sentinel's record in the attendance web service (TerminalData.TerminalRepository):
        /// the terminal it runs on, its domains and base, its last login and message, and whether
        /// it is at work (Curso).
        /// </summary>
        public string Terminal { get; set; }
        public string Dominioremoto { get; set; }
        public string Base { get; set; }
        public string Dominiobase { get; set; }
        public string UltimoLogueo { get; set; }
        public string UltimoMensaje { get; set; }
        public int Curso { get; set; }
        public string DireccionFisica { get; set; }
    }

    [Serializable]
    public class InfoUsuario
    {
        private int funcionario;
        private string pass;

        private int cardNo;
        private int dept;
        private int grupo;
        private int kqOption;
        private int fpMark;
        private int admin;
        private string nombre;
        private Face cara;
        /// <summary>
        /// Huellas and Cara stay null after every constructor; callers must assign them before
        /// enumerating or reading members.
        /// </summary>
        private List<Huella> huellas;


        /// <summary>
        /// The two parameterised constructors set the same fields; this one also takes a name.
        /// </summary>
        public InfoUsuario(int pFuncionario, string pPass, int pCardNo, int pDept, int pGrupo, int pKQOption, int pFPMark, int pAdmin, string pNombre)
        {
            pass = pPass;
            cardNo = pCardNo;
            dept = pDept;
            grupo = pGrupo;
            kqOption = pKQOption;
            fpMark = pFPMark;
            admin = pAdmin;
            funcionario = pFuncionario;
            nombre = pNombre;
        }

        /// <summary>
        /// Leaves nombre null; use the other overload when the name is known.
        /// </summary>
        public InfoUsuario(int pFuncionario, string pPass, int pCardNo, int pDept, int pGrupo, int pKQOption, int pFPMark, int pAdmin)
        {
            pass = pPass;
            cardNo = pCardNo;
            dept = pDept;
            grupo = pGrupo;
            kqOption = pKQOption;
            fpMark = pFPMark;
            admin = pAdmin;
            funcionario = pFuncionario;
        }


        /// <summary>
        /// Parameterless form leaves all numbers at zero and all references null, for callers that
        /// fill the record through setters.
        /// </summary>
        public InfoUsuario()
        {
        }

        /// <summary>
        /// The list is typed by the Huella base, so it may hold HuellaSiera and HuellaAnv objects
        /// together; callers must check the runtime type to reach Dactilar.
        /// </summary>
        public List<Huella> Huellas
        {
            get { return huellas; }
            set { huellas = value; }
        }

        public Face Cara
        {
            get { return cara; }
            set { cara = value; }
        }

        public int Admin
        {
            get { return admin; }
            set { admin = value; }
        }

        public int FPMark
        {
            get { return fpMark; }
            set { fpMark = value; }
        }

        public int KQOption
        {
            get { return kqOption; }
            set { kqOption = value; }
        }

        public int Grupo
        {
            get { return grupo; }
            set { grupo = value; }
        }

        public int Dept
        {
            get { return dept; }
            set { dept = value; }
        }

        public int CardNo
        {
            get { return cardNo; }
            set { cardNo = value; }
        }

        /// <summary>
        /// Kept as a plain string with no conversion or masking; the value given to the constructor
        /// or setter is returned unchanged.
        /// </summary>
        public string Pass
        {
            get { return pass; }
            set { pass = value; }
        }

        /// <summary>
        /// The employee number is the same kind of identifier that Marca.Funcionario and the Huella
        /// base constructors take.
        /// </summary>
        public int Funcionario
        {
            get { return funcionario; }
            set { funcionario = value; }
        }

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
    }
}
