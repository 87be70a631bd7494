namespace Pue7
{
    /// <summary>
    /// The three text columns of the main window (FormBase.UpdateTextDataSides): the template
    /// index and the side number are the same.
    /// </summary>
    public enum Sides : byte
    {
        Left = 0,
        Center = 1,
        Right = 2
    }

    /// <summary>
    /// Label slots of G.Etykiety and Config.Ewidencja.LiczbaEtykiet; slot 0 is the weighing's own
    /// label.
    /// </summary>
    public enum EStickerType
    {
        Statystyka_Z = 1,
        Statystyka_ZZ = 2
    }

    /// <summary>
    /// The byte a printer has in a record's IndexDrukarki when the record's printout is assigned
    /// to it.
    /// </summary>
    public enum EPrinter
    {
        Zebra = 1
    }
}
