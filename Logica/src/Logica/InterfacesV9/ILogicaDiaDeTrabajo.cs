/*
 * Work-day contract at the centre of attendance. It turns PreMarca and Marca clock punches into
 * DiaDeTrabajo records and groups them into PeriodoLaboral results for an employee, a section or
 * an administration. It then builds PDF, marks and export reports from those periods. Holidays,
 * absences, mobile punches, discount types and Liquidacion runs are handled here too. Most methods
 * take a desde and hasta date pair plus a scope, given as an employee id, a Funcionario, or a
 * section or administration name.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Logica.InterfacesV9
{
    public interface ILogicaDiaDeTrabajo
    {
        

        int abmDiaDeTrabajo(DiaDeTrabajo dia);
        /// <summary>
        /// Range overload that writes a list of days between desde and hasta for one employee id.
        /// </summary>
        int abmDiaDeTrabajo(DateTime desde, DateTime hasta, List<DiaDeTrabajo> diasDeTrabajo, int idFun);
        int cuantosDiasDelMismoEstado(int idFuncionario, Estado estado);
        int abmDiaDeTrabajoConHorarioEspecial(List<DiaDeTrabajo> dias);
        List<DiaDeTrabajo> buscarDiaDeTrabajo(DateTime desde, DateTime hasta,int fun);
        /// <summary>
        /// The negacion flag sits beside the estado name on all three state searches: for an
        /// employee, a section or an administration.
        /// </summary>
        List<DiaDeTrabajo> buscarDiasTabajadosPorEstado(DateTime desde, DateTime hasta, Funcionario fun, String estado, Boolean negacion);
        List<DiaDeTrabajo> buscarDiasTabajadosPorEstadoYSeccion(DateTime desde, DateTime hasta, String seccion, String estado, Boolean negacion);
        List<DiaDeTrabajo> cargarDiasDeTrabajoSegunPlanilla(DateTime desde, DateTime hasta, Funcionario fun);
        List<DiaDeTrabajo> cargarDiasDeTrabajoSegunPlanillaConTrabajo(DateTime desde, DateTime hasta, Funcionario fun);
        int transponerDiasDeTrabajoSegunPeriodo(DateTime desde, DateTime hasta, PeriodoLaboral periodo);
        /// <summary>
        /// Takes a day count, cuantosDiasAgrega, and applies it to the work days in the range.
        /// </summary>
        int actualizarFechaParaDiasDeTrabajo(DateTime desde, DateTime hasta, int cuantosDiasAgrega);
        int abmMarca(Marca marca, int idFun);
        List<DiaDeTrabajo> buscarDiasTabajadosPorEstadoYAdministracion(DateTime desde, DateTime hasta, String administracion, String estado, Boolean negacion);
        DiaDeTrabajo buscarDia(DateTime fecha, int idFun);
        DateTime getUDT(int idFun);
        int crearReportePdf(PeriodoLaboral periodo);
        List<PeriodoLaboral> buscarPeriodoDeTodosLosFuncionarios(DateTime desde, DateTime hasta);
        List<PeriodoLaboral> buscarPeriodoDeFuncionariosDeUnaAdministracion(DateTime desde, DateTime hasta, String nombreAdministracion);
        List<PeriodoLaboral> buscarPeriodoDeFuncionariosDeUnaSeccion(DateTime desde, DateTime hasta, String seccion);
        List<PeriodoLaboral> buscarPeriodoDeTrabajoDeUnaAdministracion(DateTime desde, DateTime hasta, String administracion);
        List<PeriodoLaboral> buscarPeriodoDeTrabajoDeUnFuncionario(DateTime desde, DateTime hasta, int funcionario);

        int estabilizarFeriados(DateTime desde, DateTime hasta);
        int actualizarInassistencias(DateTime desde);
        int crearInformePeriodoLaboral(List<PeriodoLaboral> vec, String ruta, String observaciones);

        /// <summary>
        /// Entry point for raw punches; it takes PreMarca items rather than Marca.
        /// </summary>
        int guardarNuevosRegistros(List<PreMarca> preMarcas);

        int abmFeriado(Feriado feriado);
        List<Feriado> buscarTodosLosFeriados();
        /// <summary>
        /// Three report overloads build the marks report from a date range with an employee id,
        /// from one period, or from a list of periods. Each returns a String.
        /// </summary>
        String crearReporteMarcasDeUnPeriodo(DateTime desde, DateTime hasta, int idFun);
        String crearReporteMarcasDeUnPeriodo(PeriodoLaboral periodo);
        String crearReporteMarcasDeUnPeriodo(List<PeriodoLaboral> vec);
        /// <summary>
        /// yaSeLiquido can be set either for a range and employee id or for a whole list of periods
        /// in one call.
        /// </summary>
        int actualizarYaSeLiquido(DateTime desde, DateTime hasta, int idFun, Boolean yaSeLiquido);
        int actualizarYaSeLiquido(List<PeriodoLaboral> vecPe, Boolean yaSeLiquido);

        /// <summary>
        /// Processing is overloaded on scope: a Seccion object, an Administracion object, or an
        /// employee id, each with a date range.
        /// </summary>
        int procesarDiasDeTrabajo(Seccion seccion, DateTime desde, DateTime hasta);
        int procesarDiasDeTrabajo(Administracion administracion, DateTime desde, DateTime hasta);
        int procesarDiasDeTrabajo(int funcionario, DateTime desde, DateTime hasta);
        /// <summary>
        /// Takes no arguments. It pairs with buscarMarcasSinFuncionario, which lists marks that
        /// have no employee.
        /// </summary>
        int procesarMarcasSinFuncionario();

        List<int> getCodigosDeFuncionariosNoResgistrados();

        List<Marca> buscarMarcasDentroDeUnPeriodoReporte(DateTime desde, DateTime hasta);
        List<Marca> buscarMarcasDentroDeUnPeriodoReporte(DateTime desde, DateTime hasta, int idFuncionario);
        List<Marca> buscarMarcasDentroDeUnPeriodoReporte(DateTime desde, DateTime hasta, String administracion);
        List<Marca> buscarMarcasDentroDeUnPeriodoReporteDeUnaSeccion(DateTime desde, DateTime hasta, string seccion);

        /// <summary>
        /// Filters by a single int, ultimoEnvio, rather than by a date range.
        /// </summary>
        List<Marca> buscarMarcasParaEnvioAMarcasWeb(int ultimoEnvio);
        List<Marca> buscarMarcasSinFuncionario();

        int abmMarcaMovil(MarcaMovil marca);
        int CambiarDiaMarca(Marca marcaOld, Marca marcaNew);

        List<MarcaMovil> buscarMarcasDeUnPeriodo(DateTime desde, DateTime hasta, int funcionario);
        MarcaMovil buscarMarca(int funcionario, DateTime hora);
        List<TipoDescuento> buscarTodosLosTiposLiquidacion();
        int abmTipoDescuento(TipoDescuento tipo);
        int abmLiquidacion(Liquidacion aux);
        Liquidacion buscarLiquidacionPorFuncionario(string nombre, int idFuncionario);
        List<Liquidacion> buscarLiquidacionTodos(string nombre);
        List<Liquidacion> buscarLiquidacionPorFuncionarioPorAdministracion(string nombre, int idFuncionario, string administracion);
        List<Liquidacion> buscarLiquidacionPorFuncionarioPorSeccion(string nombre, int idFuncionario, string seccion);

        /// <summary>
        /// Removes a Liquidacion by its name string and employee id.
        /// </summary>
        int borrarLiquidacionDeUnFuncionario(String liquidacion, int idFun);
        /// <summary>
        /// Both exports take a list of periods and a target path and return an int.
        /// </summary>
        int generarExportacionWorki(List<PeriodoLaboral> vec, string ruta);
        int generarExportacionSIAP(List<PeriodoLaboral> vec, string ruta);
    }



}
