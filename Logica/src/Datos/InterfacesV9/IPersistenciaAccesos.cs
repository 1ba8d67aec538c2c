/*
 * Storage contract for access rules (ControlAcceso) and access marks (MarcaAcceso): the schema step
 * that FabricaDatosV9.inicioSistema runs, the rules' writes and searches, and the marks of a period
 * (the access records read from the access clocks).
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Datos.InterfacesV9
{
    public interface IPersistenciaAccesos
    {
        int crearTablasAccesos();
        int abmCambioAccesos(ref ControlAcceso acceso, bool baja);
        int abmCambioAccesos(ref List<ControlAcceso> accesos, bool baja);
        bool hayAccesosTemporales();
        List<ControlAcceso> buscarPorStatus(TipoAcceso status);
        List<ControlAcceso> buscarEntreFechas(DateTime desde, DateTime hasta);
        List<ControlAcceso> buscarEntreFechasPorPersona(DateTime desde, DateTime hasta, int persona);
        List<ControlAcceso> buscarPorPersona(int persona, bool incluirTodos);
        List<ControlAcceso> buscarPorReloj(int reloj, bool incluirTodos);
        List<ControlAcceso> buscarAccesosVencidos(DateTime fecha);
        List<ControlAcceso> busarPorObservaciones(DateTime desde, DateTime hasta, string texto);
        List<ControlAcceso> busarPorTerminal(DateTime desde, DateTime hasta, string texto);
        List<ControlAcceso> buscarPorCredencial(DateTime desde, DateTime hasta, string texto);
        int buscarEmpleadoAproximado(int reloj);
        int buscarLogAproximado(int reloj);
        List<MarcaAcceso> buscarMarcasEnFecha(DateTime desde, DateTime hasta);
        List<MarcaAcceso> buscarMarcasEnFechaPorTerminal(DateTime desde, DateTime hasta, int reloj);
        List<MarcaAcceso> buscarMarcasEnFechaPorPersona(DateTime desde, DateTime hasta, int persona);
    }
}
