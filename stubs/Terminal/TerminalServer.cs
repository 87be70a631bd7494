// Stands in for a weighing terminal on the network: it listens on 127.0.0.1 and answers, from the
// state it keeps in memory, the frames that the PC parts (011 PoloczenieClass, 013 Rendatro, 010)
// send to a terminal. Frame: 0x06 request / 0x07 reply, address as 2 hex digits, each field followed
// by a tab, XOR of everything before it as 2 hex digits, CR LF. Login is the plain line PSW<password>;
// without one (PSW alone) only 0,x and the remote desktop are answered.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Display.GALNOTIA;
using Display.Model;
using Display.PUEHY;
using Pue7.ConfigSingleton;

namespace Terminal
{
    /// <summary>What the terminal says about itself; each value can be set from the command line.</summary>
    public class TerminalSettings
    {
        /// <summary>Reply to 0,0. Values the PC code tells apart: "Pue 7", "Pue 71", "Pue 7.1", "Pue 7L",
        /// "HY", "Hy", "HY 10", "GALNOTIA", "R Series", "WTC Series".</summary>
        public string Family = "Pue 7";
        public string Password = "";
        /// <summary>Reply to 0,1.</summary>
        public string Version = "2.7.2";
        /// <summary>Reply to 0,8.</summary>
        public string Name = "PUE 7";
        /// <summary>Reply to 0,9: the version of the system image.</summary>
        public string Image = "1.0.0";
        /// <summary>"1" or "0": the WifiOnboard value of the registry key Drivers\BuiltIn\RWKeybd (null: no such value).</summary>
        public string Wifi;
        /// <summary>The time the terminal's clock shows at start (null: the computer's).</summary>
        public DateTime? Clock;
        /// <summary>Reply to 0,3.</summary>
        public string Serial = "000001";
        /// <summary>Reply to 0,2: "1" in factory mode.</summary>
        public bool Factory;
        /// <summary>Address written in replies (the PC side looks for "\x0701").</summary>
        public byte Address = 1;
        /// <summary>A parameter file (as the editor saves it) whose bytes the terminal holds as its parameter block.</summary>
        public string Block;
        /// <summary>A file of DBADD lines (the text protocol of TextDatabase.cs): the terminal's database tables and audit trail.</summary>
        public string Database;

        /// <summary>Sets one value by name (family, password, version, name, serial, factory, address, block, db, image, wifi, clock).</summary>
        public void Set(string key, string value)
        {
            switch (key.Trim().ToLowerInvariant())
            {
                case "family": Family = value; break;
                case "password": Password = value; break;
                case "version": Version = value; break;
                case "name": Name = value; break;
                case "serial": Serial = value; break;
                case "factory": Factory = value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase); break;
                case "address": Address = byte.Parse(value); break;
                case "block": Block = value; break;
                case "image": Image = value; break;
                case "wifi": Wifi = value; break;
                case "clock": Clock = DateTime.Parse(value, CultureInfo.InvariantCulture); break;
                case "db": Database = value; break;
                default: throw new ArgumentException("unknown setting " + key);
            }
        }
    }

    public partial class TerminalServer : IDisposable
    {
        const int RecordNotExist = -1, CommandNotSupportOnTable = -3, RecordIdZero = -4;
        const int Ok = 0, UnknownCommand = -100, TooFewParameters = -101, BadParameter = -102;
        const int ParametersTable = 99;
        // Table numbers of 013 TablesForRead (the read-only ones hold the terminal's own reports), then 003's Y2 TableID.
        static readonly int[] ReadOnlyTables = { 0, 3, 4, 5, 6, 7, 22 };
        static readonly int[] ReadWriteTables = { 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 23,
            100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113 };
        static readonly Encoding Enc = Encoding.UTF8;

        class Record { public uint ID; public string Data; }

        readonly TerminalSettings settings;
        readonly int requestedPort;
        readonly object sync = new object();
        readonly Dictionary<int, List<Record>> tables = new Dictionary<int, List<Record>>();
        readonly Dictionary<int, uint> lastIds = new Dictionary<int, uint>();
        readonly Dictionary<string, string[]> accessRights = new Dictionary<string, string[]>();
        readonly List<TcpClient> clients = new List<TcpClient>();
        TcpListener listener;

        public TerminalServer(TerminalSettings settings, int port = 0)
        {
            this.settings = settings;
            requestedPort = port;
            foreach (int t in ReadOnlyTables.Concat(ReadWriteTables)) { tables[t] = new List<Record>(); lastIds[t] = 0; }
            if (settings.Clock != null) Clock = settings.Clock.Value;
            if (settings.Wifi != null) Registry[WifiKey] = Key("RWKeybd", WifiKey, w => { w.Write(1); w.Write("WifiOnboard"); w.Write(4); w.Write(settings.Wifi); w.Write(0); });
            if (settings.Database != null) LoadDatabase(settings.Database);
            // A terminal always holds its parameters: without a saved file, the default blocks of its family.
            byte[] block = settings.Block != null ? File.ReadAllBytes(settings.Block) : DefaultBlock();
            if (IsGalnotia)
                GalnotiaBlocks["3,2"] = BitConverter.ToString(block).Replace("-", "");
            else
                ParameterBlock = Convert.ToBase64String(block);
        }

        /// <summary>The default parameter block of the family as the editor's own classes write it (PUE 7.1/HY 10
        /// PUEHY_Parameters, GALNOTIA GALNOTIA_Parameters, Pue 7L its Config).</summary>
        byte[] DefaultBlock()
        {
            if (IsGalnotia) return new GALNOTIA_Parameters().Serialize();
            if (settings.Family != "Pue 7L")
                return new PUEHY_Parameters(Regex.IsMatch(settings.Family, @"Pue *7\.?1", RegexOptions.IgnoreCase) ? ModuleParameters.EModuleName.PUE71 : ModuleParameters.EModuleName.HY10).Serialize();
            // A Config of its own (the editor's is one per process), with what the weighing module gives: the bottom plate, an MI01 module.
            var config = (Config)Activator.CreateInstance(typeof(Config), true);
            config.BottomPlateConfig = new Pue7.BottomPlate { Version = "1", Array = new byte[392], LinearArray = new[] { new byte[0], new byte[0], new byte[0], new byte[0] } };
            config.PlatformConfig[0].Type = Pue7.EModuleType.MI01;
            return Convert.FromBase64String(Block(config.WriteVariables));
        }

        public TerminalSettings Settings { get { return settings; } }
        /// <summary>The port listened on (the free one picked when 0 was asked for).</summary>
        public int Port { get; private set; }
        /// <summary>The parameter block as base64 (2,99,3,0 returns it, 2,99,0,&lt;b64&gt; replaces it; Pue 7L: 9,0 and 9,1,&lt;b64&gt;).</summary>
        public string ParameterBlock { get; set; } = "";
        /// <summary>Parts written with 2,99,0,&lt;b64&gt;,&lt;part&gt;, by part number.</summary>
        public Dictionary<int, string> ParameterParts { get; } = new Dictionary<int, string>();

        /// <summary>Pue 7L: the weighing module's parameter block as base64 (9,2,0 returns it, 9,3,0,&lt;b64&gt; replaces it);
        /// at start the module's memory as 010's BaseModule.Read takes it: version, 512 bytes, no linearity.</summary>
        public string ModuleBlock { get; set; } = Block(w => { w.Write("1"); w.Write(512); w.Write(new byte[512]); w.Write(0); });

        /// <summary>GALNOTIA: blocks as hex by the command that reads them ("3,2" parameters, "4,12" linearity, "3,51" dynamic).</summary>
        public Dictionary<string, string> GalnotiaBlocks { get; } = new Dictionary<string, string>();

        /// <summary>Registry keys written with 10,9,0: base64 key by its path.</summary>
        public Dictionary<string, string> Registry { get; } = new Dictionary<string, string>();

        const string WifiKey = @"Drivers\BuiltIn\RWKeybd";
        TimeSpan clockOffset;

        /// <summary>The terminal's clock, running on from the time it was last given (PUE 7.1/HY 10: the line
        /// "SETDT y m d h m s", answered "SETDT OK"; Pue 7L: 3,2,&lt;ticks&gt;).</summary>
        public DateTime Clock
        {
            get { return DateTime.Now + clockOffset; }
            set { clockOffset = value - DateTime.Now; }
        }

        /// <summary>Files saved with 7,0: base64 content by "directory/name".</summary>
        public Dictionary<string, string> Files { get; } = new Dictionary<string, string>();

        /// <summary>The records of a table as base64, in position order.</summary>
        public string[] Records(int table)
        {
            lock (sync) return tables[table].Select(r => r.Data).ToArray();
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, requestedPort);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "Terminal accept" }.Start();
        }

        public void Stop()
        {
            try { listener?.Stop(); } catch { }
            lock (clients)
            {
                foreach (var c in clients) try { c.Close(); } catch { }
                clients.Clear();
            }
        }

        public void Dispose() { Stop(); }

        void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch { return; }
                lock (clients) clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true, Name = "Terminal session" }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            // A session is logged in from the start only when the terminal has no password.
            bool loggedIn = string.IsNullOrEmpty(settings.Password);
            var pending = new List<byte>();
            var chunk = new byte[8192];
            try
            {
                NetworkStream stream = client.GetStream();
                int n;
                while ((n = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    for (int i = 0; i < n; i++) pending.Add(chunk[i]);
                    int end;
                    while ((end = IndexOfCrLf(pending)) >= 0)
                    {
                        byte[] line = pending.GetRange(0, end + 2).ToArray();
                        pending.RemoveRange(0, end + 2);
                        byte[] reply = Handle(line, ref loggedIn);
                        if (reply != null)
                            stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (SocketException) { }
            finally
            {
                lock (clients) clients.Remove(client);
                client.Close();
            }
        }

        static int IndexOfCrLf(List<byte> data)
        {
            for (int i = 0; i + 1 < data.Count; i++)
                if (data[i] == 13 && data[i + 1] == 10) return i;
            return -1;
        }

        /// <summary>Answers one CR LF terminated line; null means no answer.</summary>
        byte[] Handle(byte[] line, ref bool loggedIn)
        {
            string text = Enc.GetString(line, 0, line.Length - 2);
            if (text.StartsWith("PSW", StringComparison.Ordinal))
            {
                // An empty password is no login (the editor's remote desktop connects so): the session stays as it was.
                if (text.Length == 3) return Reply("PSW", "OK");
                loggedIn = text.Substring(3) == settings.Password;
                return Reply("PSW", loggedIn ? "OK" : "ERROR");
            }
            if (text.StartsWith("SETDT ", StringComparison.Ordinal) && loggedIn)
            {
                try
                {
                    int[] t = text.Substring(6).Split(' ').Select(int.Parse).ToArray();
                    lock (sync) SetClock(new DateTime(t[0], t[1], t[2], t[3], t[4], t[5]));
                    return Enc.GetBytes("SETDT OK\r\n");
                }
                catch (Exception) { return Enc.GetBytes("SETDT ERROR\r\n"); }
            }
            int start = text.IndexOf('\u0006');
            if (start < 0)
                lock (sync) return TextRequest(text);
            text = text.Substring(start);
            byte[] frame = Enc.GetBytes(text);
            if (frame.Length < 5)
                return Reply("crc error");
            byte sum = 0;
            for (int i = 0; i < frame.Length - 2; i++) sum ^= frame[i];
            byte given;
            if (!byte.TryParse(text.Substring(text.Length - 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out given) || given != sum)
                return Reply("crc error");
            // Direction, two address digits, then the fields, each closed by a tab.
            string body = text.Substring(3, text.Length - 5);
            if (body.EndsWith("\t")) body = body.Substring(0, body.Length - 1);
            string[] fields = body.Split('\t');
            // Without a login only what the terminal says about itself (0,x) and its remote desktop are reached.
            string desk = settings.Family == "Pue 7L" ? "11" : "10", sub = fields.Length > 1 ? fields[1] : "";
            if (!loggedIn && fields[0] != "0" && !(fields[0] == desk && (sub == "0" || sub == "1" || sub == "2")))
                return Reply("ERROR");
            lock (sync)
                return Answer(fields);
        }

        byte[] Answer(string[] f)
        {
            switch (f[0])
            {
                case "0":
                    if (f.Length < 2) return Reply(f[0], TooFewParameters.ToString());
                    switch (f[1])
                    {
                        case "0": return Reply("0", "0", settings.Family);
                        case "1": return Reply("0", "1", settings.Version);
                        case "2": return Reply("0", "2", settings.Factory ? "1" : "0");
                        case "3": return Reply("0", "3", settings.Serial);
                        case "8": return Reply("0", "8", settings.Name);
                        case "9": return Reply("0", "9", settings.Image);
                    }
                    break;
                case "2":
                    return Database(f);
                case "7":
                    if (IsGalnotia) return Dosing(f);
                    // 7,0,<directory>,<name>,<b64>: save a file (e.g. a custom image) on the terminal.
                    if (f.Length > 1 && f[1] == "0")
                    {
                        if (f.Length < 5) return Reply("7", "0", TooFewParameters.ToString());
                        Files[f[2] + "/" + f[3]] = f[4];
                        return Reply("7", "0", Ok.ToString());
                    }
                    break;
                case "8":
                    return ResourceAccess(f);
                case "9":
                    // Pue 7L: 9,0 reads the parameter block, 9,1,<b64> writes it; 9,2,0 / 9,3,0,<b64> the module's block.
                    if (f.Length > 1 && f[1] == "0") return Reply("9", "0", ParameterBlock, Ok.ToString());
                    if (f.Length > 2 && f[1] == "2" && f[2] == "0") return Reply("9", "2", "0", ModuleBlock, Ok.ToString());
                    if (f.Length > 2 && f[1] == "1") return Stored(() => ParameterBlock = Base64(f[2]), "9", "1");
                    if (f.Length > 3 && f[1] == "3" && f[2] == "0") return Stored(() => ModuleBlock = Base64(f[3]), "9", "3", "0");
                    break;
                case "3":
                case "4":
                    if (f[0] == "3" && f.Length > 1 && f[1] == "1" && settings.Family == "Pue 7L") return Reply("3", "1", LabStatus(), Ok.ToString());
                    // GALNOTIA module: blocks as hex, read by 3,2 / 4,12,0 / 3,51, written by 3,3 / 4,12,1 / 3,50; 3,1 keeps them (RAM to FRAM).
                    string two = f[0] + "," + (f.Length > 1 ? f[1] : ""), three = two + "," + (f.Length > 2 ? f[2] : ""), block, hex;
                    // Pue 7L: 3,2,<ticks> sets the clock.
                    if (settings.Family == "Pue 7L" && two == "3,2" && f.Length > 2)
                        return Stored(() => SetClock(new DateTime(long.Parse(f[2]))), "3", "2");
                    // A block not held is not answered (-100): the module has no such block.
                    if ((GalnotiaReads.TryGetValue(two, out block) || GalnotiaReads.TryGetValue(three, out block)) && GalnotiaBlocks.TryGetValue(block, out hex))
                        return Reply(f[0], f[1], hex, Ok.ToString());
                    if (GalnotiaWrites.TryGetValue(two, out block) && f.Length > 2)
                        return Stored(() => GalnotiaBlocks[block] = f[2], f[0], f[1]);
                    if (GalnotiaWrites.TryGetValue(three, out block) && f.Length > 3)
                        return Stored(() => GalnotiaBlocks[block] = f[3], f[0], f[1], f[2]);
                    if (two == "3,1") return Reply("3", "1", Ok.ToString());
                    if (two == "4,17" || two == "4,1" || two == "4,3") return ModuleWeight(f[1]);
                    break;
                case "11":
                    if (settings.Family == "Pue 7L" && RemoteDesktop(f) is byte[] desk7L) return desk7L;
                    break;
                case "10":
                    if (f.Length > 1 && f[1] == "3") return Reply("10", "3", Status(), Ok.ToString());
                    if (settings.Family != "Pue 7L" && RemoteDesktop(f) is byte[] desk) return desk;
                    // 10,6,<0|1> (standardisation tracking around a parameter write), 10,11 (restart).
                    if (f.Length > 1 && (f[1] == "6" || f[1] == "11"))
                        return Reply(f.Concat(new[] { Ok.ToString() }).ToArray());
                    if (f.Length > 2 && f[1] == "9")
                        return RegistryKey(f);
                    break;
            }
            return Reply(f.Concat(new[] { UnknownCommand.ToString() }).ToArray());
        }

        static readonly Dictionary<string, string> GalnotiaReads = new Dictionary<string, string> { { "3,2", "3,2" }, { "4,12,0", "4,12" }, { "3,51", "3,51" } };
        static readonly Dictionary<string, string> GalnotiaWrites = new Dictionary<string, string> { { "3,3", "3,2" }, { "4,12,1", "4,12" }, { "3,50", "3,51" } };

        static string Base64(string text) { Convert.FromBase64String(text); return text; }

        void SetClock(DateTime time)
        {
            Clock = time;
            Console.WriteLine("Terminal clock set to " + time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        }

        /// <summary>A registry key as 10,9,1 returns it: name, path, then the values as <paramref name="values"/> writes them, no subkeys.</summary>
        static string Key(string name, string path, Action<BinaryWriter> values)
        {
            using (var ms = new MemoryStream())
            using (var w = new BinaryWriter(ms))
            {
                w.Write(name); w.Write(path); values(w); w.Write(0);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>Runs a store; the reply is the command fields and 0, or -102 when the data does not parse.</summary>
        byte[] Stored(Action store, params string[] command)
        {
            try { store(); }
            catch (FormatException) { return Reply(command.Concat(new[] { BadParameter.ToString() }).ToArray()); }
            return Reply(command.Concat(new[] { Ok.ToString() }).ToArray());
        }

        /// <summary>10,9,1,&lt;path&gt; reads a registry key as base64 (name, path, value count, values,
        /// subkey count, subkeys: 010 PUEHY_GlobalConfig.RegistryKeySave); a key never written is empty.
        /// 10,9,0,&lt;b64&gt; writes one (after two ints, 272 and 1); 10,9,2 saves the registry.</summary>
        byte[] RegistryKey(string[] f)
        {
            switch (f[2])
            {
                case "1":
                    if (f.Length < 4) return Reply("10", "9", "1", TooFewParameters.ToString());
                    string key;
                    if (!Registry.TryGetValue(f[3], out key))
                        key = Key(f[3].Substring(f[3].LastIndexOf('\\') + 1), f[3], w => w.Write(0));
                    return Reply("10", "9", "1", key, Ok.ToString());
                case "0":
                    if (f.Length < 4) return Reply("10", "9", "0", TooFewParameters.ToString());
                    try
                    {
                        byte[] data = Convert.FromBase64String(f[3]);
                        using (var r = new BinaryReader(new MemoryStream(data, 8, data.Length - 8)))
                        {
                            r.ReadString();
                            Registry[r.ReadString()] = Convert.ToBase64String(data, 8, data.Length - 8);
                        }
                    }
                    catch (Exception) { return Reply("10", "9", "0", BadParameter.ToString()); }
                    return Reply("10", "9", "0", Ok.ToString());
                case "2":
                    return Reply("10", "9", "2", Ok.ToString());
            }
            return Reply(f.Concat(new[] { UnknownCommand.ToString() }).ToArray());
        }

        /// <summary>8,&lt;command&gt;,&lt;0 read|1 write&gt;[,count,items...]: access rights to tables/fields (command 0)
        /// and modes (command 1) are kept as written and read back the same way; 9 saves them.</summary>
        byte[] ResourceAccess(string[] f)
        {
            if (f.Length < 3) return Reply(f.Concat(new[] { TooFewParameters.ToString() }).ToArray());
            string[] items;
            switch (f[1] + "," + f[2])
            {
                case "0,0":
                case "1,0":
                    if (!accessRights.TryGetValue(f[1], out items)) items = new[] { "0" };
                    return Reply(new[] { "8", f[1], f[2] }.Concat(items).Concat(new[] { Ok.ToString() }).ToArray());
                case "0,1":
                case "1,1":
                    if (f.Length < 4) return Reply("8", f[1], f[2], TooFewParameters.ToString());
                    accessRights[f[1]] = f.Skip(3).ToArray();
                    return Reply("8", f[1], f[2], Ok.ToString());
                case "9,1":
                    return Reply("8", f[1], f[2], Ok.ToString());
            }
            return Reply(f.Concat(new[] { UnknownCommand.ToString() }).ToArray());
        }

        /// <summary>2,&lt;table&gt;,&lt;operation&gt;[,params]: operations numbered as 013 OperationDB.
        /// The reply repeats group, table and operation, then the value if any, then the state.</summary>
        byte[] Database(string[] f)
        {
            if (f.Length < 3) return Reply(f.Concat(new[] { TooFewParameters.ToString() }).ToArray());
            int table, op;
            if (!int.TryParse(f[1], out table) || !int.TryParse(f[2], out op))
                return Reply(f.Concat(new[] { BadParameter.ToString() }).ToArray());
            string[] p = f.Skip(3).ToArray();
            Func<int, byte[]> state = s => Reply("2", f[1], f[2], s.ToString());
            Func<string, byte[]> value = v => Reply("2", f[1], f[2], v, Ok.ToString());
            try
            {
                if (table == ParametersTable)
                {
                    switch (op)
                    {
                        case 0: // add: the whole block, or one part of it when a part number follows
                            if (p.Length < 1) return state(TooFewParameters);
                            Convert.FromBase64String(p[0]);
                            if (p.Length > 1 && p[1] != "")
                            {
                                // No reader of single parts stands in the code: a part is kept apart, the block stays as it was.
                                ParameterParts[int.Parse(p[1])] = p[0];
                                Console.WriteLine("Parameter part " + p[1] + " stored (" + Convert.FromBase64String(p[0]).Length + " bytes)");
                            }
                            else ParameterBlock = p[0];
                            return state(Ok);
                        case 3: // read by position: the block is the only record
                            if (p.Length < 1) return state(TooFewParameters);
                            return int.Parse(p[0]) == 0 ? value(ParameterBlock) : state(RecordNotExist);
                        case 6: return value("1");
                        case 8: return state(Ok);
                        default: return state(CommandNotSupportOnTable);
                    }
                }
                List<Record> rows;
                if (!tables.TryGetValue(table, out rows))
                    return state(BadParameter);
                bool readOnly = ReadOnlyTables.Contains(table);
                if (readOnly && (op == 0 || op == 1 || op == 2 || op == 5 || op == 7))
                    return state(CommandNotSupportOnTable);
                switch (op)
                {
                    case 0: // add
                        if (p.Length < 1) return state(TooFewParameters);
                        Convert.FromBase64String(p[0]);
                        rows.Add(new Record { ID = ++lastIds[table], Data = p[0] });
                        return state(Ok);
                    case 1: // delete by position
                    {
                        if (p.Length < 1) return state(TooFewParameters);
                        int pos = int.Parse(p[0]);
                        if (pos < 0 || pos >= rows.Count) return state(RecordNotExist);
                        rows.RemoveAt(pos);
                        return state(Ok);
                    }
                    case 2: // delete by ID
                    {
                        if (p.Length < 1) return state(TooFewParameters);
                        uint id = uint.Parse(p[0]);
                        if (id == 0) return state(RecordIdZero);
                        return rows.RemoveAll(r => r.ID == id) > 0 ? state(Ok) : state(RecordNotExist);
                    }
                    case 3: // read by position
                    {
                        if (p.Length < 1) return state(TooFewParameters);
                        int pos = int.Parse(p[0]);
                        return pos >= 0 && pos < rows.Count ? value(rows[pos].Data) : state(RecordNotExist);
                    }
                    case 4: // read by ID
                    {
                        if (p.Length < 1) return state(TooFewParameters);
                        uint id = uint.Parse(p[0]);
                        if (id == 0) return state(RecordIdZero);
                        Record r = rows.FirstOrDefault(x => x.ID == id);
                        return r != null ? value(r.Data) : state(RecordNotExist);
                    }
                    case 5: // replace: the record and its ID (the numeric field)
                    {
                        if (p.Length < 2) return state(TooFewParameters);
                        uint id;
                        int idField = uint.TryParse(p[0], out id) ? 0 : 1;
                        id = uint.Parse(p[idField]);
                        string data = p[1 - idField];
                        Convert.FromBase64String(data);
                        if (id == 0) return state(RecordIdZero);
                        Record r = rows.FirstOrDefault(x => x.ID == id);
                        if (r == null) return state(RecordNotExist);
                        r.Data = data;
                        return state(Ok);
                    }
                    case 6: return value(rows.Count.ToString(CultureInfo.InvariantCulture));
                    case 7: rows.Clear(); lastIds[table] = 0; return state(Ok);
                    case 8: return state(Ok);
                    case 9: return value(lastIds[table].ToString(CultureInfo.InvariantCulture));
                    default: return state(UnknownCommand);
                }
            }
            catch (FormatException) { return state(BadParameter); }
            catch (OverflowException) { return state(BadParameter); }
        }

        /// <summary>A reply frame: 0x07, address, fields each closed by a tab, XOR checksum, CR LF.</summary>
        byte[] Reply(params string[] fields)
        {
            var sb = new StringBuilder();
            sb.Append('\u0007').Append(settings.Address.ToString("X2"));
            foreach (string field in fields) sb.Append(field).Append('\t');
            byte[] head = Enc.GetBytes(sb.ToString());
            byte sum = 0;
            foreach (byte b in head) sum ^= b;
            return Enc.GetBytes(sb.ToString() + sum.ToString("X2") + "\r\n");
        }
    }
}
