namespace Display.PUEHY
{
    /// <summary>
    /// Colour palette of a collector's bargraph; the defaults store names its member.
    /// </summary>
    public enum EColorPalette
    {
        Domyślna,
    }
}
