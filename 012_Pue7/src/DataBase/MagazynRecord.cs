/*
 * Holds one warehouse entry (name, code, numeric id and description) and supplies what the
 * surrounding list, editor, print and storage code asks of a record. The four fields are written
 * to binary in a fixed order and read back in that same order. The string form is empty, and
 * loading from a string does nothing. Sorting uses the name alone, while equality compares all
 * four fields. Edit rows bind by reference to the fields, and printing briefly makes this record
 * the global source and destination warehouse.
 */
using System;
using System.IO;
using System.Drawing;


namespace Pue7.DataBase
{
	public class MagazynRecord : ListDataBaseRecord<MagazynRecord>, DataBaseRecord, IComparable<MagazynRecord>, IEquatable<MagazynRecord>
	{
		public new uint id;
		public uint Id { get { return id; } set { id = value; } }
		/// <summary>
		/// Fixed at 2. InitializeFromBinaryReader does not look at the version it is given, so any
		/// change to the field layout must be handled there as well.
		/// </summary>
		public int Version { get { return 2; } }

		public string name = "";
		public string code = "";

		//<summary>Specyficzne informacje na temat magazynu</summary>
		public string opis = "";

		public MagazynRecord()
			: base() { }

		#region Implementacja interfejsu IComparable<MagazynRecord>
		/// <summary>
		/// Orders by name only, so two records with the same name but different codes compare as 0
		/// even though Equals reports them different.
		/// </summary>
		public int CompareTo(MagazynRecord other)
		{
			return name.CompareTo(other.name);
		}
		#endregion

		#region Implementacja interfejsu IEquatable<MagazynRecord>
		public bool Equals(MagazynRecord other)
		{
			return name == other.name && code == other.code && id == other.id &&
				opis == other.opis;
		}
		#endregion

		/// <summary>
		/// MemberwiseClone copies all four fields. The strings are immutable, so editing the copy's
		/// fields leaves the original unchanged.
		/// </summary>
		public MagazynRecord Clone()
		{
			return MemberwiseClone() as MagazynRecord;
		}


		#region Implementacja interfejsu DataBaseRecord
		/// <summary>
		/// The order name, code, id, opis must match InitializeFromBinaryReader exactly. WriteToE2R
		/// produces the same layout.
		/// </summary>
		public void WriteToBinaryWriter(BinaryWriter writer)
		{
			writer.Write(name);
			writer.Write(code);
			writer.Write(id);
			writer.Write(opis);
		}

		public void WriteToE2R(BinaryWriter writer)
		{

			WriteToBinaryWriter(writer);

		}

		public String WriteToString()
		{
			return "";
		}

		public void InitializeFromString(String reader,int readedVersion)
		{
		}

		public void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
		{
			name = reader.ReadString();
			code = reader.ReadString();
			id = reader.ReadUInt32();
			opis = reader.ReadString();
		}
		#endregion

		#region ListDataBaseRecord properties
		public string Name { get { return name; } set { name = value; } }
		public string Code { get { return code; } }
		public string Value { get { return null; } }
		public Image Image { get { if (G.dbMagazyn.ImagesSize == EItemSize.Big) return G.dbMagazyn.DefaultImageBig; else return G.dbMagazyn.DefaultImageSmall; } }
		/// <summary>
		/// Turns the zero-based list position into a label: index 0 gives "1.".
		/// </summary>
		public string IndexName(int index) { return (index + 1) + "."; }
		public Color SpecialColor { get { return Color.Black; } }
		public UInt64 CodeEan13 { get { return 0; } }
		#endregion

		#region Implementacja GenerateReceiptInterface
		/// <summary>
		/// In edit mode every row gets EPermission.None, otherwise EPermission.GodNoPermission. The
		/// name and code rows also take the warehouse barcode offset and length from Config.
		/// </summary>
		public void PerformRecordList(StdCatalog catalog, bool edit)
		{
			EPermission permission;
			if (edit) permission = EPermission.None;
			else permission = EPermission.GodNoPermission;

			catalog.Add(new RecordStringWithBarcode(Etxt.uniwNazwa, catalog.nameString, delegate(string d,bool w) { return Record<string>.Edit(d,w, ref name); }, permission,Config.BarCode.OffsetMagazyn,Config.BarCode.LengthMagazyn));
			catalog.Add(new RecordStringWithBarcode(Etxt.uniwKod, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref code); }, permission, Config.BarCode.OffsetMagazyn, Config.BarCode.LengthMagazyn));
			catalog.Add(new RecordString(Etxt.uniwOpis, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref opis); }, permission));
		}

		public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
		{
			// Saves the current globals so they can be put back after Var.Format has read this
			// record through them.
			MagazynRecord source = null;
			MagazynRecord dest = null;
			if (replaceGlobals)
			{
				source = G.MagazynSource;
				dest = G.MagazynDest;
				G.MagazynSource = G.MagazynDest = this;
			}
			string s = Var.Format(Printer.WzorzecWydrukuMagazynu);
			if (replaceGlobals)
			{
				G.MagazynSource = source;
				G.MagazynDest = dest;
			}
			return s;
		}

		public int IndexDrukarki
		{
			get
			{
				// Sets the low bit of byte i for each printer i among the first three whose
				// template assignment for Wzorzec is Yes. For example, printers 0 and 2 give 1 |
				// 1<<16 = 65537.
				int idx = 0;
				for (int i = 0; i < 3; i++)
				{
					if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
					{
						idx |= 1 << (i * 8);
					}
				}
				return idx;
			}
		}

		public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.Magazynu; } }
		#endregion
	}
}
