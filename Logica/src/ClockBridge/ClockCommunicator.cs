/*
 * Implements the IComunicacion contract for time-clock terminals. Each public method takes the
 * target Reloj, or a terminal number, and answers with an int result code, a date, a flag or a
 * list of records. Next to these, the class declares kernel32 imports. They copy a block of raw
 * unmanaged memory, given by an int address, into interop structs such as ClockingRecord and
 * PersonInfo, or into plain integers and byte buffers. One more import reads the system's local
 * time. Per-instance state is a terminal number, a device object and a clocking-record buffer.
 * The work goes through tc400.dll (Interop.Tc400Native): each call registers the terminal (its
 * Reloj.Id as terminal number, at Reloj.Ip and Reloj.Puerto) and answers > 0 when done, 0 (or
 * null, or -1 for a count) when the terminal does not answer; the SDK has no call for faces, file
 * downloads, the relay or smart fingerprints, so those keep answering 0 or null.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Text;

namespace ClockBridge
{
    /// <summary>
    /// No access modifier is given, so the class is internal: only code in this assembly can create
    /// it, and its public members are also reached through IComunicacion.
    /// </summary>
    class ClockCommunicator : Comunicacion.Interfaces.IComunicacion
    {
        private int terminalNumber;
        private Object device;
        private Interop.Tc400Native.ClockingRecord clockingRecord;

        /// <summary>
        /// The RtlMoveMemory overloads copy length bytes from an unmanaged address, passed as an
        /// int, into a managed destination. Each overload fixes the destination type, so the
        /// marshaler writes straight into that struct or value. The source must therefore be an
        /// address that fits in an Int32.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool RtlMoveMemory(ref Interop.Tc400Native.ClockingRecord destination, int source, int length);

        /// <summary>
        /// Copies into the short person layout. Length should not exceed Marshal.SizeOf of
        /// PersonInfo, or the copy writes past the struct.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool RtlMoveMemory(ref Interop.Tc400Native.PersonInfo destination, int source, int length);

        /// <summary>
        /// Same as the PersonInfo overload but for the longer PersonInfoLong layout, so the usable
        /// length is bounded by that struct's size instead.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool RtlMoveMemory(ref Interop.Tc400Native.PersonInfoLong destination, int source, int length);

        /// <summary>
        /// With a length of 4 the whole Int32 is filled. A smaller length on little-endian Windows
        /// fills only the low-order bytes and leaves the rest as they were, so callers should zero
        /// the variable first.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool RtlMoveMemory(ref Int32 destination, int source, int length);

        /// <summary>
        /// The destination is a single byte, so only a length of 1 stays inside it.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool RtlMoveMemory(ref byte destination, int source, int length);

        /// <summary>
        /// Fills the struct with the current local date and time. Its fields must follow the Win32
        /// SYSTEMTIME order of eight 16-bit values: year, month, day of week, day, hour, minute,
        /// second, milliseconds.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern void GetLocalTime(ref Interop.Tc400Native.DateTimeShorts time);

        /// <summary>
        /// A byte array is blittable, so the marshaler pins it for the call and the copied bytes
        /// land in the caller's array. Length must not exceed the array's length.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool RtlMoveMemory(Byte[] destination, int source, int length);

        /// <summary>
        /// Espera de la red del SDK, en milisegundos.
        /// </summary>
        private const int EsperaRed = 3000;

        /// <summary>
        /// Dedos por funcionario que se buscan en el terminal.
        /// </summary>
        private const int Dedos = 10;

        /// <summary>
        /// DeletePersonInfo con este valor borra al usuario con sus huellas.
        /// </summary>
        private const int BorrarTodo = 0xFF;

        /// <summary>
        /// La hora de una marca llega en segundos desde esta fecha.
        /// </summary>
        private static readonly DateTime Epoca = new DateTime(2000, 1, 1);

        public ClockCommunicator()
        {
        }

        /// <summary>
        /// Conecta al terminal y hace en él la llamada del SDK, con su resultado traducido; 0 si no
        /// contesta.
        /// </summary>
        private int LlamarEnTerminal(Comunicacion.Compartidos.Reloj reloj, Func<int, int> llamada)
        {
            return ConnectToClock(reloj) > 0 ? TranslateResult(llamada(terminalNumber)) : 0;
        }

        public bool validarTerminal(Comunicacion.Compartidos.Reloj reloj, String serial, String clave)
        {
            // Vale el terminal que contesta con ese número de serie.
            Comunicacion.Compartidos.InfoTerminal info = getInfoTerminal(reloj);
            return info != null && info.Serial == serial;
        }

        private int ConnectToClock(Comunicacion.Compartidos.Reloj reloj)
        {
            terminalNumber = reloj.Id;
            Interop.Tc400Native.SetNetTimeouts(EsperaRed);
            if (reloj.Puerto > 0)
            {
                return TranslateResult(Interop.Tc400Native.RegisterNetWithPort(terminalNumber, reloj.Puerto, GetClockAddress(reloj)));
            }
            return TranslateResult(Interop.Tc400Native.RegisterNet(terminalNumber, GetClockAddress(reloj)));
        }

        public bool getConexion(Comunicacion.Compartidos.Reloj reloj)
        {
            return ConnectToClock(reloj) > 0;
        }

        public int GetTerminalStatus(int terminal)
        {
            return 0;
        }

        public int SetRecordField(int terminal, String value)
        {
            return 0;
        }

        public int SetTimeoutValue(int terminal, int value)
        {
            return 0;
        }

        public int SetRecordLimit(Comunicacion.Compartidos.Reloj reloj, int value)
        {
            return 0;
        }

        public int SetAdminPassword(Comunicacion.Compartidos.Reloj reloj, int value)
        {
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.SetDeviceAdminPassword(sno, value.ToString()));
        }

        public int borrarTodosLosRegistros(Comunicacion.Compartidos.Reloj reloj)
        {
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.ClearClockingRecord(sno, 0, 0));
        }

        public int desconectarLector(Comunicacion.Compartidos.Reloj reloj)
        {
            Interop.Tc400Native.UnregisterSnoNet(reloj.Id);
            return 1;
        }

        private int TranslateResult(int code)
        {
            // El SDK da 1 (o una cantidad) si anduvo; el controlador, un número > 0.
            return code > 0 ? 1 : 0;
        }

        public int setFechaYHora(Comunicacion.Compartidos.Reloj reloj, DateTime fechaYHora)
        {
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.SetDeviceDate(sno, (short)fechaYHora.Year, (short)fechaYHora.Month, (short)fechaYHora.Day) > 0
                ? Interop.Tc400Native.SetDeviceTime(sno, (short)fechaYHora.Hour, (short)fechaYHora.Minute, (short)fechaYHora.Second) : 0);
        }

        public int SetDeviceField(Comunicacion.Compartidos.Reloj reloj, String field, int value)
        {
            return 0;
        }

        public int setNumeroDeIntervaloDeMarcas(Comunicacion.Compartidos.Reloj reloj, int intervalo)
        {
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.SetRepeatKq(sno, intervalo));
        }

        public DateTime ReadClockTime(Comunicacion.Compartidos.Reloj reloj)
        {
            Interop.Tc400Native.DeviceClock hora = new Interop.Tc400Native.DeviceClock();
            if (ConnectToClock(reloj) <= 0 || Interop.Tc400Native.GetDeviceClock(terminalNumber, ref hora) <= 0)
            {
                return default(DateTime);
            }
            return new DateTime(hora.Year, hora.Month, hora.Day, hora.Hour, hora.Minute, hora.Second);
        }

        public int SetEntryDateTime(Comunicacion.Compartidos.Reloj reloj, DateTime fechaYHora)
        {
            return 0;
        }

        public int SetExitDateTime(Comunicacion.Compartidos.Reloj reloj, DateTime fechaYHora)
        {
            return 0;
        }

        public int setVolumen(Comunicacion.Compartidos.Reloj reloj, int volumen)
        {
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.SetSpeakerVolume(sno, volumen));
        }

        public DateTime getFechaYHoraDelReloj(Comunicacion.Compartidos.Reloj reloj)
        {
            return ReadClockTime(reloj);
        }

        public List<Comunicacion.Compartidos.PreMarca> cargarPremarcas(Comunicacion.Compartidos.Reloj reloj)
        {
            // Todas las marcas del terminal, que el SDK deja en su memoria (dirección int) de a 40 bytes.
            int direccion = 0;
            if (ConnectToClock(reloj) <= 0)
            {
                return null;
            }
            int cantidad = Interop.Tc400Native.GetClockingRecordEx(terminalNumber, ref direccion);
            if (cantidad < 0)
            {
                return null;
            }
            List<Comunicacion.Compartidos.PreMarca> marcas = new List<Comunicacion.Compartidos.PreMarca>();
            int largo = Marshal.SizeOf(typeof(Interop.Tc400Native.ClockingRecord));
            for (int i = 0; i < cantidad; i++)
            {
                clockingRecord.Extra = new byte[20];
                RtlMoveMemory(ref clockingRecord, direccion + largo * i, largo);
                DateTime hora = Epoca.AddSeconds(clockingRecord.Time);
                marcas.Add(new Comunicacion.Compartidos.PreMarca(hora.Date, hora, clockingRecord.PersonId, reloj.Id));
            }
            Interop.Tc400Native.FreeMemory(direccion);
            return marcas;
        }

        public int GetLastError()
        {
            return 0;
        }

        public int getCantidadDeRegistros(Comunicacion.Compartidos.Reloj reloj)
        {
            return ConnectToClock(reloj) > 0 ? ReadRecordCount() : -1;
        }

        private int ReadRecordCount()
        {
            int usuarios = 0, huellas = 0, registros = 0;
            return Interop.Tc400Native.GetCounts(terminalNumber, ref usuarios, ref huellas, ref registros) > 0 ? registros : -1;
        }

        public int getCantidadDeUsuariosRegistrados(Comunicacion.Compartidos.Reloj reloj)
        {
            int usuarios = 0, huellas = 0, registros = 0;
            if (ConnectToClock(reloj) <= 0 || Interop.Tc400Native.GetCounts(terminalNumber, ref usuarios, ref huellas, ref registros) <= 0)
            {
                return -1;
            }
            return usuarios;
        }

        public int GetDeviceStatus()
        {
            return 0;
        }

        public int abrirPuerta(Comunicacion.Compartidos.Reloj reloj, int segundos)
        {
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.ForceOpenLock(sno));
        }

        public int borrarAdministradorDeTerminal(Comunicacion.Compartidos.Reloj reloj)
        {
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.DeleteAdmins(sno));
        }

        public int resetearTerminal(Comunicacion.Compartidos.Reloj reloj)
        {
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.ResetDevice(sno));
        }

        public List<Comunicacion.Compartidos.Huella> obtenerHuellasDeUnFuncionario(Comunicacion.Compartidos.Reloj reloj, int funcionario, String nombre)
        {
            return ConnectToClock(reloj) > 0 ? ReadFingerprints(terminalNumber, funcionario, nombre) : null;
        }

        public int altaHuella(Comunicacion.Compartidos.Reloj reloj, Comunicacion.Compartidos.Huella huella)
        {
            return ConnectToClock(reloj) > 0 ? UploadFingerprint(terminalNumber, huella) : 0;
        }

        public List<Comunicacion.Compartidos.InfoUsuario> obtenerInfoDeLosFuncionariosDeUnReloj(Comunicacion.Compartidos.Reloj reloj)
        {
            // Los usuarios del terminal, que el SDK deja en su memoria (dirección int) de a 48 bytes.
            int direccion = 0;
            if (ConnectToClock(reloj) <= 0)
            {
                return null;
            }
            int cantidad = Interop.Tc400Native.ListPersonInfoEx(terminalNumber, ref direccion);
            if (cantidad < 0)
            {
                return null;
            }
            List<Comunicacion.Compartidos.InfoUsuario> usuarios = new List<Comunicacion.Compartidos.InfoUsuario>();
            int largo = Marshal.SizeOf(typeof(Interop.Tc400Native.PersonInfo));
            for (int i = 0; i < cantidad; i++)
            {
                Interop.Tc400Native.PersonInfo persona = new Interop.Tc400Native.PersonInfo { CardNumber = new byte[8], Name = new byte[12] };
                RtlMoveMemory(ref persona, direccion + largo * i, largo);
                usuarios.Add(new Comunicacion.Compartidos.InfoUsuario(persona.Index, persona.Password.ToString(), BitConverter.ToInt32(persona.CardNumber, 0),
                    persona.Department, persona.Group, persona.TimeZone, persona.Flags, persona.Privilege, Encoding.Default.GetString(persona.Name).TrimEnd('\0')));
            }
            Interop.Tc400Native.FreeMemory(direccion);
            return usuarios;
        }

        public int guardarInfoUsuarioDeUnFuncionario(Comunicacion.Compartidos.Reloj reloj, Comunicacion.Compartidos.InfoUsuario infoUsuario)
        {
            Interop.Tc400Native.PersonInfo persona = ToPersonInfo(infoUsuario);
            int resultado = ConnectToClock(reloj) > 0 ? TranslateResult(Interop.Tc400Native.ModifyPersonInfo(terminalNumber, ref persona)) : 0;
            if (resultado > 0 && infoUsuario.Huellas != null)
            {
                foreach (Comunicacion.Compartidos.Huella huella in infoUsuario.Huellas)
                {
                    resultado = Math.Min(resultado, UploadFingerprint(terminalNumber, huella));
                }
            }
            infoUsuario.ResultadoOperacion = resultado;
            return resultado;
        }

        public int ComputeChecksum(int value, int length)
        {
            return 0;
        }

        private int UploadFingerprint(int terminal, Comunicacion.Compartidos.Huella huella)
        {
            // Sólo las huellas ANVIZ traen la plantilla que el SDK sube.
            Comunicacion.Compartidos.HuellaAnv anv = huella as Comunicacion.Compartidos.HuellaAnv;
            if (anv == null || anv.Dactilar == null)
            {
                return 0;
            }
            return TranslateResult(Interop.Tc400Native.PutFpTemplate(terminal, huella.Funcionario, huella.Numero, anv.Dactilar, anv.Dactilar.Length));
        }

        public int guardarInfoUsuarios(Comunicacion.Compartidos.Reloj reloj, List<Comunicacion.Compartidos.InfoUsuario> usuarios)
        {
            int resultado = 1;
            foreach (Comunicacion.Compartidos.InfoUsuario usuario in usuarios)
            {
                resultado = Math.Min(resultado, guardarInfoUsuarioDeUnFuncionario(reloj, usuario));
            }
            return resultado;
        }

        private Interop.Tc400Native.PersonInfo ToPersonInfo(Comunicacion.Compartidos.InfoUsuario infoUsuario)
        {
            Interop.Tc400Native.PersonInfo persona = new Interop.Tc400Native.PersonInfo
            {
                Index = infoUsuario.Persona, CardNumber = new byte[8], Name = new byte[12], Department = infoUsuario.Dept,
                Privilege = infoUsuario.Admin, Group = infoUsuario.Grupo, TimeZone = infoUsuario.KQOption, Flags = infoUsuario.FPMark
            };
            int.TryParse(infoUsuario.Pass, out persona.Password);
            BitConverter.GetBytes(infoUsuario.CardNo).CopyTo(persona.CardNumber, 0);
            byte[] nombre = Encoding.Default.GetBytes(infoUsuario.Nombre ?? "");
            Array.Copy(nombre, persona.Name, Math.Min(nombre.Length, persona.Name.Length));
            return persona;
        }

        public List<Comunicacion.Compartidos.InfoUsuario> obtenerInfoDeLosFuncionariosDeUnRelojTotal(Comunicacion.Compartidos.Reloj reloj, String ruta)
        {
            List<Comunicacion.Compartidos.InfoUsuario> usuarios = obtenerInfoDeLosFuncionariosDeUnReloj(reloj);
            if (usuarios != null)
            {
                foreach (Comunicacion.Compartidos.InfoUsuario usuario in usuarios)
                {
                    usuario.Huellas = ReadFingerprints(terminalNumber, usuario.Persona, ruta);
                }
            }
            return usuarios;
        }

        private List<Comunicacion.Compartidos.Huella> ReadFingerprints(int terminal, int funcionario, String nombre)
        {
            // Cada dedo que el terminal tiene, copiado de la memoria del SDK.
            List<Comunicacion.Compartidos.Huella> huellas = new List<Comunicacion.Compartidos.Huella>();
            for (int dedo = 0; dedo < Dedos; dedo++)
            {
                int direccion = 0, largo = 0;
                if (Interop.Tc400Native.GetFpTemplate(terminal, funcionario, dedo, ref direccion, ref largo) <= 0)
                {
                    continue;
                }
                byte[] plantilla = new byte[largo];
                RtlMoveMemory(plantilla, direccion, largo);
                Interop.Tc400Native.FreeMemory(direccion);
                huellas.Add(new Comunicacion.Compartidos.HuellaAnv { Funcionario = funcionario, Numero = dedo, Dactilar = plantilla });
            }
            return huellas;
        }

        public Comunicacion.Compartidos.InfoTerminal getInfoTerminal(Comunicacion.Compartidos.Reloj reloj)
        {
            Interop.Tc400Native.DeviceInfo info = new Interop.Tc400Native.DeviceInfo { ReservedBytes = new byte[8] };
            if (ConnectToClock(reloj) <= 0 || Interop.Tc400Native.GetDeviceInfo(terminalNumber, ref info) <= 0)
            {
                return null;
            }
            return new Comunicacion.Compartidos.InfoTerminal { Serial = info.SerialNumber.ToString(), Version = info.FirmwareVersion.ToString(), Id = info.MachineNumber };
        }

        public int GetTerminalCount(Comunicacion.Compartidos.Reloj reloj)
        {
            return 0;
        }

        public int getConexionConPuertoTCIP(Comunicacion.Compartidos.Reloj reloj, int puerto)
        {
            terminalNumber = reloj.Id;
            Interop.Tc400Native.SetNetTimeouts(EsperaRed);
            return TranslateResult(Interop.Tc400Native.RegisterNetWithPort(terminalNumber, puerto, GetClockAddress(reloj)));
        }

        public int borrarFuncionario(Comunicacion.Compartidos.Reloj reloj, int funcionario)
        {
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.DeletePersonInfo(sno, funcionario, BorrarTodo));
        }

        public int borrarFuncionarios(Comunicacion.Compartidos.Reloj reloj, List<int> funcionarios)
        {
            int resultado = 1;
            foreach (int funcionario in funcionarios)
            {
                resultado = Math.Min(resultado, borrarFuncionario(reloj, funcionario));
            }
            return resultado;
        }

        private String GetClockAddress(Comunicacion.Compartidos.Reloj reloj)
        {
            return reloj.Ip;
        }

        public int guardarPresicionDeHUella(Comunicacion.Compartidos.Reloj reloj, int precision)
        {
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.SetComparePrecision(sno, precision));
        }

        public int desactivarRelee(Comunicacion.Compartidos.Reloj reloj, bool desactivar)
        {
            return 0;
        }

        public int activaHuellaInteligente(Comunicacion.Compartidos.Reloj reloj, bool activar)
        {
            return 0;
        }

        public List<Comunicacion.Compartidos.PreMarca> cargarPremarcasDesdeArchivo(Comunicacion.Compartidos.Reloj reloj, String ruta)
        {
            return null;
        }

        public Comunicacion.Compartidos.Face obtenerFacesDeUnFuncionario(Comunicacion.Compartidos.Reloj reloj, int funcionario)
        {
            return null;
        }

        public int altaFace(Comunicacion.Compartidos.Reloj reloj, Comunicacion.Compartidos.Face face)
        {
            return 0;
        }

        public int setTiempoPuertaAbierta(Comunicacion.Compartidos.Reloj reloj, int segundos)
        {
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.SetDoor(sno, segundos));
        }

        public int setIp(Comunicacion.Compartidos.Reloj reloj, String ip)
        {
            System.Net.IPAddress direccion;
            if (!System.Net.IPAddress.TryParse(ip, out direccion))
            {
                return 0;
            }
            return LlamarEnTerminal(reloj, sno => Interop.Tc400Native.SetDeviceIpAddr(sno, direccion.GetAddressBytes()));
        }
    }
}
