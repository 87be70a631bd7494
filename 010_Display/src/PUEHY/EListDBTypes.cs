/*
 * Six byte values, from Towary at 0 to Procesy_identyfikacji at 5.
 */
namespace Display.PUEHY
{
    public enum EListDBTypes : byte
    {
        Towary,
        Opakowania,
        Kontahenci,
        Procesy_dozowań,
        Receptury,
        Procesy_identyfikacji
    }
}
