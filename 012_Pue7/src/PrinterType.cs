namespace Pue7
{
    /// <summary>
    /// Index of a printer in BaseDevice.Printers and Config.Printer. The control printer (Kontrolna)
    /// is the first one: it may share its port with the PC link.
    /// </summary>
    public enum TypeOfPrinter
    {
        Kontrolna = 0,
    }
}
