/*
 * Hands out one cached controller per logic area, each created on the first call to its getter and
 * returned as its interface type. The static fields are the only state. destructor clears them
 * all, so the next getter call builds a fresh instance, while objects already handed out stay
 * usable by whoever holds them. Which class each getter creates is fixed in code, for example
 * getControladorAuditoria returns an AuditLog. InicioSistema gets the system going for the
 * Configuracion the start loaded.
 */
namespace LogicaV9
{
    using AccessModule;
    using TerminalModule;
    using MailModule;
    using Logica.InterfacesV9;
    using ScheduleManagement;
    using UpdateModule;
    using ClientModule;
    using DatabaseSetup;
    using AuditModule;
    using Auditing;
    using ClienteServices;
    using CompartidosV9;
    using Datos;

    public class FabricaLogica
    {
        private static AccessLogService controladorAcceso;
        private static LogicaHorario controladorHorario;
        private static ClienteGateway controladorCliente;
        private static AuditLog controladorAuditoria;
        private static DatabaseSetupService controladorTerminal;
        private static WorkdayLogic controladorDia;
        private static StaffService controladorFuncionario;
        private static SentinelManager controladorCentinela;
        private static EmailCommunicator controladorCorreo;
        private static UpdateLogic controladorActualizacion;

        /// <summary>
        /// Drops every cached controller without disposing anything, so a caller that kept an old
        /// reference and a later caller of the getter can hold two different instances of the same
        /// controller.
        /// </summary>
        public static void destructor()
        {
            controladorAcceso = null;
            controladorHorario = null;
            controladorCliente = null;
            controladorAuditoria = null;
            controladorTerminal = null;
            controladorDia = null;
            controladorFuncionario = null;
            controladorCentinela = null;
            controladorCorreo = null;
            controladorActualizacion = null;
        }

        public static ILogicaAccesos getControladorAcceso()
        {
            // The ?? both tests and assigns: the first call creates and stores the instance, and
            // later calls return the stored one until destructor runs.
            return (controladorAcceso ?? (controladorAcceso = new AccessLogService()));
        }

        public static ILogicaActualizacion getControladorActualizacion()
        {
            return (controladorActualizacion ?? (controladorActualizacion = new UpdateLogic()));
        }

        public static ILogicaAuditoria getControladorAuditoria()
        {
            return (controladorAuditoria ?? (controladorAuditoria = new AuditLog()));
        }

        public static ILogicaCentinela getControladorCentinela()
        {
            return (controladorCentinela ?? (controladorCentinela = new SentinelManager()));
        }

        public static ILogicaCliente getControladorCliente()
        {
            return (controladorCliente ?? (controladorCliente = new ClienteGateway()));
        }

        public static ILogicaComunicacionCorreo getControladorCorreo()
        {
            return (controladorCorreo ?? (controladorCorreo = new EmailCommunicator()));
        }

        public static ILogicaDiaDeTrabajo getControladorDia()
        {
            return (controladorDia ?? (controladorDia = new WorkdayLogic()));
        }

        public static ILogicaFuncionario getControladorFuncionario()
        {
            return (controladorFuncionario ?? (controladorFuncionario = new StaffService()));
        }

        public static ILogicaHorario getControladorHorario()
        {
            // LogicaHorario's locks are instance fields, so they only serialize callers that share
            // this one cached object.
            return (controladorHorario ?? (controladorHorario = new LogicaHorario()));
        }

        public static ILogicaTerminal getControladorTerminal()
        {
            return (controladorTerminal ?? (controladorTerminal = new DatabaseSetupService()));
        }

        /// <summary>
        /// Starts the system for the Configuracion the start loaded (Sistema.Configuracion): when
        /// its database does not answer, creates it (crearBaseDatos with the parameters' server,
        /// user and password); makes every store's tables, views and procedures
        /// (FabricaDatosV9.inicioSistema, which does no harm on a database that has them); loads the
        /// stored settings and news into Sistema. Returns 1 when the database was there, 0 when it
        /// was created (crearBaseDatos's 0), crearBaseDatos's code when creating it failed (-1, -2,
        /// 2), and -3 when the stored settings could not be loaded.
        /// </summary>
        public static int InicioSistema()
        {
            Configuracion config = Sistema.Configuracion;
            ILogicaActualizacion actualizacion = getControladorActualizacion();
            int retorno = 1;
            if (!actualizacion.testConexion())
            {
                retorno = actualizacion.crearBaseDatous(config.ServidorSql, config.UsuarioBaseDeDatos, config.PassBd);
                if (retorno != 0)
                {
                    return retorno;
                }
            }
            new FabricaDatosV9().inicioSistema(config);
            if (actualizacion.levantaSistema() != 1)
            {
                return -3;
            }
            actualizacion.levantaNovedadesDelSistema();
            return retorno;
        }
    }
}
