/*
 * Builds the system's data-access objects and runs the one-time schema setup at startup. Every get
 * method creates a fresh object from the given Configuracion and returns it through a persistence
 * interface, so callers depend only on the interface and each call yields a separate instance.
 * inicioSistema uses those getters to obtain each persistence object and asks it to create its
 * tables and views in a fixed order.
 */
using System.Xml.Serialization;
using CompartidosV9;
using Datos.InterfacesV9;
using Datos;
using Data;
using TerminalStorage;
using ClientStorage;
using Sentinels;
using AccessControl2;
using MailRepositories;
using AccessControl;
using Authentication;
using Attendance;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Datos
{
    public class FabricaDatosV9
    {
        private Data.AuditPersistence controladorAuditoria;
        private AccessControl.SchedulePersistence controladorHorario;
        private Attendance.AttendanceRepository controladorGuarda;
        private TerminalStorage.PersistenciaTerminales controladorTerminal;
        private Sentinels.SentinelPersistence controladorCentinela;
        private Audits.DatabaseManager controladorLogin;
        private Audits.DatabaseManager controladorDatos;
        private ClientStorage.ClientPersistence controladorCliente;
        private Attendance.AttendanceRepository controladorDia;
        private AccessControl2.AccessRepository controladorFuncionario;
        private Authentication.LoginService controladorAcceso;

        /// <summary>
        /// Returns a new Audits.DatabaseManager as the ILogin that inicioSistema uses first, to
        /// create the login tables; the config goes straight to its constructor.
        /// </summary>
        public ILogin getControladorLogin(Configuracion config)
        {

        
                    return new Audits.DatabaseManager(config);
                
        }

        public IPersistenciaAccesos getControladorAcceso(Configuracion config)
        {
                        return new Authentication.LoginService(config);
         
        }
        public IPersistenciaCliente getControladorCliente(Configuracion config)
        {
                        return new ClientStorage.ClientPersistence(config);

        }

        public IPersistenciaTerminales getControladorTerminal(Configuracion config)
        {
                        return new TerminalStorage.PersistenciaTerminales(config);

        }

        /// <summary>
        /// The auditing persistence is Data.AuditPersistence, and inicioSistema calls
        /// crearTablasAluditoria on it.
        /// </summary>
        public IPersistenciaAuditoria getControladorAuditoria(Configuracion config)
        {

        
                                return new Data.AuditPersistence(config);

                        
                                   
                    
        }
        /// <summary>
        /// Returns an AttendanceRepository typed as IPersistenciaDepartamento.
        /// </summary>
        public IPersistenciaDepartamento getControladorGuarda(Configuracion config)
        {

         
                        return new Attendance.AttendanceRepository(config);

        }

      
        /// <summary>
        /// Idatos here is Audits.DatabaseManager; its crearTablasSistema call is the sixth schema
        /// step in inicioSistema.
        /// </summary>
        public Idatos getControladorDatos(Configuracion config)
        {

            
                    return new Audits.DatabaseManager(config);

                
        }
        public IPersistenciaFuncionario getControladorFuncionario(Configuracion config)
        {

         
                        return new AccessControl2.AccessRepository(config);

            
        }
        public IPersistenciaCentinela getControladorCentinela(Configuracion config)
        {
        
                        return new Sentinels.SentinelPersistence(config);
         
        }

        public IPersistenciaHorario getControladorHorario(Configuracion config)
        {

                        return new AccessControl.SchedulePersistence(config);

         
        }
        public IPersistenciaDiaDeTrabajo getControladorDia(Configuracion config)
        {

                        return new Attendance.AttendanceRepository(config);

         
        }
        public IPersistenciaComunicacionCorreo getControladorComunicacionCorreo(Configuracion config)
        {

                        return new MailRepositories.MailRepository(config);

         
        }





        /// <summary>
        /// Creates the database schema by calling each persistence object's create method in a
        /// fixed sequence: login, accesos, cliente, terminales, auditoria and sistema (with the
        /// staff, mail and schedule objects' tables among them). Then come
        /// the workday object's resumen and larga tables, its grouped, multiple and monthly-summary
        /// views, its workday tables, and finally the centinela tables. Each result is stored in
        /// retorno and overwritten by the next. The method returns 1 whenever every call completes
        /// without throwing, and an exception from any step stops the sequence, so the later tables
        /// are not created.
        /// </summary>
        public int inicioSistema(Configuracion config)
        {
            
                int retorno = 0;
                IPersistenciaFuncionario funcio =getControladorFuncionario(config);
                IPersistenciaComunicacionCorreo persistenciaCorreo = getControladorComunicacionCorreo(config);
                IPersistenciaDiaDeTrabajo persistenciaDia = getControladorDia(config);
               
                ILogin persitenciaLogin = getControladorLogin(config);
                retorno = persitenciaLogin.crearTablasLogin();
                retorno = funcio.crearTablasFuncionario();
                retorno = persistenciaCorreo.crearTablasComunicacionCorreo();
                IPersistenciaAccesos accesos = getControladorAcceso(config);
                IPersistenciaHorario horario = getControladorHorario(config);
                retorno = accesos.crearTablasAccesos();
                retorno = horario.crearTablasHorario();
                IPersistenciaCliente cliente = getControladorCliente(config);
                retorno = cliente.crearTablasCliente();
                
                IPersistenciaTerminales persistenciaTerminales = getControladorTerminal(config);
                retorno = persistenciaTerminales.crearTablasTerminales();

                IPersistenciaAuditoria auditoriass= getControladorAuditoria(config);
                retorno =auditoriass.crearTablasAluditoria();
                Idatos datos = getControladorDatos(config);
                retorno = datos.crearTablasSistema();

                // The workday object creates its two tables before its three views, all on the
                // same instance obtained at the top of the method.
                retorno=persistenciaDia.crearTablasResumen();

                retorno = persistenciaDia.crearTablasLarga();

                retorno = persistenciaDia.crearVistaAgrupada();
                retorno = persistenciaDia.crearVistaMultiple();
                retorno = persistenciaDia.crearVistaResumenMensual();
                retorno = persistenciaDia.crearTablasDiaDeTrabajo();
                IPersistenciaCentinela centinela = getControladorCentinela(config);

                retorno=centinela.crearTablasCentinela();
                
                return 1;
        }

        
    }
}
