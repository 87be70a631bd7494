/*
 * Keeps one process-wide session with a scale in static fields and routes every exchange through
 * it. Open parses a connection string into a transport type, password and RS address, then opens a
 * TCP link (optionally rerouted by a UDP relay lookup), a HelpDesk relay link or a serial port.
 * After that it checks the password and queries the family, name and software version. The query
 * helpers and FabryczneCheck all go through Send, which waits on the shared Sending flag,
 * re-checks the password, sends by transport type, validates the reply with CheckResponse and
 * retries recursively. Close resets the password flag, so each new session must authenticate again
 * before framed queries succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Data;

using System.Text.RegularExpressions;
using Rendatro.Streaming;
using Rendatro.Pue7;
using Rendatro.Communication;
using Rendatro.Devices.Database.Parameters;

using Translations;
using PoloczenieLibrary.E2RTableAdapters;
using Rendatro.Devices.Database;
using PoloczenieLibrary.Pipes;
using System.Threading.Tasks;


using Rendatro.Devices;


namespace PoloczenieLibrary
{
    /// <summary>
    /// All members share the same static fields, so a second Open replaces the session seen by
    /// every caller in the process.
    /// </summary>
    public static class PoloczenieClass
    {
        // Połączenie i komunikacja
        /// String używany do nawiązania połączenia z wagą
        public static string ConnectionString { get { return connectionstring; } }
        
        /// String używany do nawiązania połączenia z wagą; rozdziela nazwy od adresów i zamykając w nawiasy adresy
        public static string FormatedConnectionString
        {
            get
            {
                // Any exception while parsing the stored string yields "UNCONNECTED" instead of
                // propagating. The Ethernet branch of Open compares this value with the parsed
                // target to decide whether an existing link can be reused.
                try
                {
                    // A HelpDesk session is reported by name only, because its stored string is
                    // rewritten before connecting and would not describe the remote scale.
                    if (type == TypPoloczenia.HelpDesk) return "HelpDesk";
                    var connstrb = new ConnectionStringBuilder(ConnectionString);
                    return connstrb.ConnectionString;
                }
                catch
                {
                    return "UNCONNECTED";
                }
            }
        }

        /// Typ połączenia wskazuje sposób połączenia z wagą
        public static TypPoloczenia Type { get { return type; } }

        // Dane o wadze:

        /// Nazwa wagi w ogólny format
        public static String NazwaWagi { get; set; }

        /// W skład wchodzi informacja o rodzinie wag; pozwala wyróżnić podział na rodziny HYb oraz Hc, poprzez porównanie Family
        public static string ScaleFamily { get { return scaleFamily; } }

        /// <summary>
        /// Holds the third field of the last matching "0","1" reply; GetSoftwareVersion clears it
        /// first, so it is empty after a failed query.
        /// </summary>
        public static string SoftwareVersion { get { return softwareVersion; } }

        /// W skład wchodzi nazwa modelu wagi; nie uwzględnia serii ani wersji
        public static string ScaleName { get { return scaleName; } }

        /// <summary>
        /// Queries the version with a frame whose first two fields are "0","1" and stores the third
        /// field of the reply. An exception counts as a failed try and the loop repeats while the
        /// count is 1 or 2, so at most three attempts are made. A reply that parses but carries
        /// other leading fields restarts the whole method with the already resolved timeout.
        /// </summary>
        public static bool GetSoftwareVersion(int timeout = 0)
        {
            RendatroFrame sofver = RendatroFrame.Create(FrameDirection.Query, PoloczenieClass.rsAdres, "0", "1");
            PoloczenieClass.softwareVersion = string.Empty;
            // A non-positive timeout means "choose one": HelpDesk gets a fixed 3000 ms, since
            // TimeOutEvaluate uses the serial baud-rate formula for every type other than TCP.
            if (timeout <= 0)
                if (PoloczenieClass.Type == TypPoloczenia.HelpDesk)
                    timeout = 3000;
                else
                    timeout = PoloczenieClass.TimeOutEvaluate(1000);
            // Zero both before the first pass and after a success, so the do-while condition only
            // loops after 1 or 2 consecutive exceptions.
            int failedTries = 0;
            do
            {
                // The password flag is true, so Send authenticates first when needed; a failed
                // check makes Send return null, and the parse or field access that follows then
                // lands in the catch.
                byte[] bytes = PoloczenieClass.Send(sofver.Content.AsBinary, timeout, true, 0);
                try
                {
                    RendatroFrame rendatroFrame = RendatroFrame.Create(bytes);
                    if (rendatroFrame.Fields[0] == "0" && rendatroFrame.Fields[1] == "1")
                    {
                        PoloczenieClass.softwareVersion = rendatroFrame.Fields[2];
                        failedTries = 0;
                    }
                    else
                        return PoloczenieClass.GetSoftwareVersion(timeout);
                }
                catch (Exception)
                {
                    failedTries++;
                }
            }
            while (failedTries < 3 && failedTries > 0);
            // Worked trace: two exceptions followed by a matching reply leave failedTries at 0 and
            // return true; three exceptions leave it at 3 and return false with softwareVersion
            // empty.
            return failedTries == 0;
        }
        /// Get Scale Family (PC5m)
        public static bool GetScaleFamily(int timeout = 0)
        {
            // Same pattern as GetSoftwareVersion with leading fields "0","0", but the loop stops
            // after two failures, so at most two attempts. Its result drives GetScaleName and
            // FabryczneCheck, which choose their behaviour by this family string.
            RendatroFrame query = RendatroFrame.Create(FrameDirection.Query, PoloczenieClass.RsAdres, "0", "0");
            PoloczenieClass.scaleFamily = string.Empty;
            if (timeout <= 0)
                if (PoloczenieClass.Type == TypPoloczenia.HelpDesk)
                    timeout = 3000;
                else
                    timeout = PoloczenieClass.TimeOutEvaluate(1000);
            int failedTries = 0;
            do
            {
                byte[] bytes = PoloczenieClass.Send(query.Content.AsBinary, timeout, true, 0);
                try
                {
                    RendatroFrame reply = RendatroFrame.Create(bytes);
                    if (reply.Fields[0] == "0" && reply.Fields[1] == "0")
                    {
                        PoloczenieClass.scaleFamily = reply.Fields[2];
                        failedTries = 0;
                    }
                    else
                        return PoloczenieClass.GetScaleFamily(timeout);
                }
                catch (Exception)
                {
                    failedTries++;
                }
            }
            while (failedTries < 2 && failedTries > 0);
            // True only when a matching reply set scaleFamily; otherwise scaleFamily stays empty.
            return failedTries == 0;
        }
        /// Get Scale Family and Name (PC)
        public static bool GetScaleName(int timeout = 0)
        {
            byte[] ask;
            RendatroFrame rendatroFrame;
            // Resolves the timeout once, so both the family query and the two name queries below
            // share the same value.
            if (timeout <= 0)
                if (PoloczenieClass.Type == TypPoloczenia.HelpDesk)
                    timeout = 3000;
                else
                    timeout = PoloczenieClass.TimeOutEvaluate(1000);
            // The boolean result is ignored. On failure scaleFamily is empty, matches no case
            // below, and ends in the default branch as "[]" with false.
            PoloczenieClass.GetScaleFamily(timeout);
            // A case-insensitive substring match, so any family text containing this word is
            // accepted with only the bracketed family as its name and no further queries.
            if (Regex.IsMatch(PoloczenieClass.scaleFamily, "GALNOTIA", RegexOptions.IgnoreCase))
            {
                PoloczenieClass.scaleName = "[" + PoloczenieClass.scaleFamily + "]";
                return true;
            }
            // Checked before the switch because it is a substring match; a family such as "Pue 7L"
            // never reaches the exact-match cases.
            if (Regex.IsMatch(PoloczenieClass.scaleFamily, "Pue 7L", RegexOptions.IgnoreCase))
                return PoloczenieClass.PreparePue7L();
            // Exact, case-sensitive comparison: "Hy" and "HY" are listed separately, and any other
            // spelling falls to the default branch.
            switch (PoloczenieClass.scaleFamily)
            {
                case "Hy":
                case "HY":
                case "Pue 71":
                case "Pue 7.1":
                case "Pue 7":
                case "HY 10":
                    // Starts from the bracketed family so that a "-100" answer to either query
                    // below still leaves a usable name.
                    PoloczenieClass.scaleName = "[" + PoloczenieClass.scaleFamily + "]";
                    // The model query uses fields "0","8". Setting index to 3 after the first
                    // parsed reply ends the loop, and any exception returns false at once, so in
                    // practice it makes one attempt.
                    RendatroFrame query = RendatroFrame.Create(FrameDirection.Query, PoloczenieClass.RsAdres, "0", "8");
                    for (int index = 0; index < 3; ++index)
                    {
                        try
                        {
                            ask = PoloczenieClass.Send(query.Content.AsBinary, timeout, true, 0);
                            string str = RendatroFrame.Create(ask).Fields[2];
                            // "-100" is the same value connection_ReceivedEvent sends back for
                            // queries it does not handle, so here it keeps the bracketed family
                            // instead of replacing it.
                            if (str != "-100")
                                PoloczenieClass.scaleName = str;
                            index = 3;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                    // The second query ("0","3") appends its third field in parentheses. Example:
                    // a model reply of "X" and a second reply of "Y" give the name "X (Y)"; a
                    // second reply of "-100" leaves "X".
                    rendatroFrame = RendatroFrame.Create(FrameDirection.Query, PoloczenieClass.RsAdres, "0", "3");
                    for (int index = 0; index < 3; ++index)
                    {
                        try
                        {
                            ask = PoloczenieClass.Send(rendatroFrame.Content.AsBinary, timeout, true, 0);
                            string str = " (" + RendatroFrame.Create(ask).Fields[2] + ")";
                            if (!Regex.IsMatch(str, "-100"))
                                PoloczenieClass.scaleName = PoloczenieClass.scaleName + str;
                            index = 3;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                    return true;
                // Unknown families still get a bracketed display name, but the false return tells
                // the caller that no model data was read.
                default:
                    PoloczenieClass.scaleName = "[" + PoloczenieClass.scaleFamily + "]";
                    return false;
            }
        }

        /// Unit używane do komunikacji z wagą; ustawiane
        public static Unit Unit { get { return unit; } }

        /// <summary>
        /// Ustawia Unit, która będzie używana do komunikacji z wagą
        /// Zwraca, czy jednostki zostały poprawnie ustawione
        /// </summary>
        /// <param name="unitvalue">Ustawiana jednotska: [.... g, mg, ct, ngg, lb ....]</param>
        /// <returns>Powodzenie zmiany</returns>
        public static bool SetUnitDef(Unit unitvalue)
        {
            // Stores the value without contacting the scale or validating it, so the result is
            // true for every input.
            unit = unitvalue;
            return true;
        }

        /// Jednostka, która będzie używana w menu program deweloperskiego jako df1: np.: g, kg, mg, ct
        public static String UnitNameDef1
        {
            get { return unitNameDef1; }
            set
            {
                // Null or empty input falls back to the placeholder, so together with the initial
                // value the getter never returns null or empty.
                if (value != null && value != String.Empty)
                    unitNameDef1 = value;
                else
                    unitNameDef1 = "df1";
            }
        }

        /// Jednostka, która będzie używana w menu program deweloperskiego jako df2: np.: g, kg, mg, ct
        public static String UnitNameDef2
        {
            get { return unitNameDef2; }
            set
            {
                // Same fallback rule as UnitNameDef1, with "df2" as the placeholder.
                if (value != null && value != String.Empty)
                    unitNameDef2 = value;
                else
                    unitNameDef2 = "df2";
            }
        }

        /// Informuje o trybie fabrycznym wagi: Pue 7L, Pue 7, HY
        public static bool Fabryczne
        {
            get { return fabryczne; }
            private set
            {
                // Debounced setter. A change to true is applied at once, but a change to false is
                // ignored twice (fcount 0→1, 1→2) and applied on the third consecutive request.
                // Any request equal to the current value resets the counter. Example: while true,
                // three readings of false in a row switch it off and raise FabryczneChange once.
                if(fabryczne != value)
                {
                    if(!value && fcount < 2) // przez dwa razy z rzędu zwraca stan odblokowania
                    {
                        fcount++;
                        return;
                    }
                    else
                    {
                        fabryczne = value;
                        // The delegate is copied to a local first, so a concurrent unsubscribe
                        // between the null check and the call cannot leave a null reference to
                        // invoke.
                        Action<bool> handler = fabryczneChange;
                        if (handler != null)
                            handler(value);
                        fcount = 0;
                    }
                }
                else fcount = 0;
            }
        }

        private static Action<bool> fabryczneChange;

        /// <summary>
        /// Custom accessors that read the current delegate, build the combined or reduced one, and
        /// store it with CompareExchange only if no other thread changed it meanwhile; otherwise
        /// they retry. This keeps subscription thread-safe without a lock.
        /// </summary>
        public static event Action<bool> FabryczneChange
        {
            add
            {
                Action<bool> r, t;
                do
                {
                    r = fabryczneChange;
                    t = (Action<bool>)Delegate.Combine(r, value);
                } while ((object)r != (object)Interlocked.CompareExchange<Action<bool>>(ref fabryczneChange, t, r));
            }
            remove
            {
                Action<bool> r, t;
                do
                {
                    r = fabryczneChange;
                    t = (Action<bool>)Delegate.Remove(r, value);
                } while ((object)r != (object)Interlocked.CompareExchange<Action<bool>>(ref fabryczneChange, t, r));
            }
        }

        /// <summary>
        /// Counts consecutive ignored requests to switch Fabryczne off; see the setter.
        /// </summary>
        private static int fcount = 0;
        /// Sprawdzenie czy wszystkie ustawienia wagi są fabryczne
        public static bool FabryczneCheck()
        {
            // Only families known to answer the "0","2" query are asked; all others are reported
            // as not factory through the debounced setter. This list includes "Pue 7L", unlike the
            // switch in GetScaleName.
            switch (PoloczenieClass.scaleFamily)
            {
                case "Pue 7L":
                case "Pue 7":
                case "Pue 71":
                case "Pue 7.1":
                case "HY 10":
                case "HY":
                    RendatroFrame serfra = new RendatroFrame(FrameDirection.Query, RsAdres, "0", "2");
                    try
                    {
                        byte[] rec = Send(serfra.Content.AsBinary, TimeOutEvaluate(1000));
                        // A third field of "1" means factory mode. The raw reading is returned
                        // even when the debounced setter has not yet applied it, so the return
                        // value and Fabryczne can differ for up to two calls.
                        bool ret = RendatroFrame.Create(rec).Fields[2] == "1";
                        Fabryczne = ret;
                        return ret;
                    }
                    catch
                    {
                        // On an exception the field is written directly, which skips the debounce
                        // counter and does not raise FabryczneChange.
                        return fabryczne = false;
                    }
                default:
                    bool rett = false;
                    Fabryczne = rett;
                    return rett;
            }
        }

        /// RS232 adres niezbędny do obsługi modułu RS232 (pusty dla TCP)
        public static byte RsAdres { get { return rsAdres; } }

        /// <summary>
        /// Metoda dokonuje połączenia z wagą na podstawie sformatowanego stringa Connection string
        /// </summary>
        /// <param name="connectionstring">Określa sposób połączenia, adres, hasło, baudrate, adres FPUE7, nazwy hostów...</param>
        /// <returns>Sukces lub porażka połaczenia</returns>
        public static bool Open(String connectionstring)
        {
            // Layout taken from these regexes: the target is the text before the first '#' or '!';
            // the password is everything after the first '#'; the RS address is the text after the
            // first '!' up to the next '!' or '#'; the type is the text before the first ';'.
            // Example: "Serial;COM1;9600;8;One;None!1#abc" gives address 1, password "abc", type
            // "Serial".
            String from = Regex.Match(connectionstring, @"[^#\!]+").Value;
            PoloczenieClass.Password = Regex.Match(connectionstring, @"((?<=#).*$)").Value;
            // byte.TryParse writes 0 when the text is missing or not a number, so the field's
            // default of 1 does not survive an Open without a valid "!n" part.
            byte.TryParse(Regex.Match(connectionstring, @"((?<=\!)[^\!#]*)").Value, out rsAdres);
            // The lookahead needs a ';' after the type token, so a string without one yields an
            // empty type and takes the default branch, which returns false.
            String typep = Regex.Match(connectionstring, @"(^[^;]*(?=;))").Value;

            // The full string is stored, password and address included, so the parameterless Open
            // can repeat the same connection later.
            PoloczenieClass.connectionstring = connectionstring;

            switch (typep)
            {
                case "HelpDesk":
                    Close();
                    PoloczenieClass.Port = new SerialPort();
                    // Replaces the leading type token with "Ethernet;" so the rest of the string
                    // is passed to Connection unchanged as a TCP target.
                    from = "Ethernet;" + Regex.Match(from, @"(?<=^[^;]*;).*").Value;
                    PoloczenieClass.connection = new Rendatro.Communication.Connection(from);
                    // The handler answers identification queries from the remote side while this
                    // method waits for its "Go" frame, which sets start.
                    connection.ReceivedEvent += connection_ReceivedEvent;
                    type = TypPoloczenia.HelpDesk;
                    Stopwatch st = new Stopwatch();
                    st.Start();
                    connection.Connect();
                    // Polls every 100 ms for up to about 3 s, stopping early if the link drops or
                    // "Go" arrives.
                    while (connection.IsConnected && !start && st.ElapsedMilliseconds < 3000)
                        Thread.Sleep(100);
                    st.Stop();
                    // start is reset and the handler removed right away, so later frames on this
                    // link are not treated as handshake traffic.
                    PoloczenieClass.start = false;
                    connection.ReceivedEvent -= connection_ReceivedEvent;
                    if (!connection.IsConnected || st.ElapsedMilliseconds > 3000)
                    {
                        Close();
                        return false;
                    }
                    break;
                case "Ethernet":
                    // An already connected link whose formatted string equals the requested target
                    // is reused as-is, without reconnecting or re-checking the password.
                    if (PoloczenieClass.connection != null && PoloczenieClass.connection.IsConnected && PoloczenieClass.FormatedConnectionString == from)
                        return true;
                    Close();
                    PoloczenieClass.Port = new SerialPort();

                    // GetTcpConnection may swap the target for a relay listener, and returns the
                    // input unchanged when no relay is configured or when the lookup fails.
                    PoloczenieClass.connection = new Rendatro.Communication.Connection(GetTcpConnection(from));
                    // Connect runs on a task that is waited on for at most 4000 ms; the type is
                    // set to TCP either way, and Connected later reports whether the link actually
                    // came up.
                    Task.Factory.StartNew(() =>
                    {
                        PoloczenieClass.connection.Connect();
                    }).Wait(4000);

                    PoloczenieClass.type = TypPoloczenia.TCP;
                    break;
                case "Serial":
                    // Reuse requires the open port's settings to format to the same string as the
                    // requested target.
                    if (PoloczenieClass.Port != null && PoloczenieClass.Port.IsOpen && GetConnectionString(PoloczenieClass.Port) == from)
                        return true;
                    Close();
                    // Only a target containing "Com" followed by non-';' text (any case) is parsed
                    // and opened; otherwise the branch ends without touching the port or the type.
                    if (Regex.IsMatch(from, @"Com[^;]+", RegexOptions.IgnoreCase))
                    {
                        PoloczenieClass.connection = new Rendatro.Communication.Connection();
                        // Splits the target on ';': index 0 is the type, then port name, baud
                        // rate, data bits, stop bits and parity. A non-numeric baud rate or
                        // data-bit count throws out of this overload, while failed enum parses
                        // leave the enum's default value.
                        var reg = new Regex(@"([^;]+(?=;))|[^;]+$");
                        MatchCollection mc = reg.Matches(from);

                        String ports = mc[1].Value;
                        int baud = int.Parse(mc[2].Value);
                        int databits = int.Parse(mc[3].Value);
                        StopBits stop;
                        Enum.TryParse<StopBits>(mc[4].Value, out stop);
                        Parity parity;
                        Enum.TryParse<Parity>(mc[5].Value, out parity);
                        PoloczenieClass.Port = new SerialPort(ports, baud, parity, databits, stop);

                        // Incoming serial data is collected by Port_DataReceived into Response,
                        // which GetResponse polls.
                        PoloczenieClass.Port.DataReceived += Port_DataReceived;
                        PoloczenieClass.type = TypPoloczenia.RS232;
                        PoloczenieClass.Port.Open();
                    }
                    break;

                default:
                    return false;
            }
            
            // Other processes are told about the new link through the named pipe; Close sends the
            // matching "Disconnected" message.
            if (PoloczenieClass.Connected)
                Pipe.Send("Connected", FormatedConnectionString);

            // HelpDesk sessions skip authentication; for other types a wrong password throws
            // InvalidPasswordException out of this method after closing, and any other failure
            // returns false.
            if (type != TypPoloczenia.HelpDesk)
            {
                if (!PoloczenieClass.CheckPassword(false))
                    return false;
            }

            // Results of both queries are ignored, so Open reports success once the link and
            // password are in place, even if name or version could not be read.
            GetScaleName();
            GetSoftwareVersion();
            return true;
        }

        /// <summary>
        /// Answers the remote side during the HelpDesk handshake. Only frames whose first field is
        /// "0" are handled: "0" gets the family "HelpDesk", "3" gets HelpDeskID, "Go" releases the
        /// wait in Open, and anything else gets "-100". Replies are sent without the password
        /// check, and all exceptions are swallowed so that a malformed frame cannot escape into the
        /// connection's event.
        /// </summary>
        static void connection_ReceivedEvent(byte[] bytes)
        {
            try
            {
                var frame = RendatroFrame.Create(bytes);
                if (frame.Fields[0] != "0")
                    return;
                switch (frame.Fields[1])
                {
                    case "0":
                        Send(RendatroFrame.Create(FrameDirection.Answer, rsAdres, frame.Fields[0], frame.Fields[1], "HelpDesk").Content.AsBinary, 1000, false);
                        break;
                    case "3":
                        Send(RendatroFrame.Create(FrameDirection.Answer, rsAdres, frame.Fields[0], frame.Fields[1], HelpDeskID).Content.AsBinary, 1000, false);
                        break;
                    case "Go":
                        PoloczenieClass.start = true;
                        break;
                    default:
                        Send(RendatroFrame.Create(FrameDirection.Answer, rsAdres, frame.Fields[0], frame.Fields[1], "-100").Content.AsBinary, 1000, false);
                        break;
                }
            }
            catch { }
        }

        /// Metoda dokonuje połączenia z wagą na podstawie ConnectionString używanego operacyjnie
        public static bool Open()
        {
            // Reconnects using the stored connection string and type. Every exception is turned
            // into false, including InvalidPasswordException from the string overload.
            try
            {
                switch (PoloczenieClass.type)
                {
                    case TypPoloczenia.HelpDesk:
                        if(!PoloczenieClass.Connected && !Open(connectionstring))
                        {
                            Close();
                            return false;
                        }
                        return PoloczenieClass.Connected;

                    case TypPoloczenia.TCP:
                        // CheckPassword returns at once when the password is already marked as
                        // checked, so this only re-authenticates after a Close or an earlier
                        // failure.
                        CheckPassword(false);
                        if (PoloczenieClass.connection != null && !PoloczenieClass.connection.IsConnected && !PoloczenieClass.Open(PoloczenieClass.connectionstring))
                        {
                            Close();
                            return false;
                        }
                        return PoloczenieClass.Connected;

                    case TypPoloczenia.RS232:
                        if (PoloczenieClass.Port != null && !PoloczenieClass.Port.IsOpen)
                            return Open(PoloczenieClass.GetConnectionString(PoloczenieClass.Port));
                        break;
                }
            }
            catch { return false; }

            return false;
        }

        public static bool CheckVersion(string newVersion, string oldVersion)// =   true - dla wyższych wersji, false dla niższych
        {
            // Picks each run of digits at the start of the string or right after a dot and
            // compares the runs pairwise; the first difference decides. Example: "1.10.2" against
            // "1.9.7" compares 1=1, then 10>9, and returns true. Only as many parts as the shorter
            // string has are compared, so "1.2" against "1.2.5" also returns true. A digit run too
            // long for int makes int.Parse throw OverflowException.
            var rrev = new Regex(@"(?<=^|\.)\d+");
            MatchCollection rev = rrev.Matches(newVersion);
            MatchCollection rev2 = rrev.Matches(oldVersion);
            for (int i = 0; i < rev.Count && i < rev2.Count; i++)
            {
                int v = int.Parse(rev[i].Value);
                int v2 = int.Parse(rev2[i].Value);

                if (v < v2)
                    return false;
                if (v > v2)
                    return true;
            }
            return true; // gdy wersje są jednakowe
        }

        /// Metoda wysyła do waga hasło i otrzymuje od niej odpowiedź.
        private static bool CheckPassword(bool checkAgain = false)
        {
            // Authenticates at most once per session; Close clears PasswordChecked, so the next
            // Send with password true repeats the exchange.
            if (PasswordChecked && !checkAgain)
                return true;
            //sprawdzanie połączenia, hasła
            try
            {
                // The password line is raw text rather than a frame. Passing false keeps Send from
                // calling this method again, and a null reply makes GetString throw, which lands
                // in the generic catch.
                byte[] ret = Send(Encoding.Default.GetBytes("PSW" + PoloczenieClass.Password + "\r\n"), 1000, false);
                if (Regex.IsMatch(Encoding.Default.GetString(ret), "ERROR"))
                    throw new InvalidPasswordException("", "");
                
            }
            catch (InvalidPasswordException)
            {
                // A rejected password closes the link and rethrows, so callers of Open(string) see
                // InvalidPasswordException.
                Close();
                throw;
            }
            catch
            {
                if (type != TypPoloczenia.HelpDesk)
                    Close();
                return PasswordChecked = false;
            }
            // Set before the family query below, so that query's own Send finds the password
            // already checked and does not come back here.
            PasswordChecked = true;

            // The outcome of this family query can close the link, but it does not change the true
            // returned below.
            if(scaleFamily == String.Empty && type != TypPoloczenia.HelpDesk)
                if(!GetScaleFamily())
                    Close();
            return true;
        }
        

        /// Metoda rozłącza sesję z wagą
        public static bool Close()
        {
            // Clears the handshake flag, notifies the pipe while still connected, disconnects TCP
            // after a 100 ms pause, and closes and disposes the serial port. The disposed port
            // object stays in Port until Open replaces it.
            start = false;
            if (PoloczenieClass.Connected)
                Pipe.Send("Disconnected", FormatedConnectionString);
            if (PoloczenieClass.connection != null && PoloczenieClass.connection.IsConnected)
            {
                Thread.Sleep(100);
                PoloczenieClass.connection.Disconnect();
            }
            if (PoloczenieClass.Port != null)
            {
                ConnectionStringBuilder conn = new ConnectionStringBuilder(
                    PoloczenieClass.Port.PortName, 
                    (SerialBaudRate)PoloczenieClass.Port.BaudRate, 
                    PoloczenieClass.Port.Parity,
                    (SerialDataBits)PoloczenieClass.Port.DataBits, 
                    PoloczenieClass.Port.StopBits
                    );

                if (PoloczenieClass.Port.IsOpen)
                    PoloczenieClass.Port.Close();
                PoloczenieClass.Port.Dispose();
            }
            // Forces re-authentication on the next framed exchange.
            PoloczenieClass.PasswordChecked = false;
            return !PoloczenieClass.connection.IsConnected || (PoloczenieClass.Port != null && !PoloczenieClass.Port.IsOpen);
        }

        /// Czy połączenie jest nawiązane
        public static bool Connected
        {
            get
            {
                // The answer depends on the stored type, so a live TCP link reports false while
                // the type is RS232, and the reverse.
                switch(PoloczenieClass.type)
                {
                    case TypPoloczenia.TCP:
                    case TypPoloczenia.HelpDesk:
                        return PoloczenieClass.connection != null ? PoloczenieClass.connection.IsConnected : false;
                    case TypPoloczenia.RS232:
                        return PoloczenieClass.Port != null && PoloczenieClass.Port.IsOpen;
                    default:
                        return false;
                }
            }
        }

        /// Metoda dokonuje transmisji ramki z wagą
        public static byte[] Send(byte[] frame, int wait, bool password = true, int count = 0)
        {
            // Returns null rather than throwing when there is no link. Callers parse the result,
            // so for them a null has the same effect as a bad reply.
            if(!PoloczenieClass.Connected)
                return null;
            // Spins in 10 ms steps while another call holds the Sending flag; both Send overloads
            // use this flag as their gate.
            while (PoloczenieClass.Sending)
                Thread.Sleep(10);
            if (password && !PoloczenieClass.CheckPassword())
                return null;
            byte[] buf;
            try
            {
                if (!PoloczenieClass.Connected)
                    Open();
                PoloczenieClass.Sending = true;
                switch (PoloczenieClass.type)
                {
                    case TypPoloczenia.TCP:
                    case TypPoloczenia.HelpDesk:
                        // A null reply triggers one reconnect and resend before the reply is
                        // validated.
                        buf = connection.Send(frame, wait);
                        if (buf == null)
                        {
                            connection.Disconnect();
                            connection.Connect();
                            buf = connection.Send(frame, wait);
                        }
                        // An invalid reply is retried recursively with count+1 after a 110 ms
                        // pause, until the call with count 30 gives up; that is at most 31
                        // attempts. Sending is cleared first because the nested call waits on it.
                        if (!CheckResponse(ref buf) && count < 30) 
                        {
                            Sending = false;
                            Thread.Sleep(110);
                            buf = Send(frame, wait, password, count + 1);
                        }
                        break;
                    case TypPoloczenia.RS232:
                        // Serial replies come from GetResponse and get at most 5 attempts (count 0
                        // to 4) with 100 ms pauses. The last buffer is returned even when it still
                        // failed the check.
                        buf = GetResponse(frame, wait);
                        if (!CheckResponse(ref buf) && count < 4)
                        {
                            Sending = false;
                            Thread.Sleep(100);
                            buf = Send(frame, wait, password, count + 1);
                        }
                        break;
                    default:
                        // An unset type returns an empty array, which callers cannot parse.
                        buf = new byte[0];
                        break;
                }
            }
            finally
            {
                // Released in finally, so an exception from the transport does not block later
                // sends.
                Sending = false;
            }
            return buf;
        }
        private static bool CheckResponse(ref byte[] buffor)
        {
            if (buffor == null || buffor.Length == 0)
                return false;

            bool ret = true;
            String data = Encoding.UTF8.GetString(buffor);
            int end = data.LastIndexOf("\r\n");
            if (end == -1)
                ret = false;
            else
            {
                if (data.Contains("\u000701"))
                {
                    int beg = data.LastIndexOf("\u000701");
                    string res = data.Substring(beg, (end - beg) + 2);
                    buffor = Encoding.UTF8.GetBytes(res);
                }
                else if (data.Contains("SI") || data.Contains("TO") || data.Contains("OT") || data.Contains("SETDT"))
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }

            return ret;
        }

        /// Sends without accticipation of responese. Returne bool.
        public static bool Send(byte[] frame, bool password = true)
        {
            // Fire-and-forget variant with the same connection, gate and password checks as the
            // other Send. It returns true once the bytes are handed to the transport, and false
            // only when there is no link or the password check fails; an unknown type writes
            // nothing but still returns true.
            if (!PoloczenieClass.Connected)
                return false;
            while (PoloczenieClass.Sending)
                Thread.Sleep(10);
            if (password && !PoloczenieClass.CheckPassword())
                return false;
            try
            {
                if (!PoloczenieClass.Connected)
                    Open();
                PoloczenieClass.Sending = true;
                switch (PoloczenieClass.type)
                {
                    case TypPoloczenia.TCP:
                    case TypPoloczenia.HelpDesk:
                        connection.Send(frame);
                        break;
                    case TypPoloczenia.RS232:
                        Port.Write(frame, 0, frame.Length);
                        break;
                }
            }
            finally
            {
                Sending = false;
            }
            return true;
        }
        /// Połączenie po TCP
        public static Rendatro.Communication.Connection link { get { return connection; } }

        /// Z portu wyciąga connection string
        public static string GetConnectionString(SerialPort Port)
        {
            // Builds the string from the port name, baud rate, parity, data bits and stop bits;
            // the baud rate and data bits are cast to the builder's enum types, so values outside
            // those enums still pass as raw numbers.
            ConnectionStringBuilder conn = new ConnectionStringBuilder(
                PoloczenieClass.Port.PortName,
                (SerialBaudRate)PoloczenieClass.Port.BaudRate,
                PoloczenieClass.Port.Parity,
                (SerialDataBits)PoloczenieClass.Port.DataBits,
                PoloczenieClass.Port.StopBits
                );
            return conn.ConnectionString;
        }

        /// Używane do wyznaczania timeout dla transmisji danych konfiguracyjnych
        public static int TimeOutEvaluate(int size)
        {
            // Timeout in ms = bits to send divided by link rate, times 1000, plus a margin. TCP
            // example: 1000 bytes gives 8000/104857600*1000, about 0.08, truncated to 0, so 1000
            // ms. Serial example: 1000 bytes at 9600 baud gives 833 + 800 = 1633 ms. Every type
            // other than TCP, HelpDesk included, uses the serial formula and reads Port.BaudRate.
            if (PoloczenieClass.Type == TypPoloczenia.TCP)
                return (int)((size * 8.0 / 104857600.0) * 1000) + 1000;
            return (int)((size * 8.0 / PoloczenieClass.Port.BaudRate) * 1000) + 800;
        }
        /// Używane do wyznaczania timeout dla transmisji rejestracji
        public static int TimeDataEvaluate(int size)
        {
            // Same formula with a 2000 ms margin; at 19200 baud or less the transfer term is
            // doubled. Example: 1000 bytes at 9600 baud gives 1666 + 2000 = 3666 ms, and at 38400
            // baud gives 208 + 2000 = 2208 ms.
            if (PoloczenieClass.Type == TypPoloczenia.TCP)
                return (int)((size * 8.0 / 104857600.0) * 1000) + 2000;
            else if (PoloczenieClass.Port.BaudRate <= 19200)
                return (int)((size * 8.0 / PoloczenieClass.Port.BaudRate) * 2000) + 2000;
            return (int)((size * 8.0 / PoloczenieClass.Port.BaudRate) * 1000) + 2000;
        }

        /// Tablica określająca czy dla aktualnego połączenia należy wysyłać określone parametry
        public static Dictionary<Rendatro.Devices.Database.Parameters.Parameters.Part, bool> Transmited = PoloczenieClass.DefaultTransmited();
        /// Tablica określająca czy po OT należy wysyłać Register 
        public static bool RegisterTransmited = true;
        /// Tablica określająca czy po OT należy wysyłać Extra Flag 
        public static bool ExtraFlagTransmision = true;
        /// Tablica określająca wszystkie możliwe parametry podczas rejestracji
        /// ustawia na True
        public static Dictionary<Rendatro.Devices.Database.Parameters.Parameters.Part, bool> DefaultTransmited()
        {
            // Maps every Part value to true except ID, Weightmode and Extra. Those three are left
            // out, not set to false, so indexing them throws KeyNotFoundException.
            Dictionary<Rendatro.Devices.Database.Parameters.Parameters.Part, bool> Part_ = new Dictionary<Parameters.Part, bool>();
            foreach (Rendatro.Devices.Database.Parameters.Parameters.Part item in Enum.GetValues(typeof(Rendatro.Devices.Database.Parameters.Parameters.Part)))
                if (item == Rendatro.Devices.Database.Parameters.Parameters.Part.ID
                    || Rendatro.Devices.Database.Parameters.Parameters.Part.Weightmode == item
                    || Rendatro.Devices.Database.Parameters.Parameters.Part.Extra == item)
                    continue;
                else
                    Part_[item] = true;
            return Part_;
        }

        /// Tablica tłumień pola "Szybkość transmisji" w ComunicationForm
        public static Dictionary<int, string> TranslationSerialBaudRate()
        {
            // Keys are the raw baud rates, so the form can use the chosen key directly as
            // SerialPort.BaudRate.
            return new Dictionary<int, string>()
            { {9600, Translations.TransDict.Slownik.Translate("IDCommunicationForm.SerialBaudRate.9600")},
            {19200, Translations.TransDict.Slownik.Translate("IDCommunicationForm.SerialBaudRate.19200")},
            {38400, Translations.TransDict.Slownik.Translate("IDCommunicationForm.SerialBaudRate.38400")},
            {57600, Translations.TransDict.Slownik.Translate("IDCommunicationForm.SerialBaudRate.57600")},
            {115200, Translations.TransDict.Slownik.Translate("IDCommunicationForm.SerialBaudRate.115200")}
            };
        }

        /// Tablica tłumień pola "Liczba bitów danych" w ComunicationForm
        public static Dictionary<int, string> TranslationSerialDataBits()
        {
            return new Dictionary<int, string>()
            { {5, Translations.TransDict.Slownik.Translate("IDCommunicationForm.SerialDataBits.5")},
            {6, Translations.TransDict.Slownik.Translate("IDCommunicationForm.SerialDataBits.6")},
            {7, Translations.TransDict.Slownik.Translate("IDCommunicationForm.SerialDataBits.7")},
            {8, Translations.TransDict.Slownik.Translate("IDCommunicationForm.SerialDataBits.8")}
            };
        }

        /// Tablica tłumień pola "Bity stopu" w ComunicationForm
        public static Dictionary<int, string> TranslationStopBits()
        {
            // Keys follow the integer values of System.IO.Ports.StopBits (None 0, One 1, Two 2,
            // OnePointFive 3).
            return new Dictionary<int, string>()
            { {0, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.StopBits.Brak")},
            {1, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.StopBits.1")},
            {2, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.StopBits.D")},
            {3, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.StopBits.1,5")}
            };
        }

        /// Tablica tłumień pola "Parzystość" w ComunicationForm
        public static Dictionary<int, string> TranslationParity()
        {
            // Keys follow the integer values of System.IO.Ports.Parity (None 0, Odd 1, Even 2,
            // Mark 3, Space 4).
            return new Dictionary<int, string>()
            { {0, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.Parity.Brak")},
            {1, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.Parity.Nieparzyste")},
            {2, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.Parity.Parzyste")},
            {3, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.Parity.Znak")},
            {4, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.Parity.Spacja")}
            };
        }

        /// Tablica tłumień pola "Moduł transmisji do I-ePort-Env:" w ComunicationForm
        public static Dictionary<int, string> TranslationEPortEnvModule()
        {
            return new Dictionary<int,string>()
            { {0, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.EPortEnvModule.Brak")},
            { 1, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.EPortEnvModule.Com1") },
            { 2, Translations.TransDict.Slownik.Translate("ID.CommunicationForm.EPortEnvModule.Com2") }
            };
        }

        /// <summary>
        /// SQL connection string used by GetTcpConnection to look up the scale ID by its IP
        /// address.
        /// </summary>
        public static string E2Rdatabase { get { return database; } set { database = value; } }
        /// <summary>
        /// Host of the UDP relay; when null or blank, GetTcpConnection returns its input untouched.
        /// </summary>
        public static string SynchAddress { get { return syncHost; } set { syncHost = value; } }

        private static string database;
        private static string syncHost;

        /// <summary>
        /// Asks the relay at SynchAddress for a listener for this scale. The relay's host is always
        /// used, with the port from its reply. Any failure returns the original string, so a
        /// missing relay degrades to a direct connection.
        /// </summary>
        public static string GetTcpConnection(String connstr)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(SynchAddress))
                    return connstr;

                ConnectionStringBuilder csb = new ConnectionStringBuilder(connstr);

                // Stays "0" if the database is unreachable or the IP is unknown, and is still sent
                // in the request.
                String id = "0";
                SqlConnection con = null;
                try
                {
                    con = new SqlConnection(E2Rdatabase);
                    con.Open();

                    using (ScaleTableAdapter sta = new ScaleTableAdapter() { Connection = con })
                        id = sta.GetIDbyIP(csb.EthernetHost).Value.ToString();
                }
                catch { }
                finally
                {
                    try
                    {
                        // Wrapped in its own try because con stays null when the SqlConnection
                        // constructor throws.
                        con.Close();
                    }
                    catch
                    { }
                }


                // The request carries the target host, the target port and the database ID, ends
                // with CRLF, and is sent as one datagram.
                byte[] ask = Encoding.Default.GetBytes("TCP.ROUTE.REQUEST <TARGET;" + csb.EthernetHost + ";" + csb.EthernetPort.ToString() + ";" + id + ">\r\n");
                IPEndPoint ip = new IPEndPoint(IPAddress.Any, 0);

                String received = null;

                // Replies are expected on local UDP port 6007 while requests go to port 6006 on
                // the relay; if 6007 is already bound, the constructor throws and the outer catch
                // returns the input.
                using (UdpClient client = new UdpClient(6007))
                using (UdpClient send = new UdpClient(SynchAddress, 6006))
                {
                    send.Send(ask, ask.Length);
                    Stopwatch sw = Stopwatch.StartNew();
                    // Polls in 100 ms steps for up to about 1 s.
                    while (client.Available == 0 && sw.ElapsedMilliseconds < 1000)
                        Thread.Sleep(100);
                    sw.Stop();
                    if (client.Available > 0)
                    {
                        try
                        {
                            byte[] buffer = client.Receive(ref ip);
                            received = Encoding.Default.GetString(buffer);
                        }
                        catch { }
                    }
                }


                // Takes the text after "LISTENER;" as IP up to ';' and PORT up to '>'. Example:
                // "...LISTENER;x;5001>" yields port 5001. When nothing was received, IsMatch
                // throws on the null string and the outer catch returns the input.
                Regex reg = new Regex(@"(?<=LISTENER;)(?<IP>[^;]*);(?<PORT>[^\>]*)", RegexOptions.IgnoreCase);

                if (!reg.IsMatch(received))
                    return connstr;
                Match match = reg.Match(received);
                if (String.IsNullOrWhiteSpace(match.Groups["PORT"].Value))
                    return connstr;

                return new ConnectionStringBuilder(SynchAddress, int.Parse(match.Groups["PORT"].Value)).ConnectionString;
            }
            catch
            {
                return connstr;
            }
        }

        #region Frankenstein7L
        /// <summary>
        /// Text gathered from the serial port by Port_DataReceived; GetResponse resets it before
        /// each write and sets it to null after reading.
        /// </summary>
        private static string Response { get; set; }

        /// <summary>
        /// Clears stale input, writes the request and polls every 50 ms until a CRLF-terminated
        /// line has arrived or the timeout passes. Only the first such line is returned. On timeout
        /// the match is empty and an empty array comes back, which CheckResponse rejects, so Send
        /// retries.
        /// </summary>
        private static byte[] GetResponse(byte[] ask, int TimeOut)
        {
            Stopwatch sw = new Stopwatch();
            PoloczenieClass.Port.DiscardInBuffer();
            PoloczenieClass.Response = String.Empty;
            PoloczenieClass.Port.Write(Encoding.Default.GetString(ask));
            sw.Start();
            while ((PoloczenieClass.Response == null || !Regex.IsMatch(PoloczenieClass.Response, @".*\r\n")) && sw.ElapsedMilliseconds < TimeOut)
                Thread.Sleep(50);
            String rt = Regex.Match(PoloczenieClass.Response, @".*\r\n").Value;
            PoloczenieClass.Response = null;
            return Encoding.Default.GetBytes(rt);
        }

        private static void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's event thread and appends whatever text is waiting.
            Response += Port.ReadExisting();
        }
        #endregion

        /// Hasło podłączonej wagi
        public static string GetPassword()
        {
            // Returns the password parsed by the last Open(string), or empty when none was given.
            return Password;
        }

        /// <summary>
        /// Shared gate between both Send overloads; volatile so a waiting thread sees the release
        /// made in the other call's finally.
        /// </summary>
        private static volatile bool Sending = false;

        /// Ramka pomocy; informacja do transmisji w przypadku wciśnięcia guzika HELP w trybie pomocy
        public static String HelpDeskID = String.Empty;
        /// <summary>
        /// Set by a "Go" frame in connection_ReceivedEvent and reset by Open and Close.
        /// </summary>
        private static volatile bool start = false;
        private static String scaleFamily = String.Empty;
        private static String softwareVersion = String.Empty;
        private static String scaleName = String.Empty;
        private static Unit unit = Unit.None;
        private static String unitNameDef1 = "df1";
        private static String unitNameDef2 = "df2";
        private static volatile bool fabryczne = false;
        /// <summary>
        /// TCP is the starting type, so Connected and TimeOutEvaluate use the TCP branches until
        /// Open sets another type.
        /// </summary>
        private static TypPoloczenia type = TypPoloczenia.TCP;
        /// Smart link connection client
        public static Rendatro.Communication.Connection connection = new Rendatro.Communication.Connection();
        /// Port com połączenie RS232
        public static SerialPort Port = new SerialPort();

        private static String Password = String.Empty;
        /// <summary>
        /// Set by CheckPassword and cleared by Close.
        /// </summary>
        private static bool PasswordChecked = false;
        private static String connectionstring = String.Empty;
        /// <summary>
        /// Overwritten on every Open(string), with 0 when the string has no valid "!n" part.
        /// </summary>
        private static byte rsAdres = 1;

        /// <summary>
        /// Uses a fixed name without querying the device and always reports success.
        /// </summary>
        private static bool PreparePue7L()
        {
            bool ret = true;
            PoloczenieClass.scaleName = "Pue 7L";
            return ret;
        }
    }
}
