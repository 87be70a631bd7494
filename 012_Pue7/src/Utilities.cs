/*
 * Holds plain data structs: a keyboard input record, one comparator measurement of four weighings
 * with a result r, and a timestamped mass.
 */
using System;
using Pue7.MultiDeviceCommunication;

namespace Pue7 {
	internal struct KEYBOARDINPUT
	{
		public uint type;
		public ushort wVk;
		public ushort wScan;
		public uint dwFlags;
		private uint time;
		private uint dwExtraInfo;
		private uint unused1;
		private uint unused2;
	} ;

	internal struct KomparatorPomiar
	{
		public DataBase.WazenieRecord A1;
		public DataBase.WazenieRecord B1;
		public DataBase.WazenieRecord B2;
		public DataBase.WazenieRecord A2;
		public double r;
	}

	public struct TimeAndMeas
	{
		public DateTime Time;
		public Gross Mass;
	}

}
