/*
 * Mail notice contract: storing a ComunicacionCorreo, sending one, finding those not yet sent, and
 * listing them by period.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Logica.InterfacesV9
{
    public interface ILogicaComunicacionCorreo
    {
        int envioDeCorreo(ComunicacionCorreo correo);
        int abmComunicacionCorreo(ComunicacionCorreo correo);
        List<ComunicacionCorreo> buscarCorreosNoEnviados();
        List<ComunicacionCorreo> buscarCorreosPorPeriodo(DateTime desde, DateTime hasta);
        /// <summary>
        /// Overload that narrows the period search to one recipient string.
        /// </summary>
        List<ComunicacionCorreo> buscarCorreosPorPeriodo(DateTime desde, DateTime hasta, String destinatarioBuscado);
    }
}
