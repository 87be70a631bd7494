/*
 * Provides editors for the serial settings and the structures that persist a serial port setup and
 * a TCP port setup. PortComConfig stores baud rate, data bits, stop bits, parity and handshake as
 * five bytes, and turns the enum choices into plain numbers through BaudRateInt and DataBitsInt.
 * PortTcpConfig is a class rather than a struct and holds only a two-byte port number.
 */
using System;
using System.IO;

namespace Pue7
{
	public class EBaudRateE : EnumEdit<EBaudRate>
	{
		private EBaudRateE()
			:
			base(new Etxt[]{
				Etxt.enumD_4800, Etxt.enumD_9600, Etxt.enumD_19200, Etxt.enumD_38400, Etxt.enumD_57600, Etxt.enumD_115200 })
		{
		}
		public override EBaudRate Convert(uint value)
		{
			return (EBaudRate)(byte)value;
		}
		public override uint Convert(EBaudRate value)
		{
			return (byte)value;
		}

		public static EBaudRateE I = new EBaudRateE();
	}
	public class EDataBitsE : EnumEdit<EDataBits>
	{
		private EDataBitsE()
			:
			base(new Etxt[]{
				Etxt.enumD_5, Etxt.enumD_6, Etxt.enumD_7, Etxt.enumD_8 })
		{
		}
		public override EDataBits Convert(uint value)
		{
			return (EDataBits)(byte)value;
		}
		public override uint Convert(EDataBits value)
		{
			return (byte)value;
		}

		public static EDataBitsE I = new EDataBitsE();
	}
	/// <summary>
	/// The labels follow the library's own StopBits order None, One, Two, OnePointFive, numbered 0
	/// to 3. Conversion casts the uint directly, with no byte narrowing.
	/// </summary>
	public class StopBitsE : EnumEdit<System.IO.Ports.StopBits>
	{
		private StopBitsE()
			:
			base(new Etxt[]{
				Etxt.enumNone, Etxt.enumOne, Etxt.enumTwo, Etxt.enumOnePointFive })
		{
		}
		public override System.IO.Ports.StopBits Convert(uint value)
		{
			return (System.IO.Ports.StopBits)value;
		}
		public override uint Convert(System.IO.Ports.StopBits value)
		{
			return (uint)value;
		}

		public static StopBitsE I = new StopBitsE();
	}
	/// <summary>
	/// The labels follow the library's Parity order None, Odd, Even, Mark, Space, numbered 0 to 4.
	/// </summary>
	public class ParityE : EnumEdit<System.IO.Ports.Parity>
	{
		private ParityE()
			:
			base(new Etxt[]{
				Etxt.enumNone, Etxt.enumOdd, Etxt.enumEven, Etxt.enumMark, Etxt.enumSpace })
		{
		}
		public override System.IO.Ports.Parity Convert(uint value)
		{
			return (System.IO.Ports.Parity)value;
		}
		public override uint Convert(System.IO.Ports.Parity value)
		{
			return (uint)value;
		}

		public static ParityE I = new ParityE();
	}   
	   
	   
	public struct PortComConfig
	{		
		public EBaudRate BaudRate;
		public EDataBits DataBits;
		public System.IO.Ports.StopBits StopBits;
		public System.IO.Ports.Parity Parity;
		public System.IO.Ports.Handshake Handshake;


		public PortComConfig(int olej)
		{
			BaudRate = EBaudRate.D_9600;
			DataBits = EDataBits.D_8;
			StopBits = System.IO.Ports.StopBits.One;
			Parity = System.IO.Ports.Parity.None;
			Handshake = System.IO.Ports.Handshake.None;
		}

		/// <summary>
		/// Takes no version argument; the five bytes are read in the same order WriteVariables
		/// writes them.
		/// </summary>
		public void ReadVariables(BinaryReader r)
		{
			BaudRate = (EBaudRate)r.ReadByte();
			DataBits = (EDataBits)r.ReadByte();
			StopBits = (System.IO.Ports.StopBits)r.ReadByte();
			Parity = (System.IO.Ports.Parity)r.ReadByte();
			Handshake = (System.IO.Ports.Handshake)r.ReadByte();
		}
		public void WriteVariables(BinaryWriter w)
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
				// Each listed rate maps to its number. D_9600 and any unlisted value fall through
				// to 9600, so a stray byte such as 200 still yields 9600.
				switch (BaudRate)
				{
					case EBaudRate.D_115200: return 115200;
					case EBaudRate.D_57600: return 57600;
					case EBaudRate.D_38400: return 38400;
					case EBaudRate.D_19200: return 19200;
					case EBaudRate.D_4800: return 4800;
				}
				return 9600;
			}
		}
		public int DataBitsInt
		{
			get
			{
				// Adds 5 to the underlying value, so 0 gives 5 and 3 gives 8.
				return (byte)DataBits + 5;
			}
		}
	}

	// 2.
	public class PortTcpConfig
  {
    public ushort Port;

		public PortTcpConfig(int olej)
		{
			Port = 4001;
			// An argument of 1 selects 4000; any other value keeps 4001.
			if (olej == 1)
				Port = 4000;
		}
		public void Read(BinaryReader r, int version)
		{
			Port = r.ReadUInt16();
		}

    public void Write(BinaryWriter w)
		{
			w.Write(Port);
		}
	}			 
}
