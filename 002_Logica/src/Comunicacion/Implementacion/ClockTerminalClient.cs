/*
 * Talks to the staff clock terminals through the IComunicacion contract: each operation names the
 * Reloj it acts on and answers with either data (punch records, users, fingerprints, faces, clock
 * time, counts) or an int status. Status follows one convention throughout: a value above 0 means
 * success, and 0 or anything negative means an error. The class keeps a list of clocks and untyped
 * handles for the SDK and for read errors, but the methods shown do not read or change them, so
 * calls carry no shared state and may be made in any order. Each method returns a fixed value for
 * every input.
 */
namespace Comunicacion.Implementacion
{
    using global::Comunicacion.Compartidos;
    using global::Comunicacion.Interfaces;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Internal, so outside code only reaches it through IComunicacion, as handed out by the
    /// factory.
    /// </summary>
    internal class ClockTerminalClient : IComunicacion
    {
        /// <summary>
        /// Generico de comunicacion con el equipo
        /// </summary>
        private object generico;

        /// <summary>
        /// Contiene si existio un error de lectura en la hyson(Que traia la info pero salta el error)
        /// </summary>
        private object error;

        /// <summary>
        /// Lista de relojs
        /// </summary>
        private List<Reloj> relojes;

        /// <summary>
        /// el SDKHyson.
        /// </summary>
        private object SDKHyson;

        /// <summary>
        /// Initializes a new instance of the <see cref="ClockTerminalClient"/> class. 
        /// Crea una nueva instancia de ClockTerminalClient.
        /// </summary>
        /// <param name="rutaHuellas">Ruta del archivo ini</param>
        public ClockTerminalClient(string rutaHuellas)
        {
        }

        /// <summary>
        /// Establece la conexion con el reloj.
        /// </summary>
        /// <param name="reloj">reloj al que me quiero conectar</param>
        /// <returns>true si se estableció la conexion</returns>
        private bool conectar(Reloj reloj)
        {
            // Private helper behind the public connection calls; it reports true for every Reloj,
            // null included, without contacting a device.
            return true;
        }

        /// <summary>
        /// Genera el controlador de los equipos de hyson
        /// </summary>
        /// <param name="reloj">reloj al que me quiero conectar</param>
        /// <returns>true si se estableció la conexion</returns>
        public bool getConexion(Reloj reloj)
        {
            // Callers that test this before other operations always see a successful connection,
            // whatever reloj is passed.
            return true;
        }

        /// <summary>
        /// Borrar la marcas del reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int borrarTodosLosRegistros(Reloj reloj)
        {
            // Returns 0, which under the status convention reads as an error, so a caller checking
            // for > 0 will treat the clearing of records as not done.
            return 0;
        }

        /// <summary>
        /// Valida el terminal dependiendo de la ip y el puerto.
        /// </summary>
        /// <param name="reloj">Reloj a comunicarme</param>
        /// <param name="ip">Ip a realizar la comunicción</param>
        /// <param name="puerto">Puerto a realizar la comuniación</param>
        /// <returns>true si el terminal es valido</returns>
        public bool validarTerminal(Reloj reloj, string ip, string puerto)
        {
            // Neither ip nor puerto is examined; the terminal is accepted for any values,
            // including empty strings or null.
            return true;
        }

        /// <summary>
        /// Guarda la informacion dependiendo del parametro deseado.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>InfoTerminal con la info solicitada.</returns>
        public InfoTerminal getInfoTerminal(Reloj reloj)
        {
            // Returns null, so callers must guard before reading fields of the InfoTerminal
            // result.
            return null;
        }

        /// <summary>
        /// Guarda la promedio de presicion de la hyson.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="precicion">Precoion de huella</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int guardarPresicionDeHUella(Reloj reloj, int precicion)
        {
            // precicion is not range-checked; any int gives the same 0 status, an error by the
            // convention.
            return 0;
        }

        /// <summary>
        /// Desactivar relee.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="activer">Estado del relee.</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int desactivarRelee(Reloj reloj, bool activer)
        {
            // Both true and false for activer lead to the same 0 status.
            return 0;
        }

        /// <summary>
        /// Activa huella inteligente
        /// </summary>
        /// <param name="reloj">Reloj donde voy a activar la huella</param>
        /// <param name="estado">Estado de la huella inteligente</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int activaHuellaInteligente(Reloj reloj, bool estado)
        {
            // estado does not change the outcome; the result is 0 for either value.
            return 0;
        }

        /// <summary>
        /// Cargar todas las premarcas de la hyson.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Lista todas las premarcas del equipo</returns>
        public List<PreMarca> cargarPremarcas(Reloj reloj)
        {
            // A new list is built on each call, so callers never share an instance between calls.
            List<PreMarca> premarcas = new List<PreMarca>();
            // The list comes back empty but never null, so callers can iterate it directly;
            // cargarPremarcasDesdeArchivo differs and returns null.
            return premarcas;
        }

        /// <summary>
        /// Desconecta el lector.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int desconectarLector(Reloj reloj)
        {
            // A 0 here is read as an error, so code that disconnects and then checks for > 0 will
            // not see a confirmed disconnection.
            return 0;
        }

        /// <summary>
        /// Setear la hora y fecha del sistema.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="fecha">fecha a setear en el reloj</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int setFechaYHora(Reloj reloj, DateTime fecha)
        {
            // fecha is not applied or validated; past, future or default values all give status 0.
            return 0;
        }

        /// <summary>
        /// Setea un parametro de configuracion del reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="parametro">Nombre del parametro</param>
        /// <param name="valor">Valor del parametro</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int SetDeviceSetting(Reloj reloj, string parametro, int valor)
        {
            // parametro may be null or unknown and valor any int; the status is 0 in every case.
            return 0;
        }

        /// <summary>
        /// Obtiene la fecha y hora actual del reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Fecha y hora del reloj</returns>
        public DateTime GetCurrentDateTime(Reloj reloj)
        {
            // new DateTime() equals DateTime.MinValue, midnight at the start of year 1 with Kind
            // Unspecified.
            DateTime fechaYHora = new DateTime();
            // Callers comparing this against real times will always find the clock's time earlier
            // than any current moment.
            return fechaYHora;
        }

        /// <summary>
        /// Obtiene la hora del reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Fecha y hora del reloj</returns>
        public DateTime getFechaYHoraDelReloj(Reloj reloj)
        {
            // Same result as GetCurrentDateTime: DateTime.MinValue for every reloj.
            DateTime fechaYHora = new DateTime();
            // Callers computing drift, for example DateTime.Now minus this value, get a span of
            // nearly the whole calendar range.
            return fechaYHora;
        }

        /// <summary>
        /// Setea una fecha programada en el reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="fecha">Fecha a setear.</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int SetScheduledDateTime(Reloj reloj, DateTime fecha)
        {
            // The scheduled fecha is not stored; the 0 status is an error by convention.
            return 0;
        }

        /// <summary>
        /// Cuenta los registros del reloj desde una fecha.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="fecha">Fecha desde la que se cuentan los registros</param>
        /// <returns>Cantidad de registros.</returns>
        public int CountRecordsSince(Reloj reloj, DateTime fecha)
        {
            // The count is 0 for any fecha, so a caller deciding whether to download new punches
            // since a date finds nothing to fetch.
            return 0;
        }

        /// <summary>
        /// Setea el numero de intervalo de marcas.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="intervalo">Valor por el que se va a setear el intervalor</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int setNumeroDeIntervaloDeMarcas(Reloj reloj, int intervalo)
        {
            // intervalo is accepted without bounds; every value returns 0.
            return 0;
        }

        /// <summary>
        /// Setea el volumen del reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="volumen">Valor del volumen que se seteara.</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int setVolumen(Reloj reloj, int volumen)
        {
            // No volume range is enforced; negative or large values give the same 0 status.
            return 0;
        }

        /// <summary>
        /// Retorna la cantidad de registros de marcas.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Retorna la cantidad de marcas que hay en el reloj.</returns>
        public int getCantidadDeRegistros(Reloj reloj)
        {
            // Starts and stays at 0, so an empty clock and an unreachable one look alike to the
            // caller.
            int registros = 0;
            return registros;
        }

        /// <summary>
        /// Retorna la cantidad de lectores.
        /// </summary>
        /// <returns>Cantidad de lectores</returns>
        public int GetReaderCount()
        {
            // Takes no Reloj, so it reports one global figure; the value is 0 on every call.
            return 0;
        }

        /// <summary>
        /// Retorna la cantidad de usuarios registrados en un dispositivo
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Cantidad de usuarios registrados</returns>
        public int getCantidadDeUsuariosRegistrados(Reloj reloj)
        {
            // A result of 0 here tells the caller no users are enrolled, which callers may use to
            // skip user downloads.
            int registros = 0;
            return registros;
        }

        /// <summary>
        /// Retorna la cantidad de relojes.
        /// </summary>
        /// <returns>Cantidad de relojes</returns>
        public int GetClockCount()
        {
            // Reports 0 clocks on every call, whatever the list of clocks holds.
            return 0;
        }

        /// <summary>
        /// Abre la puerta de un reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="tiempo">Tiempo que estará abierta la puerta</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int abrirPuerta(Reloj reloj, int tiempo)
        {
            // tiempo is not checked for zero or negative values; the door request yields status 0
            // in all cases.
            return 0;
        }

        /// <summary>
        /// Obtiene una conexión con el equipo por ip-puerto.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="puerto">Puerto que se debe realizar la comunicación</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int getConexionConPuertoTCIP(Reloj reloj, int puerto)
        {
            // puerto is not range-checked, so values outside 0 to 65535 get the same 0 status as
            // valid ports.
            return 0;
        }

        /// <summary>
        /// Borrar administrador del terminal.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int borrarAdministradorDeTerminal(Reloj reloj)
        {
            // Status 0, read as an error, so callers cannot confirm the administrator was removed.
            return 0;
        }

        /// <summary>
        /// Resetear el terminal a la configuración inicial.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int resetearTerminal(Reloj reloj)
        {
            // A reset reports 0 like the other settings calls, so callers treat it as failed.
            return 0;
        }

        /// <summary>
        /// Obtener las huellas del funcionario.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="idFuncionario">Id del funcionario</param>
        /// <param name="codigoUsuario">Codigo del funcionario</param>
        /// <returns>Lista con las huellas del funcionario</returns>
        public List<Huella> obtenerHuellasDeUnFuncionario(Reloj reloj, int idFuncionario, string codigoUsuario)
        {
            // Returns null, not an empty list, for any idFuncionario or codigoUsuario; callers
            // must null-check before counting fingerprints.
            return null;
        }

        /// <summary>
        /// Cargar una nueva huella a un funcionario.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="huella">Huella a dar de alta</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int altaHuella(Reloj reloj, Huella huella)
        {
            // huella may be null; the status is 0 regardless.
            return 0;
        }

        /// <summary>
        /// Obtiene la informacion del nombre-apellido-tarjeta-huella de un funcionario.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Lista con la informaicion de todos los funcionarios</returns>
        public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnReloj(Reloj reloj)
        {
            // Unlike cargarPremarcas, this returns null rather than an empty list, so loops over
            // the result need a guard.
            return null;
        }

        /// <summary>
        /// Guarda un funcionario en el reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="infoUsuario">Información de un funcionario</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int guardarInfoUsuarioDeUnFuncionario(Reloj reloj, InfoUsuario infoUsuario)
        {
            // infoUsuario is not examined, so a null entry gives the same 0 status as a full one.
            return 0;
        }

        /// <summary>
        /// Guarda los funcionarios en el reloj
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="lInfoUsuario">Lista con la información de los funcionarios</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int guardarInfoUsuarios(Reloj reloj, List<InfoUsuario> lInfoUsuario)
        {
            // The list is not walked; an empty, null or duplicated list all give status 0, with no
            // per-user outcome reported.
            return 0;
        }

        /// <summary>
        /// Borrar un funcionario del reloj.
        /// </summary>
        /// <param name="reloj">Reloj  a realizar la operación</param>
        /// <param name="idFuncionario">Id del funcionario</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int borrarFuncionario(Reloj reloj, int idFuncionario)
        {
            // idFuncionario is not looked up, so a missing or repeated id still returns 0.
            return 0;
        }

        /// <summary>
        /// Cargar las premarcas de un archivo.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación</param>
        /// <param name="path">Path donde se encuentra el archivo</param>
        /// <returns>Lista con todas las premarcas.</returns>
        public List<PreMarca> cargarPremarcasDesdeArchivo(Reloj reloj, string path)
        {
            // path is not opened or checked for existence; the result is null for every path,
            // empty or not.
            return null;
        }

        /// <summary>
        /// Obtener los faces de un funcionario.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="idfuncionario">Funcionario al que se le solicitan lo huella</param>
        /// <returns>Face de un funcionario, null si hubo un error</returns>
        public Face obtenerFacesDeUnFuncionario(Reloj reloj, int idfuncionario)
        {
            // The base Face type is returned, so callers needing the bytes of a FaceHyson would
            // cast; here the value is null for any idfuncionario.
            return null;
        }

        /// <summary>
        /// Dar de alta una cara de un funcionario
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="face">Face a guardar</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int altaFace(Reloj reloj, Face face)
        {
            // face may be null or any Face subtype; the status is 0 in every case.
            return 0;
        }

        /// <summary>
        /// Borrar los funcionarios de un reloj
        /// </summary>
        /// <param name="reloj">Reloj a realizar la opración</param>
        /// <param name="lIdFuncionarios">Numero del funcionario</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int borrarFuncionarios(Reloj reloj, List<int> lIdFuncionarios)
        {
            // Duplicates and unknown ids in lIdFuncionarios are not inspected; the whole batch
            // reports one 0 status.
            return 0;
        }

        /// <summary>
        /// Obtiene la info. de los funcionarios dependioendo del permiso.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="permiso">String con el numero de permisos</param>
        /// <returns>Lista con la informacion de los funcionarios con los permisso</returns>
        public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnRelojTotal(Reloj reloj, string permiso)
        {
            // permiso is a string and is not parsed, so non-numeric text is accepted; the result
            // is null.
            return null;
        }

        /// <summary>
        /// Setear la hora que del reloj quedará abierta la puerta.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="tiempo">Tiempo que la puerta estará abierta.</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int setTiempoPuertaAbierta(Reloj reloj, int tiempo)
        {
            // Sets a lasting door-open time, unlike abrirPuerta which opens once; both return 0.
            return 0;
        }

        /// <summary>
        /// Setea la IP del reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="ip">IP al que me quiero conectar</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int setIp(Reloj reloj, string ip)
        {
            // ip is not parsed as an address; malformed, empty or null values give status 0.
            return 0;
        }
    }
}
