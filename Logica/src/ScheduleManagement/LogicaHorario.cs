/*
 * Sends every schedule read and write to the schedule store obtained fresh from FabricaDatosV9
 * (for the Configuracion the start loaded) on each call, and holds an instance lock around the data-access call so
 * calls on one LogicaHorario run one at a time. Daily, weekly, lookup and duplicate-removal calls
 * all share bloqueoHorario, while special schedules take bloqueoHorarioEspecial, so a
 * special-schedule write can overlap any of the others. Only special schedules are changed here
 * before saving: their start and end times are moved onto a given date.
 */
namespace ScheduleManagement
{
    using CompartidosV9;
    using Datos;
    using Datos.InterfacesV9;
    using Excepciones;
    using Logica.InterfacesV9;
    using System;
    using System.Collections.Generic;

    class LogicaHorario : ILogicaHorario
    {
        private object bloqueoHorario = new object();
        private object bloqueoHorarioEspecial = new object();
        private object bloqueoHorarioSemanal = new object();
        /// <summary>
        /// Static, so it is shared by every LogicaHorario instance; each buscarHorarios call
        /// overwrites it, and it holds only the most recent fetch.
        /// </summary>
        private static List<CompartidosV9.Horario> horarios;

        public int abmHorario(CompartidosV9.Horario horario)
        {
            IPersistenciaHorario persistencia = new FabricaDatosV9().getControladorHorario(Sistema.Configuracion);
            lock (this.bloqueoHorario)
            {
                return persistencia.abmHorario(horario);
            }
        }

        public CompartidosV9.Horario buscarHorarioDeUnDia(int id, string dia)
        {
            IPersistenciaHorario persistencia = new FabricaDatosV9().getControladorHorario(Sistema.Configuracion);
            lock (this.bloqueoHorario)
            {
                return persistencia.buscarHorarioDeUnDia(id, dia);
            }
        }

        public CompartidosV9.Horario buscarHorarioEspecial(int id, DateTime fecha)
        {
            IPersistenciaHorario persistencia = new FabricaDatosV9().getControladorHorario(Sistema.Configuracion);
            lock (this.bloqueoHorario)
            {
                return persistencia.buscarHorarioEspecial(id, fecha);
            }
        }

        public List<CompartidosV9.Horario> buscarHorarios()
        {
            IPersistenciaHorario persistencia = new FabricaDatosV9().getControladorHorario(Sistema.Configuracion);
            lock (this.bloqueoHorario)
            {
                // The fetched list is stored in the shared static field and that same field is
                // what the method returns.
                horarios = persistencia.buscarHorarios();
            }
            return horarios;
        }

        public List<CompartidosV9.Horario> buscarHorariosRepetidos(CompartidosV9.Horario horario)
        {
            IPersistenciaHorario persistencia = new FabricaDatosV9().getControladorHorario(Sistema.Configuracion);
            lock (this.bloqueoHorario)
            {
                return persistencia.buscarHorariosRepetidos(horario);
            }
        }

        public CompartidosV9.HorarioSemanal buscarHorarioSemanal(int id)
        {
            IPersistenciaHorario persistencia = new FabricaDatosV9().getControladorHorario(Sistema.Configuracion);
            lock (this.bloqueoHorario)
            {
                return persistencia.buscarHorarioSemanal(id);
            }
        }

        public int abmHorarioEspecial(CompartidosV9.HorarioEspecial horarioEspecial, DateTime fecha, int idFun)
        {
            lock (this.bloqueoHorarioEspecial)
            {
                // especial is the caller's own object, so the caller sees Desde and Hasta rewritten
                // after the call.
                CompartidosV9.HorarioEspecial especial = horarioEspecial;
                // Only hour and minute of the incoming Desde are kept; year, month and day come
                // from fecha and seconds become 0.
                especial.Desde = new DateTime(fecha.Year, fecha.Month, fecha.Day, horarioEspecial.Desde.Hour, horarioEspecial.Desde.Minute, 0);
                // Superopuesto equal to 1 moves Hasta to the next day, and any other value keeps it
                // on fecha. Example: Desde 22:00, Hasta 06:00 and Superopuesto 1 on day D give
                // D 22:00 to D+1 06:00, while Desde 08:00, Hasta 16:00 and Superopuesto 0 give D 08:00 to D 16:00.
                if (horarioEspecial.Superopuesto != 1)
                {
                    especial.Hasta = new DateTime(fecha.Year, fecha.Month, fecha.Day, horarioEspecial.Hasta.Hour, horarioEspecial.Hasta.Minute, 0);
                }
                else
                {
                    especial.Hasta = new DateTime(fecha.Year, fecha.Month, fecha.Day, horarioEspecial.Hasta.Hour, horarioEspecial.Hasta.Minute, 0);
                    especial.Hasta = especial.Hasta.AddDays(1.0);
                }
                IPersistenciaHorario persistencia = new FabricaDatosV9().getControladorHorario(Sistema.Configuracion);
                try
                {
                    // The store keeps the special schedule for that employee and date, and its
                    // result becomes this method's result.
                    return persistencia.abmHorarioEspecial(especial, fecha, idFun);
                }
                catch (ExceptionHorarios exceptionHorarios)
                {
                    // Shows the exception's text code to the user for its own timeout, then
                    // rethrows so the caller still sees the failure and gets no return value.
                    ControladorMensajeCliente.mostrarMensaje(exceptionHorarios.CodigoDeTexto, exceptionHorarios.Timeout);
                    throw exceptionHorarios;
                }
            }
        }

        public int abmHorarioSemanal(CompartidosV9.HorarioSemanal horarioSemanal, int idFuncionario)
        {
            IPersistenciaHorario persistencia = new FabricaDatosV9().getControladorHorario(Sistema.Configuracion);
            lock (this.bloqueoHorario)
            {
                return persistencia.abmHorarioSemanal(horarioSemanal, idFuncionario);
            }
        }

        /// <summary>
        /// Takes the duplicates as a separate list, such as the result of buscarHorariosRepetidos
        /// for the same horario, and hands both to persistence in one locked call.
        /// </summary>
        public int borrarHorariosRepetidos(CompartidosV9.Horario horario, List<CompartidosV9.Horario> repetidos)
        {
            IPersistenciaHorario persistencia = new FabricaDatosV9().getControladorHorario(Sistema.Configuracion);
            lock (this.bloqueoHorario)
            {
                return persistencia.borrarHorariosRepetidos(horario, repetidos);
            }
        }
    }
}
