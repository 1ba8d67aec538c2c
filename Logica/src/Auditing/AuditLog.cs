/*
 * Implements ILogicaAuditoria over the audit store: on first use it gets the store from
 * FabricaDatosV9 for the Configuracion the start loaded (Sistema.Configuracion) and hands each call
 * to it. buscarAuditorias passes its third argument on as the store's error code filter.
 */
using System;
using System.Collections.Generic;
using Datos.InterfacesV9;
using CompartidosV9;
using Logica.InterfacesV9;
using System.Data.SqlClient;

namespace Auditing
{
class AuditLog:ILogicaAuditoria
    {
        private IPersistenciaAuditoria persistencia;
        private Datos.FabricaDatosV9 fabrica;
        private Configuracion configuracion;
        private bool iniciado;

        private IPersistenciaAuditoria iniciar()
        {
            if (!iniciado)
            {
                configuracion = Sistema.Configuracion;
                fabrica = new Datos.FabricaDatosV9();
                persistencia = fabrica.getControladorAuditoria(configuracion);
                iniciado = true;
            }
            return persistencia;
        }

        public  int agregarAuditoria(Auditoria auditoria)
        {
       
            return iniciar().agregarAuditoria(auditoria);    

        }


        public List<Auditoria> buscarAuditorias(DateTime desde, DateTime hasta, int codigoDeError)
        {
            
            
                       return iniciar().buscarAuditorias(desde, hasta, codigoDeError);
                    
        }
    }
}
