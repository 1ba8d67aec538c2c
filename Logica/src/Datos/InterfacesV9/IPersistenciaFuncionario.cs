/*
 * Storage contract for employees and the data hung on them. It covers lookups by cedula, surname,
 * name, administration or section, plus login, job titles, administrations, states, sections,
 * document types and expiring documents. It also keeps the fingerprint, face and InfoUsuario
 * records used by the clock terminals. Writes are methods with the abm or alta prefix that return
 * an int, and reads return either one object or a List. Many reads come in four scopes (one
 * employee, one section, one administration or everyone), so adding a filter usually means
 * touching every member of that family.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Datos.InterfacesV9
{
    public interface IPersistenciaFuncionario
    {
        int crearTablasFuncionario();
        int abmFuncionario(Funcionario fun);
        List<Funcionario> buscarFuncionarios(String cedula, bool activo);
        List<Funcionario> buscarFuncionariosPorApellido(String apellido, bool activo);
        /// <summary>
        /// Unlike its siblings, this name search takes a second flag, rapido, beside the active
        /// filter.
        /// </summary>
        List<Funcionario> buscarFuncionariosPorNombre(String nombre, bool activos, bool rapido);
        List<Funcionario> buscarFuncionariosPorAdministracion(string administracion, bool activo);
        List<Funcionario> buscarFuncionarios();
        /// <summary>
        /// Returns plain strings rather than Funcionario objects, and esNombre is the only switch
        /// besides the search text.
        /// </summary>
        List<string> buscarFuncionariosPorNombreOApellido(string buscado, bool esNombre);
        List<Funcionario> buscarFuncionariosQueSonUsuarios();
        List<Funcionario> buscarFuncionariosPorSeccion(string seccion, bool activo);
        /// <summary>
        /// These three return bare integer codes, not employee objects.
        /// </summary>
        List<int> getCodigosDeAdministradores();
        List<int> getCodigosDeFuncionarios();
        List<int> getCodigosDeFuncionariosInactivos();

        Funcionario buscarFuncionarioPorLegajo(int legajo);
        Funcionario buscarFuncionario(int id);
        Funcionario login(String usuario, String clave);
        Funcionario ExisteUsuario(String usuario);
        /// <summary>
        /// Bulk write of terminal user records. The list is taken whole, esCliente and activaSplit
        /// are passed as flags, and a single int comes back for the whole batch.
        /// </summary>
        int guadarBackupDesdeTerminal(List<InfoUsuario> vecInfo, Boolean esCliente, Boolean activaSplit);
        int bajaUsuario(int idFun);
        int contarUsuarios();
        int altaCargoFuncionario(CargoFuncionario cargo);
        CargoFuncionario buscarCargoFuncionario(string nombre);
        List<CargoFuncionario> listarTodosLosCargos();
        int altaAdministracion(Administracion admin);
        Administracion buscarAdministracion(string nombre);
        List<Administracion> listarTodasLasAdministraciones();
        int abmEstado(Estado estado);
        Estado buscarEstado(String nombre);
        List<Estado> listarTodosLosEstados();
        int altaSeccion(Seccion seccion);
        Seccion buscarSeccion(string nombre);
        List<Seccion> listarTodasLasSecciones();
        List<EstadoCivil> listarTodosLosEstadosCiviles();
        List<TipoRemuneracion> listarTodosLosTipoRemuneracion();

        List<TipoDeDocumento> listarTodoLosDocumentos();
        int abmTipoDeDocumentos(TipoDeDocumento tipoDocumeno);


        List<AlarmaDoc> buscarDocuemntosPorVencer();
        int abmDocumento(Documento doc, int idFun);
        List<Documento> buscarTodosLosDocumentosDeUnFuncionario(int idFun);
        /// <summary>
        /// Stores a last-notification DateTime against a document id. This is separate from
        /// abmDocumento, which takes the whole Documento and an employee id.
        /// </summary>
        int abmDocumentoNotificacion(DateTime ultimaNotificacion, int idDocumento);

        int abmHuella(Huella huella);
        List<Huella> buscarHuellasDeUnFuncionario(int idFun, Huella.TipoDeHuella tipoHuella);
        List<Huella> buscarHuellasDeUnaSeccion(string seccion, Huella.TipoDeHuella tipoHuella);
        List<Huella> buscarHuellasDeUnaAdministracion(string administracion, Huella.TipoDeHuella tipoHuella);
        List<Huella> buscarHuellasDeTodosLosFuncionarios(Huella.TipoDeHuella tipoHuella);

        int abmInfoAnviz(InfoUsuario infoAnviz);
        int abmInfoAnviz(List<InfoUsuario> vecInfoAnviz);
        InfoUsuario buscarInfoAnvizDeUnFuncionario(int idFun);
        List<InfoUsuario> buscarInfoAnvizDeUnaSeccion(string seccion);
        List<InfoUsuario> buscarInfoAnvizDeUnaAdministracion(string administracion);
        List<InfoUsuario> buscarInfoAnvizDeTodosLosFuncionarios();

        /// <summary>
        /// Takes the card number together with an employee id and answers with a string, not a
        /// bool.
        /// </summary>
        string buscarTarjetaRpetida(int tarjeta, int idFun);
        /// <summary>
        /// The Total variants repeat the InfoUsuario lookups but also take a Reloj, so callers must
        /// have the terminal object in hand.
        /// </summary>
        List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeUnaSeccionTotal(string seccion, Reloj rel);
        List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeUnaAdministracionTotal(string administracion, Reloj rel);
        List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeTodosLosFuncionariosTotal(Reloj rel);
        CompartidosV9.InfoUsuario buscarInfoAnvizDeUnFuncionariTotal(int idUsuario, CompartidosV9.Reloj rel);

        int abmFace(CompartidosV9.Face face);
        /// <summary>
        /// The face lookup for one employee yields a single Face, whereas the fingerprint
        /// counterpart yields a List of Huella.
        /// </summary>
        CompartidosV9.Face buscarFaceDeUnFuncionario(int idFun, CompartidosV9.Face.TipoDeFace tipoFace);
        List<CompartidosV9.Face> buscarFaceDeUnaSeccion(string seccion, CompartidosV9.Face.TipoDeFace tipoFace);
        List<CompartidosV9.Face> buscarFaceDeUnaAdministracion(string administracion, CompartidosV9.Face.TipoDeFace tipoFace);
        List<CompartidosV9.Face> buscarFaceDeTodosLosFuncionarios(CompartidosV9.Face.TipoDeFace tipoFace);




    }
}
