/*
 * Serves access records and access marks through the access-logic interface, passing saves,
 * deletes and date, terminal, person or remarks queries to the access store (FabricaDatosV9's
 * getControladorAcceso, for Sistema.Configuracion). Its polling path, procesarAccesos, runs only
 * while temporary accesses exist. It first moves one pending rule in force to host-started, and
 * only when no rule in force is pending or started does it connect to each active clock of the
 * terminal store, read the logged positions, store the records not stored yet and clear the
 * device, with one message per clock. Other terminal methods open a connection per terminal and
 * either build a status line or process its clock the same way. Each call builds its own
 * connection objects, so no connection is kept between calls.
 */
using System;
using System.Collections.Generic;
using Comunicacion.Compartidos;
using CompartidosV9;
using Comunicacion;
using Datos;
using Datos.InterfacesV9;
using Logica.InterfacesV9;

namespace MailModule
{
    internal class AccessLogService : ILogicaAccesos
    {
        private object currentReloj;
        private object currentTerminal;
        private object currentConnection;
        private object currentAcceso;
        /// <summary>
        /// One message per clock of the last processing, which getRetormoDeProcesarAccesos returns.
        /// </summary>
        private List<string> processMessages = new List<string>();
        /// <summary>
        /// True while a processing runs (under syncRoot), so a second one at the same time does nothing.
        /// </summary>
        private bool isProcessing;
        public static List<int> sharedEventIds;
        /// <summary>
        /// The records read from the clock being processed, and those of them stored.
        /// </summary>
        private List<CompartidosV9.ControlAcceso> pendingAccesses = new List<CompartidosV9.ControlAcceso>();
        private List<CompartidosV9.ControlAcceso> processedAccesses = new List<CompartidosV9.ControlAcceso>();
        private object accessTimer;
        private bool isSoftMode;
        private object syncRoot = new object();

        public AccessLogService()
        {
        }

        private static IPersistenciaAccesos controladorAccesos()
        {
            return new FabricaDatosV9().getControladorAcceso(Sistema.Configuracion);
        }

        private static IPersistenciaTerminales controladorTerminales()
        {
            return new FabricaDatosV9().getControladorTerminal(Sistema.Configuracion);
        }

        #region Voids de acceso
        /// <summary>
        /// Saves the record, or deletes it when its eAbm is WcfAbm.Baja, and returns the data layer's
        /// result unchanged (a new record's id); an urgent rule is saved as started by the host
        /// rather than pending. Any exception is rethrown to the caller.
        /// </summary>
        public int abmAccesos(CompartidosV9.ControlAcceso acceso, bool urgente)
        {
            if (urgente)
            {
                acceso.Status = CompartidosV9.TipoAcceso.IniciadoPorHost;
            }
            return guardarAcceso(acceso);
        }
        /// <summary>
        /// Saves the record; it is a delete only when its eAbm equals WcfAbm.Baja.
        /// </summary>
        private int guardarAcceso(CompartidosV9.ControlAcceso acceso)
        {
            int resultado = 0;
            try
            {
                resultado = controladorAccesos().abmCambioAccesos(ref acceso, acceso.eAbm == CompartidosV9.WcfAbm.Baja);
            }
            catch (Exception ex) { throw ex; }
            return resultado;
        }
        /// <summary>
        /// True for a clock of the terminal store: those are the clocks procesarAccesos reads.
        /// </summary>
        private bool esRelojDeAccesos(int relojId)
        {
            return controladorTerminales().buscar(relojId) != null;
        }
        #endregion
        /// <summary>
        /// Connects with the clock's IP, port and password, and turns on the CM707 platform flag
        /// only when UsoPlataforma equals that model's value. It then returns the fingerprints the
        /// connection finds for the person idPersona.
        /// </summary>
        public List<CompartidosV9.Huella> buscarHuellasEnRelojAccesso(int idPersona, Comunicacion.Compartidos.Reloj reloj)
        {
            if (esRelojDeAccesos(reloj.Id))
            {
                Comunicacion.Conexion conexion = new Comunicacion.Conexion(reloj.Ip, reloj.Puerto, reloj.Password, reloj.UsoPlataforma == (int)ModelosDeReloj.CM707_Plataforma);
                return conexion.encontrarUsuariosEnRelojAccesos(idPersona);
            }
            else
            {
                return new List<CompartidosV9.Huella>();
            }
        }
        /// <summary>
        /// A person greater than zero limits the search to that person; zero or a negative
        /// value searches everyone.
        /// </summary>
        public List<CompartidosV9.ControlAcceso> buscarAccesosFecha(DateTime desde, DateTime hasta, int persona)
        {
            try
            {
                if (persona > 0)
                {
                    return
                     controladorAccesos().buscarEntreFechasPorPersona(
                            desde, hasta, persona);
                }
                else
                {
                    return
                         controladorAccesos().buscarEntreFechas(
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
        /// Passes the person's id and incluirTodos (false: only the active records) to the data
        /// layer's lookup and returns its list.
        /// </summary>
        public List<CompartidosV9.ControlAcceso> buscarAccesos(int id, bool incluirTodos)
        {
            return controladorAccesos().buscarPorPersona(id, incluirTodos);
        }
        public List<CompartidosV9.ControlAcceso> buscarAccesosTerminal(int id, bool incluirTodos)
        {
            return controladorAccesos().buscarPorReloj(id, incluirTodos);
        }

        public List<CompartidosV9.ControlAcceso> buscarAccesosVencidos(DateTime fecha)
        {
            try
            {
                return controladorAccesos().buscarAccesosVencidos(fecha);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// The messages of the last processing, one per clock.
        /// </summary>
        public List<String> getRetormoDeProcesarAccesos()
        {
            return new List<string>(processMessages);
        }
        /// <summary>
        /// The id of the user's active rule in force now on the clock; 0 when there is none.
        /// </summary>
        private int buscarAccesoTemporal(int usuarioId, Comunicacion.Compartidos.Reloj reloj)
        {
            CompartidosV9.ControlAcceso regla = controladorAccesos().buscarPorPersona(usuarioId, false).Find(a => a.PosicionInterna == 0
                && a.Terminal != null && a.Terminal.Id == reloj.Id && a.Desde <= DateTime.Now && a.Hasta >= DateTime.Now);
            return regla == null ? 0 : regla.Id;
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
        /// <summary>
        /// One processing at a time: a call while another runs does nothing and gives an empty
        /// list. Otherwise gives (and keeps for getRetormoDeProcesarAccesos) one message per clock
        /// read.
        /// </summary>
        public List<String> procesarAccesos()
        {
            lock (syncRoot)
            {
                if (isProcessing)
                {
                    return new List<string>();
                }
                isProcessing = true;
            }
            try
            {
                processMessages = new List<string>();
                // Nothing is polled or promoted unless the data layer reports temporary accesses.
                if (controladorAccesos().hayAccesosTemporales())
                {
                    List<CompartidosV9.Reloj> relojes = controladorTerminales().buscarTodosLosRelojes();
                    List<CompartidosV9.ControlAcceso> iniciados = controladorAccesos().buscarPorStatus(CompartidosV9.TipoAcceso.IniciadoPorHost);
                    // Work goes ahead only when no rule in force is already host-started, so a
                    // pending rule is promoted, or the clocks are read, only once the earlier
                    // started work is gone.
                    if (iniciados.Count == 0)
                    {
                        //Actualizo
                        List<CompartidosV9.ControlAcceso> pendientes = controladorAccesos().buscarPorStatus(CompartidosV9.TipoAcceso.PendienteDeProceso);
                        if (pendientes.Count > 0)
                        {
                            // Only the first pending record changes status, but the whole list is
                            // saved. Further pending records are promoted one per call.
                            pendientes[0].Status = CompartidosV9.TipoAcceso.IniciadoPorHost;
                            controladorAccesos().abmCambioAccesos(ref pendientes, false);
                        }
                        else
                        {
                            // Clocks are read only when nothing is pending.
                            foreach (CompartidosV9.Reloj reloj in relojes)
                            {
                                if (reloj.EnLinea)
                                {
                                    processMessages.Add(procesarReloj(reloj));
                                }
                            }
                        }
                    }
                }
                return processMessages;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                isProcessing = false;
            }
        }
        /// <summary>
        /// Connects to the clock, reads its logged positions, stores the records not stored yet
        /// and clears the device; gives the clock's message (it does not answer, it has no records,
        /// or how many of those read were new).
        /// </summary>
        private string procesarReloj(CompartidosV9.Reloj reloj)
        {
            Comunicacion.Conexion conexion = new Comunicacion.Conexion(reloj.Ip, reloj.Puerto, reloj.Clave, reloj.UsoPlataforma == (int)ModelosDeReloj.CM707_Plataforma);
            if (!conexion.conectarAReloj())
            {
                return reloj.Nombre + ": el reloj no contesta";
            }
            List<int> posiciones = conexion.buscarSoloAccesos();
            List<CompartidosV9.ControlAcceso> nuevosAccesos = new List<CompartidosV9.ControlAcceso>();
            if (posiciones.Count == 0)
            {
                // A clock with no logged positions is skipped before the clear step, so its device
                // log is left as it is.
                return reloj.Nombre + ": sin accesos";
            }
            foreach (int posicion in posiciones)
            {
                CompartidosV9.ControlAcceso acceso = conexion.obtenerAccesoPorPosicion(posicion);
                acceso.Status = CompartidosV9.TipoAcceso.IniciadoPorHost;
                acceso.Terminal = reloj;
                // Duplicates are checked only within this clock's batch, matched by
                // PosicionInterna. Example: positions 3, 7, 3 add 3 and 7, and the second 3 finds
                // the first one, from the same clock, and is dropped.
                CompartidosV9.ControlAcceso existente = buscarPorPosicion(nuevosAccesos, acceso.PosicionInterna);
                if (existente == null)
                {
                    nuevosAccesos.Add(acceso);
                }
                else
                {
                    // A repeated position is dropped unless pasoTiempoSuficiente returns true for
                    // the earlier entry's date and clock against this entry's clock.
                    if (!pasoTiempoSuficiente(existente.Desde, existente.Terminal.Id, acceso.Terminal.Id, reloj.Id))
                    {
                        continue;
                    }
                    nuevosAccesos.Add(acceso);
                }
            }
            pendingAccesses = nuevosAccesos;
            processedAccesses = new List<CompartidosV9.ControlAcceso>();
            List<int> nuevas = buscarPosicionesNuevas(pendingAccesses, conexion.buscarUsuarios(), ref processedAccesses);
            if (processedAccesses.Count > 0)
                controladorAccesos().abmCambioAccesos(ref processedAccesses, false);
            // The device is cleared only after the batch has been saved. If the save throws, the
            // exception is rethrown before the clear step, so the entries stay on the clock.
            conexion.limpiarAccesoReloj();
            return reloj.Nombre + ": " + nuevas.Count + " accesos nuevos de " + posiciones.Count + " leidos";
        }
        /// <summary>
        /// The positions of the records not stored yet, which are added to accesosNuevos, each
        /// with its person's name from the clock's users (when found there).
        /// </summary>
        private List<int> buscarPosicionesNuevas(List<CompartidosV9.ControlAcceso> accesos, List<Comunicacion.Compartidos.InfoUsuario> usuarios, ref List<CompartidosV9.ControlAcceso> accesosNuevos)
        {
            List<CompartidosV9.ControlAcceso> repetidos = new List<CompartidosV9.ControlAcceso>();
            List<int> repetidas = buscarPosicionesRepetidas(accesos, usuarios, ref repetidos);
            List<int> posiciones = new List<int>();
            foreach (CompartidosV9.ControlAcceso acceso in accesos)
            {
                if (!repetidas.Contains(acceso.PosicionInterna))
                {
                    Comunicacion.Compartidos.InfoUsuario usuario = buscarUsuarioEnLista(acceso, false, false, usuarios);
                    acceso.Persona.Nombre = usuario?.Nombre;
                    accesosNuevos.Add(acceso);
                    posiciones.Add(acceso.PosicionInterna);
                }
            }
            return posiciones;
        }
        public List<CompartidosV9.MarcaAcceso> marcasAccesosDeUnPeriodo(DateTime desde, DateTime hasta)
        {
            try
            {
                return controladorAccesos().buscarMarcasEnFecha(desde, hasta);
            }
            catch (Exception ex) { throw ex; }
        }
        public List<CompartidosV9.MarcaAcceso> marcasAccesosDeUnPeriodoPorTerminal(DateTime desde, DateTime hasta, int terminal)
        {
            try
            {
                return controladorAccesos().buscarMarcasEnFechaPorTerminal(desde, hasta, terminal);
            }
            catch (Exception ex) { throw ex; }
        }
        public List<CompartidosV9.MarcaAcceso> marcasAccesosDeUnPeriodoPorPersona(DateTime desde, DateTime hasta, int persona)
        {
            try
            {
                return controladorAccesos().buscarMarcasEnFechaPorPersona(desde, hasta, persona);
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
                    return controladorAccesos().busarPorObservaciones(desde, hasta, filtro.Replace("aeeaabbc", ""));
                }
                else if (filtro.EndsWith("bbdcbb"))
                {
                    return controladorAccesos().busarPorTerminal(desde, hasta, filtro.Replace("bbdcbb", ""));
                }
                else if (filtro.EndsWith("bdceadaa"))
                {
                    return controladorAccesos().buscarPorCredencial(desde, hasta, filtro.Replace("bdceadaa", ""));
                }
                else
                {
                    throw new ArgumentException("deedbdbc aebdeea");
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// The positions of the records already stored (a record read from the same clock, of the
        /// same person at the same moment), which are added to accesosRepetidos. The clock's users
        /// do not take part.
        /// </summary>
        private List<int> buscarPosicionesRepetidas(List<CompartidosV9.ControlAcceso> accesos, List<Comunicacion.Compartidos.InfoUsuario> usuarios, ref List<CompartidosV9.ControlAcceso> accesosRepetidos)
        {
            List<int> posiciones = new List<int>();
            foreach (CompartidosV9.ControlAcceso acceso in accesos)
            {
                if (controladorAccesos().buscarEntreFechasPorPersona(acceso.Desde, acceso.Hasta, acceso.Persona.Id)
                    .Exists(a => a.PosicionInterna > 0 && a.Terminal != null && a.Terminal.Id == acceso.Terminal.Id && a.Desde == acceso.Desde))
                {
                    accesosRepetidos.Add(acceso);
                    posiciones.Add(acceso.PosicionInterna);
                }
            }
            return posiciones;
        }
        /// <summary>
        /// Builds one comma-separated line per terminal: machine name, the fixed tag Businfo1, the
        /// approximate employee (how many people have records on its clock), the approximate log (how
        /// many access records read from its clock are stored) and its Id. Example: machine PC1, employee 12, log 40, Id 3
        /// gives "PC1,Businfo1,12,40,3". A connection is opened for each terminal.
        /// </summary>
        public List<String> ProcessTerminalAccesses(List<CompartidosV9.Terminal> terminales)
        {
            List<String> resultado = new List<string>();
            try
            {
                foreach (CompartidosV9.Terminal terminal in terminales)
                {
                    int empleado = controladorAccesos().buscarEmpleadoAproximado(terminal.Id);
                    int log = controladorAccesos().buscarLogAproximado(terminal.Id);
                    Comunicacion.Conexion conexion = new Comunicacion.Conexion(terminal.Reloj.Ip, terminal.Reloj.Puerto, terminal.Reloj.Clave, terminal.Reloj.UsoPlataforma == (int)ModelosDeReloj.CM707_Plataforma);
                    conexion.conectarSimple();
                    resultado.Add(Environment.MachineName + ",Businfo1," + empleado + "," + log + "," + terminal.Id.ToString());
                }
                // An exception from any terminal is rethrown, and the lines collected so far are
                // not returned.
                return resultado;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// For each on-line clock of the terminal store that is one of the terminals, processes it
        /// as procesarAccesos does (connects, reads the logged positions, stores the records not
        /// stored yet and clears the device), without the temporary-access and status checks;
        /// gives one message per clock.
        /// </summary>
        public List<String> procesarAccesosSuave(List<CompartidosV9.Terminal> terminales)
        {
            try
            {
                List<String> mensajes = new List<string>();
                foreach (CompartidosV9.Reloj reloj in filtrarRelojesActivos(controladorTerminales().buscarTodosLosRelojes(), terminales))
                {
                    mensajes.Add(procesarReloj(reloj));
                }
                return mensajes;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// The access's person among the clock's users (null when absent), with the fingerprints
        /// and face only when incluirHuellas, and the password and card only when incluirDetalles.
        /// </summary>
        private Comunicacion.Compartidos.InfoUsuario buscarUsuarioEnLista(CompartidosV9.ControlAcceso acceso, bool incluirHuellas, bool incluirDetalles, List<Comunicacion.Compartidos.InfoUsuario> usuarios)
        {
            Comunicacion.Compartidos.InfoUsuario usuario = usuarios?.Find(u => u.Persona == acceso.Persona.Id);
            if (usuario == null)
            {
                return null;
            }
            Comunicacion.Compartidos.InfoUsuario copia = new Comunicacion.Compartidos.InfoUsuario(usuario.Persona, incluirDetalles ? usuario.Pass : null,
                incluirDetalles ? usuario.CardNo : 0, usuario.Dept, usuario.Grupo, usuario.KQOption, usuario.FPMark, usuario.Admin, usuario.Nombre);
            if (incluirHuellas)
            {
                copia.Huellas = usuario.Huellas;
                copia.Cara = usuario.Cara;
            }
            return copia;
        }
        /// <summary>
        /// Keeps each active (on-line) clock whose Id matches the Id of at least one terminal, in
        /// the order of relojes.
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
                        if (reloj.EnLinea && reloj.Id.Equals(terminal.Id))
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
        /// <summary>
        /// The access's person as a user of its clock (of the terminal store), read from the
        /// clock; null when the clock is unknown, does not answer or lacks the user.
        /// </summary>
        private Comunicacion.Compartidos.InfoUsuario buscarUsuario(CompartidosV9.ControlAcceso acceso, bool incluirHuellas, bool incluirDetalles)
        {
            CompartidosV9.Reloj reloj = acceso.Terminal == null ? null : controladorTerminales().buscar(acceso.Terminal.Id);
            if (reloj == null)
            {
                return null;
            }
            Comunicacion.Conexion conexion = new Comunicacion.Conexion(reloj.Ip, reloj.Puerto, reloj.Clave, reloj.UsoPlataforma == (int)ModelosDeReloj.CM707_Plataforma);
            return buscarUsuarioEnLista(acceso, incluirHuellas, incluirDetalles, conexion.buscarUsuarios());
        }
        /// <summary>
        /// The clock's user usuarioId, read from the clock; null when absent or it does not answer.
        /// </summary>
        private Comunicacion.Compartidos.InfoUsuario buscarUsuarioEnReloj(int usuarioId, Comunicacion.Compartidos.Reloj reloj)
        {
            Comunicacion.Conexion conexion = new Comunicacion.Conexion(reloj.Ip, reloj.Puerto, reloj.Password, reloj.UsoPlataforma == (int)ModelosDeReloj.CM707_Plataforma);
            return conexion.buscarUsuarios()?.Find(u => u.Persona == usuarioId);
        }
        private Comunicacion.Compartidos.InfoUsuario buscarUsuarioDeAcceso(CompartidosV9.ControlAcceso acceso)
        {
            return buscarUsuario(acceso, true, true);
        }
    }
}
