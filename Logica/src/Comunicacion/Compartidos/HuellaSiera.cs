/*
 * Extends Huella with one string, Dactilar, stored in a private field and returned unchanged.
 */

namespace Comunicacion.Compartidos;

public class HuellaSiera : Huella
{
    private string dactilar;

    public string Dactilar
    {
        get
        {
            return dactilar;
        }
        set
        {
            dactilar = value;
        }
    }
}
