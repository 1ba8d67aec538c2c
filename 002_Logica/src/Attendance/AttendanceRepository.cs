using System;
using CompartidosV9;

namespace Attendance
{
    class AttendanceRepository : Datos.InterfacesV9.IPersistenciaDiaDeTrabajo, Datos.InterfacesV9.IPersistenciaDepartamento
    {
        private Configuracion configuracion;
        public AttendanceRepository(Configuracion config) { configuracion = config; }
        public int crearTablasResumen() { throw new NotImplementedException(); }
        public int crearTablasLarga() { throw new NotImplementedException(); }
        public int crearVistaAgrupada() { throw new NotImplementedException(); }
        public int crearVistaMultiple() { throw new NotImplementedException(); }
        public int crearVistaResumenMensual() { throw new NotImplementedException(); }
        public int crearTablasDiaDeTrabajo() { throw new NotImplementedException(); }
    }
}
