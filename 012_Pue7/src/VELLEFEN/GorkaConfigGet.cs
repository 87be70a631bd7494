
/*
 * Parses text made of "Section.Field=value" lines into fixed sets of configuration objects, which
 * are created with their defaults. Read splits the text into lines, each line into key and value,
 * and the key into dot-separated parts. SetValueByVarName then picks the object for the first part
 * and passes the remaining parts to that object's own SetValueByVarName. Values absent from the
 * text keep whatever the objects already hold, so a second Read layers on top of the first.
 */
namespace VELLEFEN
{
    using System;

    class GorkaConfigGet
    {
        public KtpNetConfig[] KtpNet = new KtpNetConfig[4] { new KtpNetConfig(), new KtpNetConfig(), new KtpNetConfig(), new KtpNetConfig() };
        public GlobalConfig Global = new GlobalConfig();
        public DisplayElementsConfig[] DisplayElementsKTPNet = new DisplayElementsConfig[2] { new DisplayElementsConfig(), new DisplayElementsConfig() };
        public BarCodeReaderConfig BarCode = new BarCodeReaderConfig();
        
        /// <summary>
        /// cfg must not be null. Returns true once every line has been tried, whatever the per-line
        /// results, and a line without '=' is skipped. A parse exception thrown by a section object
        /// ends the loop and propagates out of Read. Lines are split on '\n' only, so a trailing
        /// '\r' stays part of the value.
        /// </summary>
        public bool Read(string cfg)
        {
            string[] lines = cfg.Split('\n');
            if ((lines == null) || (lines.Length == 0)) return false;
            Int32 n = lines.Length;
            String Line = "";
            String s = "";

            String[] SepLine = null;
            String[] SepDat = null;
            char[] LineSeparator = new char[] { '=' };
            char[] DataSeparator = new char[] { '.' };

            for (Int32 i = 0; i < n; i++)
            {
                Line = lines[i];
                SepLine = Line.Split(LineSeparator);
                if (SepLine.Length >= 2)
                {
                    s = SepLine[1];
                    // Rejoins any further '=' parts, so "BarCode.Prefiks=a=b" yields key
                    // "BarCode.Prefiks" and value "a=b".
                    for (Int32 j = 2; j < SepLine.Length; j++)
                    {
                        s += "=" + SepLine[j];
                    }
                    // Only the key is split on dots:
                    // "DisplayElementsKTPNet1.Actions.SourceMainWindow3" becomes three parts, read
                    // from position 0.
                    SepDat = SepLine[0].Split(DataSeparator);
                    SetValueByVarName(SepDat, 0, s);
                }
            }
            return true;
        }

        /// <summary>
        /// The section names match case-sensitively, except Barcode, which matches in any case. KtpNet1 to KtpNet4 and DisplayElementsKTPNet1
        /// to 2 are 1-based and map to array indexes 0 to 3 and 0 to 1.
        /// </summary>
        public bool SetValueByVarName(string[] var, int pos, string value)
        {
            if (pos >= var.Length) return false;

            IRemoteConfig remote = null;

            switch (var[pos])
            {
                case "Global":
                    remote = (IRemoteConfig)Global;
                    break;
                case "KtpNet1":
                    remote = (IRemoteConfig)KtpNet[0];
                    break;
                case "KtpNet2":
                    remote = (IRemoteConfig)KtpNet[1];
                    break;
                case "KtpNet3":
                    remote = (IRemoteConfig)KtpNet[2];
                    break;
                case "KtpNet4":
                    remote = (IRemoteConfig)KtpNet[3];
                    break;
                case "DisplayElementsKTPNet1":
                    remote = (IRemoteConfig)DisplayElementsKTPNet[0];
                    break;
                case "DisplayElementsKTPNet2":
                    remote = (IRemoteConfig)DisplayElementsKTPNet[1];
                    break;
                case "Barcode":
                    remote = (IRemoteConfig)BarCode;
                    break;
                default:
                    // GorkaConfigSet writes this section as "BarCode", which misses the exact
                    // "Barcode" case above and is matched by this check instead.
                    if (String.Equals(var[pos], "Barcode", StringComparison.OrdinalIgnoreCase))
                        remote = (IRemoteConfig)BarCode;
                    break;
            }
            if (remote == null) return false;
            return remote.SetValueByVarName(var, pos + 1, value);
        }
    }
}
