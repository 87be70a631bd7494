/*
 * Serves every picture the program asks for by name as a blank white bitmap that is made on
 * demand. Each property of Resources passes a fixed name and size to one shared
 * BlankResourceManager. Its Get method creates the bitmap on the first request for that name and
 * caches it in a dictionary, so later requests return the same object. The same manager is also
 * exposed as a plain ResourceManager, whose GetObject overloads call Get with a 32x32 size. The
 * cache is keyed by name alone, so whichever call first asks for a name fixes that picture's size
 * for the rest of the run.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ResourcesDLL.Properties
{
    /// <summary>
    /// The program's pictures. The art is not here: every picture is a blank placeholder of its
    /// size (the size in the name, e.g. _64_32; the scroll bar's thumb, suwak, 89x50; else 32x32), made
    /// in code on first use: plain white and opaque, as a button (ExtButton) fills its face with the
    /// picture's corner colour.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// The single cache behind every property and behind ResourceManager. As a static readonly
        /// field it is created once, when the class is first used, so all callers share the same
        /// bitmaps.
        /// </summary>
        private static readonly BlankResourceManager resourceManager = new BlankResourceManager();

        /// <summary>
        /// Hands out the same manager typed as the base ResourceManager, for code that looks
        /// pictures up by a name string. Such lookups go through GetObject and so ask for 32x32,
        /// unless a property has already created that name at another size.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get { return resourceManager; }
        }

        /// <summary>
        /// Each property below makes one Get call with its own name and size. Repeated reads return
        /// the same cached Bitmap object, so every user of a picture shares one instance.
        /// </summary>
        public static Bitmap ActionSetTare { get { return resourceManager.Get("ActionSetTare", 32, 32); } }
        public static Bitmap ActionStop { get { return resourceManager.Get("ActionStop", 32, 32); } }
        public static Bitmap ActionTarring { get { return resourceManager.Get("ActionTarring", 32, 32); } }
        public static Bitmap ActionZeroing { get { return resourceManager.Get("ActionZeroing", 32, 32); } }
        public static Bitmap BrightnessBackGround { get { return resourceManager.Get("BrightnessBackGround", 32, 32); } }
        public static Bitmap ENOYES_NO { get { return resourceManager.Get("ENOYES_NO", 32, 32); } }
        public static Bitmap ENOYES_YES { get { return resourceManager.Get("ENOYES_YES", 32, 32); } }
        public static Bitmap None { get { return resourceManager.Get("None", 32, 32); } }
        public static Bitmap WibrDozowanie { get { return resourceManager.Get("WibrDozowanie", 32, 32); } }
        public static Bitmap WibrPostoj { get { return resourceManager.Get("WibrPostoj", 32, 32); } }
        public static Bitmap WibrWazenie { get { return resourceManager.Get("WibrWazenie", 32, 32); } }
        public static Bitmap WibrZerowanie { get { return resourceManager.Get("WibrZerowanie", 32, 32); } }
        public static Bitmap WibrZezwZsypu { get { return resourceManager.Get("WibrZezwZsypu", 32, 32); } }
        public static Bitmap WibrZsyp { get { return resourceManager.Get("WibrZsyp", 32, 32); } }
        /// <summary>
        /// This name and its _Gray twin are cached under different keys, so they are two separate
        /// bitmaps even though both come out as the same white 64x32 picture.
        /// </summary>
        public static Bitmap _2_zakres_wazenia_64_32 { get { return resourceManager.Get("_2_zakres_wazenia_64_32", 64, 32); } }
        public static Bitmap _2_zakres_wazenia_64_32_Gray { get { return resourceManager.Get("_2_zakres_wazenia_64_32_Gray", 64, 32); } }
        public static Bitmap _3_zakres_wazenia_64_32 { get { return resourceManager.Get("_3_zakres_wazenia_64_32", 64, 32); } }
        public static Bitmap _3_zakres_wazenia_64_32_Gray { get { return resourceManager.Get("_3_zakres_wazenia_64_32_Gray", 64, 32); } }
        public static Bitmap cancel_01 { get { return resourceManager.Get("cancel_01", 32, 32); } }
        public static Bitmap cancel_02 { get { return resourceManager.Get("cancel_02", 32, 32); } }
        public static Bitmap empty { get { return resourceManager.Get("empty", 32, 32); } }
        public static Bitmap enumDozownik { get { return resourceManager.Get("enumDozownik", 32, 32); } }
        public static Bitmap enumDozownik_133 { get { return resourceManager.Get("enumDozownik_133", 32, 32); } }
        public static Bitmap enumDozujAuto { get { return resourceManager.Get("enumDozujAuto", 32, 32); } }
        public static Bitmap enumExport { get { return resourceManager.Get("enumExport", 32, 32); } }
        public static Bitmap enumGestosci { get { return resourceManager.Get("enumGestosci", 32, 32); } }
        public static Bitmap enumImport { get { return resourceManager.Get("enumImport", 32, 32); } }
        public static Bitmap enumKTP { get { return resourceManager.Get("enumKTP", 32, 32); } }
        public static Bitmap enumKomparator { get { return resourceManager.Get("enumKomparator", 32, 32); } }
        public static Bitmap enumMasa { get { return resourceManager.Get("enumMasa", 32, 32); } }
        public static Bitmap enumRaporty { get { return resourceManager.Get("enumRaporty", 32, 32); } }
        public static Bitmap enumReceptury { get { return resourceManager.Get("enumReceptury", 32, 32); } }
        public static Bitmap enumReceptury_133 { get { return resourceManager.Get("enumReceptury_133", 32, 32); } }
        public static Bitmap enumSamochodowa { get { return resourceManager.Get("enumSamochodowa", 32, 32); } }
        public static Bitmap enumSamochodowa_133 { get { return resourceManager.Get("enumSamochodowa_133", 32, 32); } }
        public static Bitmap enumTowar { get { return resourceManager.Get("enumTowar", 32, 32); } }
        public static Bitmap enumTowar_133 { get { return resourceManager.Get("enumTowar_133", 32, 32); } }
        public static Bitmap enumWarunekFlag { get { return resourceManager.Get("enumWarunekFlag", 32, 32); } }
        public static Bitmap enumWarunekMasy { get { return resourceManager.Get("enumWarunekMasy", 32, 32); } }
        public static Bitmap enumWarunekWejsc { get { return resourceManager.Get("enumWarunekWejsc", 32, 32); } }
        public static Bitmap enumWarunkiSrodowiskowe { get { return resourceManager.Get("enumWarunkiSrodowiskowe", 32, 32); } }
        public static Bitmap envAlerts { get { return resourceManager.Get("envAlerts", 32, 32); } }
        public static Bitmap envAlertsNone { get { return resourceManager.Get("envAlertsNone", 32, 32); } }
        public static Bitmap errorMark { get { return resourceManager.Get("errorMark", 32, 32); } }
        public static Bitmap errorMark_Gray { get { return resourceManager.Get("errorMark_Gray", 32, 32); } }
        public static Bitmap image_error { get { return resourceManager.Get("image_error", 32, 32); } }
        public static Bitmap image_errorWhite { get { return resourceManager.Get("image_errorWhite", 32, 32); } }
        public static Bitmap image_info { get { return resourceManager.Get("image_info", 32, 32); } }
        public static Bitmap image_infoWhite { get { return resourceManager.Get("image_infoWhite", 32, 32); } }
        public static Bitmap image_warning { get { return resourceManager.Get("image_warning", 32, 32); } }
        public static Bitmap image_warningWhite { get { return resourceManager.Get("image_warningWhite", 32, 32); } }
        public static Bitmap imgFolder { get { return resourceManager.Get("imgFolder", 32, 32); } }
        public static Bitmap imgKeybButtonDown { get { return resourceManager.Get("imgKeybButtonDown", 32, 32); } }
        public static Bitmap imgKeybButtonLeft { get { return resourceManager.Get("imgKeybButtonLeft", 32, 32); } }
        public static Bitmap imgKeybButtonRight { get { return resourceManager.Get("imgKeybButtonRight", 32, 32); } }
        public static Bitmap imgKeybButtonUp { get { return resourceManager.Get("imgKeybButtonUp", 32, 32); } }
        public static Bitmap imgRaportReceptury { get { return resourceManager.Get("imgRaportReceptury", 32, 32); } }
        public static Bitmap imgRaportRecepturyProstej { get { return resourceManager.Get("imgRaportRecepturyProstej", 32, 32); } }
        public static Bitmap imgSmallEDIRECTION_WJAZD { get { return resourceManager.Get("imgSmallEDIRECTION_WJAZD", 32, 32); } }
        public static Bitmap imgSmallEDIRECTION_WOLNEWAZENIE { get { return resourceManager.Get("imgSmallEDIRECTION_WOLNEWAZENIE", 32, 32); } }
        public static Bitmap imgSmallEDIRECTION_WYJAZD { get { return resourceManager.Get("imgSmallEDIRECTION_WYJAZD", 32, 32); } }
        public static Bitmap imgSmallMagazyn { get { return resourceManager.Get("imgSmallMagazyn", 32, 32); } }
        public static Bitmap imgSmallMagazyn_133 { get { return resourceManager.Get("imgSmallMagazyn_133", 32, 32); } }
        public static Bitmap imgSmallSamochod { get { return resourceManager.Get("imgSmallSamochod", 32, 32); } }
        public static Bitmap imgSredniaTara { get { return resourceManager.Get("imgSredniaTara", 32, 32); } }
        public static Bitmap menuBazyDanych { get { return resourceManager.Get("menuBazyDanych", 32, 32); } }
        public static Bitmap menuCustomTranslations { get { return resourceManager.Get("menuCustomTranslations", 32, 32); } }
        public static Bitmap modWazenie { get { return resourceManager.Get("modWazenie", 32, 32); } }
        public static Bitmap odwaznik100tlo { get { return resourceManager.Get("odwaznik100tlo", 32, 32); } }
        public static Bitmap odwaznik140tlo { get { return resourceManager.Get("odwaznik140tlo", 32, 32); } }
        public static Bitmap ok_01 { get { return resourceManager.Get("ok_01", 32, 32); } }
        public static Bitmap ok_02 { get { return resourceManager.Get("ok_02", 32, 32); } }
        public static Bitmap paramKalibracja { get { return resourceManager.Get("paramKalibracja", 32, 32); } }
        public static Bitmap paramSkladnikRecepturyNowe { get { return resourceManager.Get("paramSkladnikRecepturyNowe", 32, 32); } }
        public static Bitmap paramWyjscie { get { return resourceManager.Get("paramWyjscie", 32, 32); } }
        public static Bitmap screensaver1 { get { return resourceManager.Get("screensaver1", 32, 32); } }
        public static Bitmap screensaver2 { get { return resourceManager.Get("screensaver2", 32, 32); } }
        public static Bitmap screensaver3 { get { return resourceManager.Get("screensaver3", 32, 32); } }
        public static Bitmap screensaver4 { get { return resourceManager.Get("screensaver4", 32, 32); } }
        public static Bitmap stabilny_64_32 { get { return resourceManager.Get("stabilny_64_32", 64, 32); } }
        public static Bitmap stabilny_64_32_Gray { get { return resourceManager.Get("stabilny_64_32_Gray", 64, 32); } }
        public static Bitmap suwak { get { return resourceManager.Get("suwak", 89, 50); } }
        public static Bitmap uniwCustomTranslation { get { return resourceManager.Get("uniwCustomTranslation", 32, 32); } }
        public static Bitmap uniwFlaga { get { return resourceManager.Get("uniwFlaga", 32, 32); } }
        public static Bitmap uniwGrafika { get { return resourceManager.Get("uniwGrafika", 32, 32); } }
        public static Bitmap uniwGrafika_133 { get { return resourceManager.Get("uniwGrafika_133", 32, 32); } }
        public static Bitmap uniwKontrahent { get { return resourceManager.Get("uniwKontrahent", 32, 32); } }
        public static Bitmap uniwKontrahent_133 { get { return resourceManager.Get("uniwKontrahent_133", 32, 32); } }
        public static Bitmap uniwMagazynDocelowy { get { return resourceManager.Get("uniwMagazynDocelowy", 32, 32); } }
        public static Bitmap uniwMagazynZrodlowy { get { return resourceManager.Get("uniwMagazynZrodlowy", 32, 32); } }
        public static Bitmap uniwNrPartii { get { return resourceManager.Get("uniwNrPartii", 32, 32); } }
        public static Bitmap uniwNrSerii { get { return resourceManager.Get("uniwNrSerii", 32, 32); } }
        public static Bitmap uniwOpakowanie { get { return resourceManager.Get("uniwOpakowanie", 32, 32); } }
        public static Bitmap uniwOpakowanie_133 { get { return resourceManager.Get("uniwOpakowanie_133", 32, 32); } }
        public static Bitmap uniwOperator { get { return resourceManager.Get("uniwOperator", 32, 32); } }
        public static Bitmap uniwOperator_133 { get { return resourceManager.Get("uniwOperator_133", 32, 32); } }
        public static Bitmap uniwRaportSQC { get { return resourceManager.Get("uniwRaportSQC", 32, 32); } }
        public static Bitmap uniwRaportSamochodowy { get { return resourceManager.Get("uniwRaportSamochodowy", 32, 32); } }
        public static Bitmap uniwRaportWazenieRoznicowe { get { return resourceManager.Get("uniwRaportWazenieRoznicowe", 32, 32); } }
        public static Bitmap uniwRecepturaZbiorcza { get { return resourceManager.Get("uniwRecepturaZbiorcza", 32, 32); } }
        public static Bitmap uniwTraceability { get { return resourceManager.Get("uniwTraceability", 32, 32); } }
        public static Bitmap uniwTraceability133 { get { return resourceManager.Get("uniwTraceability133", 32, 32); } }
        public static Bitmap uniwWzorzec { get { return resourceManager.Get("uniwWzorzec", 32, 32); } }
        public static Bitmap uniwWzorzec_133 { get { return resourceManager.Get("uniwWzorzec_133", 32, 32); } }
        public static Bitmap uniwZmiennaDodatkowa { get { return resourceManager.Get("uniwZmiennaDodatkowa", 32, 32); } }
        public static Bitmap uniwZmiennaDodatkowa_133 { get { return resourceManager.Get("uniwZmiennaDodatkowa_133", 32, 32); } }
        public static Bitmap uniwZmiennaUniwersalna { get { return resourceManager.Get("uniwZmiennaUniwersalna", 32, 32); } }
        public static Bitmap uniwZmiennaUniwersalna_133 { get { return resourceManager.Get("uniwZmiennaUniwersalna_133", 32, 32); } }
        /// <summary>
        /// 94x64 is the largest width and height passed by any property here. This name and its
        /// _Gray twin are independent cache entries.
        /// </summary>
        public static Bitmap uniw_platforma_94_64 { get { return resourceManager.Get("uniw_platforma_94_64", 94, 64); } }
        public static Bitmap uniw_platforma_94_64_Gray { get { return resourceManager.Get("uniw_platforma_94_64_Gray", 94, 64); } }
        public static Bitmap zero_64_32 { get { return resourceManager.Get("zero_64_32", 64, 32); } }
        public static Bitmap zero_64_32_Gray { get { return resourceManager.Get("zero_64_32_Gray", 64, 32); } }
    }

    /// <summary>
    /// Answers every picture name with a blank bitmap, one per name.
    /// </summary>
    public class BlankResourceManager : ResourceManager
    {
        /// <summary>
        /// Maps a picture name to the bitmap made for it. Entries are only added, never removed or
        /// replaced, so the bitmaps live as long as the manager, which for Resources is the whole
        /// run. Lookups use the default string comparer, which is case-sensitive, so names that
        /// differ only in case get separate bitmaps.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, Bitmap> bitmaps =
            new System.Collections.Generic.Dictionary<string, Bitmap>();

        /// <summary>
        /// Returns the cached bitmap for name, creating it at width x height on the first request.
        /// The width and height matter only then. For example, Get("x", 64, 32) followed by
        /// Get("x", 32, 32) returns the same 64x32 bitmap both times. A null name makes the
        /// dictionary throw ArgumentNullException, and new Bitmap throws ArgumentException for a
        /// width or height of zero or below.
        /// </summary>
        public Bitmap Get(string name, int width, int height)
        {
            // The lock covers both the lookup and the insert, so two threads asking for a new name
            // at the same time cannot each build a bitmap and return different objects. The second
            // thread waits and then finds the entry the first one stored.
            lock (bitmaps)
            {
                Bitmap bmp;
                if (!bitmaps.TryGetValue(name, out bmp))
                {
                    // A new Bitmap starts out transparent in its default 32-bit ARGB format.
                    // Without the Clear below, the picture would have no opaque colour.
                    bmp = new Bitmap(width, height);
                    // Clear paints every pixel opaque white. The Graphics is disposed right after,
                    // before the bitmap is cached or handed out.
                    using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.White);
                    // The bitmap is stored only after it is painted, so no caller ever receives an
                    // uncleared one.
                    bitmaps[name] = bmp;
                }
                // The bitmap is returned while the lock is still held. Callers get the shared
                // instance, so drawing onto it or disposing it affects every later request for
                // that name.
                return bmp;
            }
        }

        /// <summary>
        /// Name-based lookups through the base ResourceManager land here. The 32x32 size applies
        /// only if the name has not been seen before. After Resources.zero_64_32 has been read,
        /// GetObject("zero_64_32") returns that 64x32 bitmap.
        /// </summary>
        public override object GetObject(string name)
        {
            return Get(name, 32, 32);
        }

        /// <summary>
        /// The culture is ignored. Every culture gets the same single bitmap per name, because the
        /// cache has no per-culture entries.
        /// </summary>
        public override object GetObject(string name, CultureInfo culture)
        {
            return Get(name, 32, 32);
        }
    }
}
