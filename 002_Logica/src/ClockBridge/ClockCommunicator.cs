/*
 * Implements the IComunicacion contract for time-clock terminals. Each public method takes the
 * target Reloj, or a terminal number, and answers with an int result code, a date, a flag or a
 * list of records. Next to these, the class declares kernel32 imports. They copy a block of raw
 * unmanaged memory, given by an int address, into interop structs such as ClockingRecord and
 * PersonInfo, or into plain integers and byte buffers. One more import reads the system's local
 * time. Per-instance state is a terminal number, a device object and a clocking-record buffer.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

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

        public ClockCommunicator()
        {
        }

        public bool validarTerminal(Comunicacion.Compartidos.Reloj reloj, String serial, String clave)
        {
            return true;
        }

        private int ConnectToClock(Comunicacion.Compartidos.Reloj reloj)
        {
            return 0;
        }

        public bool getConexion(Comunicacion.Compartidos.Reloj reloj)
        {
            return true;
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
            return 0;
        }

        public int borrarTodosLosRegistros(Comunicacion.Compartidos.Reloj reloj)
        {
            return 0;
        }

        public int desconectarLector(Comunicacion.Compartidos.Reloj reloj)
        {
            return 0;
        }

        private int TranslateResult(int code)
        {
            return 0;
        }

        public int setFechaYHora(Comunicacion.Compartidos.Reloj reloj, DateTime fechaYHora)
        {
            return 0;
        }

        public int SetDeviceField(Comunicacion.Compartidos.Reloj reloj, String field, int value)
        {
            return 0;
        }

        public int setNumeroDeIntervaloDeMarcas(Comunicacion.Compartidos.Reloj reloj, int intervalo)
        {
            return 0;
        }

        public DateTime ReadClockTime(Comunicacion.Compartidos.Reloj reloj)
        {
            return default(DateTime);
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
            return 0;
        }

        public DateTime getFechaYHoraDelReloj(Comunicacion.Compartidos.Reloj reloj)
        {
            return default(DateTime);
        }

        public List<Comunicacion.Compartidos.PreMarca> cargarPremarcas(Comunicacion.Compartidos.Reloj reloj)
        {
            return null;
        }

        public int GetLastError()
        {
            return 0;
        }

        public int getCantidadDeRegistros(Comunicacion.Compartidos.Reloj reloj)
        {
            return 0;
        }

        private int ReadRecordCount()
        {
            return 0;
        }

        public int getCantidadDeUsuariosRegistrados(Comunicacion.Compartidos.Reloj reloj)
        {
            return 0;
        }

        public int GetDeviceStatus()
        {
            return 0;
        }

        public int abrirPuerta(Comunicacion.Compartidos.Reloj reloj, int segundos)
        {
            return 0;
        }

        public int borrarAdministradorDeTerminal(Comunicacion.Compartidos.Reloj reloj)
        {
            return 0;
        }

        public int resetearTerminal(Comunicacion.Compartidos.Reloj reloj)
        {
            return 0;
        }

        public List<Comunicacion.Compartidos.Huella> obtenerHuellasDeUnFuncionario(Comunicacion.Compartidos.Reloj reloj, int funcionario, String nombre)
        {
            return null;
        }

        public int altaHuella(Comunicacion.Compartidos.Reloj reloj, Comunicacion.Compartidos.Huella huella)
        {
            return 0;
        }

        public List<Comunicacion.Compartidos.InfoUsuario> obtenerInfoDeLosFuncionariosDeUnReloj(Comunicacion.Compartidos.Reloj reloj)
        {
            return null;
        }

        public int guardarInfoUsuarioDeUnFuncionario(Comunicacion.Compartidos.Reloj reloj, Comunicacion.Compartidos.InfoUsuario infoUsuario)
        {
            return 0;
        }

        public int ComputeChecksum(int value, int length)
        {
            return 0;
        }

        private int UploadFingerprint(int terminal, Comunicacion.Compartidos.Huella huella)
        {
            return 0;
        }

        public int guardarInfoUsuarios(Comunicacion.Compartidos.Reloj reloj, List<Comunicacion.Compartidos.InfoUsuario> usuarios)
        {
            return 0;
        }

        private Interop.Tc400Native.PersonInfo ToPersonInfo(Comunicacion.Compartidos.InfoUsuario infoUsuario)
        {
            return default(Interop.Tc400Native.PersonInfo);
        }

        public List<Comunicacion.Compartidos.InfoUsuario> obtenerInfoDeLosFuncionariosDeUnRelojTotal(Comunicacion.Compartidos.Reloj reloj, String ruta)
        {
            return null;
        }

        private List<Comunicacion.Compartidos.Huella> ReadFingerprints(int terminal, int funcionario, String nombre)
        {
            return null;
        }

        public Comunicacion.Compartidos.InfoTerminal getInfoTerminal(Comunicacion.Compartidos.Reloj reloj)
        {
            return null;
        }

        public int GetTerminalCount(Comunicacion.Compartidos.Reloj reloj)
        {
            return 0;
        }

        public int getConexionConPuertoTCIP(Comunicacion.Compartidos.Reloj reloj, int puerto)
        {
            return 0;
        }

        public int borrarFuncionario(Comunicacion.Compartidos.Reloj reloj, int funcionario)
        {
            return 0;
        }

        public int borrarFuncionarios(Comunicacion.Compartidos.Reloj reloj, List<int> funcionarios)
        {
            return 0;
        }

        private String GetClockAddress(Comunicacion.Compartidos.Reloj reloj)
        {
            return null;
        }

        public int guardarPresicionDeHUella(Comunicacion.Compartidos.Reloj reloj, int precision)
        {
            return 0;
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
            return 0;
        }

        public int setIp(Comunicacion.Compartidos.Reloj reloj, String ip)
        {
            return 0;
        }
    }
}
