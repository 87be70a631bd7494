/*
 * Lazily builds and caches one shared Translator whose language file is picked from the Jezyk
 * value in settings.xml. Translation is the entry type a Translator keeps in its list: an optional
 * ID, a source text and its translated text. The first read of TransDict.Slownik does the loading,
 * and later reads return the cached instance until the setter replaces it. If reading the settings
 * fails, the Polish file is loaded instead, and if that also throws, an empty Translator is used.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Translations
{
    [Serializable]
    public class Translation
    {
        /// <summary>
        /// Every field starts as an empty string because Translator.Add and Remove treat an empty
        /// ID as an entry keyed only by its text.
        /// </summary>
        public Translation()
        {
            ID = string.Empty;
            Text = string.Empty;
            TranslatedText = string.Empty;
        }
        public string ID { get; set; }
        public string Text { get; set; }
        public string TranslatedText { get; set; }
    }

    public static class TransDict
    {
        private static Translator slownik;
        

        public static Translator Slownik
        {
            get
            {
                // Loading runs only while the cache is null, so assigning null through the setter
                // makes the next read load from the settings again.
                if (slownik == null)
                {
                    try
                    {
                        System.Xml.XmlDocument dom = new System.Xml.XmlDocument();
                        dom.XmlResolver = null;
                        dom.Load("settings.xml");
                        // If there is no InitialSettings element or it has no Jezyk child, the
                        // next line throws and control passes to the outer catch.
                        XmlNode InitialSettings = dom.DocumentElement.SelectSingleNode("//InitialSettings[1]");
                        // "EN" or "GB" (the editor's name for English) selects english.xml; any other
                        // value selects polski.xml.
                        string jezyk = InitialSettings["Jezyk"].InnerText;
                        switch (jezyk)
                        {
                            case "EN":
                            case "GB":
                                slownik = new Translator(System.Windows.Forms.Application.StartupPath + @"\Translations\english.xml");
                                break;
                            default:
                                slownik = new Translator(System.Windows.Forms.Application.StartupPath + @"\Translations\polski.xml");
                                break;
                        }
                    }
                    catch
                    {
                        try
                        {
                            slownik = new Translator(System.Windows.Forms.Application.StartupPath + @"\Translations\polski.xml");
                        }
                        catch
                        {
                            // This is the last resort, a Translator with an empty list and an
                            // empty Path.
                            slownik = new Translator();
                        }
                    }
                }
                return slownik;
            }
            set
            {
                slownik = value;
            }
        
        }
    }

}
