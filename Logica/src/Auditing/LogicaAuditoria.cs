/*
 * Writes audit entries and collects audit history for a date range and a code from ten separate
 * log queries, merged into one list. Each call gets its own Persistencia. Inserts and searches use
 * separate locks, so an insert can run while a search is in progress, but two inserts or two
 * searches on the same instance cannot. Failures and empty results are reported to the user
 * through ControladorMensajeCliente.
 */
namespace Auditing
{
    using CAccesoDatosV9;
    using CompartidosV9;
    using Excepciones;
    using Logica.InterfacesV9;
    using System;
    using System.Collections.Generic;

    class LogicaAuditoria
    {
        private object bloqueoAlta = new object();
        private object bloqueoBusqueda = new object();
        private object bloqueoGeneral = new object();

        /// <summary>
        /// Returns 1 on success and -1 when the insert throws ExceptionAltaAuditoria, after showing
        /// the user an error message; any other exception reaches the caller.
        /// </summary>
        public int altaAuditoria(Auditoria auditoria)
        {
            lock (this.bloqueoAlta)
            {
                Persistencia persistencia = new ControladorAccesoDatosV9().getPersistencia();
                try
                {
                    persistencia.insertarAuditoria(auditoria);
                }
                catch (ExceptionAltaAuditoria)
                {
                    ControladorMensajeCliente.mostrarMensaje(RetornoMensaje.ER_ALTAAUDITORIA, RetornoMensaje.TIMEOUT_ERROR);
                    return -1;
                }
            }
            return 1;
        }

        public List<Auditoria> buscarAuditorias(DateTime desde, DateTime hasta, int codigo)
        {
            List<Auditoria> todos;
            lock (this.bloqueoBusqueda)
            {
                Persistencia persistencia = new ControladorAccesoDatosV9().getPersistencia();
                // Every source is queried with the same desde, hasta and codigo, and a null list
                // from any of them would make AddRange throw.
                List<Auditoria> accesos = persistencia.buscarLogAcceso(desde, hasta, codigo);
                List<Auditoria> audits = persistencia.buscarLogAudits(desde, hasta, codigo);
                List<Auditoria> clientes = persistencia.buscarLogClientes(desde, hasta, codigo);
                List<Auditoria> horarios = persistencia.buscarLogHorarios(desde, hasta, codigo);
                List<Auditoria> horariosEspeciales = persistencia.buscarLogHorariosEspeciales(desde, hasta, codigo);
                List<Auditoria> horariosSemanales = persistencia.buscarLogHorariosSemanales(desde, hasta, codigo);
                List<Auditoria> terminales = persistencia.buscarLogTerminales(desde, hasta, codigo);
                List<Auditoria> admins = persistencia.buscarLogIsAdmin(desde, hasta, codigo);
                List<Auditoria> logins = persistencia.buscarLogLogins(desde, hasta, codigo);
                List<Auditoria> permisos = persistencia.buscarLogPermisos(desde, hasta, codigo);
                todos = new List<Auditoria>();
                todos.AddRange(accesos);
                todos.AddRange(audits);
                todos.AddRange(clientes);
                todos.AddRange(horarios);
                todos.AddRange(horariosEspeciales);
                todos.AddRange(horariosSemanales);
                todos.AddRange(terminales);
                todos.AddRange(admins);
                todos.AddRange(logins);
                todos.AddRange(permisos);
                // Sort uses Auditoria's own comparison, so Auditoria must implement IComparable or
                // the call throws. Reverse then turns the ascending result into descending order.
                todos.Sort();
                todos.Reverse();
                // An empty result still comes back as an empty list, not null, after the user is
                // told nothing was found.
                if (todos.Count == 0)
                {
                    ControladorMensajeCliente.mostrarMensaje("No se encontraron registros de Auditoria en el intervalo de tiempo indicado");
                }
            }
            return todos;
        }
    }
}
