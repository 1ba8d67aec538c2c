/*
 * Storage contract for schedules: plain Horario records, a weekly schedule per employee, and
 * special schedules tied to one employee and one date.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;
using System.Data.SqlClient;

namespace Datos.InterfacesV9
{
    public interface IPersistenciaHorario
    {
        int abmHorario(Horario horario);
        List<Horario> buscarHorarios();
        int abmHorarioSemanal(HorarioSemanal horarioSemana, int IdFuncionario);
        HorarioSemanal buscarHorarioSemanal(int idFuncionario);
        int abmHorarioEspecial(HorarioEspecial horario, DateTime fecha, int idFun);
        /// <summary>
        /// Reads a special schedule back as a Horario, even though abmHorarioEspecial writes a
        /// HorarioEspecial.
        /// </summary>
        Horario buscarHorarioEspecial(int IdFun, DateTime fecha);
        Horario buscarHorarioDeUnDia(int idFun, string dia);
        int borrarHorariosRepetidos(Horario horario, List<Horario> vecABorrar);
        List<Horario> buscarHorariosRepetidos(Horario horario);
        int crearTablasHorario();
    }

    
}
