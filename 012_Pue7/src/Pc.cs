using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    /// <summary>
    /// The terminal's side of the PC link (Config.Pc): single shared instance attached to the
    /// configured port (TCP is the first TCP port, Config.Tcp, 4001 by default).
    /// Print sends the weighing printout (Config.Pc.WzorzecWydrukuWazenia) to the PC.
    /// Requests from the PC are frames: byte 6, the terminal's address as two hex digits, fields
    /// each closed by a tab, the XOR checksum as two hex digits, CR LF; frames for another address
    /// or with a bad checksum get no reply. Replies are built by SendFrame (byte 7, the same
    /// address) and repeat the request's group and command first:
    /// 0,0 the family, 0,1 the program version, 0,3 the factory number;
    /// 3,1 the weighing status, answered with the next measurement (NewMeas) as a base64 block
    /// laid out as the editor's Pue7Status reads it, then OK;
    /// anything else gets its fields back followed by CommandUnrecognized.
    /// </summary>
    public class Pc : BaseDevice
    {
        private const byte REQUEST = 6;
        private const int MAX_FRAME = 4096;
        /// <summary>
        /// A serial link counts as connected for this long after the last good request.
        /// </summary>
        private const int CONNECTED_TIMEOUT = 5000;

        private static Pc instance;

        public static Pc GetInstance()
        {
            if (instance == null) instance = new Pc();
            return instance;
        }

        private BasePort port = BasePort.NullObject;
        private readonly byte[] buf = new byte[MAX_FRAME];
        private int count;
        private int lastRequestTick;
        private bool anyRequest;
        private bool statusRequested;

        private Pc()
        {
            DataReceived = new DataReceivedDelegate(Received);
        }

        public override BasePort Port
        {
            get { return port; }
        }

        /// <summary>
        /// A PC is on the link: for TCP a client is connected, otherwise a good request came in
        /// lately.
        /// </summary>
        public bool Connected
        {
            get
            {
                if (port is PortTCP)
                    return (port as PortTCP).Connected;
                return anyRequest && (Environment.TickCount - lastRequestTick) < CONNECTED_TIMEOUT;
            }
        }

        protected override void ParametersChanged()
        {
            port.UnregisterDeviceForReceiveData(this);
            switch (Config.Pc.Port)
            {
                case EPcPorts.Com1: port = BasePort.Com1; break;
                case EPcPorts.Com2: port = BasePort.Com2; break;
                case EPcPorts.Tcp: port = BasePort.Tcp; break;
                case EPcPorts.RS485: port = BasePort.RS485; break;
                default: port = BasePort.NullObject; break;
            }
            port.RegisterDeviceForReceiveData(this);
            count = 0;
        }

        /// <summary>
        /// Called on every measurement of the active display: a pending status request (3,1) is
        /// answered with it.
        /// </summary>
        public static void NewMeas()
        {
            Pc pc = GetInstance();
            if (!pc.statusRequested)
                return;
            pc.statusRequested = false;
            new SendFrame()
                .Add("3").Add("1")
                .Add(Convert.ToBase64String(StatusBlock(G.Pomiar)))
                .Add(CommStatus.OK)
                .Send(pc);
        }

        /// <summary>
        /// The weighing status in the order of the editor's Pue7Status: mode, platform, range, unit,
        /// precision, mass as shown, tare, zero, stable, reference mass, thresholds, bar graph
        /// state, the selected records' ids, series number, last bar code and its time, recipe id,
        /// batch number. What the terminal does not track here goes out empty.
        /// </summary>
        private static byte[] StatusBlock(Meas meas)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write((byte)ZENDELIO.Mode);
            w.Write((byte)meas.PlatformIndex);
            w.Write((byte)meas.Range);
            w.Write((byte)meas.Mass.NetAct.Unit);
            w.Write(meas.Mass.NetAct.Precision);
            w.Write(meas.Mass.NetAct.ToString());
            w.Write(meas.Mass.Tare);
            w.Write(meas.IsZero);
            w.Write(meas.IsStab);
            w.Write(0.0);
            w.Write(ZENDELIO.Progi.Min);
            w.Write(ZENDELIO.Progi.Max);
            w.Write((byte)0);
            w.Write(G.Oper != null ? G.Oper.id : 0u);
            for (int i = 0; i < 6; i++)
                w.Write(0u);
            w.Write("");
            w.Write(Config.BarCode.LastBarCode ?? "");
            w.Write(0L);
            w.Write(0u);
            w.Write("");
            w.Flush();
            return ms.ToArray();
        }

        /// <summary>
        /// Sends the weighing printout, its variables filled in, in the first printer's code page.
        /// </summary>
        public static void Print()
        {
            Pc pc = GetInstance();
            string text = Var.Format(Config.Pc.WzorzecWydrukuWazenia);
            pc.port.Write(text, Printers[0].ActualCodePage);
            pc.port.Flush();
        }

        private void Received(BasePort port)
        {
            while (ReadMore(port, buf, ref count))
                ProcessFrames();
        }

        private void ProcessFrames()
        {
            while (true)
            {
                int start = Array.IndexOf(buf, REQUEST, 0, count);
                if (start < 0)
                {
                    count = 0;
                    return;
                }
                int end = -1;
                for (int i = start + 1; i < count - 1; i++)
                {
                    if (buf[i] == 13 && buf[i + 1] == 10)
                    {
                        end = i;
                        break;
                    }
                }
                if (end < 0)
                {
                    // Keep the incomplete frame at the start of the buffer.
                    Array.Copy(buf, start, buf, 0, count - start);
                    count -= start;
                    return;
                }
                HandleFrame(start, end - start);
                int next = end + 2;
                Array.Copy(buf, next, buf, 0, count - next);
                count -= next;
            }
        }

        /// <summary>
        /// length covers byte 6 up to the end of the checksum.
        /// </summary>
        private void HandleFrame(int offset, int length)
        {
            // byte 6, two address digits, the checksum
            if (length < 5)
                return;
            if (!MultiDeviceConnection.checkCRC(buf, offset, length - 2))
                return;
            string address = Encoding.ASCII.GetString(buf, offset + 1, 2);
            if (address != Config.Pc.Address.ToString("X2"))
                return;
            lastRequestTick = Environment.TickCount;
            anyRequest = true;

            List<string> fields = new List<string>(
                Encoding.UTF8.GetString(buf, offset + 3, length - 5).Split('\t'));
            // Every field is closed by a tab, so the split leaves an empty last entry.
            if (fields.Count > 0 && fields[fields.Count - 1].Length == 0)
                fields.RemoveAt(fields.Count - 1);

            string group = fields.Count > 0 ? fields[0] : "";
            string command = fields.Count > 1 ? fields[1] : "";
            switch (group + "," + command)
            {
                case "0,0":
                    new SendFrame().Add(group).Add(command).Add(G.HY ? "HY" : "Pue 7").Send(this);
                    return;
                case "0,1":
                    new SendFrame().Add(group).Add(command).Add(G.ProgramVersion).Send(this);
                    return;
                case "0,3":
                    new SendFrame().Add(group).Add(command).Add(Pue7Device.Instance.FactoryNumber).Send(this);
                    return;
                case "3,1":
                    statusRequested = true;
                    return;
            }
            SendFrame reply = new SendFrame();
            foreach (string field in fields)
                reply.Add(field);
            reply.Add(CommStatus.CommandUnrecognized).Send(this);
        }
    }
}
