/*
 * Storage contract for the outgoing mail queue: one write, the unsent messages, and the messages
 * created in a period (optionally with a subject), with the schema step of inicioSistema.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Datos.InterfacesV9
{
    public interface IPersistenciaComunicacionCorreo
    {
        int crearTablasComunicacionCorreo();
        int abmComunicacionCorreo(ComunicacionCorreo c);
        List<ComunicacionCorreo> buscarCorreosNoEnviados();
        List<ComunicacionCorreo> buscarCorreosPorPeriodo(DateTime desde, DateTime hasta);
        List<ComunicacionCorreo> buscarCorreosPorPeriodo(DateTime desde, DateTime hasta, string asunto);
    }
}
