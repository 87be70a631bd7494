using System;
using System.Linq;
using System.Text;
using Rendatro.Streaming;
using System.Diagnostics;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Rendatro.Devices.PUE7.Synchronizer;
using Rendatro.Devices.Database;

namespace WagaKontrolki.Komunikacja
{
    public class Communicator
    {
        private Pue7Status stan;
        /// <summary>
        /// Implementacja statyczna klasy komunikatora
        /// </summary>
        public static Communicator Komunikator;
        /// <summary>
        /// Zmienna przechowuje informacje o stanie wagi
        /// </summary>
        private Rendatro.Devices.PUE7.Synchronizer.Pue7Status wartosc { get { return stan; } set { stan = value; } }
        #region Public Propetries
        /// <summary>
        /// Ustawia lub zwraca aktywny numer platformy
        /// </summary>
        public int NumerPlatformy { get { return wartosc.platforma + 1; } set { SetPlatforma(value); } }
        /// <summary>
        /// Stan wagi - stabilny
        /// </summary>
        public bool Stabilny { get { return wartosc.isStable; } }
        /// <summary>
        /// Stan wagi - netto
        /// </summary>
        public string Masa { get { return wartosc.masa; } }
        /// <summary>
        /// Stan wagi - tarowanie
        /// </summary>
        public double Tara { get { return wartosc.tara; } }
        /// <summary>
        /// Stan wagi - zero
        /// </summary>
        public bool Zero { get { return wartosc.isZero; } }
        /// <summary>
        /// Stan wagi - aktualny zakres
        /// </summary>
        public byte Zakres { get { return wartosc.zakres; } }
        /// <summary>
        /// Stan wagi - aktualna jednostka
        /// </summary>
        public Unit Unit { get { return wartosc.unit; } }
        /// <summary>
        /// Stan wagi - aktualny tekst jednostki
        /// </summary>
        public string Jednostka
        {
            get
            {
                switch (Unit)
                {
                    case Unit.NotDefined: return string.Empty;
                    case Unit.percent: return "%";
                    case Unit.Nsd: return "nSd";
                    case Unit.def1: return PoloczenieLibrary.PoloczenieClass.UnitNameDef1;
                    case Unit.def2: return PoloczenieLibrary.PoloczenieClass.UnitNameDef2;
                    // Units without a special label use their enum name as text.
                    default: return Unit.ToString();
                }
            }
        }

        /// <summary>
        /// Online means a status read completed within the last second; the stopwatch is reset on
        /// each successful read and started on failure, so after 1000 ms without a good read this
        /// turns false.
        /// </summary>
        public bool Online { get { return stoper.ElapsedMilliseconds < 1000; } }

        #endregion
        #region Event

        /// <summary>
        /// Event wyłapujący błąd rzucony przez port jako błąd Hasła
        /// </summary>
        public event EventHandler PasswordException = delegate { };

        #endregion
        /// <summary>
        /// Zmienna przechowująca stoper odliczający czas do połączenia
        /// </summary>
        private Stopwatch stoper = new Stopwatch();
        /// <summary>
        /// Metoda zczytująca informacje o wadze z zewnętrznego skryptu
        /// </summary>
        public Func<object> Reader = null;


        /// <summary>
        /// Implementacja publiczna opierająca się na pojedyńczym wystąpieniu komunikatora
        /// </summary>
        /// <param name="OnPasswordExceptionFunction">Obsługa zdarzenia zwracającego błąd konwersji hasła PUE</param>
        public Communicator(EventHandler OnPasswordExceptionFunction = null)
        {
            if (OnPasswordExceptionFunction != null) PasswordException += OnPasswordExceptionFunction;
            wartosc = new Pue7Status();
        }

        /// <summary>
        /// Metoda żądania stanu wagi
        /// </summary>
        public string Pomiar()
        {
            if (wartosc == null)
                wartosc = new Pue7Status();
            // Every field is cleared before the read, so if the connection or frame fails the
            // caller sees mass "---", tare 0, range 0 and no unit instead of the previous reading.
            // The platform is kept as it was.
            wartosc.isZero = false;
            wartosc.isStable = false;
            wartosc.platforma = wartosc.platforma;
            wartosc.masa = "---";
            wartosc.unit = Unit.NotDefined;
            wartosc.tara = 0;
            wartosc.zakres = 0;
            if (!PoloczenieLibrary.PoloczenieClass.Connected)
            {
                // If the connection cannot be opened, the cleared mass "---" is returned and the
                // stopwatch is started if it is not already running.
                if (!Connect(null)) { if (!stoper.IsRunning) stoper.Start(); return wartosc.masa; }
            }
            try
            {
                // Starting the stopwatch before the exchange means a read that throws leaves it
                // running; only a completed read resets it.
                stoper.Start();
                // These families take their status from the external Reader rather than from the
                // frame exchange; with no Reader set, the cleared values stay and the stopwatch is
                // still reset, so Online stays true.
                if (Regex.IsMatch(PoloczenieLibrary.PoloczenieClass.ScaleFamily, "GALNOTIA", RegexOptions.IgnoreCase) || Regex.IsMatch(PoloczenieLibrary.PoloczenieClass.ScaleFamily, @"Pue 7L", RegexOptions.IgnoreCase) || Regex.IsMatch(PoloczenieLibrary.PoloczenieClass.ScaleFamily, "R Series", RegexOptions.IgnoreCase) || Regex.IsMatch(PoloczenieLibrary.PoloczenieClass.ScaleFamily, "WTC Series", RegexOptions.IgnoreCase))
                {
                    // Reader must return a Pue7Status or the cast throws and is caught as a failed
                    // read; the returned object replaces the held status entirely.
                    if (Reader != null) { wartosc = (Pue7Status)Reader(); }
                    if (stoper.IsRunning) stoper.Reset();
                }
                else
                {
                    PoloczenieLibrary.PoloczenieClass.FabryczneCheck();
                    // Request frame with command "10", argument "3", sent to the configured RS
                    // address; the reply carries the status Base64-encoded in field 2.
                    byte[] data = new RendatroFrame(FrameDirection.UpDirection, PoloczenieLibrary.PoloczenieClass.RsAdres, "10", "3").Content.AsBinary;
                    byte[] reciev = PoloczenieLibrary.PoloczenieClass.Send(data, 1000, true, 0);
                    RendatroFrame frame = RendatroFrame.Create(reciev);
                    Pue7Status status = Pue7Status.Create(Convert.FromBase64String(frame.Fields[2]));
                    // Fields are copied one by one into the held object instead of replacing it.
                    wartosc.isZero = status.isZero;
                    wartosc.isStable = status.isStable;
                    wartosc.platforma = status.platforma;
                    wartosc.masa = status.masa;
                    wartosc.unit = status.unit;
                    wartosc.tara = status.tara;
                    wartosc.zakres = status.zakres;
                    if (stoper.IsRunning) stoper.Reset();
                }
            }
            catch (PoloczenieLibrary.InvalidPasswordException)
            {
                // A password error only raises the event; the stopwatch state is left unchanged,
                // so Online is not affected by it.
                PasswordException(this, EventArgs.Empty);
            }
            catch
            {
                if (!stoper.IsRunning) stoper.Start();
            }
            return Masa;
        }
        /// <summary>
        /// Funkcja zmieniajaca aktywną platformę
        /// </summary>
        /// <param name="value">Numer platformy</param>
        /// <returns>Poprawność operacji</returns>
        public bool SetPlatforma(int value)
        {
            // Platform switching is offered only for families matching "Pue 7" (with any number of
            // spaces) or "HY".
            if (!Regex.IsMatch(PoloczenieLibrary.PoloczenieClass.ScaleFamily, "Pue *7|HY", RegexOptions.IgnoreCase)) return false;
            try
            {
                // Only platforms 1 to 4 are accepted, and only while connected.
                if (value > 4 || value < 1 || !PoloczenieLibrary.PoloczenieClass.Connected) return false;

                byte[] data = Encoding.Default.GetBytes("P" + value.ToString() + "\r\n");
                byte[] recieve = PoloczenieLibrary.PoloczenieClass.Send(data, PoloczenieLibrary.PoloczenieClass.TimeOutEvaluate(1000), true, 0);
                if ((recieve == null) || (recieve.Count() == 0)) return false;
                // Success needs the reply to contain "P<n> OK" for the requested number, e.g. "P2
                // OK".
                bool decision = Regex.IsMatch(Encoding.Default.GetString(recieve), "P" + value.ToString() + " OK");
                if (decision)
                {
                    // The value stored here is the 1-based number, while the getter adds one to
                    // what the scale reports; the following Pomiar overwrites it with the scale's
                    // value when that read succeeds.
                    wartosc.platforma = Convert.ToByte(value);
                    Pomiar();
                }

                return decision;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Zlecenie nawiązania połączenia z komponentem
        /// </summary>
        /// <param name="address">Adres bluetooth (nie użyty)</param>
        /// <returns>Poprawność zlecenia</returns>
        public bool Connect(string address = null) { if (PoloczenieLibrary.PoloczenieClass.Type != PoloczenieLibrary.TypPoloczenia.Bluetooth) return PoloczenieLibrary.PoloczenieClass.Open(); else return false; }
        /// <summary>
        /// Żądanie zakończenia transmisji
        /// </summary>
        public void Disconnect() { PoloczenieLibrary.PoloczenieClass.Close(); }
    }
}
