/*
 * What every clock controller offers: each call names the Reloj it acts on. Handed out by
 * FabricaComunicacion.getControladorComunicacion.
 */
using System;
using System.Collections.Generic;
using Comunicacion.Compartidos;

namespace Comunicacion.Interfaces
{
    /// <summary>
    /// Implementations are picked by the clock's Marca: FrmInicial.rondaMarcas asks
    /// FabricaComunicacion.getControladorComunicacion for one and skips the clock when it gets
    /// null.
    /// </summary>
    public interface IComunicacion
    {
        /// <summary>
        /// rondaMarcas calls this first for each terminal; false puts that terminal off line, and
        /// no other member is called for it in that round.
        /// </summary>
        bool getConexion(Reloj reloj);
        /// <summary>
        /// rondaMarcas calls this only after the punches are read and passed to
        /// guardarNuevosRegistros, and only when the sentinel's BorraRegistros is set.
        /// </summary>
        int borrarTodosLosRegistros(Reloj reloj);
        InfoTerminal getInfoTerminal(Reloj reloj);
        int guardarPresicionDeHUella(Reloj reloj, int precision);
        int desactivarRelee(Reloj reloj, bool activaDesactiva);
        int activaHuellaInteligente(Reloj reloj, bool activaHuella);
        /// <summary>
        /// rondaMarcas treats a null list as empty and copies each punch's Fecha, Hora and
        /// IdFuncionario, adding the terminal's Id.
        /// </summary>
        List<PreMarca> cargarPremarcas(Reloj reloj);
        List<PreMarca> cargarPremarcasDesdeArchivo(Reloj reloj, string rutaArhivo);
        int desconectarLector(Reloj reloj);
        /// <summary>
        /// rondaMarcas passes DateTime.Now when the sentinel's ActualizaHora is set and does not
        /// read the result.
        /// </summary>
        int setFechaYHora(Reloj reloj, DateTime horaYFecha);
        DateTime getFechaYHoraDelReloj(Reloj reloj);
        int setNumeroDeIntervaloDeMarcas(Reloj reloj, int minutosIntervalo);
        int setVolumen(Reloj reloj, int volumen);
        int getCantidadDeRegistros(Reloj reloj);
        int getCantidadDeUsuariosRegistrados(Reloj reloj);
        int abrirPuerta(Reloj reloj, int puerto);
        int getConexionConPuertoTCIP(Reloj reloj, int puerto);
        int borrarAdministradorDeTerminal(Reloj reloj);
        int resetearTerminal(Reloj reloj);
        List<Huella> obtenerHuellasDeUnFuncionario(Reloj reloj, int idFun, string ruta);
        int altaHuella(Reloj reloj, Huella huella);
        List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnReloj(Reloj reloj);
        int guardarInfoUsuarioDeUnFuncionario(Reloj reloj, InfoUsuario info);
        int guardarInfoUsuarios(Reloj reloj, List<InfoUsuario> vecInfo);
        List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnRelojTotal(Reloj reloj, string ruta);
        int borrarFuncionario(Reloj reloj, int idFuncionario);
        int borrarFuncionarios(Reloj reloj, List<int> vecFun);
        bool validarTerminal(Reloj reloj, string serial, string llave);
        Face obtenerFacesDeUnFuncionario(Reloj reloj, int idFun);
        int altaFace(Reloj reloj, Face cara);
        int setTiempoPuertaAbierta(Reloj reloj, int tiempo);
        int setIp(Reloj reloj, string nuevoIp);
    }
}
