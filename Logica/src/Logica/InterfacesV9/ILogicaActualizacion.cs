/*
 * Logic-side counterpart of the Idatos database contract.
 */
using System;
using CompartidosV9;

namespace Logica.InterfacesV9
{
    public interface ILogicaActualizacion
    {
        int crearBaseDatous(String servidor, String usuario, String pass);
        int cargarFuncionariosDesdeArchivo(String ruta);
        int getVersion();
        /// <summary>
        /// Unlike Idatos, guardarSistema and levantaSistema take no Configuracion and return only
        /// an int, and levantaNovedadesDelSistema returns nothing.
        /// </summary>
        int guardarSistema();
        int levantaSistema();


        Boolean testConexion();
        int borrarCuentasAdministradores();
        void levantaNovedadesDelSistema();
    }
}
