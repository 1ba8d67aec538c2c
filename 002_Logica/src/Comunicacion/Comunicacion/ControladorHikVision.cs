/*
 * Implements IComunicacion for this terminal brand with fixed return values: no method reads its
 * arguments or keeps state. Calls can therefore come in any order, any number of times, with the
 * same results. Methods that return a list, terminal info or a face give null rather than an empty
 * object.
 */
namespace Comunicacion.Comunicacion
{
  using global::Comunicacion.Compartidos;
  using global::Comunicacion.Interfaces;
  using System;
  using System.Collections.Generic;

  public class ControladorHikVision : IComunicacion
  {
    /// <summary>
    /// Always true, even when reloj is null, so a connection check never fails.
    /// </summary>
    public bool getConexion(Reloj reloj) => 
      true;

    public int borrarTodosLosRegistros(Reloj reloj) => 
      0;

    /// <summary>
    /// Returns null rather than an empty InfoTerminal, so a caller that reads its members throws
    /// NullReferenceException.
    /// </summary>
    public InfoTerminal getInfoTerminal(Reloj reloj) => 
      null;

    public int guardarPresicionDeHUella(Reloj reloj, int precision) => 
      0;

    public int desactivarRelee(Reloj reloj, bool activaDesactiva) => 
      0;

    public int activaHuellaInteligente(Reloj reloj, bool activaHuella) => 
      0;

    /// <summary>
    /// Returns null, not an empty list, so a foreach over the result throws.
    /// </summary>
    public List<PreMarca> cargarPremarcas(Reloj reloj) => 
      null;

    /// <summary>
    /// Returns null without opening the file, whatever path is passed in rutaArhivo.
    /// </summary>
    public List<PreMarca> cargarPremarcasDesdeArchivo(Reloj reloj, string rutaArhivo) => 
      null;

    public int desconectarLector(Reloj reloj) => 
      0;

    public int setFechaYHora(Reloj reloj, DateTime horaYFecha) => 
      0;

    /// <summary>
    /// new DateTime() equals DateTime.MinValue, the struct's default value.
    /// </summary>
    public DateTime getFechaYHoraDelReloj(Reloj reloj) => 
      new DateTime();

    public int setNumeroDeIntervaloDeMarcas(Reloj reloj, int minutosIntervalo) => 
      0;

    public int setVolumen(Reloj reloj, int volumen) => 
      0;

    /// <summary>
    /// Gives 0 without querying the terminal.
    /// </summary>
    public int getCantidadDeRegistros(Reloj reloj) => 
      0;

    public int getCantidadDeUsuariosRegistrados(Reloj reloj) => 
      0;

    public int abrirPuerta(Reloj reloj, int puerto) => 
      0;

    public int getConexionConPuertoTCIP(Reloj reloj, int puerto) => 
      0;

    public int borrarAdministradorDeTerminal(Reloj reloj) => 
      0;

    public int resetearTerminal(Reloj reloj) => 
      0;

    public List<Huella> obtenerHuellasDeUnFuncionario(Reloj reloj, int idFun, string ruta) => 
      null;

    public int altaHuella(Reloj reloj, Huella huella) => 
      0;

    public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnReloj(Reloj reloj) => 
      null;

    public int guardarInfoUsuarioDeUnFuncionario(Reloj reloj, InfoUsuario info) => 
      0;

    public int guardarInfoUsuarios(Reloj reloj, List<InfoUsuario> vecInfo) => 
      0;

    public List<InfoUsuario> obtenerInfoDeLosFuncionariosDeUnRelojTotal(Reloj reloj, string ruta) => 
      null;

    public int borrarFuncionario(Reloj reloj, int idFuncionario) => 
      0;

    public int borrarFuncionarios(Reloj reloj, List<int> vecFun) => 
      0;

    /// <summary>
    /// Returns true for any serial and llave, so validation always passes.
    /// </summary>
    public bool validarTerminal(Reloj reloj, string serial, string llave) => 
      true;

    /// <summary>
    /// Gives null rather than a Face.
    /// </summary>
    public Face obtenerFacesDeUnFuncionario(Reloj reloj, int idFun) => 
      null;

    public int altaFace(Reloj reloj, Face cara) => 
      0;

    public int setTiempoPuertaAbierta(Reloj reloj, int tiempo) => 
      0;

    public int setIp(Reloj reloj, string nuevoIp) => 
      0;
  }
}
