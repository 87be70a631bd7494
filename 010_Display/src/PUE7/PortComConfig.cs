/*
 * Holds serial port settings, stores each as one byte in a fixed order, and turns the stored enums
 * into the numbers a port needs.
 */
using System;
using System.IO;
using System.IO.Ports;

namespace Pue7
{
    [Serializable]
    public struct PortComConfig
    {
        public EBaudRate BaudRate;
        public EDataBits DataBits;
        public StopBits StopBits;
        public Parity Parity;  
        public Handshake Handshake;

        public PortComConfig(int olej)
        {
            BaudRate = EBaudRate.D_4800;
            DataBits = EDataBits.D_8;
            StopBits = StopBits.One;
            Parity = Parity.None;
            Handshake = Handshake.None;
        }

        /// <summary>
        /// StopBits, Parity and Handshake are the System.IO.Ports enums, cast straight from one
        /// byte each; their members fit in a byte.
        /// </summary>
        public void Read(BinaryReader r)
        {
            BaudRate = (EBaudRate)r.ReadByte();
            DataBits = (EDataBits)r.ReadByte();
            StopBits = (StopBits)r.ReadByte();
            Parity = (Parity)r.ReadByte();
            Handshake = (Handshake)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)BaudRate);
            w.Write((byte)DataBits);
            w.Write((byte)StopBits);
            w.Write((byte)Parity);
            w.Write((byte)Handshake);
        }

        public int BaudRateInt
        {
            get
            {
                switch (BaudRate)
                {
                    case EBaudRate.D_115200:
                        return 115200;
                    case EBaudRate.D_57600:
                        return 57600;
                    case EBaudRate.D_38400:
                        return 38400;
                    case EBaudRate.D_19200:
                        return 19200;
                    case EBaudRate.D_4800:
                        return 4800;
                    case EBaudRate.D_2400:
                        return 2400;
                    // Any value not listed, including an out-of-range byte read from the stream,
                    // yields 9600.
                    default:
                        return 9600;
                }
            }
        }

        public int DataBitsInt
        {
            get
            {
                // The byte value is offset by 5, so an enum value of 3 gives 8 data bits and 0
                // gives 5.
                return (byte)DataBits + 5;
            }
        }
    }
}
