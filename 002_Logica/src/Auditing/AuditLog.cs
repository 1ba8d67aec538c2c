/*
 * Implements ILogicaAuditoria without any data access: agregarAuditoria returns 0 for any entry,
 * and buscarAuditorias returns null for any date range and integer argument, so callers must
 * handle a null list.
 */
using System;
using System.Collections.Generic;
using Datos.InterfacesV9;
using CompartidosV9;
using Authentication2;
using Logica.InterfacesV9;
using System.Data.SqlClient;

namespace Auditing
{
class AuditLog:ILogicaAuditoria
    {
        private object persistencia;
        private object fabrica;
        private object configuracion;
        private bool iniciado;

        public  int agregarAuditoria(Auditoria e)
        {
       
            return 0;    

        }


        public List<Auditoria> buscarAuditorias(DateTime e, DateTime h, int o)
        {
            
            
                       return null;
                    
        }
    }
}
