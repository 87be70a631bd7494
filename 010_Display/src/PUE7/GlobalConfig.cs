using System;
using System.IO;
using Display.Helpers.BinaryReaderExtensions;
using Display.Helpers.BinaryWriterExtensions;

namespace Pue7
{
    /// <summary>
    /// The default constructor leaves every field zero or null, so the constructor that takes an
    /// int is the one that sets the real defaults.
    /// </summary>
    [Serializable]
    public struct GlobalConfig
    {

        /// <summary>
        /// Informacja o wybranym języku wyświetlacza/terminala
        /// </summary>
        public ELanguage Jezyk;

        /// <summary>
        /// Informacja o dostępności klawiatury
        /// </summary>
        public bool Keyboard;

        /// <summary>
        /// Rodzaj programu rozumiany jako sposób obsługi (dotyk, klawisze)
        /// </summary>
        public EProgramType ProgramType;

        /// <summary>
        /// Minimalna liczba dni po jakich możliwe jest usunięcie danych z historycznych pomiarów
        /// </summary>
        public int MinimumDaysForDataStorage;

        /// <summary>
        /// Informacja o drukowaniu raportu kalibracji
        /// </summary>
        public ENoYes DrukujRaportKalibracji;

        /// <summary>
        /// Informacja o tym czy odblokowany jest ekran testu działek
        /// </summary>
        public ETestDzialek TestDzialek;

        /// <summary>
        /// Informacja o wyświetlaniu fabrycznego logo
        /// </summary>
        public ENoYes LogoFabryczne;

        /// <summary>
        /// Struktura opisująca projekt wydruku raportu kalibracji
        /// </summary>
        public PrintProject ProjektWydrukuKalibracji;

        public ENoYes EnableAdminMinWeightEdit;

        public ENoYes KtpNettoTaraRounded;

        public EFlagMode AvailableModes;

        public ENoYes Kern;

        public ENoYes LogowanieHaslem;

        public ENoYes UkryjGodzine;

        /// <summary>
        /// false: rs-485 shared for BT or Ext modules
        /// true: rs-485 separated for BT and Ext modules
        /// </summary>
        public ENoYes RozdzielonyPortRs485IBt;

        public string StringParam;

        public ENoYes KorekcjaOdwaznikaWewnetrznego;

        public ESeriaWagi SeriaWagi;

        public string OpisWagi;

        public GlobalConfig(int olej)
        {
            Jezyk = ELanguage.Polski;
            Keyboard = true;
            ProgramType = EProgramType.Standard;
            MinimumDaysForDataStorage = 0;
            DrukujRaportKalibracji = ENoYes.No;
            TestDzialek = ETestDzialek.None;
            LogoFabryczne = ENoYes.Yes;
            ProjektWydrukuKalibracji = new PrintProject(Etxt.paramProjektWydrukuRaportuKalibracji, Etxt.menuWydruki, RaportKalibracjiZmienneWydruku());
            EnableAdminMinWeightEdit = ENoYes.No;
            KtpNettoTaraRounded = ENoYes.Yes;
            // Casting uint.MaxValue sets every flag bit, so all modes are available by default.
            AvailableModes = (EFlagMode)uint.MaxValue;
            Kern = ENoYes.No;
            LogowanieHaslem = ENoYes.Yes;
            UkryjGodzine = ENoYes.No;
            RozdzielonyPortRs485IBt = ENoYes.No;
            StringParam = String.Empty;
            KorekcjaOdwaznikaWewnetrznego = ENoYes.No;
            SeriaWagi = ESeriaWagi.Series_3Y;
            OpisWagi = string.Empty;

        }

        /// <summary>
        /// Only the first six fields and the print project are stored in the stream. Every other
        /// field keeps whatever value it had before Read was called.
        /// </summary>
        public void Read(BinaryReader r, int versionDeprecated)
        {
            Jezyk = (ELanguage)r.ReadByte();
            Keyboard = r.ReadBoolean();
            ProgramType = (EProgramType)r.ReadByte();
            // The value is kept as 16 bits, so any number of days above 65535 would be truncated
            // when it is written.
            MinimumDaysForDataStorage = r.ReadUInt16();
            DrukujRaportKalibracji = (ENoYes)r.ReadByte();
            TestDzialek = (ETestDzialek)r.ReadByte();
            // A stream of version 1 or below ends here, and the print project keeps its current
            // value.
            if (versionDeprecated <= 1) return;
            ProjektWydrukuKalibracji.InitializeFromBinaryReader(r);
        }

        /// <summary>
        /// Write always emits the print project, so its output has the layout of versions above 1.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)Jezyk);
            w.Write(Keyboard);
            w.Write((byte)ProgramType);
            w.Write((UInt16)MinimumDaysForDataStorage);
            w.Write((byte)DrukujRaportKalibracji);
            w.Write((byte)TestDzialek);
            ProjektWydrukuKalibracji.WriteToBinaryWriter(w);

        }

        private static StdPrintVar[] RaportKalibracjiZmienneWydruku()
        {

            return new StdPrintVar[0];
        }
    }
}
