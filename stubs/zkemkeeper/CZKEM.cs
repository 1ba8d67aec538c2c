/*
 * Stand-in for the ZKTeco SDK's COM class zkemkeeper.CZKEM (zkemkeeper.dll), which no registry serves
 * and Mono cannot create (it has no COM). It has only the members that the clock controllers call
 * (Comunicacion.Implementacion.ClockTerminalClient, ClockDriver.ClockCommunicator), with the SDK's
 * documented signatures, and does their work on in-memory terminals, one per address "ip:port",
 * shared by every CZKEM of the process: users (name, password, privilege, enabled, card), fingerprint
 * templates by finger 0-9, a face template, punches, the clock (an offset from this machine's time),
 * options, the door and the communication key. A terminal exists only when the file named by the
 * environment variable ZKEMKEEPER_TERMINALES declares it (format in README, "Clock stand-ins"); the
 * file is read once, at the first connection. Every call but the connection's needs one. A failed
 * call answers false and leaves its code for GetLastError, with the SDK's meanings: -1 not connected
 * (or the connection failed), 0 data not found, 4 wrong parameter. dwMachineNumber is not used over
 * TCP/IP.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;

namespace zkemkeeper
{
    public class CZKEM
    {
        private class Usuario
        {
            public string Nombre, Clave, Tarjeta = "0", Cara;
            public int Privilegio;
            public bool Activo = true;
            /// <summary>Por dedo: la bandera del SDK (1 válida, 3 coacción) y la plantilla en texto.</summary>
            public Dictionary<int, Tuple<int, string>> Huellas = new Dictionary<int, Tuple<int, string>>();
        }

        private class Marca
        {
            public string Usuario;
            public DateTime Fecha;
            public int Estado, Verificacion;
        }

        private class Terminal
        {
            public int Puerto, Clave;
            public string Serie, Version;
            public TimeSpan Desfase;
            public DateTime PuertaAbiertaHasta;
            /// <summary>Por número de usuario, en orden numérico.</summary>
            public SortedDictionary<string, Usuario> Usuarios = new SortedDictionary<string, Usuario>(
                Comparer<string>.Create((a, b) => a.Length != b.Length ? a.Length - b.Length : string.CompareOrdinal(a, b)));
            public List<Marca> Marcas = new List<Marca>();
            public Dictionary<string, string> Opciones = new Dictionary<string, string>();
        }

        /// <summary>Variable de entorno con la ruta del archivo que declara los terminales.</summary>
        public const string VariableTerminales = "ZKEMKEEPER_TERMINALES";

        private static Dictionary<string, Terminal> terminales;
        private Terminal terminal;
        private int claveComunicacion, error;
        private string tarjeta = "0";
        private Queue<Marca> marcasLeidas = new Queue<Marca>();
        private Queue<KeyValuePair<string, Usuario>> usuariosLeidos = new Queue<KeyValuePair<string, Usuario>>();

        /// <summary>
        /// Lee el archivo de terminales: una línea por dato, campos separados por ';'. Los usuarios,
        /// huellas y marcas son del último terminal declarado antes; las demás líneas no cuentan.
        /// </summary>
        private static Dictionary<string, Terminal> cargar()
        {
            Dictionary<string, Terminal> leidos = new Dictionary<string, Terminal>();
            string ruta = Environment.GetEnvironmentVariable(VariableTerminales);
            Terminal t = null;
            foreach (string linea in string.IsNullOrEmpty(ruta) ? new string[0] : File.ReadAllLines(ruta))
            {
                string[] c = linea.Split(';');
                switch (c[0])
                {
                    case "terminal":
                        leidos[c[1] + ":" + c[2]] = t = new Terminal { Puerto = int.Parse(c[2]), Clave = int.Parse(c[3]), Serie = c[4], Version = c[5] };
                        break;
                    case "usuario":
                        t.Usuarios[c[1]] = new Usuario { Nombre = c[2], Clave = c[3], Privilegio = int.Parse(c[4]), Tarjeta = c[5] };
                        break;
                    case "huella":
                        t.Usuarios[c[1]].Huellas[int.Parse(c[2])] = Tuple.Create(1, c[3]);
                        break;
                    case "marca":
                        DateTime fecha = DateTime.ParseExact(c[2], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        t.Marcas.Add(new Marca { Usuario = c[1], Fecha = fecha, Estado = int.Parse(c[3]), Verificacion = int.Parse(c[4]) });
                        break;
                }
            }
            return leidos;
        }

        /// <summary>Da ok; si es false deja el código de error: -1 sin conexión, si no el dado.</summary>
        private bool hecho(bool ok, int codigo)
        {
            if (!ok)
            {
                error = terminal == null ? -1 : codigo;
            }
            return ok;
        }

        private Usuario usuario(string numero)
        {
            Usuario u = null;
            if (terminal != null && numero != null)
            {
                terminal.Usuarios.TryGetValue(numero, out u);
            }
            return u;
        }

        public bool SetCommPassword(int CommKey)
        {
            claveComunicacion = CommKey;
            return true;
        }

        public bool Connect_Net(string IPAdd, int Port)
        {
            lock (typeof(CZKEM))
            {
                terminales = terminales ?? cargar();
            }
            Terminal t;
            terminal = terminales.TryGetValue(IPAdd + ":" + Port, out t) && t.Clave == claveComunicacion ? t : null;
            return hecho(terminal != null, -1);
        }

        public void Disconnect()
        {
            terminal = null;
        }

        public void GetLastError(ref int dwErrorCode)
        {
            dwErrorCode = error;
        }

        public bool GetSerialNumber(int dwMachineNumber, out string dwSerialNumber)
        {
            dwSerialNumber = terminal?.Serie;
            return hecho(terminal != null, 0);
        }

        public bool GetFirmwareVersion(int dwMachineNumber, ref string strVersion)
        {
            strVersion = terminal?.Version;
            return hecho(terminal != null, 0);
        }

        /// <summary>dwStatus 2: cantidad de usuarios; 6: cantidad de marcas.</summary>
        public bool GetDeviceStatus(int dwMachineNumber, int dwStatus, ref int dwValue)
        {
            bool ok = terminal != null && (dwStatus == 2 || dwStatus == 6);
            if (ok)
            {
                dwValue = dwStatus == 2 ? terminal.Usuarios.Count : terminal.Marcas.Count;
            }
            return hecho(ok, 4);
        }

        /// <summary>Prepara la lectura de las marcas con SSR_GetGeneralLogData; false si no hay ninguna.</summary>
        public bool ReadGeneralLogData(int dwMachineNumber)
        {
            marcasLeidas = new Queue<Marca>(terminal?.Marcas ?? new List<Marca>());
            return hecho(marcasLeidas.Count > 0, 0);
        }

        public bool SSR_GetGeneralLogData(int dwMachineNumber, out string dwEnrollNumber, out int dwVerifyMode, out int dwInOutMode, out int dwYear, out int dwMonth, out int dwDay, out int dwHour, out int dwMinute, out int dwSecond, ref int dwWorkCode)
        {
            Marca m = terminal != null && marcasLeidas.Count > 0 ? marcasLeidas.Dequeue() : new Marca();
            dwEnrollNumber = m.Usuario;
            dwVerifyMode = m.Verificacion;
            dwInOutMode = m.Estado;
            dwYear = m.Fecha.Year;
            dwMonth = m.Fecha.Month;
            dwDay = m.Fecha.Day;
            dwHour = m.Fecha.Hour;
            dwMinute = m.Fecha.Minute;
            dwSecond = m.Fecha.Second;
            return hecho(m.Usuario != null, 0);
        }

        public bool ClearGLog(int dwMachineNumber)
        {
            terminal?.Marcas.Clear();
            return hecho(terminal != null, 0);
        }

        /// <summary>Borra todos los datos: usuarios (con sus huellas y caras) y marcas.</summary>
        public bool ClearKeeperData(int dwMachineNumber)
        {
            terminal?.Usuarios.Clear();
            return ClearGLog(dwMachineNumber);
        }

        /// <summary>Deja a todos los usuarios con el privilegio de usuario común (0).</summary>
        public bool ClearAdministrators(int dwMachineNumber)
        {
            foreach (Usuario u in terminal?.Usuarios.Values ?? (IEnumerable<Usuario>)new Usuario[0])
            {
                u.Privilegio = 0;
            }
            return hecho(terminal != null, 0);
        }

        /// <summary>Prepara la lectura de los usuarios con SSR_GetAllUserInfo.</summary>
        public bool ReadAllUserID(int dwMachineNumber)
        {
            usuariosLeidos = new Queue<KeyValuePair<string, Usuario>>(terminal?.Usuarios ?? new SortedDictionary<string, Usuario>());
            return hecho(terminal != null, 0);
        }

        /// <summary>Da el siguiente usuario leído; su tarjeta queda para GetStrCardNumber.</summary>
        public bool SSR_GetAllUserInfo(int dwMachineNumber, out string dwEnrollNumber, out string Name, out string Password, out int Privilege, out bool Enabled)
        {
            KeyValuePair<string, Usuario> u = terminal != null && usuariosLeidos.Count > 0 ? usuariosLeidos.Dequeue() : new KeyValuePair<string, Usuario>(null, new Usuario());
            dwEnrollNumber = u.Key;
            Name = u.Value.Nombre;
            Password = u.Value.Clave;
            Privilege = u.Value.Privilegio;
            Enabled = u.Value.Activo;
            tarjeta = u.Value.Tarjeta;
            return hecho(u.Key != null, 0);
        }

        /// <summary>Crea o cambia el usuario, con la tarjeta dada antes por SetStrCardNumber.</summary>
        public bool SSR_SetUserInfo(int dwMachineNumber, string dwEnrollNumber, string Name, string Password, int Privilege, bool Enabled)
        {
            bool ok = terminal != null && !string.IsNullOrEmpty(dwEnrollNumber);
            if (ok)
            {
                Usuario u = usuario(dwEnrollNumber) ?? new Usuario();
                u.Nombre = Name;
                u.Clave = Password;
                u.Privilegio = Privilege;
                u.Activo = Enabled;
                u.Tarjeta = tarjeta;
                terminal.Usuarios[dwEnrollNumber] = u;
            }
            return hecho(ok, 4);
        }

        public bool SetStrCardNumber(string ACardNumber)
        {
            tarjeta = ACardNumber;
            return true;
        }

        public bool GetStrCardNumber(out string ACardNumber)
        {
            ACardNumber = tarjeta;
            return true;
        }

        /// <summary>dwBackupNumber 12 borra el usuario con sus huellas, tarjeta, clave y cara.</summary>
        public bool SSR_DeleteEnrollData(int dwMachineNumber, string dwEnrollNumber, int dwBackupNumber)
        {
            bool existe = usuario(dwEnrollNumber) != null;
            return hecho(existe && dwBackupNumber == 12 && terminal.Usuarios.Remove(dwEnrollNumber), existe ? 4 : 0);
        }

        public bool SetUserTmpExStr(int dwMachineNumber, string dwEnrollNumber, int dwFingerIndex, int Flag, string TmpData)
        {
            Usuario u = usuario(dwEnrollNumber);
            bool ok = u != null && dwFingerIndex >= 0 && dwFingerIndex < 10 && !string.IsNullOrEmpty(TmpData);
            if (ok)
            {
                u.Huellas[dwFingerIndex] = Tuple.Create(Flag, TmpData);
            }
            return hecho(ok, u == null ? 0 : 4);
        }

        public bool GetUserTmpExStr(int dwMachineNumber, string dwEnrollNumber, int dwFingerIndex, out int Flag, out string TmpData, out int TmpLength)
        {
            Tuple<int, string> h = null;
            bool ok = usuario(dwEnrollNumber)?.Huellas.TryGetValue(dwFingerIndex, out h) == true;
            Flag = ok ? h.Item1 : 0;
            TmpData = ok ? h.Item2 : "";
            TmpLength = TmpData.Length;
            return hecho(ok, 0);
        }

        /// <summary>La cara de un usuario va en el índice 50.</summary>
        public bool SetUserFaceStr(int dwMachineNumber, string dwEnrollNumber, int dwFaceIndex, string TmpData, int TmpLength)
        {
            Usuario u = usuario(dwEnrollNumber);
            bool ok = u != null && dwFaceIndex == 50 && !string.IsNullOrEmpty(TmpData);
            if (ok)
            {
                u.Cara = TmpData;
            }
            return hecho(ok, u == null ? 0 : 4);
        }

        public bool GetUserFaceStr(int dwMachineNumber, string dwEnrollNumber, int dwFaceIndex, ref string TmpData, ref int TmpLength)
        {
            string cara = dwFaceIndex == 50 ? usuario(dwEnrollNumber)?.Cara : null;
            TmpData = cara ?? TmpData;
            TmpLength = cara?.Length ?? TmpLength;
            return hecho(cara != null, 0);
        }

        public bool SetDeviceTime2(int dwMachineNumber, int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, int dwSecond)
        {
            DateTime fecha = DateTime.MinValue;
            bool ok = terminal != null && DateTime.TryParseExact(string.Format("{0:0000}{1:00}{2:00}{3:00}{4:00}{5:00}", dwYear, dwMonth, dwDay, dwHour, dwMinute, dwSecond),
                "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha);
            if (ok)
            {
                terminal.Desfase = fecha - DateTime.Now;
            }
            return hecho(ok, 4);
        }

        public bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond)
        {
            if (terminal != null)
            {
                DateTime f = DateTime.Now + terminal.Desfase;
                dwYear = f.Year;
                dwMonth = f.Month;
                dwDay = f.Day;
                dwHour = f.Hour;
                dwMinute = f.Minute;
                dwSecond = f.Second;
            }
            return hecho(terminal != null, 0);
        }

        /// <summary>Abre la puerta por Delay unidades de 10 ms.</summary>
        public bool ACUnlock(int dwMachineNumber, int Delay)
        {
            bool ok = terminal != null && Delay > 0;
            if (ok)
            {
                terminal.PuertaAbiertaHasta = DateTime.Now.AddMilliseconds(Delay * 10.0);
            }
            return hecho(ok, 4);
        }

        /// <summary>Cambia la dirección del terminal: desde ahora se lo conecta en IPAddr y el mismo puerto.</summary>
        public bool SetDeviceIP(int dwMachineNumber, string IPAddr)
        {
            IPAddress ip;
            bool ok = terminal != null && IPAddress.TryParse(IPAddr, out ip);
            if (ok)
            {
                foreach (KeyValuePair<string, Terminal> t in new List<KeyValuePair<string, Terminal>>(terminales))
                {
                    if (t.Value == terminal)
                    {
                        terminales.Remove(t.Key);
                    }
                }
                terminales[IPAddr + ":" + terminal.Puerto] = terminal;
            }
            return hecho(ok, 4);
        }

        public bool SetSysOption(int dwMachineNumber, string Option, string Value)
        {
            bool ok = terminal != null && !string.IsNullOrEmpty(Option);
            if (ok)
            {
                terminal.Opciones[Option] = Value;
            }
            return hecho(ok, 4);
        }
    }
}
