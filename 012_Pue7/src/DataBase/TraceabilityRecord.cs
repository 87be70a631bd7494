/*
 * Holds one named traceability entry (id, name, code and a Traceability object) as a database
 * record. It serializes these fields in a fixed order, deep-copies and compares them, builds an
 * editable catalog of name, code and a button that opens the Traceability menu, and renders a
 * plain-text printout. Printer routing comes from which of three configured printers has the fixed
 * INNE pattern enabled.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;

namespace Pue7.DataBase {
	public class TraceabilityRecord : ListDataBaseRecord<TraceabilityRecord>, DataBaseRecord, IComparable<TraceabilityRecord>, IEquatable<TraceabilityRecord> {
		public uint id;
		public Traceability traceability;
		public string name = "";
		public string code = "";

		#region construnt
		/// <summary>
		/// The field has no initializer, so this always installs a fresh Traceability; Equals,
		/// Clone and serialization then dereference it without null checks.
		/// </summary>
		public TraceabilityRecord() {
			if(traceability == null) {
				traceability = new Traceability();
			}
		}
		#endregion construnt

		#region IDataBaseRecord
		public uint Id { get => id; set => id = value; }
		public int Version {
			get {
				return 3;
			}
		}
		#endregion IDataBaseRecord
		#region IRecord
		public Color SpecialColor {
			get {
				return Color.Black;
			}
		}
		public string Name {
			get {
				return name;
			}
			set {
				name = value;
			}
		}
		public string Code {
			get {
				return code;
			}
		}
		public string Value {
			get {
				return null;
			}
		}
		public Image Image {
			get {
				if(G.dbTraceability.ImagesSize == EItemSize.Big) {
					return G.dbTraceability.DefaultImageBig;
				} else {
					return G.dbTraceability.DefaultImageSmall;
				}
			}
		}
		#endregion IRecord
		#region IFormatableText
		public string IndexName(int index) {
			return (index + 1) + ".";
		}
		#endregion IFormatableText
		#region ICatalogItem
		public ulong CodeEan13 {
			get {
				return 0;
			}
		}
		#endregion ICatalogItem

		#region IComparable
		public int CompareTo(TraceabilityRecord other) {
			// Orders by name only, so records with a different code or id can compare as 0 while
			// Equals returns false.
			return name.CompareTo(other.name);
		}
		public bool Equals(TraceabilityRecord other) {
			if(name != other.name ||
			  code != other.code ||
			  id != other.id) {
				return false;
			}

			if(!traceability.Equals(other.traceability)) {
				return false;
			}

			return true;
		}
		public TraceabilityRecord Clone() {
			// MemberwiseClone shares the Traceability reference, so it is cloned separately;
			// otherwise edits to the copy would change the original.
			TraceabilityRecord res = this.MemberwiseClone() as TraceabilityRecord;
			res.traceability = traceability.Clone();
			return res;
		}
		#endregion IComparable

		#region serialization
		/// <summary>
		/// The field order name, code, id, traceability must match InitializeFromBinaryReader
		/// exactly.
		/// </summary>
		public void WriteToBinaryWriter(BinaryWriter writer) {
			writer.Write(name);
			writer.Write(code);

			writer.Write(id);

			traceability.WriteToBinaryWriter(writer);
		}
		public void WriteToE2R(BinaryWriter writer) {
			WriteToBinaryWriter(writer);
		}
		public string WriteToString() {
			return "";
		}
		public void InitializeFromString(string reader, int readedVersion) { }
		public void InitializeFromBinaryReader(BinaryReader reader, int readedVersion) {
			name = reader.ReadString();
			code = reader.ReadString();

			id = reader.ReadUInt32();

			traceability.InitializeFromBinaryReader(reader, readedVersion);
		}

		#endregion serialization

		public void PerformRecordList(StdCatalog catalog, bool edit) {
			// Read-only mode passes GodNoPermission to the name and code records instead of None.
			EPermission edit_none = edit ? EPermission.None : EPermission.GodNoPermission;

			catalog.Add(new RecordStringWithBarcode(Etxt.uniwNazwa, catalog.nameString, new GetSetData<string>((string d, bool w) => Record<string>.Edit(d, w, ref name)), edit_none, Config.BarCode.OffsetDozownik, Config.BarCode.LengthDozownik));
			catalog.Add(new RecordStringWithBarcode(Etxt.uniwKod, catalog.nameString, new GetSetData<string>((string d, bool w) => Record<string>.Edit(d, w, ref code)), edit_none, Config.BarCode.OffsetDozownik, Config.BarCode.LengthDozownik));

			var traceability_record = traceability;
			// traceability_record is the same object as the field, so AllowEdit is set on the
			// stored Traceability itself.
			traceability_record.AllowEdit = edit;
			var recordProces = new StdRecord(Etxt.paramKreatorProcesu, ERecordActions.Open, ERecordActions.Open, EPermission.None);
			recordProces.ActionEvent += (ERecordActions action, int index) => {
				FormParMenu.OpenMenu(traceability_record);
				return false;
			};
			catalog.Add(recordProces);
		}

		public string PerformPrint(bool replaceGlobals, PrinterConfig Printer) {
			StringBuilder sb = new StringBuilder(1024);
			sb.AppendFormat("{0}: {1}\r\n{2}: {3}\r\n", Txt.Get(Etxt.uniwNazwa), name, Txt.Get(Etxt.uniwKod), code);

			var cb = traceability;
			int count = cb.Count;
			if(count > 0) {
				// This section is printed only when the Traceability holds items, and its number
				// is always 1.
				sb.AppendFormat("*** {0} {1} ***\r\n", Txt.Get(Etxt.menuPlatforma), 1);
				for(int i = 0; i < count; i++) {
					IRecord record = cb[i];
					sb.AppendFormat("{0}: {1}\r\n", record.GetName(i), record.GetValue(i));
				}
				sb.Append("\r\n");
			}

			return sb.ToString();
		}


		public int IndexDrukarki {
			get {
				int result = 0;
				// One byte per printer: printer i sets bit i*8, so having printers 0 and 2 enabled
				// gives 0x010001.
				for(int i = 0; i < 3; ++i) {
					if(Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes) {
						result |= (1 << (i * 8));
					}
				}

				return result;
			}
		}

		public EWzorceWydrukow Wzorzec {
			get {
				return EWzorceWydrukow.INNE;
			}
		}
	}
}
