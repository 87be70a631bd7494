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

namespace Pue7
{
    /// <summary>Density methods (texts enumSOLID...); stored as a byte in GestoscRaport.</summary>
    public enum EDensityMethod : byte
    {
        SOLID,
        FLUID,
        AIR,
        PIKNOMETR,
        SOLID_POROUS
    }

    /// <summary>Density units, in the order of EDensityUnitE's texts; stored as a byte in GestoscRaport.</summary>
    public enum EDensityUnit : byte
    {
        GNaCm3,
        KgNaM3,
        GNaL
    }

    /// <summary>States of the density mode: single bits, so transitions can start from several.</summary>
    internal enum EStateDensity : int
    {
        Postoj = 1,
        Wazenie1 = 2,
        Wazenie2 = 4,
        Wazenie3 = 8,
        Podsumowanie = 16
    }

    internal enum EEventDensity : int
    {
        Start,
        Stop,
        DodajWazenie,
        PominWazenie1,
        PominWazenie3
    }

    /// <summary>What the analog output module outputs.</summary>
    public enum EANModuleMode : byte
    {
        Netto = 0,
        Brutto = 1
    }

    /// <summary>Which platform the analog output module follows.</summary>
    public enum EANModulePlatform : byte
    {
        Platrofma1,
        Platrofma2,
        Platrofma3,
        Platrofma4,
        PlatrofmaAktualna
    }

    /// <summary>The actions of the tablet mode's keys.</summary>
    internal enum EActionTabletki : int
    {
        StartStop = (int)EAction.ActionStart,
        Stop = (int)EAction.ActionStop
    }
}
