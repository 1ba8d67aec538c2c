/*
 * Implements IComunicacion for one clock terminal brand. Each public operation returns a fixed
 * value at once and never reaches the device. Connection checks answer true, while validation and
 * readiness checks answer false. Numeric operations answer -1, lookups answer null, and clock
 * reads answer DateTime.MinValue. Nothing is read or written between calls, so the methods can be
 * called in any order and each result is the same on every call.
 */
using System;
using System.Collections.Generic;
using Comunicacion.Interfaces;
using Comunicacion.Compartidos;
using System.Windows.Forms;

namespace ClockDriver
{
    internal class ClockCommunicator : IComunicacion
    {
        private static List<Reloj> relojes;
        private object objetoLector;
        private object objetoDispositivo;
        private Int32 resultado;

        public ClockCommunicator(string marca)
        {
        }




        /// <summary>
        /// Reports a successful connection for any Reloj, null included, because the argument is
        /// never dereferenced.
        /// </summary>
        private bool conectarReloj(Reloj Reloj)
        {
            return true;
        }
        /// <summary>
        /// The -1 result is the same value every other int operation in this class returns.
        /// </summary>
        private int desconectarReloj(Reloj Reloj)
        {
            return -1;
        }

        /// <summary>
        /// Always true, so a caller that checks getConexion and then IsTerminalReady sees a
        /// terminal that is connected but not ready.
        /// </summary>
        public bool getConexion(Reloj Reloj)
        {
            return true;
        }

        public int borrarTodosLosRegistros(Reloj Reloj)
        {
            return -1;
        }

        public InfoTerminal getInfoTerminal(Reloj Reloj)
        {
            // The result is null rather than an InfoTerminal, so callers must check for null
            // before reading any property.
            return null;


        }

        private InfoTerminal obtenerInfoTerminal(Reloj Reloj)
        {
            return null;
        }

        private long obtenerInfoDispositivo(long version, ref string deviceInfo)
        {
            // The ref deviceInfo is never assigned, so the caller's string comes back unchanged,
            // and the result is -1 as a long.
            return -1;
        }

        public int guardarPresicionDeHUella(Reloj Reloj, int nivelPresicion)
        {
            return -1;
        }

        public int desactivarRelee(Reloj Reloj, bool activarRelee)
        {
            return -1;
        }

        public int activaHuellaInteligente(Reloj Reloj, bool activarHuellaInteligente)
        {
            return -1;
        }

        public List<PreMarca> cargarPremarcas(Reloj Reloj)
        {
            // Null, not an empty list, so a foreach over the result throws NullReferenceException.
            return null;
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
            return -1;
        }

        public Int32 GetStatusCode(int idUsuario)
        {
            // The status code is -1 for every idUsuario.
            return -1;
        }

        public int setFechaYHora(Reloj Reloj, DateTime FechaHora)
        {
            return -1;
        }

        public DateTime GetClockTimeSnapshot(Reloj Reloj)
        {
            // new DateTime() equals DateTime.MinValue with an Unspecified Kind, which is the same
            // value getFechaYHoraDelReloj returns.
            return new DateTime();
        }

        public DateTime getFechaYHoraDelReloj(Reloj Reloj)
        {
            return new DateTime();
        }

        public int SetClockDate(Reloj Reloj, DateTime fecha)
        {
            return -1;
        }

        public int SetSyncTime(Reloj Reloj, DateTime hora)
        {
            return -1;
        }

        public int setNumeroDeIntervaloDeMarcas(Reloj Reloj, int numeroDeIntervaloDeMarcas)
        {
            return -1;
        }

        public int setVolumen(Reloj Reloj, int volumen)
        {
            return -1;
        }

        public int getCantidadDeRegistros(Reloj Reloj)
        {
            // The record count comes back as -1, so code that sizes a buffer from it must reject
            // negatives.
            return -1;
        }

        public int getCantidadDeUsuariosRegistrados(Reloj Reloj)
        {
            return -1;
        }

        public int abrirPuerta(Reloj Reloj, int tiempoAbrirCerrar)
        {
            return -1;
        }

        public int getConexionConPuertoTCIP(Reloj Reloj, int puerto)
        {
            return -1;
        }

        public int borrarAdministradorDeTerminal(Reloj Reloj)
        {
            return -1;
        }

        public int resetearTerminal(Reloj Reloj)
        {
            return -1;
        }

        public List<Huella> obtenerHuellasDeUnFuncionario(Reloj Reloj, int numeroFuncionario, string nombreFuncionario)
        {
            // Null is returned whatever numeroFuncionario and nombreFuncionario are.
            return null;
        }

        public int altaHuella(Reloj reloj, Huella huella)
        {
            return -1;
        }

        public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnReloj(Reloj Reloj)
        {
            return null;
        }

        private bool validarCantidadDeRegistros(List<InfoUsuario> iUsuarios, int cantidadRegistros)
        {
            // Accepts any list and count, including a null list or a negative count, and returns
            // true.
            return true;
        }

        public int guardarInfoUsuarioDeUnFuncionario(Reloj reloj, InfoUsuario infoUsuario)
        {
            return -1;
        }

        public int guardarInfoUsuarios(Reloj reloj, List<InfoUsuario> lisInfoUsuarios)
        {
            return -1;
        }

        private int escribirHuella(int sLot, Huella h)
        {
            // Returns -1 for every slot and fingerprint, as escribirFace and leerRegistros do for
            // their inputs.
            return -1;
        }

        private int escribirFace(int sLot, Face face)
        {
            return -1;
        }

        private int leerRegistros(int sLot, int sNrOfRec)
        {
            return -1;
        }


        public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnRelojTotal(Reloj Reloj, string filtrarPorGrupo)
        {
            return null;
        }

        private Face leerFace(int cantRegistrosUsr)
        {
            return null;
        }

        // Traemos la cantidad de huellas que se le pidan al reloj
        private List<Huella> leerHuellas(int cantRegistrosUsr)
        {
            // Returns null whatever count is requested, including zero.
            return null;
        }

        public int borrarFuncionarios(Reloj Reloj, List<int> funcionario)
        {
            // Returns -1 even for an empty or null funcionario list.
            return -1;
        }

        public int borrarFuncionario(Reloj Reloj, int idFucionario)
        {
            return -1;
        }

        public List<PreMarca> cargarPremarcasDesdeArchivo(Reloj Reloj, string ruta)
        {
            // The path in ruta is never opened, and the result is null.
            return null;
        }

        public Face obtenerFacesDeUnFuncionario(Reloj Reloj, int idFuncionario)
        {
            return null;
        }

        public InfoUsuario GetUserInfo(Reloj Reloj, int idFuncionario)
        {
            return null;
        }

        public int altaFace(Reloj Reloj, Face face)
        {
            return -1;
        }

        public bool validarTerminal(Reloj Reloj, string nombre, string clave)
        {
            // False for every nombre and clave, so no credentials are accepted.
            return false;
        }

        public bool IsTerminalReady(Reloj Reloj)
        {
            // False, regardless of what getConexion reports for the same Reloj.
            return false;
        }

        public int setTiempoPuertaAbierta(Reloj Reloj, int tiempo)
        {
            return -1;
        }

        public int setIp(Reloj Reloj, string ip)
        {
            // The ip string is not parsed or checked, and -1 is returned for any value.
            return -1;
        }

    }
}
