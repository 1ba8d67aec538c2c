/*
 * ILogicaCentinela over the sentinel store that FabricaDatosV9 hands out for the Configuracion the
 * start loaded; its five members are the store's, one for one. The store's connection string is
 * hidden and stays undecoded, so these calls fail there (see README).
 */
using System;
using System.Collections.Generic;
using CompartidosV9;
using Datos;
using Datos.InterfacesV9;
using Logica.InterfacesV9;

namespace AccessModule
{
    class SentinelManager : ILogicaCentinela
    {
        private IPersistenciaCentinela centinelas()
        {
            return new FabricaDatosV9().getControladorCentinela(Sistema.Configuracion);
        }

        public List<Terminal> buscarTerminalesDeUnCentinela(String centinela)
        {
            return centinelas().buscarTerminalesDeUnCentinela(centinela);
        }

        public int asignarUnTerminalACentinela(Reloj reloj, String centinela)
        {
            return centinelas().asignarUnTerminalACentinela(reloj, centinela);
        }

        public int abmCentinela(Centinela centinela)
        {
            return centinelas().abmCentinela(centinela);
        }

        public Centinela buscarCentinela(String centinela)
        {
            return centinelas().buscarCentinela(centinela);
        }

        public List<Centinela> listarTodosLosCentinelas()
        {
            return centinelas().listarTodosLosCentinelas();
        }
    }
}
