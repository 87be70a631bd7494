/*
 * Holds four groups of settings, for a bar code reader, a screen layout, one station and the
 * global selection modes, each with defaults set in its constructor. Each class implements
 * IRemoteConfig through SetValueByVarName. That method takes a key already split on dots, a
 * position in it and the raw text value, and assigns the field named at that position. A caller
 * handles the leading parts of the key and passes pos pointing at the field name;
 * DisplayElementsConfig goes one level deeper for Actions. Numbers are parsed with Int32.Parse, so
 * malformed text throws out of these methods, except inside SetActionsValueByName, which returns
 * false instead.
 */
using Pue7.MultiDeviceCommunication;

namespace VELLEFEN
{
    using System;

    /// <summary>
    /// Settings for a bar code reader. Prefiks and Sufiks default to the texts "01" and "0d" and
    /// are stored exactly as given, with no conversion in this class.
    /// </summary>
    public class BarCodeReaderConfig : IRemoteConfig
    {
        public EBarCodeReaderPorts Port;
        public EBarCodeReaderWybor WyborTowar;
        public String Prefiks;
        public String Sufiks;
        public String ZnacznikPoczTowar;
        public String ZnacznikKoniecTowar;
        public Int32 OffsetTowar;
        public Int32 LengthTowar;
        public BarCodeReaderConfig()
        {
            Port = EBarCodeReaderPorts.None;
            WyborTowar = EBarCodeReaderWybor.KodEAN;
            Prefiks = "01";
            Sufiks = "0d";
            ZnacznikPoczTowar = String.Empty;
            ZnacznikKoniecTowar = String.Empty;
            OffsetTowar = 0;
            LengthTowar = 0;
        }

        /// <summary>
        /// Returns false when pos runs past the key or the name is unknown, and true after an
        /// assignment. Names match case-sensitively. Port and WyborTowar pass through a byte cast
        /// after parsing, so in an unchecked context "257" is stored as 1.
        /// </summary>
        public bool SetValueByVarName(string[] var, int pos, string value)
        {
            // pos equal to var.Length means the key ended at the section name: a line "Barcode=5"
            // gives var of length 1 and pos 1, so nothing is set.
            if (pos >= var.Length) return false;

            switch (var[pos])
            {
                case "Port": Port = (EBarCodeReaderPorts)(Byte)Int32.Parse(value); return true;   
                case "WyborTowar": WyborTowar = (EBarCodeReaderWybor)(Byte)Int32.Parse(value); return true;
                // Text values are kept whole, including any '=' that GorkaConfigGet.Read rejoined
                // into them.
                case "Prefiks": Prefiks = value; return true;
                case "Sufiks": Sufiks = value; return true;
                case "ZnacznikPoczTowar": ZnacznikPoczTowar = value; return true;
                case "ZnacznikKoniecTowar": ZnacznikKoniecTowar = value; return true;
                case "OffsetTowar": OffsetTowar = Int32.Parse(value); return true;
                case "LengthTowar": LengthTowar = Int32.Parse(value); return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Layout of one screen: six element slots, sizes and orientation of controls, five tile slots
    /// and the action bound to each EActionSource.
    /// </summary>
    public class DisplayElementsConfig : IRemoteConfig
    {
        public EKontrolki[] DisplayElements;
        public EControlSize ButtonSize;
        public EControlSize MassDisplaySize;
        public ESizeWithAuto TextDisplaySize;
        public EControlSize GraphSize;
        public EControlSize BarGraphHeight;
        public EWidth BarGraphWidth;
        public EMassDispOrientation MassDisplayOrientation;
        public EGraphType GraphType;
        public EControlSize ListPanelHeight;
        public EAction[] Actions;
        public ETileType[] TileType;
        public DisplayElementsConfig()
        {
            // The slots are filled in order, and the last defaults to None. The keys
            // DisplayElement1 to DisplayElement6 in SetValueByVarName map to indexes 0 to 5.
            DisplayElements = new EKontrolki[6];
            DisplayElements[0] = EKontrolki.BelkaStatusu;
            DisplayElements[1] = EKontrolki.Masa;
            DisplayElements[2] = EKontrolki.ObszarRoboczy;
            DisplayElements[3] = EKontrolki.Bargraf;
            DisplayElements[4] = EKontrolki.BelkaPrzyciskow;
            DisplayElements[5] = EKontrolki.None;

            ButtonSize = EControlSize.Mala;
            MassDisplaySize = EControlSize.Srednia;
            TextDisplaySize = ESizeWithAuto.Auto;
            GraphSize = EControlSize.Srednia;
            BarGraphHeight = EControlSize.Srednia;
            BarGraphWidth = EWidth.Full;
            MassDisplayOrientation = EMassDispOrientation.Horizontal;
            GraphType = EGraphType.Linear;
            ListPanelHeight = EControlSize.Duza;

            // There is one entry per EActionSource value below SourceLast, so the enum's numeric
            // values index this array directly. SetDefaultActions fills only SourceMainWindow1 to
            // 12, and any other slot keeps default(EAction), the enum's zero value.
            Actions = new EAction[(Int32)EActionSource.SourceLast];
            TileType = new ETileType[5];
            // Both arrays must exist before these calls, because the calls write into them by
            // index.
            SetDefaultTileTypes(); 
            SetDefaultActions();
        }

        /// <summary>
        /// Restores the five tile slots and can be called later to reset them without touching
        /// other settings.
        /// </summary>
        public void SetDefaultTileTypes()
        {
            TileType[0] = ETileType.TileAverage;
            TileType[1] = ETileType.TileErrorT1;
            TileType[2] = ETileType.TileError2T1;
            TileType[3] = ETileType.TileQn;
            TileType[4] = ETileType.None;
        }

        /// <summary>
        /// Writes only these twelve slots, and any other slot keeps its value. Main window slots 1
        /// and 5 both default to ActionSelectTowar.
        /// </summary>
        public void SetDefaultActions()
        {
            Actions[(Int32)EActionSource.SourceMainWindow1] = EAction.ActionSelectTowar;
            Actions[(Int32)EActionSource.SourceMainWindow2] = EAction.ActionSelectKontrah;
            Actions[(Int32)EActionSource.SourceMainWindow3] = EAction.ActionSetTare;
            Actions[(Int32)EActionSource.SourceMainWindow4] = EAction.ActionSetupLocal;
            Actions[(Int32)EActionSource.SourceMainWindow5] = EAction.ActionSelectTowar;
            Actions[(Int32)EActionSource.SourceMainWindow6] = EAction.ActionStart;
            Actions[(Int32)EActionSource.SourceMainWindow7] = EAction.ActionStop;
            Actions[(Int32)EActionSource.SourceMainWindow8] = EAction.None;
            Actions[(Int32)EActionSource.SourceMainWindow9] = EAction.None;
            Actions[(Int32)EActionSource.SourceMainWindow10] = EAction.None;
            Actions[(Int32)EActionSource.SourceMainWindow11] = EAction.None;
            Actions[(Int32)EActionSource.SourceMainWindow12] = EAction.None;
        }

        /// <summary>
        /// Works like the BarCodeReaderConfig version. The numbered keys are 1-based, so TileType3
        /// writes TileType[2].
        /// </summary>
        public bool SetValueByVarName(string[] var, int pos, string value)
        {
            if (pos >= var.Length) return false;

            switch (var[pos])
            {
                case "ButtonSize": ButtonSize = (EControlSize)(Byte)Int32.Parse(value); return true;
                case "MassDisplaySize": MassDisplaySize = (EControlSize)(Byte)Int32.Parse(value); return true;
                case "DisplayElement1": DisplayElements[0] = (EKontrolki)(Byte)Int32.Parse(value); return true;
                case "DisplayElement2": DisplayElements[1] = (EKontrolki)(Byte)Int32.Parse(value); return true;
                case "DisplayElement3": DisplayElements[2] = (EKontrolki)(Byte)Int32.Parse(value); return true;
                case "DisplayElement4": DisplayElements[3] = (EKontrolki)(Byte)Int32.Parse(value); return true;
                case "DisplayElement5": DisplayElements[4] = (EKontrolki)(Byte)Int32.Parse(value); return true;
                case "DisplayElement6": DisplayElements[5] = (EKontrolki)(Byte)Int32.Parse(value); return true;
                case "TextDisplaySize": TextDisplaySize = (ESizeWithAuto)(Byte)Int32.Parse(value); return true;
                case "GraphSize": GraphSize = (EControlSize)(Byte)Int32.Parse(value); return true;
                case "BarGraphHeight": BarGraphHeight = (EControlSize)(Byte)Int32.Parse(value); return true;
                case "BarGraphWidth": BarGraphWidth = (EWidth)(Byte)Int32.Parse(value); return true;
                case "MassDisplayOrientation": MassDisplayOrientation = (EMassDispOrientation)(Byte)Int32.Parse(value); return true;
                case "GraphType": GraphType = (EGraphType)(Byte)Int32.Parse(value); return true;
                case "ListPanelHeight": ListPanelHeight = (EControlSize)(Byte)Int32.Parse(value); return true;
                case "TileType1": TileType[0] = (ETileType)(Byte)Int32.Parse(value); return true;
                case "TileType2": TileType[1] = (ETileType)(Byte)Int32.Parse(value); return true;
                case "TileType3": TileType[2] = (ETileType)(Byte)Int32.Parse(value); return true;
                case "TileType4": TileType[3] = (ETileType)(Byte)Int32.Parse(value); return true;
                case "TileType5": TileType[4] = (ETileType)(Byte)Int32.Parse(value); return true;
                // Actions needs a third key part naming the source. For example,
                // "Actions.SourceMainWindow3" with value "5" sets
                // Actions[(Int32)EActionSource.SourceMainWindow3] to (EAction)5.
                case "Actions":
                    return SetActionsValueByName(var, pos + 1, value, Actions);
            }
            return false;
        }

        /// <summary>
        /// Resolves var[pos] to an EActionSource ignoring case, uses its numeric value as the index
        /// into actions and stores the parsed value there. Any exception, whether from an unknown
        /// name, an index outside the array or a non-numeric value, is caught and reported as false
        /// with actions unchanged.
        /// </summary>
        public bool SetActionsValueByName(string[] var, int pos, string value, EAction[] actions)
        {
            if (pos >= var.Length) return false;
            try
            {
                // Enum.Parse also accepts a numeric string, so "2" resolves to value 2 even if no
                // member has that name; a value past the array end then fails at the store.
                object o = Enum.Parse(typeof(EActionSource), var[pos], true);
                Int32 n = (Int32)o;
                actions[n] = (EAction)(Byte)Int32.Parse(value);

                return true;
            }
            catch
            {
                return false;
            }
        }

        
    }

    /// <summary>
    /// Options for one station, which GorkaConfigGet addresses as KtpNet1 to KtpNet4.
    /// </summary>
    public class KtpNetConfig : IRemoteConfig
    {
        public Boolean CzyWyznaczacSredniaTare;
        public Boolean PomiaryWRaportach;
        public Int32 LicznoscPartii;
        public Int32 IloscOpakowan;
        public String NumerPartii;
        public KtpNetConfig()
        {
            CzyWyznaczacSredniaTare = false;
            PomiaryWRaportach = false;
            LicznoscPartii = 0;
            IloscOpakowan = 0;
            NumerPartii = "";
        }

        public bool SetValueByVarName(string[] var, int pos, string value)
        {
            if (pos >= var.Length) return false;

            switch (var[pos])
            {
                // Only the exact text "1" gives true; "0", "true" and "1\r" all give false.
                case "CzyWyznaczacSredniaTare": CzyWyznaczacSredniaTare = value.Equals("1"); return true;
                case "PomiaryWRaportach": PomiaryWRaportach = value.Equals("1"); return true;
                case "LicznoscPartii":  LicznoscPartii = Int32.Parse(value); return true;
                case "IloscOpakowan": IloscOpakowan = Int32.Parse(value); return true;
                case "NumerPartii": NumerPartii = value; return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Handles only the two mode keys, so any other Global key returns false.
    /// </summary>
    public class GlobalConfig : IRemoteConfig
    {
        public ETrybWyboru TrybLogowania;
        public ETrybWyboru TrybWyboruTowaru;
        public GlobalConfig()
        {
            TrybLogowania = ETrybWyboru.Standard;
            TrybWyboruTowaru = ETrybWyboru.Standard;
        }

        public bool SetValueByVarName(string[] var, int pos, string value)
        {
            if (pos >= var.Length) return false;

            switch (var[pos])
            {
                // There is no byte cast here: the full Int32 is cast to ETrybWyboru, which matches
                // GorkaConfigSet writing these two values as Int32.
                case "TrybLogowania": TrybLogowania = (ETrybWyboru)Int32.Parse(value); return true;
                case "TrybWyboruTowaru": TrybWyboruTowaru = (ETrybWyboru)Int32.Parse(value); return true;
            }
            return false;
        }
    }
}
