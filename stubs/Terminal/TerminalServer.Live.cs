// Stands in for a weighing terminal (continued from TerminalServer.cs): the load on its scale and
// what the PC reads of it while it runs. The live weight: 10,3 (the Pue7Status block of 013, base64),
// Pue 7L's 3,1 (the Pue7LabStatus block), a GALNOTIA module's 4,17 (mass, unrounded, tare, status
// bits, unit) with zero 4,1 and tare 4,3. The remote desktop (group 10, Pue 7L 11): 1 alone is the
// support probe, 0 sends the screen (a PNG, base64) drawn from this state, 1,x,y[,n] a touch
// (n: 1 press, 2 release, 3 move), 2,key a key. A GALNOTIA module's dosing (group 7): 0 sets and
// 1 reads the dosing block (012's DosingParams, 40 bytes as hex), 2 starts, 3 stops, 4 gives the
// state (012's EDosingStatusGALNOTIA); while it doses the mass rises to the set point.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace Terminal
{
    public partial class TerminalServer
    {
        const int DosingStop = 0, DosingDosage = 1, DosingInterrupted = 4, DosingFinished = 5;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        double mass, zero, tare;
        bool stable = true;
        byte[] dosing = DefaultDosing();
        int dosingState;
        DateTime dosingTick;
        int touchX = -1, touchY = -1;

        bool IsGalnotia { get { return settings.Family.IndexOf("GALNOTIA", StringComparison.OrdinalIgnoreCase) >= 0; } }

        /// <summary>The load on the scale in kg (before zero and tare).</summary>
        public double Mass { get { lock (sync) { Dose(); return mass; } } set { lock (sync) mass = value; } }

        /// <summary>The last touch on the screen ("x,y" and press/release/move) and the last key code.</summary>
        public string LastTouch { get; private set; } = "";
        public string LastKey { get; private set; } = "";

        /// <summary>The dosing state (0 stop, 1 dosage, 4 interrupted, 5 finished) and block.</summary>
        public int DosingState { get { lock (sync) { Dose(); return dosingState; } } }
        public byte[] DosingBlock { get { lock (sync) return (byte[])dosing.Clone(); } }

        /// <summary>A line of input, as the weighing module stand-in takes it: "mass &lt;kg&gt; [stable|unstable]".</summary>
        public void Input(string line)
        {
            string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            double value;
            if (w.Length < 2 || w[0] != "mass" || !double.TryParse(w[1], NumberStyles.Float, Inv, out value))
            {
                Console.Error.WriteLine("unknown input line: " + line);
                return;
            }
            lock (sync)
            {
                mass = value;
                stable = w.Length < 3 || w[2] != "unstable";
            }
        }

        double Net { get { Dose(); return mass - zero - tare; } }

        static string Block(Action<BinaryWriter> write)
        {
            using (var ms = new MemoryStream())
            using (var w = new BinaryWriter(ms))
            {
                write(w);
                w.Flush();
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>013 Pue7Status up to NrSerii (the reader stops there): mode, platform, range, unit (1 kg),
        /// precision, mass text, tare, zero, stable, then the reference mass, min, max, marks, ids, batch.</summary>
        string Status()
        {
            double net = Net;
            return Block(w =>
            {
                w.Write((byte)0); w.Write((byte)0); w.Write((byte)0); w.Write((byte)1); w.Write((byte)3);
                w.Write(net.ToString("0.000", Inv));
                w.Write(tare);
                w.Write(mass - zero == 0);
                w.Write(stable);
                w.Write(0.0); w.Write(0.0); w.Write(0.0);
                w.Write((byte)0);
                for (int i = 0; i < 7; i++) w.Write(0u);
                w.Write("");
            });
        }

        /// <summary>Pue7LabStatus: platform, range, unit (1 kg), net mass, tare, zero, stable.</summary>
        string LabStatus()
        {
            double net = Net;
            return Block(w =>
            {
                w.Write((byte)0); w.Write((byte)0); w.Write((byte)1);
                w.Write(net); w.Write(tare); w.Write(mass - zero == 0); w.Write(stable);
            });
        }

        /// <summary>GALNOTIA: 4,1 zero, 4,3 tare, 4,17 the weight (status bits 0x0400 stable, 0x0800 tare, 0x1000 zero; unit 1 kg).</summary>
        byte[] ModuleWeight(string sub)
        {
            double net = Net;
            if (sub == "1") { zero = mass; tare = 0; return Reply("4", sub, Ok.ToString()); }
            if (sub == "3") { tare = mass - zero; return Reply("4", sub, Ok.ToString()); }
            int bits = (stable ? 0x0400 : 0) | (tare != 0 ? 0x0800 : 0) | (mass - zero == 0 ? 0x1000 : 0);
            return Reply("4", "17", net.ToString("0.000", Inv), net.ToString("0.00000", Inv), tare.ToString("0.000", Inv), bits.ToString(Inv), "1", Ok.ToString());
        }

        /// <summary>Group 10 (Pue 7L: 11) of the remote desktop; null for the other commands of the group.</summary>
        byte[] RemoteDesktop(string[] f)
        {
            string g = f[0];
            switch (f.Length > 1 ? f[1] : "")
            {
                case "0":
                    return Reply(g, "0", Screen(), Ok.ToString());
                case "1":
                    if (f.Length == 2) return Reply(g, "1", Ok.ToString());
                    if (f.Length < 4 || !int.TryParse(f[2], out touchX) || !int.TryParse(f[3], out touchY))
                        return Reply(g, "1", BadParameter.ToString());
                    string kind = f.Length > 4 ? f[4] : "";
                    LastTouch = f[2] + "," + f[3] + (kind == "1" ? " press" : kind == "2" ? " release" : kind == "3" ? " move" : " click");
                    return Reply(g, "1", Ok.ToString());
                case "2":
                    if (f.Length < 3) return Reply(g, "2", TooFewParameters.ToString());
                    LastKey = f[2];
                    return Reply(g, "2", f[2], Ok.ToString());
            }
            return null;
        }

        /// <summary>The terminal's screen (HY 10: 1024x600, else 640x480) as a PNG in base64.</summary>
        string Screen()
        {
            bool hy = settings.Family == "HY 10";
            int width = hy ? 1024 : 640, height = hy ? 600 : 480;
            using (var bmp = new Bitmap(width, height))
            using (var g = Graphics.FromImage(bmp))
            using (var big = new Font(FontFamily.GenericSansSerif, 40, FontStyle.Bold))
            using (var small = new Font(FontFamily.GenericSansSerif, 16))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.FromArgb(20, 40, 80));
                g.DrawString(settings.Name, small, Brushes.White, 20, 20);
                g.DrawString(Net.ToString("0.000", Inv) + " kg", big, Brushes.White, 20, 80);
                g.DrawString(stable ? "stable" : "unstable", small, Brushes.LightGreen, 20, 160);
                g.DrawString("Touch: " + LastTouch, small, Brushes.White, 20, height - 90);
                g.DrawString("Key: " + LastKey, small, Brushes.White, 20, height - 50);
                if (touchX >= 0)
                    g.DrawEllipse(Pens.Yellow, touchX - 10, touchY - 10, 20, 20);
                bmp.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        static byte[] DefaultDosing()
        {
            var b = new byte[40];
            b[36] = 1; // tryb: on, as 012's DosingParams starts
            return b;
        }

        /// <summary>7,0,&lt;hex&gt; set, 7,1 read, 7,2 start, 7,3 stop, 7,4 state.</summary>
        byte[] Dosing(string[] f)
        {
            string sub = f.Length > 1 ? f[1] : "";
            Dose();
            switch (sub)
            {
                case "0":
                    if (f.Length < 3) return Reply("7", sub, TooFewParameters.ToString());
                    if (f[2].Length != 2 * dosing.Length) return Reply("7", sub, BadParameter.ToString());
                    try
                    {
                        var b = new byte[dosing.Length];
                        for (int i = 0; i < b.Length; i++) b[i] = Convert.ToByte(f[2].Substring(2 * i, 2), 16);
                        dosing = b;
                    }
                    catch (FormatException) { return Reply("7", sub, BadParameter.ToString()); }
                    return Reply("7", sub, Ok.ToString());
                case "1":
                    return Reply("7", sub, BitConverter.ToString(dosing).Replace("-", ""), Ok.ToString());
                case "2":
                    dosingState = DosingDosage;
                    dosingTick = DateTime.UtcNow;
                    Dose();
                    return Reply("7", sub, Ok.ToString());
                case "3":
                    if (dosingState == DosingDosage) dosingState = DosingInterrupted;
                    else dosingState = DosingStop;
                    return Reply("7", sub, Ok.ToString());
                case "4":
                    return Reply("7", sub, dosingState.ToString(Inv), Ok.ToString());
            }
            return Reply(new[] { "7", sub, UnknownCommand.ToString() });
        }

        /// <summary>While dosing the net mass rises (a fifth of the set point a second; after the fast
        /// threshold, when one is set, a twentieth) until it reaches the set point (wartosc_progu_1).</summary>
        void Dose()
        {
            if (dosingState != DosingDosage) return;
            double target = BitConverter.ToSingle(dosing, 20), fast = BitConverter.ToSingle(dosing, 24);
            DateTime now = DateTime.UtcNow;
            double net = mass - zero - tare, rate = fast > 0 && net >= fast ? target / 20 : target / 5;
            mass += rate * (now - dosingTick).TotalSeconds;
            dosingTick = now;
            if (mass - zero - tare >= target)
            {
                mass = target + zero + tare;
                dosingState = DosingFinished;
            }
        }
    }
}
