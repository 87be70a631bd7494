using System;
using Display.DialogForms;
using PoloczenieLibrary;

namespace Display
{
    /// <summary>
    /// The editor's start settings, kept in settings.xml (XmlSerializer, root element
    /// InitialSettings; the translations read its Jezyk element). Any property can also be given
    /// on the command line as Name=value.
    /// </summary>
    [Serializable]
    public class InitialSettings
    {
        /// <summary>Language of the window.</summary>
        public LanguageSelected Jezyk { get; set; }

        /// <summary>Family of the scale last worked with ("Pue 7", "HY 10", "GALNOTIA", ...).</summary>
        public string TypWagi { get; set; }

        /// <summary>Connection to the scale.</summary>
        public Adres Adres { get; set; }

        /// <summary>The parameters of the scale while the window works with them; cleared before saving.</summary>
        public object Waga { get; set; }

        /// <summary>Company name shown with the version information.</summary>
        public string Firma { get; set; }

        /// <summary>Path and arguments of the synchronization manager (SyncManager.exe).</summary>
        public string ManagerPath { get; set; }

        public string ManagerArgs { get; set; }

        /// <summary>Address of the synchronizer (the loopback address by default).</summary>
        public string SynchronizerAddress { get; set; }

        /// <summary>Connection string of the E2R database, kept encrypted.</summary>
        public string DatabaseConnectionString { get; set; }

        /// <summary>Path and arguments of the E2R program the window can start.</summary>
        public string E2RPath { get; set; }

        public string E2RArgs { get; set; }

        public string UpdateFileFolder { get; set; }

        public string BottomPlateVersion { get; set; }

        /// <summary>Only the parameter pages are offered (no database or audit trail pages).</summary>
        public bool OnlyParametersEnabled { get; set; }

        /// <summary>Log the user out after the login timeout.</summary>
        public bool LogoutAfterTimeoutEnabled { get; set; }

        /// <summary>Size of the product edit window of PUE 7.1 / HY 10 (kept between starts; at first its designed
        /// client size, as an empty size leaves no window).</summary>
        public System.Drawing.Size HY_PUE7_ProductEditFormSize { get; set; } = new System.Drawing.Size(575, 699);

        /// <summary>A copy with the same values (the connection address is shared).</summary>
        public static InitialSettings Copy(InitialSettings settings)
        {
            return (InitialSettings)settings.MemberwiseClone();
        }
    }
}
