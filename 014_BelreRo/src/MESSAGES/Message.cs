/*
 * Looks up display texts by key in INI files and writes each unknown key back with itself as its
 * value, so a missing entry shows the key and then appears in the file for translation. Message
 * texts come from a per-language file chosen by Lang, or from a given path; settings come from one
 * shared file. Each call opens the file anew, and Lang is the only state.
 */
using System.Windows.Forms;

namespace BelreRo.MESSAGES
{
    public class Message
    {

        /// <summary>
        /// Names the language folder under layout; the default PL selects layout\PL\messages.ini.
        /// </summary>
        private  static string lang="PL";

        public static string Lang
        {
            get { return Message.lang; }
            set { Message.lang = value; }
        }

       
        public static string get_(string msg)
        {
            string path = Application.StartupPath + "\\layout\\" + Lang + "\\messages.ini";
            AMS.Profile.Ini ini = new AMS.Profile.Ini(path);
            string valueFromIni = "";
            try
            {
                // Any exception from the lookup or from ToString is swallowed and leaves the empty
                // string, so it is handled like an empty value.
                valueFromIni = ini.GetValue("MSGBOX", msg).ToString();
            }
            catch { }
            if (valueFromIni != "")
            {
                return valueFromIni;
            }
            else
            {
                // Stores the key as its own text. For example, an unknown "Save" becomes Save=Save
                // under MSGBOX, and the call returns "Save".
                ini.SetValue("MSGBOX", msg, msg);
                return msg;
            }
        }
        public static string get_(string path, string msg)
        {
            
            AMS.Profile.Ini ini = new AMS.Profile.Ini(path);
            string valueFromIni = "";
            try
            {
                valueFromIni = ini.GetValue("MSGBOX", msg).ToString();
            }
            catch { }
            if (valueFromIni != "")
            {
                return valueFromIni;
            }
            else
            {
                ini.SetValue("MSGBOX", msg, msg);
                return msg;
            }
        }


        /// <summary>
        /// Writes msg=msg under MSGBOX whatever the file already holds, replacing any existing text
        /// for that key.
        /// </summary>
        public static string set_(string path, string msg)
        {

            AMS.Profile.Ini ini = new AMS.Profile.Ini(path);
            ini.SetValue("MSGBOX", msg, msg);
            return msg;
            }

            public static string get_Setting(string msg)
            {
                // This path ignores Lang, so every language shares these settings.
                string path = Application.StartupPath + "\\layout\\" + "global_lay_setting.ini";
                AMS.Profile.Ini ini = new AMS.Profile.Ini(path);
                string valueFromIni = "";
                try
                {
                    valueFromIni = ini.GetValue("Setting", msg).ToString();
                }
                catch { }
                if (valueFromIni != "")
                {
                    return valueFromIni;
                }
                else
                {
                    ini.SetValue("Setting", msg, msg);
                    return msg;
                }
            }





    }
}
