/*
 * Extends Huella with one string, Dactilar, stored in a private field and returned unchanged; both
 * accessors are marked never to be inlined.
 */
using System.Runtime.CompilerServices;

namespace Comunicacion.Compartidos;

public class HuellaSiera : Huella
{
    private string dactilar;

    public string Dactilar
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return dactilar;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            dactilar = value;
        }
    }
}
