using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace Pue7.DataBase
{
	/// <summary>
	/// Klasa reprezentuje rekord w bazie dozownikow. Przechowuje
	/// informacje o dozowniku i jego platformach.
	/// </summary>
	public class DozownikRecord : ListDataBaseRecord<DozownikRecord>, DataBaseRecord,
		IComparable<DozownikRecord>, IEquatable<DozownikRecord>
	{
		/// <summary>
		/// Unikalny identyfikator rekordu w bazie. Jest
		/// inicjowany w momencie dodania rekordu do bazy.
		/// </summary>
		public uint id;

		/// <summary>
		/// Nazwa dozownika.
		/// </summary>
		public string name = "";

		/// <summary>
		/// Kod dozownika.
		/// </summary>
		public string code = "";

		/// <summary>
		/// Platforma dozownika.
		/// </summary>
		public DozownikPlatformy[] platformy = new DozownikPlatformy[4];


		/// <summary>
		/// Konstruktor klasy inicjuje platformy.
		/// </summary>
		public DozownikRecord()
		{
			// Exactly four platforms are always created, each told its own index, so the array
			// never holds null slots.
			for( int i=0; i<platformy.Length; ++i ) {
				platformy[i] = new DozownikPlatformy(i);
			}
		}

		#region Interface IDataBaseRecord
			/// <summary>
			/// Indentyfikator rekordu.
			/// </summary>
			public uint Id {
				get { return id; }
				set { id = value; }
			}

			/// <summary>
			/// Wersja rekordu. Proba wczytania innej wersji zakonczy sie tworzeniem nowego
			/// pustego rekordu.
			/// </summary>
			public int Version { get { return 3; } }

			/// <summary>
			/// Specjalny kolor tekstu wyswietlany w menu wyboru.
			/// </summary>
			public Color SpecialColor { get { return Color.Black; } }

			/// <summary>
			/// Nazwa rekordu.
			/// </summary>
			public string Name { 
				get { return name; }
				set { name = value; }
			}

			/// <summary>
			/// Kod rekordu.
			/// </summary>
			public string Code { get { return code; } }

			/// <summary>
			/// Nie przechowuje wartosci.
			/// </summary>
			public string Value { get { return null; } }

			/// <summary>
			/// Zwraca domyslny obrazek dla kategorii,
			/// korzystajac ze wspolnych duzych i malych obrazkow
			/// z kategorii.
			/// </summary>
			public System.Drawing.Image Image { get { return G.dbCategory.ImagesSize == EItemSize.Big ? G.dbDozownik.DefaultImageBig : G.dbDozownik.DefaultImageSmall; } }

			/// <summary>
            /// Zwraca nazwe powiazana z indexem rekordu w danym kontekscie (domyslnie numer w liscie+1)
			/// </summary>
			public string IndexName(int index) { return (index+1)+"."; }
		#endregion

		public ulong CodeEan13 { get { return 0; } }


		#region IComparable
			/// <summary>
			/// Porownanie dwoch dozownikow, na podstawie nazwy.
			/// </summary>
			public int CompareTo(DozownikRecord other)
			{
				// Orders by name only, so records with the same name compare equal even when code
				// or platforms differ.
				return name.CompareTo(other.name);
			}
		#endregion


		#region IEquatable
			/// <summary>
			/// Porownaj dwa rekordy.
			/// </summary>
			public bool Equals( DozownikRecord other )
			{
				// Equality needs matching name, code, id and every platform, unlike CompareTo
				// which looks only at the name.
				bool result = name==other.name &&
					code==other.code &&
					id==other.id;
				if( !result ) return false;
				if( platformy.Length != other.platformy.Length ) return false;

				for( int i=0; i<platformy.Length; ++i ) {
					if( !platformy[i].Equals(other.platformy[i]) ) return false;
				}

				return true;
			}
		#endregion


		#region Metody niezbedne w rekordzie listy
			/// <summary>
			/// Wykonaj kopie glebokosc. Klonuje obiekt razem z platformami.
			/// 
			/// Ta metoda musi byc w kazdym rekordzie.
			/// </summary>
			public DozownikRecord Clone()
			{
				// MemberwiseClone shares the platform array, so a new array with cloned platforms
				// is built to keep the copy independent.
				DozownikRecord d = MemberwiseClone() as DozownikRecord;
				d.platformy = new DozownikPlatformy[platformy.Length];
				for( int i=0; i<platformy.Length; ++i ) {
					d.platformy[i] = platformy[i].Clone();
				}
				return d;
			}

			/// <summary>
			/// Zapisz rekord do strumienia.
			/// </summary>
			public void WriteToBinaryWriter( BinaryWriter writer )
			{
				// Field order here must match InitializeFromBinaryReader exactly: name, code, id,
				// then platforms.
				writer.Write(name);
				writer.Write(code);
				writer.Write(id);
				foreach( DozownikPlatformy platforma in platformy ) {
					platforma.WriteToBinaryWriter(writer);
				}
			}

			/// <summary>
			/// Zapisuje rekord w E2.
			/// </summary>
			public void WriteToE2R( BinaryWriter writer )
			{
				WriteToBinaryWriter(writer);
			}

			/// <summary>
			/// Zapisz rekord w postaci do wysylania/drukowania.
			/// </summary>
			public string WriteToString()
			{
				// nie jest mozliwe zaprogramowanie tego wiarygodnie.
				return "";
			}

			/// <summary>
			/// !!! nie jest to funkcja przecladniazona bo
			/// nie nadpisuje, ale wywoluje ja BazaDanych !!!!
			/// Zastosowac to w klasie rekordow do BazaDanych.
			/// Proba uczynienia funckji wirutualna ustawi
			/// readedVersion na 0, bez wzgledu na to co ktos tam wpisal
			/// </summary>
			public void InitializeFromString( string reader, int readedVersion )
			{
			}
			
			/// <summary>
			/// Wczytaj rekord ze strumienia.
			/// </summary>
			public void InitializeFromBinaryReader( BinaryReader reader, int readedVersion )
			{
				name = reader.ReadString();
				code = reader.ReadString();
				id = reader.ReadUInt32();
				// Reads into the existing four platforms, so the stored record must hold the same
				// platform count as this array.
				foreach( DozownikPlatformy platforma in platformy ) {
					platforma.InitializeFromBinaryReader(reader, readedVersion);
				}
			}
		#endregion


		#region Metody wymagane w rekordzie uniwersalnym
			/// <summary>
			/// Metoda jest uruchamiana w celu stworzenia
			/// widoku rekordu w bazie.
			/// </summary>
			public void PerformRecordList( StdCatalog catalog, bool edit )
			{
				// Without edit rights the fields are shown with a permission level that blocks
				// editing.
				EPermission editi = edit?EPermission.None:EPermission.GodNoPermission;
				catalog.Add(new RecordStringWithBarcode(Etxt.uniwNazwa, catalog.nameString, new GetSetData<string>((string d, bool w) => Record<string>.Edit(d, w, ref name)), editi,
					Config.BarCode.OffsetDozownik, Config.BarCode.LengthDozownik)
					);
				catalog.Add(new RecordStringWithBarcode(Etxt.uniwKod, catalog.nameString, new GetSetData<string>((string d, bool w) => Record<string>.Edit(d, w, ref code)), editi,
					Config.BarCode.OffsetDozownik, Config.BarCode.LengthDozownik)
					);
				// Only as many platforms as there are weighing modules are listed, capped at the
				// four stored ones.
				int moduleCount = Math.Min(this.platformy.Length, Pue7.MultiDeviceCommunication.Pue7Device.Instance.WeighingModuleCount);
				StdRecord catalogItem;
				for( int i=0; i<moduleCount; ++i )
				{
					// A local copy is taken so each lambda opens its own platform, not the last
					// one in the loop.
					var platforma = platformy[i];
						platforma.AllowEdit = edit;
                            catalogItem=new StdRecord(platforma.GetName(-1), ERecordActions.Open, ERecordActions.Open, EPermission.None,
                                                                                              "menuPlatforma");
                            catalogItem.ActionEvent += ( ERecordActions action, int indexRec ) =>
                            {
                                FormParMenu.OpenMenu( platforma );
                                return false;
                                };
                            catalog.Add(catalogItem);
				}
			}

			/// <summary>
			/// Metoda przygotowuje wydruk dozownika.
			/// 
			/// Parameters:
			///		replaceGlobals - podmienic czy nie znaczniki globalne
			/// </summary>
			public string PerformPrint( bool replaceGlobals, PrinterConfig Printer )
			{
				StringBuilder sb = new StringBuilder(1024);

				sb.AppendFormat( null, "{0}: {1}\r\n{2}: {3}\r\n",
					Txt.Get(Etxt.uniwNazwa), name, 
					Txt.Get(Etxt.uniwKod), code );
				
				for( int i=0; i<platformy.Length; ++i ) {
					DozownikPlatformy platforma = platformy[i];
					int count = platforma.Count;
					// Platforms with no entries are left out of the report entirely.
					if( count <= 0 ) {	// pomin puste platformy
						continue;
					}
					sb.AppendFormat( null, "*** {0} {1} ***\r\n", Txt.Get(Etxt.menuPlatforma), i+1 );
					for( int j=0; j<count; ++j ) {
						IRecord r = platforma[j];
						sb.AppendFormat( null, "{0}: {1}\r\n",
							r.GetName(j), r.GetValue(j) );
					}
					sb.Append( "\r\n" );
				}
				return sb.ToString();
			}

        public int IndexDrukarki 
        {
            get
            {
                int idr = 0;
                // Bits 0, 8 and 16 mark printers 0, 1 and 2 that have this template assigned;
                // printers 0 and 2 give 0x10001.
                for (int i = 0; i < 3; i++)
                {
                    if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                        idr |= 1 << (i * 8);
                }
                return idr;
            }
        }
        public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.RaportuDozownik; } }

        #endregion
    }
}
