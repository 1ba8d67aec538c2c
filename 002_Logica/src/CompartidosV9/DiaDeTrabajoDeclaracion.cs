/*
 * Declares DiaDeTrabajo for the records that refer to it (Calculos, Liquidacion) while
 * DiaDeTrabajo.cs stays out of the build until its hour calculation is written (README, "Left
 * out"). The class is partial, so DiaDeTrabajo.cs joins this declaration when it comes in.
 */
namespace CompartidosV9
{
    public partial class DiaDeTrabajo
    {
    }
}
