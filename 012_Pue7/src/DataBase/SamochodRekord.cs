/*
 * Holds one vehicle record (name, code, card number, tare, description) and moves it between
 * binary storage, a catalog of editable rows and a print template. WriteToBinaryWriter writes
 * every field, and InitializeFromBinaryReader reads them back in the same order but stops early
 * for older versions, so the two must change together.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace Pue7.DataBase
{
	public class SamochodRekord : ListDataBaseRecord<SamochodRekord>, DataBaseRecord, IComparable<SamochodRekord>, IEquatable<SamochodRekord>
	{
		#region DataBaseRecord Members
		public UInt32 id = 0;
		public UInt32 Id { get { return id; } set { id = value; } }

		public string name = "";
		public string Name { get { return name; } set { name = value; } }

		public string code = "";
		public string Code { get { return code; } }

		public string IndexName(int index) { return (index + 1) + "."; }
		public string Value { get { return null; } }

		public UInt64 CodeEan13 { get { return 0; } }

		public string description = "";

		public UInt64 cardId = 0;
		

		/// <summary>
		/// This is the format number reported for the record. The reader below treats every version
		/// above 2 as carrying all fields.
		/// </summary>
		public int Version { get { return 4; } }

		/// <summary>
		/// Orders records by name alone, using string.CompareTo, which is culture-sensitive.
		/// </summary>
		public int CompareTo(SamochodRekord other) { return name.CompareTo(other.name); }

		public Color SpecialColor
		{
			get { return Color.Black; }
		}

		#endregion

		public Image Image { get { return (G.dbSamochod.ImagesSize == EItemSize.Big ? G.dbSamochod.DefaultImageBig : G.dbSamochod.DefaultImageSmall); } }

        public double tara = 0;
        public string cardIdString = "";

        // ALGORYTM
        //=================================================================================================

        public SamochodRekord Clone()
        {
            // Makes a shallow copy: every field, including the string fields, is copied by
            // reference into the new instance.
            return this.MemberwiseClone() as SamochodRekord;
        }

        public bool Equals(SamochodRekord other)
        {
            // Compares exactly the fields that WriteToBinaryWriter stores, so two equal records
            // serialize to the same bytes.
            return (id == other.id &&
                    name == other.name &&
                    code == other.code &&
                    cardId == other.cardId &&
                    description == other.description &&
                    tara == other.tara &&
                    cardIdString == other.cardIdString);
        }

        //=================================================================================================
        // /ALGORYTM


		// OSTATNI ZAPIS STRUKTURY W DB
        //=================================================================================================
        public void WriteToBinaryWriter(BinaryWriter writer)
		{
			// The field order here must match InitializeFromBinaryReader. tara and cardIdString
			// come last so that older versions can stop reading before them.
			writer.Write(id);
			writer.Write(name);
			writer.Write(code);
			writer.Write(cardId);
			writer.Write(description);
			writer.Write(tara);
            writer.Write(cardIdString);
		}

		public void WriteToE2R(BinaryWriter writer)
		{
			WriteToBinaryWriter(writer);
		}

		public string WriteToString()
		{
			return "";
		}

		public void InitializeFromString(string reader, int readedVersion)
		{
		}

		public void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
		{
			id = reader.ReadUInt32();
			name = reader.ReadString();
			code = reader.ReadString();
			cardId = reader.ReadUInt64();
			description = reader.ReadString();
			// Version 1 or lower ends after description, version 2 adds tara, and version 3 and up
			// add cardIdString. Fields that are skipped keep their current values.
			if (readedVersion <= 1) return;
			tara = reader.ReadDouble();
			if (readedVersion <= 2) return;
			cardIdString = reader.ReadString();
		}

		//=================================================================================================
		// /OSTATNI ZAPIS STRUKTURY W DB


		public void PerformRecordList(StdCatalog catalog, bool edit)
		{
			// In read-only mode every row gets GodNoPermission; in edit mode every row gets None.
			EPermission p = edit ? EPermission.None : EPermission.GodNoPermission;

			// Each GetSetData delegate passes a field of this record by ref, so edits made in the
			// catalog are written straight into that field.
			catalog.Add(new RecordStringWithBarcode(
                Etxt.uniwNazwa,
				catalog.nameString,
				new GetSetData<string>(delegate(string d, bool w) { return Record<string>.Edit(d, w, ref name); }),
				p, Config.BarCode.OffsetSamochod, Config.BarCode.LengthSamochod
            ));

			catalog.Add(new RecordStringWithBarcode(
                Etxt.uniwKod,
				catalog.nameString,
				new GetSetData<string>(delegate(string d, bool w) { return Record<string>.Edit(d, w, ref code); }),
				p, Config.BarCode.OffsetSamochod, Config.BarCode.LengthSamochod
            ));

			catalog.Add(new RecordDouble(
				Etxt.uniwTara,
                new GetSetData<double>(delegate(double d, bool w) { return Record<double>.Edit(d, w, ref tara); }),
				p, 0, null, catalog.nameString
			));

            // The card number row has no typed editor. Delegates supply its value text and its
            // action, and the action reports success only when the card dialog returns OK.
            StdRecord cardRek = new StdRecord(Etxt.uniwNrKarty, ERecordActions.Edit, ERecordActions.Edit, p);
			cardRek.ValueEvent += delegate(int index) { return cardIdString.ToString(); };
			cardRek.ActionEvent += delegate(ERecordActions action, int index) {
				return FormEdit.EditCardId(catalog.nameString + " / " + Txt.Get(Etxt.uniwNrKarty), ref cardIdString) == System.Windows.Forms.DialogResult.OK;
			};
			catalog.Add(cardRek);

            catalog.Add(new RecordString(
                Etxt.uniwOpis,
				catalog.nameString,
				new GetSetData<string>(delegate(string d, bool w) { return Record<string>.Edit(d, w, ref description); }),
				p
            ));
		}

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // Var.Format reads the vehicle through G.Samochod. With replaceGlobals, the global is
            // set to this record during formatting and restored afterwards; without it, the
            // template uses whatever G.Samochod already holds.
            SamochodRekord tmpSkladnik = null;
            if (replaceGlobals)
            {
                tmpSkladnik = G.Samochod;
                G.Samochod = this;
            }

            string ret = Var.Format(Printer.WzorzecWydrukuSamochodu);

            if (replaceGlobals)
                G.Samochod = tmpSkladnik;

            return ret;
        }

        public int IndexDrukarki
        {
            get
            {
                // Sets one bit per printer, one byte apart: printer 0 is bit 0, printer 1 is bit 8
                // and printer 2 is bit 16. If printers 0 and 2 have the vehicle template assigned,
                // the result is 1 | 65536 = 65537.
                int i = 0;
                for (int prID = 0; prID < 3; ++prID)
                {
                    if (Config.Printer[prID].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                        i |= 1 << (8 * prID);
                }
                return i;
            }
        }

        public EWzorceWydrukow Wzorzec { 
            get { 
                return EWzorceWydrukow.Samochodu; 
            } 
        }
	}
}
