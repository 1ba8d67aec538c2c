/*
 * ILogicaFuncionario over the staff store that FabricaDatosV9 hands out for the Configuracion the
 * start loaded: each member the store has hands the call on to it; the logic adds the name search
 * without rapido, the codes of employees with expired documents, the fingerprints and clock user of
 * one employee, and the expiring-document notice by mail (through Util's SMTP sending).
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using CompartidosV9;
using Datos;
using Datos.InterfacesV9;
using Logica.InterfacesV9;
using Util;

namespace ClientModule
{
    /// <summary>
    /// Each member gets a new store through personal() and either passes its arguments on unchanged
    /// or combines a few store calls. The class has no fields, so nothing is kept between calls,
    /// and a change to Sistema.Configuracion applies from the next call on. Three members combine
    /// calls: the expired-document scan walks every employee code and that employee's documents;
    /// cargarValoresInfAccesos fills two ref parameters from one store; the mail notice sends first
    /// and records the notice date only when the send threw no SmtpException. Whatever the store
    /// returns, null included, reaches the caller as it is.
    /// </summary>
    class StaffService : ILogicaFuncionario
    {
        /// <summary>
        /// Builds a new factory and controller on every call. Methods that need several store calls
        /// in one operation fetch it once into a local.
        /// </summary>
        private IPersistenciaFuncionario personal()
        {
            // Sistema.Configuracion is read here on each call, not captured when the object is
            // made.
            return new FabricaDatosV9().getControladorFuncionario(Sistema.Configuracion);
        }

        public int abmFuncionario(Funcionario fun)
        {
            return personal().abmFuncionario(fun);
        }

        public List<Funcionario> buscarFuncionarios(String cedula, bool activo)
        {
            return personal().buscarFuncionarios(cedula, activo);
        }

        public List<Funcionario> buscarFuncionariosPorApellido(String apellido, bool activo)
        {
            return personal().buscarFuncionariosPorApellido(apellido, activo);
        }

        public List<Funcionario> buscarFuncionariosPorNombre(String nombre, bool activos, bool rapido)
        {
            // rapido reaches the store as given; the two-argument overload below always passes
            // false.
            return personal().buscarFuncionariosPorNombre(nombre, activos, rapido);
        }

        /// <summary>
        /// The store's name search, loading each employee whole (not rapido).
        /// </summary>
        public List<Funcionario> buscarFuncionariosPorNombre(String nombre, bool activos)
        {
            return personal().buscarFuncionariosPorNombre(nombre, activos, false);
        }

        public List<Funcionario> buscarFuncionariosPorAdministracion(string administracion, bool activo)
        {
            return personal().buscarFuncionariosPorAdministracion(administracion, activo);
        }

        public List<string> buscarFuncionariosPorNombreOApellido(string buscado, bool esNombre)
        {
            return personal().buscarFuncionariosPorNombreOApellido(buscado, esNombre);
        }

        public List<Funcionario> buscarFuncionarios()
        {
            return personal().buscarFuncionarios();
        }

        public List<Funcionario> buscarFuncionariosPorSeccion(string seccion, bool activo)
        {
            return personal().buscarFuncionariosPorSeccion(seccion, activo);
        }

        public List<Funcionario> buscarFuncionariosQueSonUsuarios()
        {
            return personal().buscarFuncionariosQueSonUsuarios();
        }

        public Funcionario buscarFuncionarioPorLegajo(int legajo)
        {
            return personal().buscarFuncionarioPorLegajo(legajo);
        }

        /// <summary>
        /// The backup list and both flags reach the store unchanged; the int result is the store's.
        /// </summary>
        public int guadarBackupDesdeTerminal(List<InfoUsuario> vecInfo, Boolean esCliente, Boolean activaSplit)
        {
            return personal().guadarBackupDesdeTerminal(vecInfo, esCliente, activaSplit);
        }

        public Funcionario buscarFuncionario(int id)
        {
            return personal().buscarFuncionario(id);
        }

        public Funcionario login(String usuario, String clave)
        {
            return personal().login(usuario, clave);
        }

        public Funcionario ExisteUsuario(String usuario)
        {
            return personal().ExisteUsuario(usuario);
        }

        public int bajaUsuario(int idFun)
        {
            return personal().bajaUsuario(idFun);
        }

        /// <summary>
        /// The active employees with an active document whose expiry date has passed (a document
        /// with no expiry date never expires).
        /// </summary>
        public List<int> getCodFuncionariosConDocumentosVencidos()
        {
            // Fetched once so the code query and every document query in the loop share one
            // controller instead of building one per employee.
            IPersistenciaFuncionario persistencia = personal();
            List<int> codigos = new List<int>();
            // One document query per code, so N employee codes cost N + 1 store calls.
            foreach (int codigo in persistencia.getCodigosDeFuncionarios())
            {
                // Exists stops at the first matching document, so each code is added at most once,
                // and an employee with no documents adds nothing. DateTime.MinValue marks a
                // missing expiry date. Because Vencimiento.Date is compared strictly with
                // DateTime.Today, a document that expires on the 10th counts only from the 11th
                // on.
                if (persistencia.buscarTodosLosDocumentosDeUnFuncionario(codigo).Exists(d => d.Activo && d.Vencimiento != DateTime.MinValue && d.Vencimiento.Date < DateTime.Today))
                    codigos.Add(codigo);
            }
            // Empty, never null, when no employee matches.
            return codigos;
        }

        public List<int> getCodigosDeFuncionariosInactivos()
        {
            return personal().getCodigosDeFuncionariosInactivos();
        }

        /// <summary>
        /// Gives the caller the employee's fingerprints of that type and the user record the
        /// clocks hold for the employee.
        /// </summary>
        public void cargarValoresInfAccesos(int idFun, ref List<Huella> vecHu, ref InfoUsuario infAvn, Huella.TipoDeHuella tipoHuella)
        {
            // One controller serves both lookups.
            IPersistenciaFuncionario persistencia = personal();
            // The caller's vecHu is replaced by the store's list. If the next lookup throws, vecHu
            // has already been replaced and infAvn has not.
            vecHu = persistencia.buscarHuellasDeUnFuncionario(idFun, tipoHuella);
            infAvn = persistencia.buscarInfoAnvizDeUnFuncionario(idFun);
        }

        public int altaCargoFuncionario(CargoFuncionario cargo)
        {
            return personal().altaCargoFuncionario(cargo);
        }

        public CargoFuncionario buscarCargoFuncionario(string nombre)
        {
            return personal().buscarCargoFuncionario(nombre);
        }

        public List<CargoFuncionario> listarTodosLosCargos()
        {
            return personal().listarTodosLosCargos();
        }

        public int altaAdministracion(Administracion admin)
        {
            return personal().altaAdministracion(admin);
        }

        public Administracion buscarAdministracion(string nombre)
        {
            return personal().buscarAdministracion(nombre);
        }

        public List<Administracion> listarTodasLasAdministraciones()
        {
            return personal().listarTodasLasAdministraciones();
        }

        public int abmEstado(Estado estado)
        {
            return personal().abmEstado(estado);
        }

        public Estado buscarEstado(String nombre)
        {
            return personal().buscarEstado(nombre);
        }

        public List<Estado> listarTodosLosEstados()
        {
            return personal().listarTodosLosEstados();
        }

        public int altaSeccion(Seccion seccion)
        {
            return personal().altaSeccion(seccion);
        }

        public Seccion buscarSeccion(string nombre)
        {
            return personal().buscarSeccion(nombre);
        }

        public List<Seccion> listarTodasLasSecciones()
        {
            return personal().listarTodasLasSecciones();
        }

        public List<EstadoCivil> listarTodosLosEstadosCiviles()
        {
            return personal().listarTodosLosEstadosCiviles();
        }

        public List<TipoRemuneracion> listarTodosLosTipoRemuneracion()
        {
            return personal().listarTodosLosTipoRemuneracion();
        }

        public List<TipoDeDocumento> listarTodoLosDocumentos()
        {
            return personal().listarTodoLosDocumentos();
        }

        public int abmTipoDeDocumentos(TipoDeDocumento tipoDocumeno)
        {
            return personal().abmTipoDeDocumentos(tipoDocumeno);
        }

        public List<AlarmaDoc> buscarDocuemntosPorVencer()
        {
            return personal().buscarDocuemntosPorVencer();
        }

        public int abmDocumento(Documento doc, int idFun)
        {
            return personal().abmDocumento(doc, idFun);
        }

        public List<Documento> buscarTodosLosDocumentosDeUnFuncionario(int idFun)
        {
            return personal().buscarTodosLosDocumentosDeUnFuncionario(idFun);
        }

        /// <summary>
        /// Mails the expiring-document notice to the employee's address through the program's
        /// SMTP settings, then records the notice date. Returns the store's result, 0 when the
        /// employee has no address or the mail could not be sent.
        /// </summary>
        public int enviarCorreoDocumentoAVencer(AlarmaDoc docAlarma)
        {
            // A null or empty address returns before any mail or store call, so no notice date is
            // written for that document.
            if (string.IsNullOrEmpty(docAlarma.CorreoElectronico))
                return 0;
            // ToShortDateString follows the current culture, so the date's format in the message
            // depends on the machine's settings.
            string mensaje = docAlarma.NombreFuncionario + ": su documento " + docAlarma.TipoDocumentoTexto + " vence el " + docAlarma.Vencimiento.ToShortDateString() + ".";
            try
            {
                // Only an SmtpException is handled below. Any other exception from the send leaves
                // the method, and the notice date is not recorded.
                UtilCorreoElctronico.enviarCorreo("Vencimiento de documento", new List<string> { docAlarma.CorreoElectronico }, mensaje,
                    Sistema.CuentaDeCorreoConfigurada, Sistema.ClaveCorreo, Sistema.CuentaDeCorreoConfigurada, Sistema.ServidorSmtp, Sistema.PuertoCuentaCorreo, Sistema.SslActiva);
            }
            catch (SmtpException)
            {
                // Returning here skips the store call, so a document whose mail failed gets no
                // notice date.
                return 0;
            }
            // Runs only after the send returned. DateTime.Now records the local time of this
            // moment, and the store's result becomes the method's result.
            return personal().abmDocumentoNotificacion(DateTime.Now, docAlarma.CodDocumento);
        }

        public int abmHuella(Huella huella)
        {
            return personal().abmHuella(huella);
        }

        public List<Huella> buscarHuellasDeUnFuncionario(int idFun, Huella.TipoDeHuella tipoHuella)
        {
            // tipoHuella picks which kind of fingerprint the store returns for that one employee.
            return personal().buscarHuellasDeUnFuncionario(idFun, tipoHuella);
        }

        public List<Huella> buscarHuellasDeUnaSeccion(string seccion, Huella.TipoDeHuella tipoHuella)
        {
            return personal().buscarHuellasDeUnaSeccion(seccion, tipoHuella);
        }

        public List<Huella> buscarHuellasDeUnaAdministracion(string administracion, Huella.TipoDeHuella tipoHuella)
        {
            return personal().buscarHuellasDeUnaAdministracion(administracion, tipoHuella);
        }

        public List<Huella> buscarHuellasDeTodosLosFuncionarios(Huella.TipoDeHuella tipoHuella)
        {
            return personal().buscarHuellasDeTodosLosFuncionarios(tipoHuella);
        }

        public int abmInfoAnviz(InfoUsuario infoAnviz)
        {
            return personal().abmInfoAnviz(infoAnviz);
        }

        public int abmInfoAnviz(List<InfoUsuario> vecInfoAnviz)
        {
            // The list overload hands the whole list to the store in a single call; the store's
            // result is returned as it is.
            return personal().abmInfoAnviz(vecInfoAnviz);
        }

        public InfoUsuario buscarInfoAnvizDeUnFuncionario(int idFun)
        {
            return personal().buscarInfoAnvizDeUnFuncionario(idFun);
        }

        public List<InfoUsuario> buscarInfoAnvizDeUnaSeccion(string seccion)
        {
            return personal().buscarInfoAnvizDeUnaSeccion(seccion);
        }

        public List<InfoUsuario> buscarInfoAnvizDeUnaAdministracion(string administracion)
        {
            return personal().buscarInfoAnvizDeUnaAdministracion(administracion);
        }

        public List<InfoUsuario> buscarInfoAnvizDeTodosLosFuncionarios()
        {
            return personal().buscarInfoAnvizDeTodosLosFuncionarios();
        }

        /// <summary>
        /// The card number and employee id reach the store unchanged; the string it returns is
        /// passed back as it is.
        /// </summary>
        public string buscarTarjetaRpetida(int tarjeta, int idFun)
        {
            return personal().buscarTarjetaRpetida(tarjeta, idFun);
        }

        /// <summary>
        /// The Total variants pass the Reloj on with the filter, unlike the plain section,
        /// administration and all-employee lookups above.
        /// </summary>
        public List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeUnaSeccionTotal(string seccion, CompartidosV9.Reloj rel)
        {
            return personal().buscarInfoAnvizDeUnaSeccionTotal(seccion, rel);
        }

        public List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeUnaAdministracionTotal(string administracion, CompartidosV9.Reloj rel)
        {
            return personal().buscarInfoAnvizDeUnaAdministracionTotal(administracion, rel);
        }

        public List<CompartidosV9.InfoUsuario> buscarInfoAnvizDeTodosLosFuncionariosTotal(CompartidosV9.Reloj rel)
        {
            return personal().buscarInfoAnvizDeTodosLosFuncionariosTotal(rel);
        }

        public CompartidosV9.InfoUsuario buscarInfoAnvizDeUnFuncionariTotal(int idUsuario, CompartidosV9.Reloj rel)
        {
            // idUsuario and rel reach the store unchanged.
            return personal().buscarInfoAnvizDeUnFuncionariTotal(idUsuario, rel);
        }

        public int abmFace(CompartidosV9.Face face)
        {
            return personal().abmFace(face);
        }

        /// <summary>
        /// Returns a single Face for one employee and type, while the section, administration and
        /// all-employee variants below return lists.
        /// </summary>
        public CompartidosV9.Face buscarFaceDeUnFuncionario(int idFun, CompartidosV9.Face.TipoDeFace tipoFace)
        {
            return personal().buscarFaceDeUnFuncionario(idFun, tipoFace);
        }

        public List<CompartidosV9.Face> buscarFaceDeUnaSeccion(string seccion, CompartidosV9.Face.TipoDeFace tipoFace)
        {
            return personal().buscarFaceDeUnaSeccion(seccion, tipoFace);
        }

        public List<CompartidosV9.Face> buscarFaceDeUnaAdministracion(string administracion, CompartidosV9.Face.TipoDeFace tipoFace)
        {
            return personal().buscarFaceDeUnaAdministracion(administracion, tipoFace);
        }

        public List<CompartidosV9.Face> buscarFaceDeTodosLosFuncionarios(CompartidosV9.Face.TipoDeFace tipoFace)
        {
            return personal().buscarFaceDeTodosLosFuncionarios(tipoFace);
        }
    }
}
