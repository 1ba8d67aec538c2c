/*
 * Serves access records and access marks through the access-logic interface, passing saves,
 * deletes and date, terminal, person or remarks queries to the data layer. Its polling path,
 * procesarAccesos, runs only while temporary accesses exist. It first moves one pending record to
 * host-started, and only when nothing is pending or started does it connect to each active time
 * clock, read the logged positions, store them and clear the device. Other terminal methods open a
 * connection per terminal and either build a status line or read and clear the log. Each call
 * builds its own connection objects, so no connection is kept between calls.
 */
using System;
using System.Collections.Generic;
using Comunicacion.Compartidos;
using CompartidosV9;
using Comunicacion;
using Logica.InterfacesV9;

namespace MailModule
{
    internal class AccessLogService : ILogicaAccesos
    {
        private object currentReloj;
        private object currentTerminal;
        private object currentConnection;
        private object currentAcceso;
        private List<string> processMessages;
        private bool isProcessing;
        public static List<int> sharedEventIds;
        private object pendingAccesses;
        private object processedAccesses;
        private object accessTimer;
        private bool isSoftMode;
        private object syncRoot;

        public AccessLogService()
        {
        }

        #region Voids de acceso
        /// <summary>
        /// Saves the record, or deletes it when esBaja is true, and returns the data layer's result
        /// unchanged; any exception is rethrown to the caller.
        /// </summary>
        public int abmAccesos(CompartidosV9.ControlAcceso acceso, bool esBaja)
        {
            try
            {
                // acceso is passed by ref, but the data layer can reassign only this method's
                // local parameter; the caller's variable keeps its original reference.
                return Logica_EF_V9.EFManejadorAccesos.abmCambioAccesos(ref acceso, esBaja);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same as abmAccesos, except the delete flag comes from the record itself: it is a delete
        /// only when eAbm equals WcfAbm.Baja.
        /// </summary>
        private int guardarAcceso(CompartidosV9.ControlAcceso acceso)
        {
            int resultado = 0;
            try
            {
                resultado = Logica_EF_V9.EFManejadorAccesos.abmCambioAccesos(ref acceso, acceso.eAbm == CompartidosV9.WcfAbm.Baja);
            }
            catch (Exception ex) { throw ex; }
            return resultado;
        }
        /// <summary>
        /// Returns true for every id, so every clock is treated as an access clock.
        /// </summary>
        private bool esRelojDeAccesos(int relojId)
        {
            return true;
        }
        #endregion
        /// <summary>
        /// Connects with the clock's IP, port and password, and turns on the CM707 platform flag
        /// only when UsoPlataforma equals that model's value. It then returns the users the
        /// connection finds for relojId.
        /// </summary>
        public List<CompartidosV9.Huella> buscarHuellasEnRelojAccesso(int relojId, Comunicacion.Compartidos.Reloj reloj)
        {
            if (esRelojDeAccesos(relojId))
            {
                Comunicacion.Conexion conexion = new Comunicacion.Conexion(reloj.Ip, reloj.Puerto, reloj.Clave, reloj.UsoPlataforma == (int)ModelosDeReloj.CM707_Plataforma);
                return conexion.encontrarUsuariosEnRelojAccesos(relojId);
            }
            else
            {
                return new List<CompartidosV9.Huella>();
            }
        }
        /// <summary>
        /// A terminal greater than zero limits the search to that terminal; zero or a negative
        /// value searches every terminal.
        /// </summary>
        public List<CompartidosV9.ControlAcceso> buscarAccesosFecha(DateTime desde, DateTime hasta, int terminal)
        {
            try
            {
                if (terminal > 0)
                {
                    return
                     Logica_EF_V9.EFManejadorAccesos.buscarEntreFechasPorTerminal(
                            desde, hasta, terminal);
                }
                else
                {
                    return
                         Logica_EF_V9.EFManejadorAccesos.buscarEntreFechas(
                                desde, hasta);
                }
            }
            catch (Exception)
            {
                // Any failure yields an empty list, so a caller sees the same result for an error
                // as for a range with no records.
                return new List<CompartidosV9.ControlAcceso>();
            }
        }
        /// <summary>
        /// Passes the id and incluirTodos to the data layer's lookup and returns its list.
        /// </summary>
        public List<CompartidosV9.ControlAcceso> buscarAccesos(int id, bool incluirTodos)
        {
            return Logica_EF_V9.EFManejadorAccesos.busarPorId(id, incluirTodos);
        }
        public List<CompartidosV9.ControlAcceso> buscarAccesosTerminal(int id, bool incluirTodos)
        {
            return Logica_EF_V9.EFManejadorAccesos.busarPorId(id, true);
        }

        public List<CompartidosV9.ControlAcceso> buscarAccesosVencidos(DateTime fecha)
        {
            try
            {
                return Logica_EF_V9.EFManejadorAccesos.buscarAccesosVencidos(fecha);
            }
            catch (Exception ex) { throw ex; }
        }
        public List<String> getRetormoDeProcesarAccesos()
        {
            return new List<string>();
        }
        private int buscarAccesoTemporal(int usuarioId, Comunicacion.Compartidos.Reloj reloj)
        {
            return 0;
        }
        /// <summary>
        /// Returns true only when the earlier clock id is nonzero, differs from the current one,
        /// and fecha is more than five minutes before now. Any fecha past the one-hour test also
        /// passes the five-minute test, so five minutes is the limit that decides. Example:
        /// previous clock 2, current 5, fecha ten minutes ago gives true; the same with fecha two
        /// minutes ago, or with previous clock 0, gives false.
        /// </summary>
        private bool pasoTiempoSuficiente(DateTime fecha, int relojAnterior, int relojActual, int terminal)
        {
            //Primero que no sea nuevo, y que no sea el mismo reloj
            if (relojAnterior != 0 && relojAnterior != relojActual)
            {
                //Primero que paso una hora
                if (fecha.AddHours(1) < DateTime.Now)
                {
                    return true;
                }
                //Si no paso una hora pero si pasaron cinco minutos...
                else if (fecha.AddMinutes(5) < DateTime.Now)
                {
                    return true;
                }
            }
            return false;
        }
        public List<String> procesarAccesos()
        {
            try
            {
                // Nothing is polled or promoted unless the data layer reports temporary accesses.
                if (new Logica_EF_V9.EFManejadorAccesos().hayAccesosTemporales())
                {
                    List<CompartidosV9.Reloj> relojes = Logica_EF_V9.EFReloj.buscarTodosLosRelojes();
                    List<CompartidosV9.ControlAcceso> iniciados = Logica_EF_V9.EFManejadorAccesos.buscarPorStatus(CompartidosV9.TipoAcceso.IniciadoPorHost);
                    // Work goes ahead only when no record is already host-started, so a pending
                    // record is promoted, or the clocks are read, only once the earlier started
                    // work is gone.
                    if (iniciados.Count == 0)
                    {
                        //Actualizo
                        List<CompartidosV9.ControlAcceso> pendientes = Logica_EF_V9.EFManejadorAccesos.buscarPorStatus(CompartidosV9.TipoAcceso.PendienteDeProceso);
                        if (pendientes.Count > 0)
                        {
                            // Only the first pending record changes status, but the whole list is
                            // saved. Further pending records are promoted one per call.
                            pendientes[0].Status = CompartidosV9.TipoAcceso.IniciadoPorHost;
                            Logica_EF_V9.EFManejadorAccesos.abmCambioAccesos(ref pendientes, false);
                        }
                        else
                        {
                            // Clocks are read only when nothing is pending.
                            foreach (CompartidosV9.Reloj reloj in relojes)
                            {
                                if (reloj.Activo)
                                {
                                    Comunicacion.Conexion conexion = new Comunicacion.Conexion(reloj.Ip, reloj.Puerto, reloj.Clave, reloj.UsoPlataforma == (int)ModelosDeReloj.CM707_Plataforma);
                                    conexion.conectarAReloj();
                                    List<int> posiciones = conexion.buscarSoloAccesos();
                                    List<CompartidosV9.ControlAcceso> nuevosAccesos = new List<CompartidosV9.ControlAcceso>();
                                    if (posiciones.Count == 0)
                                    {
                                        // A clock with no logged positions is skipped before the
                                        // clear step, so its device log is left as it is.
                                        continue;
                                    }
                                    foreach (int posicion in posiciones)
                                    {
                                        CompartidosV9.ControlAcceso acceso = conexion.obtenerAccesoPorPosicion(posicion);
                                        acceso.Status = CompartidosV9.TipoAcceso.IniciadoPorHost;
                                        // Duplicates are checked only within this clock's batch,
                                        // matched by PosicionInterna. Example: positions 3, 7, 3
                                        // add 3 and 7, and the second 3 finds the first one.
                                        CompartidosV9.ControlAcceso existente = buscarPorPosicion(nuevosAccesos, acceso.PosicionInterna);
                                        if (existente == null)
                                        {
                                            nuevosAccesos.Add(acceso);
                                        }
                                        else
                                        {
                                            // A repeated position is dropped when
                                            // pasoTiempoSuficiente returns true for the earlier
                                            // entry's date and clock id against this clock's
                                            // NTerminal; otherwise it is added again.
                                            if (pasoTiempoSuficiente(existente.Fecha, existente.Reloj_Identificador, reloj.NTerminal, reloj.NTerminal))
                                            {
                                                continue;
                                            }
                                            nuevosAccesos.Add(acceso);
                                        }
                                    }
                                    if (nuevosAccesos.Count > 0)
                                        Logica_EF_V9.EFManejadorAccesos.abmCambioAccesos(ref nuevosAccesos, false);
                                    // The device is cleared only after the batch has been saved.
                                    // If the save throws, the exception is rethrown before the
                                    // clear step, so the entries stay on the clock.
                                    conexion.conectarAReloj();
                                    conexion.limpiarAccesoReloj();
                                }
                            }
                        }
                    }
                }
                // Returns an empty list on every path that does not throw.
                return new List<string>();
            }
            catch (Exception ex) { throw ex; }
        }
        private List<int> buscarPosicionesNuevas(List<CompartidosV9.ControlAcceso> accesos, List<Comunicacion.Compartidos.InfoUsuario> usuarios, ref List<CompartidosV9.ControlAcceso> accesosNuevos)
        {
            return new List<int>();
        }
        public List<CompartidosV9.MarcaAcceso> marcasAccesosDeUnPeriodo(DateTime desde, DateTime hasta)
        {
            try
            {
                return Logica_EF_V9.EFReloj.buscarMarcasEnFecha(desde, hasta);
            }
            catch (Exception ex) { throw ex; }
        }
        public List<CompartidosV9.MarcaAcceso> marcasAccesosDeUnPeriodoPorTerminal(DateTime desde, DateTime hasta, int terminal)
        {
            try
            {
                return Logica_EF_V9.EFReloj.buscarMarcasEnFechaPorTerminal(desde, hasta, terminal);
            }
            catch (Exception ex) { throw ex; }
        }
        public List<CompartidosV9.MarcaAcceso> marcasAccesosDeUnPeriodoPorPersona(DateTime desde, DateTime hasta, int persona)
        {
            try
            {
                return Logica_EF_V9.EFReloj.buscarMarcasEnFechaPorPersona(desde, hasta, persona);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// The suffix on filtro chooses the search: the first marker searches remarks, the second
        /// terminals and the third credentials, and the first suffix that matches wins. Each branch
        /// removes its own substring before passing the text on. Any other filter raises
        /// ArgumentException, and a null filter fails in EndsWith; both are rethrown.
        /// </summary>
        public List<CompartidosV9.ControlAcceso> buscarAccesosFechaObservaciones(DateTime desde, DateTime hasta, string filtro)
        {
            try
            {
                if (filtro.EndsWith("aeeaabbc"))
                {
                    return Logica_EF_V9.EFManejadorAccesos.busarPorObservaciones(desde, hasta, filtro.Replace("a bde", ""));
                }
                else if (filtro.EndsWith("bbdcbb"))
                {
                    return Logica_EF_V9.EFManejadorAccesos.busarPorTerminal(desde, hasta, filtro.Replace("bdbbcb", ""));
                }
                else if (filtro.EndsWith("bdceadaa"))
                {
                    return Logica_EF_V9.EFManejadorAccesos.buscarPorCredencial(desde, hasta, filtro.Replace("bdcada", ""));
                }
                else
                {
                    throw new ArgumentException("deedbdbc aebdeea");
                }
            }
            catch (Exception ex) { throw ex; }
        }
        private List<int> buscarPosicionesRepetidas(List<CompartidosV9.ControlAcceso> accesos, List<Comunicacion.Compartidos.InfoUsuario> usuarios, ref List<CompartidosV9.ControlAcceso> accesosRepetidos)
        {
            return new List<int>();
        }
        /// <summary>
        /// Builds one comma-separated line per terminal: machine name, the fixed tag Businfo1, the
        /// approximate employee, the approximate log and the ReloId. Example: machine PC1, employee
        /// 12, log 40, ReloId 3 gives "PC1,Businfo1,12,40,3". A connection is opened for each
        /// terminal.
        /// </summary>
        public List<String> ProcessTerminalAccesses(List<CompartidosV9.Terminal> terminales)
        {
            List<String> resultado = new List<string>();
            try
            {
                foreach (CompartidosV9.Terminal terminal in terminales)
                {
                    string empleado = Logica_EF_V9.EFManejadorAccesos.buscarEmpleadoAproximado(terminal.ReloId);
                    string log = Logica_EF_V9.EFManejadorAccesos.buscarLogAproximado(terminal.ReloId);
                    Comunicacion.Conexion conexion = new Comunicacion.Conexion(terminal.Reloj.Ip, terminal.Reloj.Puerto, terminal.Reloj.Clave, terminal.Reloj.UsoPlataforma == (int)ModelosDeReloj.CM707_Plataforma);
                    conexion.conectarSimple();
                    resultado.Add(Environment.MachineName + ",Businfo1," + empleado + "," + log + "," + terminal.ReloId.ToString());
                }
                // An exception from any terminal is rethrown, and the lines collected so far are
                // not returned.
                return resultado;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// For each terminal, connects, reads the logged positions and clears the device. The
        /// positions are not kept, so entries are removed from the clock without being stored here.
        /// It returns null, not a list.
        /// </summary>
        public List<String> procesarAccesosSuave(List<CompartidosV9.Terminal> terminales)
        {
            try
            {
                foreach (CompartidosV9.Terminal terminal in terminales)
                {
                    Comunicacion.Conexion conexion = new Comunicacion.Conexion(terminal.Reloj.Ip, terminal.Reloj.Puerto, terminal.Reloj.Clave, terminal.Reloj.UsoPlataforma == (int)ModelosDeReloj.CM707_Plataforma);
                    conexion.conectarAReloj();
                    conexion.buscarSoloAccesos();
                    conexion.limpiarAccesoReloj();
                }
                return null;
            }
            catch (Exception ex) { throw ex; }
        }
        private Comunicacion.Compartidos.InfoUsuario buscarUsuarioEnLista(CompartidosV9.ControlAcceso acceso, bool incluirHuellas, bool incluirDetalles, List<CompartidosV9.InfoUsuario> usuarios)
        {
            return null;
        }
        /// <summary>
        /// Keeps each active clock whose ReloId matches the ReloId of at least one terminal, in the
        /// order of relojes.
        /// </summary>
        private List<CompartidosV9.Reloj> filtrarRelojesActivos(List<CompartidosV9.Reloj> relojes, List<CompartidosV9.Terminal> terminales)
        {
            try
            {
                List<CompartidosV9.Reloj> resultado = new List<CompartidosV9.Reloj>();
                foreach (CompartidosV9.Reloj reloj in relojes)
                {
                    foreach (CompartidosV9.Terminal terminal in terminales)
                    {
                        if (reloj.Activo && reloj.ReloId.Equals(terminal.ReloId))
                        {
                            resultado.Add(reloj);
                            // Stops at the first matching terminal so a clock shared by several
                            // terminals is added only once.
                            break;
                        }
                    }
                }
                return resultado;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Searches the list in order and returns the first record whose PosicionInterna equals
        /// posicion, or null when none matches, including for an empty list.
        /// </summary>
        private CompartidosV9.ControlAcceso buscarPorPosicion(List<CompartidosV9.ControlAcceso> accesos, int posicion)
        {
            foreach (CompartidosV9.ControlAcceso acceso in accesos)
            {
                if (acceso.PosicionInterna == posicion)
                {
                    return acceso;
                }
            }
            return null;
        }
        private Comunicacion.Compartidos.InfoUsuario buscarUsuario(CompartidosV9.ControlAcceso acceso, bool incluirHuellas, bool incluirDetalles)
        {
            return null;
        }
        private Comunicacion.Compartidos.InfoUsuario buscarUsuarioEnReloj(int usuarioId, Comunicacion.Compartidos.Reloj reloj)
        {
            return null;
        }
        private Comunicacion.Compartidos.InfoUsuario buscarUsuarioDeAcceso(CompartidosV9.ControlAcceso acceso)
        {
            return null;
        }
    }
}
