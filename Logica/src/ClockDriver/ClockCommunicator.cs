/*
 * Implements IComunicacion for the SIERA and ZKTECO clocks, over the same ZKTeco SDK
 * (zkemkeeper.CZKEM) as the Hyson controller: each operation is done by a
 * Comunicacion.Implementacion.ClockTerminalClient kept in objetoLector, set to this brand so that
 * fingerprints and faces are read as HuellaZteko/FaceZTeko (ZKTECO) or HuellaSiera/FaceZTeko
 * (SIERA); objetoDispositivo is its CZKEM. Statuses follow this class's convention: -1 for an error,
 * the controller's positive status for success. Counts are -1, lookups null and clock reads
 * DateTime.MinValue when the clock does not answer. ApplyDeviceMode, ApplyRelayState and
 * validarTerminal have no SDK call behind them and do nothing (validarTerminal accepts nothing).
 */
using System;
using System.Collections.Generic;
using Comunicacion.Interfaces;
using Comunicacion.Compartidos;
using Comunicacion.Implementacion;
using System.Windows.Forms;
using zkemkeeper;

namespace ClockDriver
{
    internal class ClockCommunicator : IComunicacion
    {
        private static List<Reloj> relojes;
        private ClockTerminalClient objetoLector;
        private CZKEM objetoDispositivo;
        private Int32 resultado;

        public ClockCommunicator(string marca)
        {
            objetoLector = new ClockTerminalClient(null) { marca = (Reloj.MarcasSoportadas)Enum.Parse(typeof(Reloj.MarcasSoportadas), marca) };
            objetoDispositivo = objetoLector.SDKHyson;
        }

        /// <summary>
        /// El estado del controlador en la convencion de esta clase: -1 si hubo un error.
        /// </summary>
        private int estado(int estadoLector)
        {
            return estadoLector > 0 ? estadoLector : -1;
        }

        private bool conectarReloj(Reloj Reloj)
        {
            return objetoLector.getConexion(Reloj);
        }

        private int desconectarReloj(Reloj Reloj)
        {
            return estado(objetoLector.desconectarLector(Reloj));
        }

        public bool getConexion(Reloj Reloj)
        {
            return conectarReloj(Reloj);
        }

        public int borrarTodosLosRegistros(Reloj Reloj)
        {
            return estado(objetoLector.borrarTodosLosRegistros(Reloj));
        }

        public InfoTerminal getInfoTerminal(Reloj Reloj)
        {
            return objetoLector.getInfoTerminal(Reloj);
        }

        public int guardarPresicionDeHUella(Reloj Reloj, int nivelPresicion)
        {
            return estado(objetoLector.guardarPresicionDeHUella(Reloj, nivelPresicion));
        }

        public int desactivarRelee(Reloj Reloj, bool activarRelee)
        {
            return estado(objetoLector.desactivarRelee(Reloj, activarRelee));
        }

        public int activaHuellaInteligente(Reloj Reloj, bool activarHuellaInteligente)
        {
            return estado(objetoLector.activaHuellaInteligente(Reloj, activarHuellaInteligente));
        }

        public List<PreMarca> cargarPremarcas(Reloj Reloj)
        {
            // Null when the clock does not answer, so a foreach over the result must check first.
            return objetoLector.cargarPremarcas(Reloj);
        }

        public void ApplyDeviceMode(int idUsuario)
        {
            // Returns immediately whatever idUsuario is, so the call has no effect.
            return;
        }

        public void ApplyRelayState(int idUsuario)
        {
            return;
        }

        public int desconectarLector(Reloj Reloj)
        {
            return desconectarReloj(Reloj);
        }

        /// <summary>
        /// The SDK's code (GetLastError) of the last failed call, whatever idUsuario is.
        /// </summary>
        public Int32 GetStatusCode(int idUsuario)
        {
            objetoDispositivo.GetLastError(ref resultado);
            return resultado;
        }

        public int setFechaYHora(Reloj Reloj, DateTime FechaHora)
        {
            return estado(objetoLector.setFechaYHora(Reloj, FechaHora));
        }

        public DateTime GetClockTimeSnapshot(Reloj Reloj)
        {
            return getFechaYHoraDelReloj(Reloj);
        }

        public DateTime getFechaYHoraDelReloj(Reloj Reloj)
        {
            return objetoLector.getFechaYHoraDelReloj(Reloj);
        }

        /// <summary>
        /// Sets the clock's date and keeps its time of day.
        /// </summary>
        public int SetClockDate(Reloj Reloj, DateTime fecha)
        {
            DateTime actual = getFechaYHoraDelReloj(Reloj);
            return actual == DateTime.MinValue ? -1 : setFechaYHora(Reloj, fecha.Date + actual.TimeOfDay);
        }

        /// <summary>
        /// Sets the clock's time of day and keeps its date.
        /// </summary>
        public int SetSyncTime(Reloj Reloj, DateTime hora)
        {
            DateTime actual = getFechaYHoraDelReloj(Reloj);
            return actual == DateTime.MinValue ? -1 : setFechaYHora(Reloj, actual.Date + hora.TimeOfDay);
        }

        public int setNumeroDeIntervaloDeMarcas(Reloj Reloj, int numeroDeIntervaloDeMarcas)
        {
            return estado(objetoLector.setNumeroDeIntervaloDeMarcas(Reloj, numeroDeIntervaloDeMarcas));
        }

        public int setVolumen(Reloj Reloj, int volumen)
        {
            return estado(objetoLector.setVolumen(Reloj, volumen));
        }

        public int getCantidadDeRegistros(Reloj Reloj)
        {
            return objetoLector.getCantidadDeRegistros(Reloj);
        }

        public int getCantidadDeUsuariosRegistrados(Reloj Reloj)
        {
            return objetoLector.getCantidadDeUsuariosRegistrados(Reloj);
        }

        public int abrirPuerta(Reloj Reloj, int tiempoAbrirCerrar)
        {
            return estado(objetoLector.abrirPuerta(Reloj, tiempoAbrirCerrar));
        }

        public int getConexionConPuertoTCIP(Reloj Reloj, int puerto)
        {
            return estado(objetoLector.getConexionConPuertoTCIP(Reloj, puerto));
        }

        public int borrarAdministradorDeTerminal(Reloj Reloj)
        {
            return estado(objetoLector.borrarAdministradorDeTerminal(Reloj));
        }

        public int resetearTerminal(Reloj Reloj)
        {
            return estado(objetoLector.resetearTerminal(Reloj));
        }

        public List<Huella> obtenerHuellasDeUnFuncionario(Reloj Reloj, int numeroFuncionario, string nombreFuncionario)
        {
            return objetoLector.obtenerHuellasDeUnFuncionario(Reloj, numeroFuncionario, nombreFuncionario);
        }

        public int altaHuella(Reloj reloj, Huella huella)
        {
            return estado(objetoLector.altaHuella(reloj, huella));
        }

        public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnReloj(Reloj Reloj)
        {
            return objetoLector.obtenerInfoDeLosFuncionariosDeUnReloj(Reloj);
        }

        public int guardarInfoUsuarioDeUnFuncionario(Reloj reloj, InfoUsuario infoUsuario)
        {
            return estado(objetoLector.guardarInfoUsuarioDeUnFuncionario(reloj, infoUsuario));
        }

        public int guardarInfoUsuarios(Reloj reloj, List<InfoUsuario> lisInfoUsuarios)
        {
            return estado(objetoLector.guardarInfoUsuarios(reloj, lisInfoUsuarios));
        }

        public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnRelojTotal(Reloj Reloj, string permiso)
        {
            return objetoLector.obtenerInfoDeLosFuncionariosDeUnRelojTotal(Reloj, permiso);
        }

        public int borrarFuncionarios(Reloj Reloj, List<int> funcionario)
        {
            return estado(objetoLector.borrarFuncionarios(Reloj, funcionario));
        }

        public int borrarFuncionario(Reloj Reloj, int idFucionario)
        {
            return estado(objetoLector.borrarFuncionario(Reloj, idFucionario));
        }

        public List<PreMarca> cargarPremarcasDesdeArchivo(Reloj Reloj, string ruta)
        {
            return objetoLector.cargarPremarcasDesdeArchivo(Reloj, ruta);
        }

        public Face obtenerFacesDeUnFuncionario(Reloj Reloj, int idFuncionario)
        {
            return objetoLector.obtenerFacesDeUnFuncionario(Reloj, idFuncionario);
        }

        public InfoUsuario GetUserInfo(Reloj Reloj, int idFuncionario)
        {
            return objetoLector.obtenerInfoDeLosFuncionariosDeUnReloj(Reloj)?.Find(u => u.Persona == idFuncionario);
        }

        public int altaFace(Reloj Reloj, Face face)
        {
            return estado(objetoLector.altaFace(Reloj, face));
        }

        public bool validarTerminal(Reloj Reloj, string nombre, string clave)
        {
            // False for every nombre and clave, so no credentials are accepted.
            return false;
        }

        /// <summary>
        /// Ready when the clock answers with its serial and version.
        /// </summary>
        public bool IsTerminalReady(Reloj Reloj)
        {
            return getInfoTerminal(Reloj) != null;
        }

        public int setTiempoPuertaAbierta(Reloj Reloj, int tiempo)
        {
            return estado(objetoLector.setTiempoPuertaAbierta(Reloj, tiempo));
        }

        public int setIp(Reloj Reloj, string ip)
        {
            return estado(objetoLector.setIp(Reloj, ip));
        }

    }
}
