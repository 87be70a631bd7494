/*
 * Holds nine settings, two ints and seven flags, each kept in the ModuleParameters value store
 * under its own property name. The constructor sets the defaults while change reporting is off.
 * Serialize and Deserialize pass the same nine values through a binary stream in one fixed order,
 * so a record written by one can only be read back by the other.
 */
using System.IO;
using Display.Model;
using MiroVex.Static;
namespace Display.PUEHY
{
	public class PUEHY_RecepturyProsteConfig : ModuleParameters
	{
		public PUEHY_RecepturyProsteConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
		{
			// Reporting is switched off before the default assignments below, so filling in
			// defaults is kept apart from later edits.
			ReportChanging = false;

			MaskaWyjscDozowania = 0;
            MaskaWyjscDozowaniaSzybkiego = 0;
            PotwiedzajSkladnikiDozowaneRecznie = true;
            PytajOMnoznik = false;
            PytajOLiczbeCykli = false;
            ZawszeTaruj = false;
            Kontrola = false;
            Nawazka = false;
            DrukujRaport = true;

			// Reporting resumes only after all nine defaults are in place, and Modyfied is
			// cleared, so a new instance starts unmodified.
			ReportChanging = true;
			Modyfied = false;
		}
		
		/// <summary>
		/// Writes 15 bytes: the two ints as 4-byte values, then the seven flags as one byte each,
		/// in the order Deserialize reads them.
		/// </summary>
		public void Serialize(BinaryWriter w)
		{
            w.Write(MaskaWyjscDozowania);
            w.Write(MaskaWyjscDozowaniaSzybkiego);
            w.Write(PotwiedzajSkladnikiDozowaneRecznie);
            w.Write(PytajOMnoznik);
            w.Write(PytajOLiczbeCykli);
            w.Write(ZawszeTaruj);
            w.Write(Kontrola);
            w.Write(Nawazka);
            w.Write(DrukujRaport);
		}
		
		/// <summary>
		/// Reads the same 15-byte layout in the same order. Swapping any two reads here or in
		/// Serialize shifts every later field. Returns true whenever reading completes. A stream
		/// shorter than 15 bytes makes the reader throw instead of returning false.
		/// </summary>
		public bool Deserialize(BinaryReader r)
		{
            MaskaWyjscDozowania = r.ReadInt32();
            MaskaWyjscDozowaniaSzybkiego = r.ReadInt32();
            PotwiedzajSkladnikiDozowaneRecznie = r.ReadBoolean();
            PytajOMnoznik = r.ReadBoolean();
            PytajOLiczbeCykli = r.ReadBoolean();
            ZawszeTaruj = r.ReadBoolean();
            Kontrola = r.ReadBoolean();
            Nawazka = r.ReadBoolean();
            DrukujRaport = r.ReadBoolean();
			return true;
		}


        /// <summary>
        /// Each property reads and writes the base indexer entry keyed by the name taken from its
        /// lambda. The getter casts the stored object, so the entry must hold an int here and a
        /// bool for the flag properties below.
        /// </summary>
        public int MaskaWyjscDozowania
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.MaskaWyjscDozowania)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.MaskaWyjscDozowania)].Value = value; }
        }
        public int MaskaWyjscDozowaniaSzybkiego
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.MaskaWyjscDozowaniaSzybkiego)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.MaskaWyjscDozowaniaSzybkiego)].Value = value; }
        }
        public bool PotwiedzajSkladnikiDozowaneRecznie
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.PotwiedzajSkladnikiDozowaneRecznie)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.PotwiedzajSkladnikiDozowaneRecznie)].Value = value; }
        }
        public bool PytajOMnoznik
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.PytajOMnoznik)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.PytajOMnoznik)].Value = value; }
        }
        public bool PytajOLiczbeCykli
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.PytajOLiczbeCykli)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.PytajOLiczbeCykli)].Value = value; }
        }
        public bool ZawszeTaruj
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.ZawszeTaruj)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.ZawszeTaruj)].Value = value; }
        }
        public bool Kontrola
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.Kontrola)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.Kontrola)].Value = value; }
        }
        public bool Nawazka
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.Nawazka)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.Nawazka)].Value = value; }
        }
        public bool DrukujRaport
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.DrukujRaport)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_RecepturyProsteConfig>(this, x => x.DrukujRaport)].Value = value; }
        }
	}
}
