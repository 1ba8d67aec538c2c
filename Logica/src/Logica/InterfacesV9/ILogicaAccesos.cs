/*
 * Business contract for access control. It stores ControlAcceso rules and searches them by date,
 * person, terminal or expiry, then processes them. It also reads back MarcaAcceso entries for a
 * period, optionally narrowed to one terminal or one person.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Logica.InterfacesV9
{
    public interface ILogicaAccesos
    {
        int abmAccesos(ControlAcceso acceso, Boolean urgente);
        List<ControlAcceso> buscarAccesosFecha(DateTime desde, DateTime hasta, int persona);
        List<ControlAcceso> buscarAccesosFechaObservaciones(DateTime desde, DateTime hasta, string observaciones);
        List<ControlAcceso> buscarAccesos(int persona, bool activo);
        List<ControlAcceso> buscarAccesosTerminal(int terminal, bool activo);
        List<ControlAcceso> buscarAccesosVencidos(DateTime fechaYHora);
        List<string> procesarAccesos();
        /// <summary>
        /// The soft variant takes an explicit list of Terminal objects, while procesarAccesos takes
        /// no arguments.
        /// </summary>
        List<string> procesarAccesosSuave(List<Terminal> terminales);

        /// <summary>
        /// Returns a List of strings, the same type the two processing methods return.
        /// </summary>
        List<string> getRetormoDeProcesarAccesos();

        List<MarcaAcceso> marcasAccesosDeUnPeriodo(DateTime desde, DateTime hasta);
        List<MarcaAcceso> marcasAccesosDeUnPeriodoPorTerminal(DateTime desde, DateTime hasta, int idReloj);
        List<MarcaAcceso> marcasAccesosDeUnPeriodoPorPersona(DateTime desde, DateTime hasta, int persona);

        /// <summary>
        /// Uses Comunicacion.Compartidos.Reloj, not the CompartidosV9.Reloj used elsewhere, so the
        /// two types are not interchangeable here.
        /// </summary>
        List<Huella> buscarHuellasEnRelojAccesso(int idPersona, Comunicacion.Compartidos.Reloj rel);
    }
}
