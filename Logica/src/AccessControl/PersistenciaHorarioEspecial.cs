/*
 * Tells SchedulePersistence.obtenerHorario whether an employee has a special schedule stored for a
 * date, so that a date outside the seven-day window is still looked up when there is one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CompartidosV9;

namespace AccessControl
{
    class PersistenciaHorarioEspecial
    {
        private Configuracion configuracion;

        public PersistenciaHorarioEspecial(Configuracion config)
        {
            configuracion = config;
        }

        /// <summary>
        /// True when buscarHorariosEspeciales returns a row for the employee on fecha's calendar
        /// day. Opens and closes a connection of its own.
        /// </summary>
        public bool buscarPerdidaHorario(int idLegajo, DateTime fecha)
        {
            using (SqlConnection cnn = new SqlConnection(configuracion.MyConnectionString))
            {
                cnn.Open();
                SqlCommand cmdSelect = new SqlCommand("buscarHorariosEspeciales", cnn);
                cmdSelect.CommandType = CommandType.StoredProcedure;
                cmdSelect.Parameters.Add(new SqlParameter("@idLegajo", idLegajo));
                cmdSelect.Parameters.Add(new SqlParameter("@desde", fecha));
                cmdSelect.Parameters.Add(new SqlParameter("@hasta", fecha));
                using (SqlDataReader registros = cmdSelect.ExecuteReader())
                    return registros.HasRows;
            }
        }
    }
}
