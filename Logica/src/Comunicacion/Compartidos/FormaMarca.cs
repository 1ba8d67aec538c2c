/*
 * FormaMarca names how a punch was made; PreMarca stores it as an int in TipoMarca and reads it back
 * by name through TipoMarcaTexto.
 */
namespace Comunicacion.Compartidos
{
    public enum FormaMarca
    {
        Manual
    }
}
