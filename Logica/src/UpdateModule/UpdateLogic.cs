/*
 * ILogicaActualizacion over the database store (Idatos, Audits.DatabaseManager) that FabricaDatosV9
 * hands out for the Configuracion the start loaded (Sistema.Configuracion). The members that take
 * no Configuracion read and write the Sistema settings: guardarSistema stores that Configuracion,
 * levantaSistema loads the stored settings into it and copies them into Sistema, and
 * levantaNovedadesDelSistema fills Sistema.Novedades.
 */
using System;
using CompartidosV9;
using Datos;
using Datos.InterfacesV9;
using Logica.InterfacesV9;

namespace UpdateModule
{
    class UpdateLogic : ILogicaActualizacion
    {
        private Idatos datos()
        {
            return new FabricaDatosV9().getControladorDatos(Sistema.Configuracion);
        }

        public int crearBaseDatous(String servidor, String usuario, String pass)
        {
            return datos().crearBaseDatos(servidor, usuario, pass);
        }

        public int cargarFuncionariosDesdeArchivo(String ruta)
        {
            return datos().cargarFuncionariosDesdeArchivo(ruta);
        }

        public int getVersion()
        {
            return datos().getVersion();
        }

        public int guardarSistema()
        {
            return datos().guardarSistema(Sistema.Configuracion);
        }

        /// <summary>
        /// Returns 1 once the stored settings are in Sistema, -1 when the store gave none.
        /// </summary>
        public int levantaSistema()
        {
            Configuracion cargada = datos().levantaSistema();
            if (cargada == null)
            {
                return -1;
            }
            Sistema.cargarSistema(cargada);
            return 1;
        }

        public Boolean testConexion()
        {
            return datos().testConexion();
        }

        public int borrarCuentasAdministradores()
        {
            return datos().borrarCuentasAdministradores();
        }

        public void levantaNovedadesDelSistema()
        {
            Sistema.Novedades = datos().levantaNovedadesDelSistema();
        }
    }
}
