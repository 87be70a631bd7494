/*
 * Holds dosing settings that are persisted in two separate blocks. Read and Write handle the two
 * 32-bit masks and four flags, 12 bytes in all, while ReadNew and WriteNew carry only
 * CyklAutomatyczny as one byte. Callers must pair each reader with its matching writer at the same
 * stream position.
 */
using System.IO;

namespace Pue7
{			
	// 2.
	public struct DozownikConfig
	{
		public int MaskaWyjscDozowania;
		public int MaskaWyjscDozowaniaSzybkiego;
		public ENoYes PotwiedzajSkladnikiDozowaneRecznie;
		public ENoYes PytajOMnoznik;
		public ENoYes PytajOLiczbeCykli;
		public ENoYes ZawszeTaruj;
		public ENoYes CyklAutomatyczny;

		/// <summary>
		/// The argument is not consulted; the constructor only gives all seven fields a starting
		/// value.
		/// </summary>
		public DozownikConfig(int olej)
		{
			MaskaWyjscDozowania = 0x0;
			MaskaWyjscDozowaniaSzybkiego = 0x0;
			PotwiedzajSkladnikiDozowaneRecznie = ENoYes.Yes;
			PytajOMnoznik = ENoYes.No;
			PytajOLiczbeCykli = ENoYes.No;
			ZawszeTaruj = ENoYes.No;
			CyklAutomatyczny = ENoYes.No;
		}

		public void Read(BinaryReader r, int version)
		{
			MaskaWyjscDozowania = r.ReadInt32();
			MaskaWyjscDozowaniaSzybkiego = r.ReadInt32();
			PotwiedzajSkladnikiDozowaneRecznie = (ENoYes)r.ReadByte();
			PytajOMnoznik = (ENoYes)r.ReadByte();
			PytajOLiczbeCykli = (ENoYes)r.ReadByte();
			ZawszeTaruj = (ENoYes)r.ReadByte();
		}
		public void Write(BinaryWriter w)
		{
			w.Write(MaskaWyjscDozowania);
			w.Write(MaskaWyjscDozowaniaSzybkiego);
			w.Write((byte)PotwiedzajSkladnikiDozowaneRecznie);
			w.Write((byte)PytajOMnoznik);
			w.Write((byte)PytajOLiczbeCykli);
			w.Write((byte)ZawszeTaruj); 
		}

		public void ReadNew(BinaryReader r, int version)
		{
			CyklAutomatyczny = (ENoYes)r.ReadByte();
		}
		public void WriteNew(BinaryWriter w)
		{
			w.Write((byte)CyklAutomatyczny);
		}
	}
}
