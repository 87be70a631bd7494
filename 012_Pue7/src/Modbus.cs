using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Pue7
{
    /// <summary>
    /// The Modbus slave (Config.Modbus): single shared instance attached to the configured port.
    /// On a serial port it speaks Modbus RTU (the slave address Config.Modbus.Address, 0 =
    /// broadcast: carried out, not answered; CRC-16, low byte first; a pause ends a frame), on
    /// TCP (the second TCP port, Config.Tcp2) Modbus TCP (MBAP header; the unit id is echoed).
    /// Registers, from 0, in the order of the structs' fields (ModbusSlave.cs): float and int take
    /// two registers, high word first, the other fields one:
    /// input registers (function 4) ModbusOutData, the same data Pue7Profibus sends;
    /// holding registers (3 read, 6 and 16 write) ModbusInData, zero at start. After a write
    /// the commands are carried out as Pue7Profibus does: a command runs when its code changes.
    /// Other functions get exception 1, a bad quantity 3, registers past the end 2.
    /// </summary>
    public class Modbus : BaseDevice
    {
        private const int MAX_FRAME = 260;
        /// <summary>
        /// On a serial line a frame ends with a pause; bytes after a longer one start a new frame.
        /// </summary>
        private const int FRAME_GAP = 100;

        private static Modbus instance;

        private BasePort port = BasePort.NullObject;
        private readonly byte[] buf = new byte[MAX_FRAME];
        private int count;
        private int lastTick;
        private readonly ushort[] holding = Registers(new ModbusInData());
        private ProfibusInData inData;

        private Modbus()
        {
            DataReceived = new DataReceivedDelegate(Received);
        }

        public static Modbus GetInstance()
        {
            if (instance == null) instance = new Modbus();
            return instance;
        }

        public override BasePort Port
        {
            get { return port; }
        }

        protected override void ParametersChanged()
        {
            port.UnregisterDeviceForReceiveData(this);
            switch (Config.Modbus.Port)
            {
                case EModbusPorts.Com1: port = BasePort.Com1; break;
                case EModbusPorts.Com2: port = BasePort.Com2; break;
                case EModbusPorts.Tcp: port = BasePort.Tcp2; break;
                case EModbusPorts.RS485: port = BasePort.RS485; break;
                default: port = BasePort.NullObject; break;
            }
            port.RegisterDeviceForReceiveData(this);
            count = 0;
        }

        private void Received(BasePort port)
        {
            bool tcp = port is PortTCP;
            if (!tcp && Environment.TickCount - lastTick > FRAME_GAP)
                count = 0;
            lastTick = Environment.TickCount;
            while (ReadMore(port, buf, ref count))
            {
                int used;
                while (count > 0 && (used = tcp ? TcpFrame(port) : RtuFrame(port)) > 0)
                {
                    Array.Copy(buf, used, buf, 0, count - used);
                    count -= used;
                }
            }
        }

        /// <summary>
        /// MBAP header: transaction id, protocol id 0, length of what follows, unit id; then the
        /// request. Returns the bytes used, 0 while the frame is incomplete.
        /// </summary>
        private int TcpFrame(BasePort port)
        {
            if (count < 7)
                return 0;
            int length = Word(4);
            if (length < 2 || 6 + length > buf.Length || Word(2) != 0)
                return count;
            if (count < 6 + length)
                return 0;
            byte[] pdu = Answer(7, length - 1);
            byte[] reply = new byte[7 + pdu.Length];
            Array.Copy(buf, reply, 4);
            reply[4] = (byte)((pdu.Length + 1) >> 8);
            reply[5] = (byte)(pdu.Length + 1);
            reply[6] = buf[6];
            pdu.CopyTo(reply, 7);
            port.Write(reply, 0, reply.Length);
            return 6 + length;
        }

        /// <summary>
        /// Address, request, CRC. The length follows from the function; an unknown function ends
        /// where the bytes end. Returns the bytes used, 0 while the frame is incomplete; a frame
        /// with a bad CRC is dropped.
        /// </summary>
        private int RtuFrame(BasePort port)
        {
            if (count < 4)
                return 0;
            int length;
            switch (buf[1])
            {
                case 3: case 4: case 6: length = 8; break;
                case 16: length = count < 7 ? buf.Length : 9 + buf[6]; break;
                default: length = count; break;
            }
            if (count < length)
                return 0;
            if (Crc(buf, 0, length - 2) != (buf[length - 2] | buf[length - 1] << 8))
                return count;
            int address = buf[0];
            if (address == Config.Modbus.Address || address == 0)
            {
                byte[] pdu = Answer(1, length - 3);
                if (address != 0)
                {
                    byte[] reply = new byte[pdu.Length + 3];
                    reply[0] = buf[0];
                    pdu.CopyTo(reply, 1);
                    int crc = Crc(reply, 0, reply.Length - 2);
                    reply[reply.Length - 2] = (byte)crc;
                    reply[reply.Length - 1] = (byte)(crc >> 8);
                    port.Write(reply, 0, reply.Length);
                }
            }
            return length;
        }

        /// <summary>The reply to the request (function code and data) at buf[at].</summary>
        private byte[] Answer(int at, int length)
        {
            byte function = buf[at];
            int start = length >= 5 ? Word(at + 1) : 0;
            int quantity = length >= 5 ? Word(at + 3) : 0;
            switch (function)
            {
                case 3:
                case 4:
                    if (length != 5 || quantity < 1 || quantity > 125)
                        return Exception(function, 3);
                    ushort[] regs = function == 3 ? holding : Registers(Copy(Pue7Profibus.OutData(), typeof(ModbusOutData)));
                    if (start + quantity > regs.Length)
                        return Exception(function, 2);
                    byte[] reply = new byte[2 + 2 * quantity];
                    reply[0] = function;
                    reply[1] = (byte)(2 * quantity);
                    for (int i = 0; i < quantity; i++)
                    {
                        reply[2 + 2 * i] = (byte)(regs[start + i] >> 8);
                        reply[3 + 2 * i] = (byte)regs[start + i];
                    }
                    return reply;
                case 6:
                    if (length != 5)
                        return Exception(function, 3);
                    if (start >= holding.Length)
                        return Exception(function, 2);
                    holding[start] = (ushort)quantity; // the value
                    break;
                case 16:
                    if (length < 6 || length != 6 + buf[at + 5] || quantity < 1 || quantity > 123 || buf[at + 5] != 2 * quantity)
                        return Exception(function, 3);
                    if (start + quantity > holding.Length)
                        return Exception(function, 2);
                    for (int i = 0; i < quantity; i++)
                        holding[start + i] = (ushort)Word(at + 6 + 2 * i);
                    break;
                default:
                    return Exception(function, 1);
            }
            Written();
            byte[] echo = new byte[5];
            Array.Copy(buf, at, echo, 0, 5);
            return echo;
        }

        private static byte[] Exception(byte function, byte code)
        {
            return new byte[] { (byte)(function | 0x80), code };
        }

        /// <summary>
        /// The holding registers as ModbusInData, handed to Pue7Profibus's command handlers
        /// (the command codes and fields are the same).
        /// </summary>
        private void Written()
        {
            ProfibusInData written = (ProfibusInData)Copy(FromRegisters(typeof(ModbusInData), holding), typeof(ProfibusInData));
            bool basic = inData.CheckComandBasicChanged(ref written);
            bool param = inData.CheckComandParamChanged(ref written);
            inData = written;
            ProfibusEventArgs e = new ProfibusEventArgs(ref written);
            if (basic)
                Pue7Profibus.profibusThreaded_InDataChanged_CommandBasic(this, e);
            if (param)
                Pue7Profibus.profibusThreaded_InDataChanged_CommandParam(this, e);
        }

        private int Word(int at)
        {
            return buf[at] << 8 | buf[at + 1];
        }

        /// <summary>CRC-16 of Modbus RTU (polynomial 0xA001 reflected, start 0xFFFF).</summary>
        private static int Crc(byte[] data, int offset, int length)
        {
            int crc = 0xFFFF;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        private static IEnumerable<FieldInfo> Fields(Type type)
        {
            return type.GetFields().OrderBy(f => f.MetadataToken);
        }

        private static ushort[] Registers(object data)
        {
            List<ushort> regs = new List<ushort>();
            foreach (FieldInfo f in Fields(data.GetType()))
            {
                object v = f.GetValue(data);
                if (v is float || v is int)
                {
                    int bits = v is float ? BitConverter.ToInt32(BitConverter.GetBytes((float)v), 0) : (int)v;
                    regs.Add((ushort)(bits >> 16));
                    regs.Add((ushort)bits);
                }
                else
                    regs.Add((ushort)Convert.ToInt32(v));
            }
            return regs.ToArray();
        }

        private static object FromRegisters(Type type, ushort[] regs)
        {
            object data = Activator.CreateInstance(type);
            int i = 0;
            foreach (FieldInfo f in Fields(type))
            {
                Type t = f.FieldType.IsEnum ? Enum.GetUnderlyingType(f.FieldType) : f.FieldType;
                object v;
                if (t == typeof(float) || t == typeof(int))
                {
                    int bits = regs[i] << 16 | regs[i + 1];
                    i += 2;
                    v = t == typeof(float) ? (object)BitConverter.ToSingle(BitConverter.GetBytes(bits), 0) : bits;
                }
                else
                    v = t == typeof(short) ? (object)(short)regs[i++] : regs[i++];
                f.SetValue(data, f.FieldType.IsEnum ? Enum.ToObject(f.FieldType, v) : v);
            }
            return data;
        }

        /// <summary>The fields of the same names, e.g. ProfibusOutData into ModbusOutData.</summary>
        private static object Copy(object from, Type to)
        {
            object data = Activator.CreateInstance(to);
            foreach (FieldInfo f in Fields(to))
            {
                object v = from.GetType().GetField(f.Name).GetValue(from);
                f.SetValue(data, f.FieldType.IsEnum ? Enum.ToObject(f.FieldType, Convert.ChangeType(v, Enum.GetUnderlyingType(f.FieldType))) : v);
            }
            return data;
        }
    }
}
