/*
 * Business contract for schedules: the storage methods plus buscarHorariosRepetidos.
 */
using System;
using System.Collections.Generic;
using CompartidosV9;
using System.Data.SqlClient;

namespace Logica.InterfacesV9
{
    public interface ILogicaHorario
    {
        int abmHorario(Horario horario);
        List<Horario> buscarHorarios();
        int abmHorarioSemanal(HorarioSemanal horarioSemana, int IdFuncionario);
        HorarioSemanal buscarHorarioSemanal(int idFuncionario);
        Horario buscarHorarioEspecial(int IdFun, DateTime fecha);
        int abmHorarioEspecial(HorarioEspecial horario, DateTime fecha, int idFun);
        Horario buscarHorarioDeUnDia(int idFun, string dia);
        /// <summary>
        /// buscarHorariosRepetidos produces the list that borrarHorariosRepetidos takes as
        /// vecABorrar, together with the same Horario.
        /// </summary>
        List<Horario> buscarHorariosRepetidos(Horario horario);
        int borrarHorariosRepetidos(Horario horario, List<Horario> vecABorrar);
    }



    
}
