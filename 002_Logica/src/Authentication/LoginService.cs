using System;
using CompartidosV9;

namespace Authentication
{
    class LoginService : Datos.InterfacesV9.IPersistenciaAccesos
    {
        private Configuracion configuracion;
        public LoginService(Configuracion config) { configuracion = config; }
        public int crearTablasAccesos() { throw new NotImplementedException(); }
    }
}
