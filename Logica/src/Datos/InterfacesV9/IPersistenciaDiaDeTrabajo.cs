/*
 * Storage contract for workdays, marks, holidays and liquidations: the schema steps (tables first,
 * then the views over them) that FabricaDatosV9.inicioSistema runs, and the reads and writes of
 * the workday logic (Logica.InterfacesV9.ILogicaDiaDeTrabajo).
 */
using System;
using System.Collections.Generic;
using CompartidosV9;

namespace Datos.InterfacesV9
{
    public interface IPersistenciaDiaDeTrabajo
    {
        int crearTablasResumen();
        int crearTablasLarga();
        int crearVistaAgrupada();
        int crearVistaMultiple();
        int crearVistaResumenMensual();
        int crearTablasDiaDeTrabajo();

        int abmDiaDeTrabajo(DiaDeTrabajo dia);
        int borrarDiasDeTrabajo(DateTime desde, DateTime hasta, int idFun);
        /// <summary>
        /// The stored days of the employee between the dates (both included), without their marks
        /// and with a Horario that holds only its Id.
        /// </summary>
        List<DiaDeTrabajo> buscarDiaDeTrabajo(DateTime desde, DateTime hasta, int idFun);
        int cuantosDiasDelMismoEstado(int idFun, string estado);
        int actualizarFechaParaDiasDeTrabajo(DateTime desde, DateTime hasta, int cuantosDiasAgrega);
        int actualizarYaSeLiquido(DateTime desde, DateTime hasta, int idFun, bool yaSeLiquido);
        DateTime getUDT(int idFun);

        int abmMarca(Marca marca, int idFun);
        /// <summary>
        /// Marks whose time is from desde to hasta, in time order; idFun 0 gives every employee's.
        /// </summary>
        List<Marca> buscarMarcas(DateTime desde, DateTime hasta, int idFun);
        List<Marca> buscarMarcasPosterioresA(int idMarca);
        int abmMarcaMovil(MarcaMovil marca);
        List<MarcaMovil> buscarMarcasMoviles(DateTime desde, DateTime hasta, int idFun);

        int guardarPreMarca(PreMarca preMarca);
        List<PreMarca> buscarPreMarcas();
        int borrarPreMarcas(int idFun);

        int abmFeriado(Feriado feriado);
        List<Feriado> buscarTodosLosFeriados();

        int abmTipoDescuento(TipoDescuento tipo);
        List<TipoDescuento> buscarTodosLosTiposDescuento();
        int abmLiquidacion(Liquidacion liquidacion);
        /// <summary>
        /// The liquidations of that name with their items; idFun 0 gives every employee's.
        /// </summary>
        List<Liquidacion> buscarLiquidaciones(string nombre, int idFun);
        int borrarLiquidacion(string nombre, int idFun);
    }
}
