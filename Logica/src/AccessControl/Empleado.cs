/*
 * The employee and department data that SchedulePersistence.FindSchedulesInRange keeps for each
 * employee it finds: legajo, surname, name and the department id.
 */
namespace AccessControl
{
    class Empleado
    {
        public int IdLegajo { get; set; }
        public string Apellido { get; set; }
        public string Nombre { get; set; }
        public Departamento MyDepartamento { get; set; }
    }

    class Departamento
    {
        public int IdDepartamento { get; set; }
    }
}
