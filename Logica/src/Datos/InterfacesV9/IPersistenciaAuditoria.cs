/*
 * Audit store: its tables and procedures, adding an event, and searching events by dates and error code.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Datos.InterfacesV9
{
    public interface IPersistenciaAuditoria
    {
        int crearTablasAluditoria();
        Int32 agregarAuditoria(Auditoria auditoria);
        List<Auditoria> buscarAuditorias(DateTime desde, DateTime hasta, Int32 codigoDeError);
    }
}
