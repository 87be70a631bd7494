/*
 * Provides enum editors for the printer type and the printer port. Each one passes its base the
 * Etxt labels to show and converts between a uint and the enum through a byte cast. Each keeps a
 * ready instance in the static field I.
 */
using System;
using System.Windows.Forms;

namespace Pue7
{
	// 1.
	public class EPrinterTypeE : EnumEdit<EPrinterType>
	{
		public EPrinterTypeE()
			:
			base(new Etxt[]{
				Etxt.enumStandard, Etxt.enumREAJETHR })
		{
		}
		public override EPrinterType Convert(uint value)
		{
			// Only the low byte is kept, so 257 maps to the value 1.
			return (EPrinterType)(byte)value;
		}
		public override uint Convert(EPrinterType value)
		{
			return (byte)value;
		}
		public static EPrinterTypeE I = new EPrinterTypeE();
	}
	public class EPrinterPortsE : EnumEdit<EPrinterPorts>
	{
		public EPrinterPortsE()
			:
            base(new Etxt[] {
				Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumUSB, Etxt.enumTcp, Etxt.enumRS485, Etxt.uniwBluetooth
			})
		{
		}
		public override EPrinterPorts Convert(uint value)
		{
			return (EPrinterPorts)(byte)value;
		}
		public override uint Convert(EPrinterPorts value)
		{
			return (byte)value;
		}
		public static EPrinterPortsE I = new EPrinterPortsE();
	}
}
