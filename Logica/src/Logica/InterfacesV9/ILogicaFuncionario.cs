/*
 * Business contract for employees. It repeats most storage methods and adds work done above
 * storage: a buscarFuncionariosPorNombre overload without rapido, codes of employees with expired
 * documents, a mail notice for an expiring document, and cargarValoresInfAccesos, which fills
 * biometric and terminal data through ref parameters.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Logica.InterfacesV9
{
    public interface ILogicaFuncionario
    {
        int abmFuncionario(Funcionario fun);
        List<Funcionario> buscarFuncionarios(String cedula, bool activo);
        List<Funcionario> buscarFuncionariosPorApellido(String apellido, bool activo);
        List<Funcionario> buscarFuncionariosPorNombre(String nombre, bool activos, bool rapido);
        List<Funcionario> buscarFuncionariosPorNombre(String nombre, bool activos);
        List<Funcionario> buscarFuncionariosPorAdministracion(string administracion, bool activo);
        List<string> buscarFuncionariosPorNombreOApellido(string buscado, bool esNombre);
        List<Funcionario> buscarFuncionarios();
        List<Funcionario> buscarFuncionariosPorSeccion(string seccion, bool activo);
        List<Funcionario> buscarFuncionariosQueSonUsuarios();

        Funcionario buscarFuncionarioPorLegajo(int legajo);

        /// <summary>
        /// The same bulk terminal write as in storage, with the same esCliente and activaSplit
        /// flags.
        /// </summary>
        int guadarBackupDesdeTerminal(List<InfoUsuario> vecInfo, Boolean esCliente, Boolean activaSplit);
        Funcionario buscarFuncionario(int id);
        Funcionario login(String usuario, String clave);
        Funcionario ExisteUsuario(String usuario);
        int bajaUsuario(int idFun);
        /// <summary>
        /// Returns only the integer codes of employees whose documents have expired.
        /// </summary>
        List<int> getCodFuncionariosConDocumentosVencidos();
        List<int> getCodigosDeFuncionariosInactivos();
        /// <summary>
        /// Both the Huella list and the InfoUsuario are passed by ref, so the method can replace
        /// the caller's variables instead of returning a value. tipoHuella fixes the fingerprint
        /// type.
        /// </summary>
        void cargarValoresInfAccesos(int idFun, ref List<Huella> vecHu, ref InfoUsuario infAvn, Huella.TipoDeHuella tipoHuella);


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

        /// <summary>
        /// Expiring documents come back as AlarmaDoc items, and each one matches the parameter of
        /// enviarCorreoDocumentoAVencer.
        /// </summary>
        List<AlarmaDoc> buscarDocuemntosPorVencer();
        int abmDocumento(Documento doc, int idFun);
        List<Documento> buscarTodosLosDocumentosDeUnFuncionario(int idFun);
        int enviarCorreoDocumentoAVencer(AlarmaDoc docAlarma);

        int abmHuella(Huella huella);
        /// <summary>
        /// Fingerprint reads require a Huella.TipoDeHuella in every scope, so callers always state
        /// the type.
        /// </summary>
        List<Huella> buscarHuellasDeUnFuncionario(int idFun, Huella.TipoDeHuella tipoHuella);
        List<Huella> buscarHuellasDeUnaSeccion(string seccion, Huella.TipoDeHuella tipoHuella);
        List<Huella> buscarHuellasDeUnaAdministracion(string administracion, Huella.TipoDeHuella tipoHuella);
        List<Huella> buscarHuellasDeTodosLosFuncionarios(Huella.TipoDeHuella tipoHuella);

        int abmInfoAnviz(InfoUsuario infoAnviz);
        int abmInfoAnviz(List<InfoUsuario> vecInfoAnviz);
        /// <summary>
        /// The plain InfoUsuario reads take no Reloj; the Total variants below add one.
        /// </summary>
        InfoUsuario buscarInfoAnvizDeUnFuncionario(int idFun);
        List<InfoUsuario> buscarInfoAnvizDeUnaSeccion(string seccion);
        List<InfoUsuario> buscarInfoAnvizDeUnaAdministracion(string administracion);
        List<InfoUsuario> buscarInfoAnvizDeTodosLosFuncionarios();

        string buscarTarjetaRpetida(int tarjeta, int idFun);
        List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeUnaSeccionTotal(string seccion, CompartidosV9.Reloj rel);
        List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeUnaAdministracionTotal(string administracion, CompartidosV9.Reloj rel);
        List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeTodosLosFuncionariosTotal(CompartidosV9.Reloj rel);
        CompartidosV9.InfoUsuario buscarInfoAnvizDeUnFuncionariTotal(int idUsuario, CompartidosV9.Reloj rel);

        int abmFace(CompartidosV9.Face face);
        /// <summary>
        /// The face lookup for one employee returns a single Face per TipoDeFace, while
        /// fingerprints come back as a List.
        /// </summary>
        CompartidosV9.Face buscarFaceDeUnFuncionario(int idFun, CompartidosV9.Face.TipoDeFace tipoFace);
        List<CompartidosV9.Face> buscarFaceDeUnaSeccion(string seccion, CompartidosV9.Face.TipoDeFace tipoFace);
        List<CompartidosV9.Face> buscarFaceDeUnaAdministracion(string administracion, CompartidosV9.Face.TipoDeFace tipoFace);
        List<CompartidosV9.Face> buscarFaceDeTodosLosFuncionarios(CompartidosV9.Face.TipoDeFace tipoFace);



    }
}
