/*
 * Adds audit entries and lists them for a date range and one employee id.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Logica.InterfacesV9
{
    public interface ILogicaAuditoria
    {
        int agregarAuditoria(Auditoria auditoria);
        List<Auditoria> buscarAuditorias(DateTime desde, DateTime hasta, int idFun);
    }
}
