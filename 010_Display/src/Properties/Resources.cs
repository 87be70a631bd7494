using System.Drawing;

namespace Display.Properties
{
    /// <summary>
    /// The resources the editor's windows read. The images are blank placeholders; the help text is empty.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Every image property calls this, so each read builds a fresh Bitmap. Nothing is cached
        /// or shared between reads or between properties.
        /// </summary>
        private static Bitmap Blank()
        {
            // The size is always 16 by 16 pixels in the default 32-bit ARGB format, whatever size
            // a property's name suggests. A control that sizes itself from its image gets 16 by 16
            // even for names ending in 32 or 33x33.
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// This always returns an empty string, never null, so callers can append or measure it
        /// without a null check. A window that shows it displays no text.
        /// </summary>
        internal static string En_UpdateHelp { get { return string.Empty; } }

        /// <summary>
        /// A Bitmap holds a GDI+ handle and is IDisposable, and each read hands the caller a new
        /// one to own and dispose. Reading the same property twice gives two distinct objects, so
        /// comparing images by reference never matches.
        /// </summary>
        internal static Bitmap Admin { get { return Blank(); } }
        internal static Bitmap CFR_bez_tla33x33 { get { return Blank(); } }
        internal static Bitmap Control_Panel_32 { get { return Blank(); } }
        internal static Bitmap Default_32x32 { get { return Blank(); } }
        internal static Bitmap Dozownik_32 { get { return Blank(); } }
        internal static Bitmap E2R___warunki_środowiskowe { get { return Blank(); } }
        internal static Bitmap Filtry_32 { get { return Blank(); } }
        internal static Bitmap Func_32 { get { return Blank(); } }
        internal static Bitmap HardwareChip_32 { get { return Blank(); } }
        internal static Bitmap InneGALNOTIA { get { return Blank(); } }
        internal static Bitmap Kalibracja_32 { get { return Blank(); } }
        internal static Bitmap Polska_smv { get { return Blank(); } }
        internal static Bitmap UK_smv { get { return Blank(); } }
        internal static Bitmap WykresFiltry { get { return Blank(); } }
        internal static Bitmap alibireader { get { return Blank(); } }
        internal static Bitmap autozero { get { return Blank(); } }
        internal static Bitmap close_16x16 { get { return Blank(); } }
        internal static Bitmap dowazanie_32 { get { return Blank(); } }
        internal static Bitmap enumKTP_33x33 { get { return Blank(); } }
        internal static Bitmap enumTowar_133_33x33 { get { return Blank(); } }
        internal static Bitmap info_small { get { return Blank(); } }
        internal static Bitmap kalibracja { get { return Blank(); } }
        internal static Bitmap kalibracja_auto { get { return Blank(); } }
        internal static Bitmap kalibracjadynamiczna { get { return Blank(); } }
        internal static Bitmap linearity { get { return Blank(); } }
        internal static Bitmap menuBazaEtykiet33x33 { get { return Blank(); } }
        internal static Bitmap menuBazaKontrahentow33x33 { get { return Blank(); } }
        internal static Bitmap menuBazaMagazynow33x33 { get { return Blank(); } }
        internal static Bitmap menuBazaOpakowan33x33 { get { return Blank(); } }
        internal static Bitmap menuBazaOperatorow33x33 { get { return Blank(); } }
        internal static Bitmap menuBazaPipet_33x33 { get { return Blank(); } }
        internal static Bitmap menuBazaSredniaTara_33x33 { get { return Blank(); } }
        internal static Bitmap menuBazaWazen_33x33 { get { return Blank(); } }
        internal static Bitmap menuBazyDanych { get { return Blank(); } }
        internal static Bitmap menuBazyRaportow { get { return Blank(); } }
        internal static Bitmap menuBazyRaportow_33x33_ { get { return Blank(); } }
        internal static Bitmap menuFabryczne { get { return Blank(); } }
        internal static Bitmap menuGlobalne { get { return Blank(); } }
        internal static Bitmap menuInfo { get { return Blank(); } }
        internal static Bitmap menuInne { get { return Blank(); } }
        internal static Bitmap menuJednostki { get { return Blank(); } }
        internal static Bitmap menuKalibracjaUzytkownika { get { return Blank(); } }
        internal static Bitmap menuKomunikacja { get { return Blank(); } }
        internal static Bitmap menuModyPracy { get { return Blank(); } }
        internal static Bitmap menuPlatforma { get { return Blank(); } }
        internal static Bitmap menuUprawnienia { get { return Blank(); } }
        internal static Bitmap menuUrzadzenia { get { return Blank(); } }
        internal static Bitmap menuWarunkiSrodowiskowe_33x33 { get { return Blank(); } }
        internal static Bitmap menuWejsciaWyjscia { get { return Blank(); } }
        internal static Bitmap menuWyswietlacz { get { return Blank(); } }
        internal static Bitmap menuZmienneUniwersalne33x33 { get { return Blank(); } }
        internal static Bitmap parametry_wazen_dynamicznych { get { return Blank(); } }
        internal static Bitmap rozlacz { get { return Blank(); } }
        internal static Bitmap ssss_user_44x44 { get { return Blank(); } }
        internal static Bitmap uniwMasaParabola { get { return Blank(); } }
        internal static Bitmap wczytaj_z_wagi { get { return Blank(); } }
        internal static Bitmap wewystate_32 { get { return Blank(); } }
        internal static Bitmap wyswietlaj_mase_dynamiczna { get { return Blank(); } }
        internal static Bitmap zamknij { get { return Blank(); } }
    }
}
