/*
 * Builds the text that GorkaConfigGet.Read parses, with one "Section.Field=value\n" line per
 * setting. Each method appends to configString, so a caller can make calls in any order and then
 * take the accumulated string. Nothing here clears the string, and calling the same setter twice
 * leaves two lines, of which the reader applies the later one. Enums are written as their numeric
 * value, booleans as "1" or "0", and strings and integers as formatted text.
 */
namespace VELLEFEN
{
    using System;
    using System.Windows.Forms;


    class GorkaConfigSet
    {
        /// <summary>
        /// Holds the accumulated output, which starts empty and grows by one line per setting.
        /// </summary>
        public String configString = "";

        /// <summary>
        /// nrKtp is 1-based. GorkaConfigGet accepts KtpNet1 to KtpNet4, so 0 or 5 produces a line
        /// that the reader ignores.
        /// </summary>
        public void ConfigCzyWyznaczacSredniaTare(Int32 nrKtp, Boolean czyWyznSrTare)
        { configString += String.Format("KtpNet{0}.CzyWyznaczacSredniaTare={1}\n", nrKtp, (czyWyznSrTare) ? "1" : "0"); }
        public void ConfigPomiaryWRaportach(Int32 nrKtp, Boolean pomiaryWRaportach)
        { configString += String.Format("KtpNet{0}.PomiaryWRaportach={1}\n", nrKtp, (pomiaryWRaportach) ? "1" : "0"); }
        public void ConfigLicznoscPartii(Int32 nrKtp, Int32 licznosc)
        { configString += String.Format("KtpNet{0}.LicznoscPartii={1}\n", nrKtp, licznosc); }
        public void ConfigIloscOpakowan(Int32 nrKtp, Int32 iloscOpakowan)
        { configString += String.Format("KtpNet{0}.IloscOpakowan={1}\n", nrKtp, iloscOpakowan); }
        /// <summary>
        /// numerPartii is written unescaped. A '\n' inside it splits the line when read back, while
        /// '=' and '.' survive because the reader rejoins the value and splits only the key.
        /// </summary>
        public void ConfigNumerPartii(Int32 nrKtp, String numerPartii)
        { configString += String.Format("KtpNet{0}.NumerPartii={1}\n", nrKtp, numerPartii); }

        /// <summary>
        /// Written as an Int32, whereas the other enums in this class go through Byte.
        /// </summary>
        public void ConfigTrybLogowania(ETrybWyboru tryb)
        { configString += String.Format("Global.TrybLogowania={0}\n", (Int32)tryb); }
        public void ConfigTrybWyboruTowaru(ETrybWyboru tryb)
        { configString += String.Format("Global.TrybWyboruTowaru={0}\n", (Int32)tryb); }
        /// <summary>
        /// GlobalConfig.SetValueByVarName has no case for LiczbaDostepnychKontroli or
        /// TrybWyswietlaczaMasy, so GorkaConfigGet skips both of these lines.
        /// </summary>
        public void ConfigLiczbaDostepnychKontroli(ELiczbaPlatform ilosc)
        { configString += String.Format("Global.LiczbaDostepnychKontroli={0}\n", (Byte)ilosc); }
        public void ConfigTrybWyswietlaczaMasy(ETrybWyswietlacza tryb)
        { configString += String.Format("Global.TrybWyswietlaczaMasy={0}\n", (Byte)tryb); }

        /// <summary>
        /// ktpEkran is 1-based, because the reader maps DisplayElementsKTPNet1 and
        /// DisplayElementsKTPNet2 to its two screen configs.
        /// </summary>
        public void ConfigButtonSize(Int32 ktpEkran, EControlSize size)
        { configString += String.Format("DisplayElementsKTPNet{0}.ButtonSize={1}\n", ktpEkran, (Byte)size); }
        public void ConfigMassDisplaySize(Int32 ktpEkran, EControlSize size)
        { configString += String.Format("DisplayElementsKTPNet{0}.MassDisplaySize={1}\n", ktpEkran, (Byte)size); }
        /// <summary>
        /// k1 to k6 fill DisplayElement1 to DisplayElement6 in order, and the reader stores them at
        /// indexes 0 to 5.
        /// </summary>
        public void ConfigDisplayElements(Int32 ktpEkran, EKontrolki k1, EKontrolki k2, EKontrolki k3, EKontrolki k4, EKontrolki k5, EKontrolki k6)
        {
            configString += String.Format("DisplayElementsKTPNet{0}.DisplayElement1={1}\n", ktpEkran, (Byte)k1);
            configString += String.Format("DisplayElementsKTPNet{0}.DisplayElement2={1}\n", ktpEkran, (Byte)k2);
            configString += String.Format("DisplayElementsKTPNet{0}.DisplayElement3={1}\n", ktpEkran, (Byte)k3);
            configString += String.Format("DisplayElementsKTPNet{0}.DisplayElement4={1}\n", ktpEkran, (Byte)k4);
            configString += String.Format("DisplayElementsKTPNet{0}.DisplayElement5={1}\n", ktpEkran, (Byte)k5);
            configString += String.Format("DisplayElementsKTPNet{0}.DisplayElement6={1}\n", ktpEkran, (Byte)k6);
        }
        public void ConfigTextDisplaySize(Int32 ktpEkran, ESizeWithAuto size)
        { configString += String.Format("DisplayElementsKTPNet{0}.TextDisplaySize={1}\n", ktpEkran, (Byte)size); }
        public void ConfigGraphSize(Int32 ktpEkran, EControlSize size)
        { configString += String.Format("DisplayElementsKTPNet{0}.GraphSize={1}\n", ktpEkran, (Byte)size); }
        public void ConfigBarGraphHeight(Int32 ktpEkran, EControlSize size)
        { configString += String.Format("DisplayElementsKTPNet{0}.BarGraphHeight={1}\n", ktpEkran, (Byte)size); }
        public void ConfigBarGraphWidth(Int32 ktpEkran, EWidth size)
        { configString += String.Format("DisplayElementsKTPNet{0}.BarGraphWidth={1}\n", ktpEkran, (Byte)size); }
        public void ConfigMassDisplayOrientation(Int32 ktpEkran, EMassDispOrientation size)
        { configString += String.Format("DisplayElementsKTPNet{0}.MassDisplayOrientation={1}\n", ktpEkran, (Byte)size); }
        public void ConfigGraphType(Int32 ktpEkran, EGraphType size)
        { configString += String.Format("DisplayElementsKTPNet{0}.GraphType={1}\n", ktpEkran, (Byte)size); }
        public void ConfigListPanelHeight(Int32 ktpEkran, EControlSize size)
        { configString += String.Format("DisplayElementsKTPNet{0}.ListPanelHeight={1}\n", ktpEkran, (Byte)size); }

        /// <summary>
        /// k1 to k5 map to TileType1 to TileType5, which the reader stores at indexes 0 to 4.
        /// </summary>
        public void ConfigTiles(Int32 ktpEkran, ETileType k1, ETileType k2, ETileType k3, ETileType k4, ETileType k5)
        {
            configString += String.Format("DisplayElementsKTPNet{0}.TileType1={1}\n", ktpEkran, (Byte)k1);
            configString += String.Format("DisplayElementsKTPNet{0}.TileType2={1}\n", ktpEkran, (Byte)k2);
            configString += String.Format("DisplayElementsKTPNet{0}.TileType3={1}\n", ktpEkran, (Byte)k3);
            configString += String.Format("DisplayElementsKTPNet{0}.TileType4={1}\n", ktpEkran, (Byte)k4);
            configString += String.Format("DisplayElementsKTPNet{0}.TileType5={1}\n", ktpEkran, (Byte)k5);
        }
        /// <summary>
        /// Writes an action binding, with the source written by name through ToString, as in
        /// "DisplayElementsKTPNet2.Actions.SourceMainWindow4=3". DisplayElementsConfig resolves
        /// that name back with Enum.Parse.
        /// </summary>
        public void ConfigListPanelHeight(Int32 ktpEkran, EActionSource source, EAction action)
        { configString += String.Format("DisplayElementsKTPNet{0}.Actions.{1}={2}\n", ktpEkran, source.ToString(), (Byte)action); }

        /// <summary>
        /// The section is spelled "BarCode" here, and GorkaConfigGet matches it through its
        /// case-insensitive fallback.
        /// </summary>
        public void ConfigBarCodePort(EBarCodeReaderPorts param)
        { configString += String.Format("BarCode.Port={0}\n", (Byte)param); }
        public void ConfigBarCodeWyborTowar(EBarCodeReaderWybor param)
        { configString += String.Format("BarCode.WyborTowar={0}\n", (Byte)param); }
        /// <summary>
        /// Strings go out as given, so an empty prefix writes "BarCode.Prefiks=" and reads back as
        /// an empty string.
        /// </summary>
        public void ConfigBarCodePrefiks(String param)
        { configString += String.Format("BarCode.Prefiks={0}\n", param); }
        public void ConfigBarCodeSufiks(String param)
        { configString += String.Format("BarCode.Sufiks={0}\n", param); }
        public void ConfigBarCodeZnacznikPoczTowar(String param)
        { configString += String.Format("BarCode.ZnacznikPoczTowar={0}\n", param); }
        public void ConfigBarCodeZnacznikKoniecTowar(String param)
        { configString += String.Format("BarCode.ZnacznikKoniecTowar={0}\n", param); }
        public void ConfigBarCodeOffsetTowar(Int32 param)
        { configString += String.Format("BarCode.OffsetTowar={0}\n", param); }
        public void ConfigBarCodeLengthTowar(Int32 param)
        { configString += String.Format("BarCode.LengthTowar={0}\n", param); }
    }
}
