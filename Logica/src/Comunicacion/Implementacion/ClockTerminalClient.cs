/*
 * Talks to the staff clock terminals through the IComunicacion contract, over the ZKTeco SDK's COM
 * class zkemkeeper.CZKEM (stubs/zkemkeeper stands in for it under Mono): each operation names the
 * Reloj it acts on, connects to it unless it is the connected one (Connect_Net on its Ip and Puerto,
 * its Password as the communication key) and answers with either data (punch records, users,
 * fingerprints, faces, clock time, counts) or an int status. Status follows one convention
 * throughout: a value above 0 means success, and 0 or anything negative means an error, whose SDK
 * code (GetLastError) is kept in error. When the clock does not answer, counts are -1, lists and
 * InfoTerminal null and its time DateTime.MinValue. What the SDK gives no documented call for
 * (fingerprint precision, relay, smart fingerprint, punch interval, volume, door-open time, a
 * scheduled date, punches from a file, the reader count) is not done: 0 or null.
 */
namespace Comunicacion.Implementacion
{
    using global::Comunicacion.Compartidos;
    using global::Comunicacion.Interfaces;
    using System;
    using System.Collections.Generic;
    using zkemkeeper;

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
        /// Contiene si existio un error de lectura en la hyson(Que traia la info pero salta el error):
        /// el codigo de GetLastError del SDK.
        /// </summary>
        private int error;

        /// <summary>
        /// Lista de relojs conectados: uno o ninguno, el SDK habla con un equipo a la vez.
        /// </summary>
        private List<Reloj> relojes = new List<Reloj>();

        /// <summary>
        /// el SDKHyson; ClockDriver.ClockCommunicator usa el de su controlador.
        /// </summary>
        internal CZKEM SDKHyson = new CZKEM();

        /// <summary>
        /// Marca de los relojes: da el tipo de las huellas y caras leidas.
        /// </summary>
        internal Reloj.MarcasSoportadas marca = Reloj.MarcasSoportadas.HYSON;

        /// <summary>
        /// Numero de equipo que piden las llamadas del SDK; por TCP/IP no se usa.
        /// </summary>
        private const int maquina = 1;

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
            // Un CZKEM habla con un equipo a la vez: relojes tiene el conectado.
            if (relojes.Contains(reloj))
            {
                return true;
            }
            SDKHyson.Disconnect();
            relojes.Clear();
            SDKHyson.SetCommPassword(reloj.Password);
            if (resultado(SDKHyson.Connect_Net(reloj.Ip, reloj.Puerto)) > 0)
            {
                relojes.Add(reloj);
            }
            return relojes.Count > 0;
        }

        /// <summary>
        /// 1 si la llamada al SDK salio bien; si no 0, y el codigo de GetLastError queda en error.
        /// </summary>
        private int resultado(bool hecho)
        {
            if (!hecho)
            {
                SDKHyson.GetLastError(ref error);
            }
            return hecho ? 1 : 0;
        }

        /// <summary>
        /// Valor de GetDeviceStatus (2: usuarios, 6: marcas); -1 si el reloj no contesta.
        /// </summary>
        private int estadoDelEquipo(Reloj reloj, int estado)
        {
            int valor = 0;
            return conectar(reloj) && resultado(SDKHyson.GetDeviceStatus(maquina, estado, ref valor)) > 0 ? valor : -1;
        }

        /// <summary>
        /// El reloj en otra direccion, con su clave y su serie.
        /// </summary>
        private static Reloj enDireccion(Reloj reloj, string ip, int puerto)
        {
            return new Reloj(reloj.Marca, reloj.Nombre, reloj.Id, ip, reloj.TipoCone, puerto, reloj.Serial) { Password = reloj.Password };
        }

        /// <summary>
        /// La huella de la marca con la plantilla en texto del SDK (Base64 de sus bytes).
        /// </summary>
        private Huella aHuella(int idFuncionario, int dedo, string plantilla)
        {
            switch (marca)
            {
                case Reloj.MarcasSoportadas.HYSON: return new HuellaHyson(idFuncionario, dedo, Convert.FromBase64String(plantilla));
                case Reloj.MarcasSoportadas.ZKTECO: return new HuellaZteko(idFuncionario, dedo, plantilla);
                default: return new HuellaSiera { Funcionario = idFuncionario, Numero = dedo, Dactilar = plantilla };
            }
        }

        /// <summary>
        /// La plantilla en texto del SDK de una huella de cualquier marca.
        /// </summary>
        private static string aPlantilla(Huella huella)
        {
            HuellaHyson hyson = huella as HuellaHyson;
            return hyson?.Dactilar != null ? Convert.ToBase64String(hyson.Dactilar) : (huella as HuellaZteko)?.Dactilar ?? (huella as HuellaSiera)?.Dactilar;
        }

        /// <summary>
        /// Genera el controlador de los equipos de hyson
        /// </summary>
        /// <param name="reloj">reloj al que me quiero conectar</param>
        /// <returns>true si se estableció la conexion</returns>
        public bool getConexion(Reloj reloj)
        {
            return conectar(reloj);
        }

        /// <summary>
        /// Borrar la marcas del reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int borrarTodosLosRegistros(Reloj reloj)
        {
            return conectar(reloj) ? resultado(SDKHyson.ClearGLog(maquina)) : 0;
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
            // Valido si en ip:puerto contesta un terminal con la clave del reloj y, si el reloj tiene serie,
            // con esa serie.
            int numeroPuerto;
            if (!int.TryParse(puerto, out numeroPuerto))
            {
                return false;
            }
            Reloj terminal = enDireccion(reloj, ip, numeroPuerto);
            InfoTerminal info = getInfoTerminal(terminal);
            desconectarLector(terminal);
            return info != null && (reloj.Serial == null || reloj.Serial == info.Serial);
        }

        /// <summary>
        /// Guarda la informacion dependiendo del parametro deseado.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>InfoTerminal con la info solicitada.</returns>
        public InfoTerminal getInfoTerminal(Reloj reloj)
        {
            string serie, version = "";
            if (!conectar(reloj) || resultado(SDKHyson.GetSerialNumber(maquina, out serie) && SDKHyson.GetFirmwareVersion(maquina, ref version)) == 0)
            {
                return null;
            }
            return new InfoTerminal { Id = reloj.Id, Serial = serie, Version = version };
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
            // null si el reloj no contesta; sin marcas ReadGeneralLogData falla con el código 0 y la lista
            // queda vacía.
            if (!conectar(reloj) || resultado(SDKHyson.ReadGeneralLogData(maquina)) == 0 && error != 0)
            {
                return null;
            }
            List<PreMarca> premarcas = new List<PreMarca>();
            string usuario;
            int verificacion, estado, anio, mes, dia, hora, minuto, segundo, codigoTrabajo = 0;
            while (SDKHyson.SSR_GetGeneralLogData(maquina, out usuario, out verificacion, out estado, out anio, out mes, out dia, out hora, out minuto, out segundo, ref codigoTrabajo))
            {
                DateTime fecha = new DateTime(anio, mes, dia, hora, minuto, segundo);
                premarcas.Add(new PreMarca(fecha.Date, fecha, int.Parse(usuario), reloj.Id));
            }
            return premarcas;
        }

        /// <summary>
        /// Desconecta el lector.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int desconectarLector(Reloj reloj)
        {
            if (relojes.Remove(reloj))
            {
                SDKHyson.Disconnect();
            }
            return 1;
        }

        /// <summary>
        /// Setear la hora y fecha del sistema.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="fecha">fecha a setear en el reloj</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int setFechaYHora(Reloj reloj, DateTime fecha)
        {
            return conectar(reloj) ? resultado(SDKHyson.SetDeviceTime2(maquina, fecha.Year, fecha.Month, fecha.Day, fecha.Hour, fecha.Minute, fecha.Second)) : 0;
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
            return conectar(reloj) ? resultado(SDKHyson.SetSysOption(maquina, parametro, valor.ToString())) : 0;
        }

        /// <summary>
        /// Obtiene la fecha y hora actual del reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Fecha y hora del reloj</returns>
        public DateTime GetCurrentDateTime(Reloj reloj)
        {
            return getFechaYHoraDelReloj(reloj);
        }

        /// <summary>
        /// Obtiene la hora del reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Fecha y hora del reloj</returns>
        public DateTime getFechaYHoraDelReloj(Reloj reloj)
        {
            int anio = 0, mes = 0, dia = 0, hora = 0, minuto = 0, segundo = 0;
            if (!conectar(reloj) || resultado(SDKHyson.GetDeviceTime(maquina, ref anio, ref mes, ref dia, ref hora, ref minuto, ref segundo)) == 0)
            {
                // DateTime.MinValue: el reloj no contestó.
                return new DateTime();
            }
            return new DateTime(anio, mes, dia, hora, minuto, segundo);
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
            // -1 si el reloj no contesta.
            List<PreMarca> premarcas = cargarPremarcas(reloj);
            return premarcas == null ? -1 : premarcas.FindAll(p => p.Hora >= fecha).Count;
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
            return estadoDelEquipo(reloj, 6);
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
            return estadoDelEquipo(reloj, 2);
        }

        /// <summary>
        /// Retorna la cantidad de relojes.
        /// </summary>
        /// <returns>Cantidad de relojes</returns>
        public int GetClockCount()
        {
            // Los relojes conectados: uno o ninguno.
            return relojes.Count;
        }

        /// <summary>
        /// Abre la puerta de un reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="tiempo">Tiempo que estará abierta la puerta</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int abrirPuerta(Reloj reloj, int tiempo)
        {
            // tiempo en segundos; ACUnlock cuenta en unidades de 10 ms.
            return conectar(reloj) ? resultado(SDKHyson.ACUnlock(maquina, tiempo * 100)) : 0;
        }

        /// <summary>
        /// Obtiene una conexión con el equipo por ip-puerto.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="puerto">Puerto que se debe realizar la comunicación</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int getConexionConPuertoTCIP(Reloj reloj, int puerto)
        {
            return conectar(enDireccion(reloj, reloj.Ip, puerto)) ? 1 : 0;
        }

        /// <summary>
        /// Borrar administrador del terminal.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int borrarAdministradorDeTerminal(Reloj reloj)
        {
            return conectar(reloj) ? resultado(SDKHyson.ClearAdministrators(maquina)) : 0;
        }

        /// <summary>
        /// Resetear el terminal a la configuración inicial.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int resetearTerminal(Reloj reloj)
        {
            // ClearKeeperData borra todos los datos del equipo (usuarios, huellas, caras y marcas).
            return conectar(reloj) ? resultado(SDKHyson.ClearKeeperData(maquina)) : 0;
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
            if (!conectar(reloj))
            {
                return null;
            }
            List<Huella> huellas = new List<Huella>();
            int bandera, largo;
            string plantilla;
            // El SDK numera los dedos de 0 a 9.
            for (int dedo = 0; dedo < 10; dedo++)
            {
                if (SDKHyson.GetUserTmpExStr(maquina, idFuncionario.ToString(), dedo, out bandera, out plantilla, out largo))
                {
                    huellas.Add(aHuella(idFuncionario, dedo, plantilla));
                }
            }
            return huellas;
        }

        /// <summary>
        /// Cargar una nueva huella a un funcionario.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="huella">Huella a dar de alta</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int altaHuella(Reloj reloj, Huella huella)
        {
            // La bandera 1 marca la plantilla como válida.
            return huella != null && conectar(reloj) ? resultado(SDKHyson.SetUserTmpExStr(maquina, huella.Funcionario.ToString(), huella.Numero, 1, aPlantilla(huella))) : 0;
        }

        /// <summary>
        /// Obtiene la informacion del nombre-apellido-tarjeta-huella de un funcionario.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <returns>Lista con la informaicion de todos los funcionarios</returns>
        public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnReloj(Reloj reloj)
        {
            if (!conectar(reloj) || resultado(SDKHyson.ReadAllUserID(maquina)) == 0)
            {
                return null;
            }
            List<InfoUsuario> usuarios = new List<InfoUsuario>();
            string numero, nombre, clave, tarjeta;
            int privilegio;
            bool habilitado;
            while (SDKHyson.SSR_GetAllUserInfo(maquina, out numero, out nombre, out clave, out privilegio, out habilitado))
            {
                SDKHyson.GetStrCardNumber(out tarjeta);
                usuarios.Add(new InfoUsuario(int.Parse(numero), clave, int.Parse(tarjeta), 0, 0, 0, 0, privilegio, nombre) { EsBaja = !habilitado });
            }
            foreach (InfoUsuario usuario in usuarios)
            {
                usuario.Huellas = obtenerHuellasDeUnFuncionario(reloj, usuario.Persona, null);
                usuario.Cara = obtenerFacesDeUnFuncionario(reloj, usuario.Persona);
            }
            return usuarios;
        }

        /// <summary>
        /// Guarda un funcionario en el reloj.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="infoUsuario">Información de un funcionario</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int guardarInfoUsuarioDeUnFuncionario(Reloj reloj, InfoUsuario infoUsuario)
        {
            if (infoUsuario == null || !conectar(reloj))
            {
                return 0;
            }
            // La tarjeta se da antes del usuario; después van sus huellas y su cara.
            SDKHyson.SetStrCardNumber(infoUsuario.CardNo.ToString());
            int estado = resultado(SDKHyson.SSR_SetUserInfo(maquina, infoUsuario.Persona.ToString(), infoUsuario.Nombre, infoUsuario.Pass, infoUsuario.Admin, !infoUsuario.EsBaja));
            foreach (Huella huella in estado > 0 && infoUsuario.Huellas != null ? infoUsuario.Huellas : new List<Huella>())
            {
                estado = Math.Min(estado, altaHuella(reloj, huella));
            }
            if (estado > 0 && infoUsuario.Cara != null)
            {
                estado = altaFace(reloj, infoUsuario.Cara);
            }
            return infoUsuario.ResultadoOperacion = estado;
        }

        /// <summary>
        /// Guarda los funcionarios en el reloj
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="lInfoUsuario">Lista con la información de los funcionarios</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int guardarInfoUsuarios(Reloj reloj, List<InfoUsuario> lInfoUsuario)
        {
            // 1 si se guardaron todos; cada uno deja su estado en ResultadoOperacion.
            int estado = lInfoUsuario == null ? 0 : 1;
            foreach (InfoUsuario infoUsuario in lInfoUsuario ?? new List<InfoUsuario>())
            {
                estado = Math.Min(estado, guardarInfoUsuarioDeUnFuncionario(reloj, infoUsuario));
            }
            return estado;
        }

        /// <summary>
        /// Borrar un funcionario del reloj.
        /// </summary>
        /// <param name="reloj">Reloj  a realizar la operación</param>
        /// <param name="idFuncionario">Id del funcionario</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int borrarFuncionario(Reloj reloj, int idFuncionario)
        {
            // 12: el SDK borra el usuario con todos sus datos.
            return conectar(reloj) ? resultado(SDKHyson.SSR_DeleteEnrollData(maquina, idFuncionario.ToString(), 12)) : 0;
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
            string plantilla = "";
            int largo = 0;
            // La cara va en el índice 50 del SDK; null también si el funcionario no tiene cara.
            if (!conectar(reloj) || !SDKHyson.GetUserFaceStr(maquina, idfuncionario.ToString(), 50, ref plantilla, ref largo))
            {
                return null;
            }
            return marca == Reloj.MarcasSoportadas.HYSON ? new FaceHyson(idfuncionario, Convert.FromBase64String(plantilla)) : (Face)new FaceZTeko(idfuncionario, plantilla);
        }

        /// <summary>
        /// Dar de alta una cara de un funcionario
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="face">Face a guardar</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int altaFace(Reloj reloj, Face face)
        {
            FaceHyson hyson = face as FaceHyson;
            string plantilla = hyson?.Cara != null ? Convert.ToBase64String(hyson.Cara) : (face as FaceZTeko)?.Cara;
            return plantilla != null && conectar(reloj) ? resultado(SDKHyson.SetUserFaceStr(maquina, face.Funcionario.ToString(), 50, plantilla, plantilla.Length)) : 0;
        }

        /// <summary>
        /// Borrar los funcionarios de un reloj
        /// </summary>
        /// <param name="reloj">Reloj a realizar la opración</param>
        /// <param name="lIdFuncionarios">Numero del funcionario</param>
        /// <returns>Retorna un numero > 0 si todo esta bien, retorna 0 si hubo un error o retorna < 0 si hubo un error.</returns>
        public int borrarFuncionarios(Reloj reloj, List<int> lIdFuncionarios)
        {
            int estado = lIdFuncionarios == null ? 0 : 1;
            foreach (int idFuncionario in lIdFuncionarios ?? new List<int>())
            {
                estado = Math.Min(estado, borrarFuncionario(reloj, idFuncionario));
            }
            return estado;
        }

        /// <summary>
        /// Obtiene la info. de los funcionarios dependioendo del permiso.
        /// </summary>
        /// <param name="reloj">Reloj a realizar la operación.</param>
        /// <param name="permiso">String con el numero de permisos</param>
        /// <returns>Lista con la informacion de los funcionarios con los permisso</returns>
        public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnRelojTotal(Reloj reloj, string permiso)
        {
            // Los que tienen el privilegio del SDK dado en permiso (0 usuario, 1 registrador, 2 administrador,
            // 3 superadministrador).
            return obtenerInfoDeLosFuncionariosDeUnReloj(reloj)?.FindAll(u => u.Admin.ToString() == permiso);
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
            if (!conectar(reloj) || resultado(SDKHyson.SetDeviceIP(maquina, ip)) == 0)
            {
                return 0;
            }
            // Desde ahora el reloj se conecta en la ip nueva.
            desconectarLector(reloj);
            reloj.Ip = ip;
            return 1;
        }
    }
}
