/*
 * Holds an Int32 CzasUsredniania, which defaults to 5, and a PracaAutomatyczna flag. Read and
 * Write persist them as five bytes in that order.
 */
using System.IO;

namespace Pue7
{
	// 2.
	public struct WazenieZwierzatConfig
	{
		public int CzasUsredniania;
		public ENoYes PracaAutomatyczna;

		public WazenieZwierzatConfig(int olej)
		{
			CzasUsredniania = 5;
			PracaAutomatyczna = ENoYes.No;
		}

		public void Read(BinaryReader r, int version)
		{
			CzasUsredniania = r.ReadInt32();
			PracaAutomatyczna = (ENoYes)r.ReadByte();
		}
		public void Write(BinaryWriter w)
		{
			w.Write(CzasUsredniania);
			w.Write((byte)PracaAutomatyczna);
		}
	}
}
