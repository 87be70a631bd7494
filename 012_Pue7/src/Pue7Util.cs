using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using InTheHand.Net.Sockets;

namespace Pue7
{
    /// <summary>
    /// Helpers shared by the whole program: enum texts, images, date formats, hex, the error log,
    /// sounds and screen capture.
    /// </summary>
    public static class Pue7Util
    {
        #region Images

        // Declared before the images below: static fields are set in text order.
        private static readonly Dictionary<string, Image> images = new Dictionary<string, Image>();

        public static readonly Image IMAGE_YES = ResourcesDLL.Properties.Resources.ENOYES_YES;
        public static readonly Image IMAGE_NO = ResourcesDLL.Properties.Resources.ENOYES_NO;
        public static readonly Image IMAGE_KAFELKI = GetImage("Kafelki");
        public static readonly Image IMAGE_LISTA = GetImage("Lista");
        public static readonly Image IMAGE_WJAZD = GetImage(Etxt.imgSmallEDIRECTION_WJAZD);
        public static readonly Image IMAGE_WYJAZD = GetImage(Etxt.imgSmallEDIRECTION_WYJAZD);
        public static readonly Image IMAGE_WOLNEWAZENIE = GetImage(Etxt.imgSmallEDIRECTION_WOLNEWAZENIE);

        public static Image GetImage(Etxt name)
        {
            return GetImage(name.ToString());
        }

        /// <summary>
        /// The image of that name from the resources, loaded once; null when there is none.
        /// </summary>
        public static Image GetImage(string name)
        {
            if (name == null)
                return null;
            Image image;
            lock (images)
            {
                if (!images.TryGetValue(name, out image))
                {
                    image = ResourcesDLL.Properties.Resources.ResourceManager.GetObject(name) as Image;
                    images[name] = image;
                }
            }
            return image;
        }

        /// <summary>
        /// The font a Windows CE LogFont describes. Windows CE builds it with Font.FromLogFont; the
        /// desktop framework (Mono) takes only its own LOGFONT there, so the font is made from the
        /// face, the height in pixels and the weight, italic, underline and strike-out flags.
        /// </summary>
        public static Font FontFromLogFont(Microsoft.WindowsCE.Forms.LogFont lf)
        {
            FontStyle style = FontStyle.Regular;
            if (lf.Weight >= Microsoft.WindowsCE.Forms.LogFontWeight.Bold) style |= FontStyle.Bold;
            if (lf.Italic != 0) style |= FontStyle.Italic;
            if (lf.Underline != 0) style |= FontStyle.Underline;
            if (lf.StrikeOut != 0) style |= FontStyle.Strikeout;
            // Height 0 asks for the default size.
            float height = lf.Height != 0 ? Math.Abs(lf.Height) : 12f;
            return new Font(lf.FaceName ?? FontFamily.GenericSansSerif.Name, height, style, GraphicsUnit.Pixel);
        }

        #endregion

        #region Enum names and texts

        private static readonly Dictionary<Type, string[]> enumTexts = new Dictionary<Type, string[]>();

        /// <summary>
        /// One name per value, in value order (a negative member, such as Etxt._invalid, comes
        /// last): the member written first for it, so alias members are left out.
        /// </summary>
        public static string[] GetEnumNames(Type type)
        {
            Array values = Enum.GetValues(type);
            List<string> names = new List<string>(values.Length);
            object last = null;
            foreach (object value in values)
            {
                if (value.Equals(last))
                    continue;
                last = value;
                names.Add(PrimaryName(type, value));
            }
            return names.ToArray();
        }

        /// <summary>
        /// The member written first for the value (fields are listed in declaration order).
        /// </summary>
        private static string PrimaryName(Type type, object value)
        {
            foreach (System.Reflection.FieldInfo field in type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                if (field.GetValue(null).Equals(value))
                    return field.Name;
            }
            return null;
        }

        public static string GetEnumName(Type type, int value)
        {
            return PrimaryName(type, Enum.ToObject(type, value));
        }

        /// <summary>
        /// The shown text of the value: its "enum" + name text.
        /// </summary>
        public static string GetEnumName(Enum value)
        {
            return GetEnumNameText(value.GetType(), value);
        }

        public static string GetEnumNameText(this Enum value)
        {
            return GetEnumNameText(value.GetType(), value);
        }

        /// <summary>
        /// For a value of a generic parameter that holds an enum.
        /// </summary>
        public static string GetEnumNameText(object value)
        {
            return GetEnumNameText(value.GetType(), value);
        }

        public static string GetEnumNameText(Type type, object value)
        {
            value = Enum.ToObject(type, value);
            int index = Array.IndexOf(Enum.GetValues(type), value);
            if (index < 0)
                return Convert.ToString(value);
            string[] texts;
            lock (enumTexts)
            {
                if (!enumTexts.TryGetValue(type, out texts))
                {
                    Array values = Enum.GetValues(type);
                    string[] names = new string[values.Length];
                    for (int i = 0; i < names.Length; i++)
                        names[i] = PrimaryName(type, values.GetValue(i));
                    texts = FormEnum.ChangeEnumNamesToStrings(names);
                    enumTexts[type] = texts;
                }
            }
            return texts[index];
        }

        public static string GetEnumNameTextFromNumber(Type type, int value)
        {
            return GetEnumNameText(type, Enum.ToObject(type, value));
        }

        /// <summary>
        /// Forgets the enum texts, after a change of language.
        /// </summary>
        public static void ClearCacheEnumName()
        {
            lock (enumTexts)
                enumTexts.Clear();
        }

        #endregion

        #region Config values as text (the numbers that SetValueByVarName parses)

        public static string EControlSizeToStr(EControlSize value) { return ((int)value).ToString(); }
        public static string EControlSizeWAutoToStr(ESizeWithAuto value) { return ((int)value).ToString(); }
        public static string ControlWidthToStr(EWidth value) { return ((int)value).ToString(); }
        public static string KontrolkaToStr(EKontrolki value) { return ((int)value).ToString(); }
        public static string MassDispOrientToStr(EMassDispOrientation value) { return ((int)value).ToString(); }
        public static string GraphTypeToStr(EGraphType value) { return ((int)value).ToString(); }
        public static string ETrybLogowaniaToStr(ETrybWyboru value) { return ((int)value).ToString(); }
        public static int StrToETrybLogowania(string value) { return int.Parse(value); }
        public static string YesNoToStr(ENoYes value) { return ((int)value).ToString(); }
        public static ENoYes StrToYesNo(string value) { return (ENoYes)(byte)int.Parse(value); }

        /// <summary>
        /// How long a notice stays, in ms; Max keeps it until closed (0).
        /// </summary>
        public static int ECzasWyswietlania2Time(ECzasWyswietlania value)
        {
            switch (value)
            {
                case ECzasWyswietlania.D_1: return 1000;
                case ECzasWyswietlania.D_3: return 3000;
                case ECzasWyswietlania.D_5: return 5000;
                case ECzasWyswietlania.D_10: return 10000;
                default: return 0;
            }
        }

        #endregion

        #region Date and time in the configured formats

        /// <summary>
        /// The format strings are the texts of the format enums (e.g. enumrrrrMMdd_Kropka).
        /// </summary>
        public static string FormatDate(DateTime time)
        {
            return time.ToString(GetEnumNameText(Config.Global.FormatDaty), Txt.Culture);
        }

        public static string FormatTime(DateTime time)
        {
            return time.ToString(GetEnumNameText(Config.Global.FormatCzasu), Txt.Culture);
        }

        public static string FormatDateTime(DateTime time)
        {
            return FormatDate(time) + " " + FormatTime(time);
        }

        #endregion

        #region Hex

        /// <summary>
        /// "1B74" gives { 0x1B, 0x74 }.
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return data;
        }

        public static string ByteArrayToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }

        #endregion

        #region Error log

        public static void AddToErrorLog(string text)
        {
            try
            {
                using (StreamWriter sw = File.AppendText(G.InternalPath + "ErrorLog.txt"))
                {
                    sw.WriteLine("----- {0} -----", FormatDateTime(DateTime.Now));
                    sw.WriteLine(text);
                }
            }
            catch (Exception)
            {
            }
        }

        public static void AddExceptionToErrorLog(this Exception e)
        {
            AddToErrorLog(e.ToString());
        }

        #endregion

        #region Program folder, memory

        public static string CurrentDirectory
        {
            get { return Path.GetDirectoryName(typeof(Pue7Util).Assembly.Location); }
        }

        /// <summary>
        /// Used part of the storage holding the program, in percent.
        /// </summary>
        public static int GetFlashMemoryUsage()
        {
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(CurrentDirectory));
            return (int)(100 - drive.AvailableFreeSpace * 100 / drive.TotalSize);
        }

        /// <summary>
        /// Used part of the memory, in percent.
        /// </summary>
        public static int GetRamMemoryUsage()
        {
            MEMORYSTATUS status = new MEMORYSTATUS();
            GlobalMemoryStatus(ref status);
            return (int)status.dwMemoryLoad;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct MEMORYSTATUS
        {
            public uint dwLength;
            public uint dwMemoryLoad;
            public uint dwTotalPhys;
            public uint dwAvailPhys;
            public uint dwTotalPageFile;
            public uint dwAvailPageFile;
            public uint dwTotalVirtual;
            public uint dwAvailVirtual;
        }

        [DllImport("coredll.dll")]
        private static extern void GlobalMemoryStatus(ref MEMORYSTATUS status);

        #endregion

        #region Time measuring of a menu build (Parameters: clearTime ... getTimeImage)

        private static int startTime;

        public static void clearTime()
        {
            startTime = Environment.TickCount;
        }

        /// <summary>
        /// ms since clearTime.
        /// </summary>
        public static int getTimeImage()
        {
            return Environment.TickCount - startTime;
        }

        #endregion

        #region Sounds

        /// <summary>
        /// Plays the recording of the text (a wave file named after the text in Sounds), if there is one.
        /// </summary>
        public static void PlayEtxt(Etxt text)
        {
            if (text >= 0)
                PlayString(Txt.Get(text));
        }

        public static void PlayString(string text)
        {
            try
            {
                string file = G.InternalPath + "Sounds\\" + text + ".wav";
                if (File.Exists(file))
                    new System.Media.SoundPlayer(file).Play();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Mouse

        private static Point lastClick;

        public static void MouseClick(int x, int y)
        {
            lastClick = new Point(x, y);
            Cursor.Position = lastClick;
            mouse_event(MOUSEEVENTF_LEFTDOWN, 0, 0, 0, 0);
            mouse_event(MOUSEEVENTF_LEFTUP, 0, 0, 0, 0);
        }

        /// <summary>
        /// Clicks again where the last click was made.
        /// </summary>
        public static void MouseReClick()
        {
            MouseClick(lastClick.X, lastClick.Y);
        }

        private const int MOUSEEVENTF_LEFTDOWN = 0x02;
        private const int MOUSEEVENTF_LEFTUP = 0x04;

        [DllImport("coredll.dll")]
        private static extern void mouse_event(int flags, int dx, int dy, int data, int extraInfo);

        #endregion

        /// <summary>
        /// Saves the active form as a bitmap on the pendrive.
        /// </summary>
        public static void CaptureForm()
        {
            Form form = Form.ActiveForm;
            if (form == null)
                return;
            try
            {
                using (Bitmap bmp = new Bitmap(form.Width, form.Height))
                {
                    form.DrawToBitmap(bmp, new Rectangle(0, 0, form.Width, form.Height));
                    bmp.Save(G.PendrivePath + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bmp", ImageFormat.Bmp);
                }
            }
            catch (Exception e)
            {
                AddExceptionToErrorLog(e);
            }
        }

        /// <summary>
        /// Builds the shared value lists of the parameter menu (Parameters' predefined enumerators,
        /// made in its static constructor) once at start, so that the first opening of the menu is
        /// quick. The menu tree itself reads the main form, which does not exist yet here.
        /// </summary>
        public static void PreBuiltCatalogs()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Parameters).TypeHandle);
        }

        /// <summary>
        /// Bluetooth devices in range.
        /// </summary>
        public class Bluetooth
        {
            public BluetoothDeviceInfo[] Devices;

            public string[] DevicesNames
            {
                get
                {
                    if (Devices == null)
                        return null;
                    string[] names = new string[Devices.Length];
                    for (int i = 0; i < names.Length; i++)
                        names[i] = Devices[i].DeviceName;
                    return names;
                }
            }

            public void Scan()
            {
                using (BluetoothClient client = new BluetoothClient())
                    Devices = client.DiscoverDevices();
            }
        }
    }
}
