/*
 * Declares the enumerations for database operations, scale modes, table selection and weighing
 * units; a cast or stored number carries only the value, so two enums agree only where their
 * values are written to match.
 */
namespace Rendatro.Devices.Database
{
    using Rendatro.Utils;
    using System.ComponentModel;

    /// <summary>
    /// int-backed with implicit values: cmdAdd is 0 and cmdGetLastID is 9, and inserting a member
    /// renumbers every one after it.
    /// </summary>
    public enum OperationDB : int
    {
        cmdAdd,
        cmdDeleteByPosition,
        cmdDeleteByID,
        cmdReadByPosition,
        cmdReadByID,
        cmdReplace,
        cmdCount,
        cmdErase,
        cmdUpdate,
        cmdGetLastID
    }

    /// <summary>
    /// Values 0 to 16 match EMode in the Parameters namespace; None is 14, so the default value 0
    /// is Weights.
    /// </summary>
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum Pue7Mode : byte
    {
        Weights = 0,
        PCS = 1,
        Deviation = 2,
        KTP = 3,
        Comparer = 4,
        VibrDosage = 5,
        Samochodowka = 6,
        ProcDozownika = 7,
        WazenieZwierzat = 8,
        Tabletkarka = 9,
        Gestosc = 10,
        RecepturyProste = 11,
        Interaktywny = 12,
        ModKTPNET = 13,
        None = 14,
        ModSQC = 15,
        ModTransakcje = 16
    }

    /// <summary>
    /// Values are set out of declaration order and skip 1, 2, 8, 9 and 24 to 98; casting such a
    /// byte gives an unnamed value.
    /// </summary>
    public enum TablesForRead : byte
    {
        Weights = 0,
        KTP_Controls = 5,
        KTP_Average_Tares = 6,
        RecipeReports = 3,
        RecepturowanieReports = 4,
        CarReports = 7,
        Goods = 10,
        Operators = 11,
        Labels = 12,
        Packages = 13,
        Contractors = 14,
        StockRooms = 15,
        AdditionalVariables = 16,
        Recipes = 17,
        Receptury = 18,
        Cars = 19,
        Category = 20,
        CustomImages = 21,
        IdentProc = 22,
        ZmUniw = 23,
        Parameters = 99
    }

    /// <summary>
    /// Uses the TablesForRead number for every name it shares with it, and leaves out Weights, the
    /// report tables and IdentProc.
    /// </summary>
    public enum TablesReadWrite : byte
    {
        Goods = 10,
        Operators = 11,
        Labels = 12,
        Packages = 13,
        Contractors = 14,
        StockRooms = 15,
        AdditionalVariables = 16,
        Recipes = 17,
        Receptury = 18,
        Cars = 19,
        Category = 20,
        CustomImages = 21,
        ZmUniw = 23,
        Parameters = 99
    }

    /// <summary>
    /// g to def2 are 0 to 17, nonStandard 128, ml 252, then pcs 253, percent 254 and NoUnit 255,
    /// the byte maximum; the aliases share 255 or 128, and ToString on a shared value may return
    /// any of its names.
    /// </summary>
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum Unit : byte
    {
        g = 0,
        kg,
        lb,
        mg,
        ct,
        oz,
        ozt,
        dwt,
        tlh,
        tls,
        tlt,
        tlc,
        mom,
        gr,
        ti,
        N,
        def1,
        def2,
        nonStandard = 128,
        ml = 252,
        pcs,
        percent,
        NoUnit,
        // Name read by 010 and 011 for no unit.
        None = NoUnit,
        // Names read by 010 (WagaKontrolki Communicator).
        NotDefined = NoUnit, Nsd = nonStandard
    }
}
