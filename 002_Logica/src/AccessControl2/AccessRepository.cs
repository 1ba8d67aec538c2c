using System;
using System.Collections.Generic;
using CompartidosV9;

namespace AccessControl2
{
    class AccessRepository : Datos.InterfacesV9.IPersistenciaFuncionario
    {
        private Configuracion configuracion;
        public AccessRepository(Configuracion config) { configuracion = config; }
        public int crearTablasFuncionario() { throw new NotImplementedException(); }
        public int abmFuncionario(Funcionario fun) { throw new NotImplementedException(); }
        public List<Funcionario> buscarFuncionarios(String cedula, bool activo) { throw new NotImplementedException(); }
        public List<Funcionario> buscarFuncionariosPorApellido(String apellido, bool activo) { throw new NotImplementedException(); }
        public List<Funcionario> buscarFuncionariosPorNombre(String nombre, bool activos, bool rapido) { throw new NotImplementedException(); }
        public List<Funcionario> buscarFuncionariosPorAdministracion(string administracion, bool activo) { throw new NotImplementedException(); }
        public List<Funcionario> buscarFuncionarios() { throw new NotImplementedException(); }
        public List<string> buscarFuncionariosPorNombreOApellido(string buscado, bool esNombre) { throw new NotImplementedException(); }
        public List<Funcionario> buscarFuncionariosQueSonUsuarios() { throw new NotImplementedException(); }
        public List<Funcionario> buscarFuncionariosPorSeccion(string seccion, bool activo) { throw new NotImplementedException(); }
        public List<int> getCodigosDeAdministradores() { throw new NotImplementedException(); }
        public List<int> getCodigosDeFuncionarios() { throw new NotImplementedException(); }
        public List<int> getCodigosDeFuncionariosInactivos() { throw new NotImplementedException(); }
        public Funcionario buscarFuncionarioPorLegajo(int legajo) { throw new NotImplementedException(); }
        public Funcionario buscarFuncionario(int id) { throw new NotImplementedException(); }
        public Funcionario login(String usuario, String clave) { throw new NotImplementedException(); }
        public Funcionario ExisteUsuario(String usuario) { throw new NotImplementedException(); }
        public int guadarBackupDesdeTerminal(List<InfoUsuario> vecInfo, Boolean esCliente, Boolean activaSplit) { throw new NotImplementedException(); }
        public int bajaUsuario(int idFun) { throw new NotImplementedException(); }
        public int contarUsuarios() { throw new NotImplementedException(); }
        public int altaCargoFuncionario(CargoFuncionario cargo) { throw new NotImplementedException(); }
        public CargoFuncionario buscarCargoFuncionario(string nombre) { throw new NotImplementedException(); }
        public List<CargoFuncionario> listarTodosLosCargos() { throw new NotImplementedException(); }
        public int altaAdministracion(Administracion admin) { throw new NotImplementedException(); }
        public Administracion buscarAdministracion(string nombre) { throw new NotImplementedException(); }
        public List<Administracion> listarTodasLasAdministraciones() { throw new NotImplementedException(); }
        public int abmEstado(Estado estado) { throw new NotImplementedException(); }
        public Estado buscarEstado(String nombre) { throw new NotImplementedException(); }
        public List<Estado> listarTodosLosEstados() { throw new NotImplementedException(); }
        public int altaSeccion(Seccion estado) { throw new NotImplementedException(); }
        public Seccion buscarSeccion(string nombre) { throw new NotImplementedException(); }
        public List<Seccion> listarTodasLasSecciones() { throw new NotImplementedException(); }
        public List<EstadoCivil> listarTodosLosEstadosCiviles() { throw new NotImplementedException(); }
        public List<TipoRemuneracion> listarTodosLosTipoRemuneracion() { throw new NotImplementedException(); }
        public List<TipoDeDocumento> listarTodoLosDocumentos() { throw new NotImplementedException(); }
        public int abmTipoDeDocumentos(TipoDeDocumento tipoDocumeno) { throw new NotImplementedException(); }
        public List<AlarmaDoc> buscarDocuemntosPorVencer() { throw new NotImplementedException(); }
        public int abmDocumento(Documento doc, int idFun) { throw new NotImplementedException(); }
        public List<Documento> buscarTodosLosDocumentosDeUnFuncionario(int idFun) { throw new NotImplementedException(); }
        public int abmDocumentoNotificacion(DateTime ultimaNotificacion, int idDocumento) { throw new NotImplementedException(); }
        public int abmHuella(Huella huella) { throw new NotImplementedException(); }
        public List<Huella> buscarHuellasDeUnFuncionario(int idFun, Huella.TipoDeHuella tipoHuella) { throw new NotImplementedException(); }
        public List<Huella> buscarHuellasDeUnaSeccion(string seccion, Huella.TipoDeHuella tipoHuella) { throw new NotImplementedException(); }
        public List<Huella> buscarHuellasDeUnaAdministracion(string administracion, Huella.TipoDeHuella tipoHuella) { throw new NotImplementedException(); }
        public List<Huella> buscarHuellasDeTodosLosFuncionarios(Huella.TipoDeHuella tipoHuella) { throw new NotImplementedException(); }
        public int abmInfoAnviz(InfoUsuario infoAnviz) { throw new NotImplementedException(); }
        public int abmInfoAnviz(List<InfoUsuario> vecInfoAnviz) { throw new NotImplementedException(); }
        public InfoUsuario buscarInfoAnvizDeUnFuncionario(int idFun) { throw new NotImplementedException(); }
        public List<InfoUsuario> buscarInfoAnvizDeUnaSeccion(string seccion) { throw new NotImplementedException(); }
        public List<InfoUsuario> buscarInfoAnvizDeUnaAdministracion(string administracion) { throw new NotImplementedException(); }
        public List<InfoUsuario> buscarInfoAnvizDeTodosLosFuncionarios() { throw new NotImplementedException(); }
        public string buscarTarjetaRpetida(int tarjeta, int idFun) { throw new NotImplementedException(); }
        public List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeUnaSeccionTotal(string seccion, Reloj rel) { throw new NotImplementedException(); }
        public List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeUnaAdministracionTotal(string administracion, Reloj rel) { throw new NotImplementedException(); }
        public List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeTodosLosFuncionariosTotal(Reloj rel) { throw new NotImplementedException(); }
        public CompartidosV9.InfoUsuario buscarInfoAnvizDeUnFuncionariTotal(int idUsuario, CompartidosV9.Reloj rel) { throw new NotImplementedException(); }
        public int abmFace(CompartidosV9.Face face) { throw new NotImplementedException(); }
        public CompartidosV9.Face buscarFaceDeUnFuncionario(int idFun, CompartidosV9.Face.TipoDeFace tipoFace) { throw new NotImplementedException(); }
        public List<CompartidosV9.Face> buscarFaceDeUnaSeccion(string seccion, CompartidosV9.Face.TipoDeFace tipoFace) { throw new NotImplementedException(); }
        public List<CompartidosV9.Face> buscarFaceDeUnaAdministracion(string administracion, CompartidosV9.Face.TipoDeFace tipoFace) { throw new NotImplementedException(); }
        public List<CompartidosV9.Face> buscarFaceDeTodosLosFuncionarios(CompartidosV9.Face.TipoDeFace tipoFace) { throw new NotImplementedException(); }
    }
}
