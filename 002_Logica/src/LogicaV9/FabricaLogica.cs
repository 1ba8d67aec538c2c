/*
 * Hands out one cached controller per logic area, each created on the first call to its getter and
 * returned as its interface type. The static fields are the only state. destructor clears them
 * all, so the next getter call builds a fresh instance, while objects already handed out stay
 * usable by whoever holds them. Which class each getter creates is fixed in code, for example
 * getControladorAuditoria returns a DatabaseSetupService.
 */
namespace LogicaV9
{
    using d8jiQS6I3vaPF0UWVaD;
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

    public class FabricaLogica
    {
        private static WorkdayLogic controladorAcceso;
        private static LogicaHorario controladorHorario;
        private static EmailCommunicator controladorCliente;
        private static DatabaseSetupService controladorAuditoria;
        private static ClienteGateway controladorTerminal;
        private static SentinelManager controladorDia;
        private static AccessLogService controladorFuncionario;
        private static AuditLog controladorCentinela;
        private static StaffService controladorCorreo;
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
            return (controladorAcceso ?? (controladorAcceso = new WorkdayLogic()));
        }

        public static ILogicaActualizacion getControladorActualizacion()
        {
            return (controladorActualizacion ?? (controladorActualizacion = new UpdateLogic()));
        }

        public static ILogicaAuditoria getControladorAuditoria()
        {
            return (controladorAuditoria ?? (controladorAuditoria = new DatabaseSetupService()));
        }

        public static ILogicaCentinela getControladorCentinela()
        {
            return (controladorCentinela ?? (controladorCentinela = new AuditLog()));
        }

        public static ILogicaCliente getControladorCliente()
        {
            return (controladorCliente ?? (controladorCliente = new EmailCommunicator()));
        }

        public static ILogicaComunicacionCorreo getControladorCorreo()
        {
            return (controladorCorreo ?? (controladorCorreo = new StaffService()));
        }

        public static ILogicaDiaDeTrabajo getControladorDia()
        {
            return (controladorDia ?? (controladorDia = new SentinelManager()));
        }

        public static ILogicaFuncionario getControladorFuncionario()
        {
            return (controladorFuncionario ?? (controladorFuncionario = new AccessLogService()));
        }

        public static ILogicaHorario getControladorHorario()
        {
            // LogicaHorario's locks are instance fields, so they only serialize callers that share
            // this one cached object.
            return (controladorHorario ?? (controladorHorario = new LogicaHorario()));
        }

        public static ILogicaTerminal getControladorTerminal()
        {
            return (controladorTerminal ?? (controladorTerminal = new ClienteGateway()));
        }

        /// <summary>
        /// Always returns 3 and neither creates nor clears any controller.
        /// </summary>
        public static int InicioSistema()
        {
            return 3;
        }
    }
}
