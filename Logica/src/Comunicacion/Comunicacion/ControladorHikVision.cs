/*
 * Implements IComunicacion for HikVision terminals through HCNetSDK (DvrClient.DvrSdk): a session
 * per address (NET_DVR_Login_V40 at Reloj.Ip and Reloj.Puerto), lists read one item at a time
 * through a remote-config handle, writes sent through one, and the door through RemoteControl.
 * Calls answer > 0 when done and 0 (null for a list, -1 for a count) when the terminal does not
 * answer. Fingerprints and faces travel as HuellaHyson and FaceHyson templates of up to 128 bytes.
 * The SDK declares no call for the clock, settings, admins, reset, the relay or an address change,
 * so those keep their fixed answers.
 */
namespace Comunicacion.Comunicacion
{
  using global::Comunicacion.Compartidos;
  using global::Comunicacion.Interfaces;
  using global::DvrClient;
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Linq;
  using System.Runtime.InteropServices;
  using System.Text;

  public class ControladorHikVision : IComunicacion
  {
    // Comandos de NET_DVR_StartRemoteConfig y NET_DVR_RemoteControl, y estados de sus respuestas.
    private const int ListarMarcas = 1, ListarUsuarios = 2, ListarHuellas = 3, ListarCaras = 4, GuardarUsuario = 5, GuardarHuella = 6,
      GuardarCara = 7, BorrarUsuario = 8, BorrarMarcas = 9, AbrirPuerta = 1;
    private const int EstadoSigue = 1000, EstadoFin = 1002;

    /// <summary>
    /// Usuario del SDK con que se inicia la sesión; la clave es Reloj.Password.
    /// </summary>
    private const string Usuario = "admin";

    /// <summary>
    /// Sesión abierta y número de serie de cada dirección (ip:puerto).
    /// </summary>
    private readonly Dictionary<string, int> sesiones = new Dictionary<string, int>();
    private readonly Dictionary<string, uint> series = new Dictionary<string, uint>();

    private static string direccion(Reloj reloj) => reloj.Ip + ":" + reloj.Puerto;

    /// <summary>
    /// La sesión con el terminal, abierta la primera vez; -1 si no contesta.
    /// </summary>
    private int sesion(Reloj reloj)
    {
      int id;
      if (sesiones.TryGetValue(direccion(reloj), out id))
      {
        return id;
      }
      DvrSdk.NET_DVR_Init();
      DvrSdk.LoginParams datos = new DvrSdk.LoginParams
      {
        DeviceAddress = reloj.Ip, PortNumber = (ushort)reloj.Puerto, UserName = Usuario, Password = reloj.Password.ToString(), Extra = new byte[119]
      };
      DvrSdk.DeviceLoginResult resultado = new DvrSdk.DeviceLoginResult
      {
        DeviceConfig = new DvrSdk.DeviceConfigBlock { SerialBytes = new byte[48] }, Padding = new byte[243]
      };
      id = DvrSdk.NET_DVR_Login_V40(ref datos, ref resultado);
      if (id >= 0)
      {
        sesiones[direccion(reloj)] = id;
        series[direccion(reloj)] = resultado.SerialNumber;
      }
      return id;
    }

    private static DvrSdk.RemoteConfigItem nuevoItem() =>
      new DvrSdk.RemoteConfigItem { Condition = new byte[32], Data = new byte[128] };

    /// <summary>
    /// Una plantilla: Command el funcionario, Channel el dedo, los 4 primeros bytes de Condition
    /// su largo y Data sus bytes.
    /// </summary>
    private static DvrSdk.RemoteConfigItem nuevoItem(int funcionario, int numero, byte[] plantilla)
    {
      DvrSdk.RemoteConfigItem item = nuevoItem();
      item.Command = funcionario;
      item.Channel = numero;
      BitConverter.GetBytes(plantilla.Length).CopyTo(item.Condition, 0);
      plantilla.CopyTo(item.Data, 0);
      return item;
    }

    private static byte[] plantilla(DvrSdk.RemoteConfigItem item) =>
      item.Data.Take(BitConverter.ToInt32(item.Condition, 0)).ToArray();

    private static string texto(byte[] bytes) => Encoding.Default.GetString(bytes).Split('\0')[0];

    /// <summary>
    /// Los elementos de una consulta (de un funcionario, si la consulta es de uno); null si el
    /// terminal no contesta o la consulta falla.
    /// </summary>
    private List<DvrSdk.RemoteConfigItem> listar(Reloj reloj, int comando, int funcionario)
    {
      int id = sesion(reloj);
      if (id < 0)
      {
        return null;
      }
      IntPtr entrada = Marshal.AllocHGlobal(4);
      try
      {
        Marshal.WriteInt32(entrada, funcionario);
        int manejador = DvrSdk.NET_DVR_StartRemoteConfig(id, comando, entrada, 4, null, IntPtr.Zero);
        if (manejador < 0)
        {
          return null;
        }
        List<DvrSdk.RemoteConfigItem> items = new List<DvrSdk.RemoteConfigItem>();
        DvrSdk.RemoteConfigItem item = nuevoItem();
        int estado;
        while ((estado = DvrSdk.NET_DVR_GetNextRemoteConfig(manejador, ref item, Marshal.SizeOf(item))) == EstadoSigue)
        {
          items.Add(item);
          item = nuevoItem();
        }
        DvrSdk.NET_DVR_StopRemoteConfig(manejador);
        return estado == EstadoFin ? items : null;
      }
      finally
      {
        Marshal.FreeHGlobal(entrada);
      }
    }

    /// <summary>
    /// Manda un elemento con un comando de escritura: 1 si el terminal lo hizo, 0 si no.
    /// </summary>
    private int enviar(Reloj reloj, int comando, DvrSdk.RemoteConfigItem item)
    {
      int id = sesion(reloj);
      int manejador = id < 0 ? -1 : DvrSdk.NET_DVR_StartRemoteConfig(id, comando, IntPtr.Zero, 0, null, IntPtr.Zero);
      if (manejador < 0)
      {
        return 0;
      }
      DvrSdk.RemoteConfigRequest respuesta = new DvrSdk.RemoteConfigRequest { Input = new byte[32], Output = new byte[32], Extra = new byte[131] };
      int estado = DvrSdk.NET_DVR_SendWithRecvRemoteConfig(manejador, ref item, Marshal.SizeOf(item), ref respuesta, Marshal.SizeOf(respuesta), IntPtr.Zero);
      DvrSdk.NET_DVR_StopRemoteConfig(manejador);
      return estado == EstadoSigue && respuesta.Status > 0 ? 1 : 0;
    }

    public bool getConexion(Reloj reloj)
    {
      return sesion(reloj) >= 0;
    }

    public int borrarTodosLosRegistros(Reloj reloj)
    {
      return enviar(reloj, BorrarMarcas, nuevoItem());
    }

    /// <summary>
    /// The serial number the terminal gave at login; null when it does not answer.
    /// </summary>
    public InfoTerminal getInfoTerminal(Reloj reloj)
    {
      if (sesion(reloj) < 0)
      {
        return null;
      }
      return new InfoTerminal { Serial = series[direccion(reloj)].ToString(), EsFacial = true };
    }

    public int guardarPresicionDeHUella(Reloj reloj, int precision) => 
      0;

    public int desactivarRelee(Reloj reloj, bool activaDesactiva) => 
      0;

    public int activaHuellaInteligente(Reloj reloj, bool activaHuella) => 
      0;

    /// <summary>
    /// Every punch the terminal holds; null when it does not answer.
    /// </summary>
    public List<PreMarca> cargarPremarcas(Reloj reloj)
    {
      List<DvrSdk.RemoteConfigItem> items = listar(reloj, ListarMarcas, 0);
      if (items == null)
      {
        return null;
      }
      List<PreMarca> marcas = new List<PreMarca>();
      foreach (DvrSdk.RemoteConfigItem item in items)
      {
        DateTime hora = DateTime.ParseExact(texto(item.Condition), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        marcas.Add(new PreMarca(hora.Date, hora, item.Command, reloj.Id));
      }
      return marcas;
    }

    /// <summary>
    /// Returns null without opening the file, whatever path is passed in rutaArhivo.
    /// </summary>
    public List<PreMarca> cargarPremarcasDesdeArchivo(Reloj reloj, string rutaArhivo) => 
      null;

    public int desconectarLector(Reloj reloj)
    {
      // El SDK no declara un cierre de sesión: el controlador deja la suya.
      series.Remove(direccion(reloj));
      return sesiones.Remove(direccion(reloj)) ? 1 : 0;
    }

    public int setFechaYHora(Reloj reloj, DateTime horaYFecha) => 
      0;

    /// <summary>
    /// No call of the SDK reads the clock: new DateTime() equals DateTime.MinValue.
    /// </summary>
    public DateTime getFechaYHoraDelReloj(Reloj reloj) => 
      new DateTime();

    public int setNumeroDeIntervaloDeMarcas(Reloj reloj, int minutosIntervalo) => 
      0;

    public int setVolumen(Reloj reloj, int volumen) => 
      0;

    public int getCantidadDeRegistros(Reloj reloj)
    {
      List<DvrSdk.RemoteConfigItem> items = listar(reloj, ListarMarcas, 0);
      return items == null ? -1 : items.Count;
    }

    public int getCantidadDeUsuariosRegistrados(Reloj reloj)
    {
      List<DvrSdk.RemoteConfigItem> items = listar(reloj, ListarUsuarios, 0);
      return items == null ? -1 : items.Count;
    }

    public int abrirPuerta(Reloj reloj, int puerto)
    {
      int id = sesion(reloj);
      DvrSdk.RemoteControlCommand orden = new DvrSdk.RemoteControlCommand
      {
        Channel = puerto, Command = 1, Reserved = new byte[3], Payload = new byte[64],
        Parameters = new DvrSdk.ExtendedParams { Header = new byte[32], Body = new byte[512], Checksum = new byte[2], Trailer = new byte[42] }
      };
      return id >= 0 && DvrSdk.NET_DVR_RemoteControl(id, AbrirPuerta, ref orden, Marshal.SizeOf(orden)) ? 1 : 0;
    }

    public int getConexionConPuertoTCIP(Reloj reloj, int puerto)
    {
      Reloj enPuerto = new Reloj(reloj.Marca, reloj.Nombre, reloj.Id, reloj.Ip, reloj.TipoCone, puerto) { Password = reloj.Password };
      return getConexion(enPuerto) ? 1 : 0;
    }

    public int borrarAdministradorDeTerminal(Reloj reloj) => 
      0;

    public int resetearTerminal(Reloj reloj) => 
      0;

    public List<Huella> obtenerHuellasDeUnFuncionario(Reloj reloj, int idFun, string ruta)
    {
      List<DvrSdk.RemoteConfigItem> items = listar(reloj, ListarHuellas, idFun);
      if (items == null)
      {
        return null;
      }
      List<Huella> huellas = new List<Huella>();
      foreach (DvrSdk.RemoteConfigItem item in items)
      {
        huellas.Add(new HuellaHyson(item.Command, item.Channel, plantilla(item)));
      }
      return huellas;
    }

    public int altaHuella(Reloj reloj, Huella huella)
    {
      HuellaHyson hyson = huella as HuellaHyson;
      if (hyson == null || hyson.Dactilar == null || hyson.Dactilar.Length > 128)
      {
        return 0;
      }
      return enviar(reloj, GuardarHuella, nuevoItem(huella.Funcionario, huella.Numero, hyson.Dactilar));
    }

    public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnReloj(Reloj reloj)
    {
      List<DvrSdk.RemoteConfigItem> items = listar(reloj, ListarUsuarios, 0);
      if (items == null)
      {
        return null;
      }
      List<InfoUsuario> usuarios = new List<InfoUsuario>();
      foreach (DvrSdk.RemoteConfigItem item in items)
      {
        usuarios.Add(new InfoUsuario(item.Command, texto(item.Data), item.Channel, 0, 0, 0, 0, 0, texto(item.Condition)));
      }
      return usuarios;
    }

    public int guardarInfoUsuarioDeUnFuncionario(Reloj reloj, InfoUsuario info)
    {
      DvrSdk.RemoteConfigItem item = nuevoItem();
      item.Command = info.Persona;
      item.Channel = info.CardNo;
      Encoding.Default.GetBytes(info.Nombre ?? "").Take(31).ToArray().CopyTo(item.Condition, 0);
      Encoding.Default.GetBytes(info.Pass ?? "").Take(127).ToArray().CopyTo(item.Data, 0);
      int resultado = enviar(reloj, GuardarUsuario, item);
      if (resultado > 0 && info.Huellas != null)
      {
        foreach (Huella huella in info.Huellas)
        {
          resultado = Math.Min(resultado, altaHuella(reloj, huella));
        }
      }
      if (resultado > 0 && info.Cara != null)
      {
        resultado = altaFace(reloj, info.Cara);
      }
      info.ResultadoOperacion = resultado;
      return resultado;
    }

    public int guardarInfoUsuarios(Reloj reloj, List<InfoUsuario> vecInfo)
    {
      int resultado = 1;
      foreach (InfoUsuario info in vecInfo)
      {
        resultado = Math.Min(resultado, guardarInfoUsuarioDeUnFuncionario(reloj, info));
      }
      return resultado;
    }

    public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnRelojTotal(Reloj reloj, string ruta)
    {
      List<InfoUsuario> usuarios = obtenerInfoDeLosFuncionariosDeUnReloj(reloj);
      if (usuarios != null)
      {
        foreach (InfoUsuario usuario in usuarios)
        {
          usuario.Huellas = obtenerHuellasDeUnFuncionario(reloj, usuario.Persona, ruta);
          usuario.Cara = obtenerFacesDeUnFuncionario(reloj, usuario.Persona);
        }
      }
      return usuarios;
    }

    public int borrarFuncionario(Reloj reloj, int idFuncionario)
    {
      DvrSdk.RemoteConfigItem item = nuevoItem();
      item.Command = idFuncionario;
      return enviar(reloj, BorrarUsuario, item);
    }

    public int borrarFuncionarios(Reloj reloj, List<int> vecFun)
    {
      int resultado = 1;
      foreach (int idFuncionario in vecFun)
      {
        resultado = Math.Min(resultado, borrarFuncionario(reloj, idFuncionario));
      }
      return resultado;
    }

    /// <summary>
    /// True when the terminal answers with that serial number; the SDK has nothing to check llave
    /// against.
    /// </summary>
    public bool validarTerminal(Reloj reloj, string serial, string llave)
    {
      InfoTerminal info = getInfoTerminal(reloj);
      return info != null && info.Serial == serial;
    }

    public Face obtenerFacesDeUnFuncionario(Reloj reloj, int idFun)
    {
      List<DvrSdk.RemoteConfigItem> items = listar(reloj, ListarCaras, idFun);
      if (items == null || items.Count == 0)
      {
        return null;
      }
      return new FaceHyson(idFun, plantilla(items[0]));
    }

    public int altaFace(Reloj reloj, Face cara)
    {
      FaceHyson hyson = cara as FaceHyson;
      if (hyson == null || hyson.Cara == null || hyson.Cara.Length > 128)
      {
        return 0;
      }
      return enviar(reloj, GuardarCara, nuevoItem(cara.Funcionario, 0, hyson.Cara));
    }

    public int setTiempoPuertaAbierta(Reloj reloj, int tiempo) => 
      0;

    public int setIp(Reloj reloj, string nuevoIp) => 
      0;
  }
}
