/*
 * Holds one product record of the product database and moves it between three forms: a versioned
 * binary layout, a short semicolon-split text form, and an editor tree of catalog rows.
 * WriteToBinaryWriter emits every field in a fixed order. InitializeFromBinaryReader reads that
 * order back, skipping padding slots and reading newer blocks only when the stored version is high
 * enough. PerformRecordList and its Prepare helpers bind editor rows to the fields through ref
 * lambdas, so edits change this instance directly; which rows appear depends on the global mode,
 * the program type and per-field visibility settings. Printing puts the record into the global
 * product slot while a template is formatted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.IsolatedStorage;
using System.Windows.Forms;
using System.IO;



namespace Pue7.DataBase
{
	/// <summary>
	/// Product record ordered by name for sorting and compared field by field for equality. Its
	/// public fields are written in place by the editor lambdas below, and their types are tied to
	/// the binary layout.
	/// </summary>
	public class TowarRecord : ListDataBaseRecord<TowarRecord>, DataBaseRecord, IComparable<TowarRecord>, IEquatable<TowarRecord>
	{
		#region variables

		public string name = "";
		public string code = "";
		/// <summary>
		/// EAN value kept as a number; it is shown with ToString and edited through
		/// FormEdit.EditEan, which gets 13 as its last argument.
		/// </summary>
		public ulong codeEan13 = 0;
		public uint id = 0;
		/// <summary>
		/// Default of 1 applies until set. The editor label for this value changes with the global
		/// mode: piece mass, pattern mass or plain mass.
		/// </summary>
		public double masa = 1;
		public double massFast = 0;
		public string description = "";
		public string ingredients = "";
		/// <summary>
		/// Written four times in the binary layout. The reader discards the three leading Int32
		/// copies, and the fourth copy is the value read back. The KTP editor limits it to 1..255.
		/// </summary>
		public int szarza = 10;
		public double tara = 0;
		public ETypKontroliKTP trybKtp;
		public double cena = 0;
		/// <summary>
		/// Min and Max thresholds. They are edited only outside simple-recipe mode and serialized
		/// as two doubles.
		/// </summary>
		public MinMax Progi = new MinMax();
		public uint idEtyk = 0;
		public uint idEtykZ = 0;
		public uint idEtykZZ = 0;
		/// <summary>
		/// Reading replaces a stored 0 with 1, and the editor limits the value to 0.1..5, so
		/// neither path leaves it at zero.
		/// </summary>
		public double gestosc = 1;
		/// <summary>
		/// Serialized as UInt16, which matches the editor range of 0..0xFFFF; 365 is the default
		/// for new records.
		/// </summary>
		public int liczbaDniWaznosci = 365;
		public int dodatkowaLiczbaDniWaznosci = 0;
		public double vat = 23.0;
		public EUnitKTP unitKtp;
		public DateTime data = new DateTime( 2013, 1, 1 );
		public double poprawkaKanal1 = 0;
		public double poprawkaKanal2 = 0;
		public double poprawkaKanal3 = 0;
		public double poprawkaKanal4 = 0;
		public double poprawkaMax = 0;
		/// <summary>
		/// Output bit masks edited through OutsMask.CreateForEdit and stored as Int32; data older
		/// than version 2 leaves them at 0.
		/// </summary>
		public int maskaWyjscDozowania = 0;
		public int maskaWyjscDozowaniaSzybkiego = 0;
		/// <summary>
		/// Lower and upper deviations, edited together with typOdchylki in simple-recipe mode. They
		/// are read back only from data of version 4 or later.
		/// </summary>
		public double odchylkaDolna = 0;
		public double odchylkaGorna = 0;
		public ETypOdchylki typOdchylki;
		public ENoYes kontrolaProgow;
		public EWaluta waluta;
		public int LicznoscProbki = 0;
		/// <summary>
		/// Internal-control limits, read only from data of version 6 or later and edited in the KTP
		/// internal-control subcatalog.
		/// </summary>
		public double T1Min = 0;
		public double T1Max = 0;
		public int DisqualifyingCount2TMin = 0;
		public int DisqualifyingCount2TMax = 0;
		public int DisqualifyingCountTMin = 0;
		public int DisqualifyingCountTMax = 0;
		public double AverageMin = 0;
		public double AverageMax = 0;
		public double WkMin = 0;
		public double WkMax = 0;
		public ENoYes KontrolaWewnetrzna;
		public int LicznoscPartii = 0;
		/// <summary>
		/// Reading raises stored values below 10 to 10, the same lower bound the KTP editor uses
		/// (10..1000).
		/// </summary>
		public int PackageCount = 10;//Zosta≈Ço w plikach Recepty.pue, wiƒôc siedzi w rekordzie
		public ESrednia WyliczanieSredniej;
		public ENoYes CzasowaSredniaTaraAktywna;
		public int CzasowaSredniaTaraGodziny = 0;
		/// <summary>
		/// Stored as DateTime ticks (Int64) and rebuilt with new DateTime(ticks), so the
		/// DateTimeKind is not kept.
		/// </summary>
		public DateTime CzasowaSredniaTaraOstatnieWyznaczenie;

		/// <summary>
		/// Category id; the editor resets it to 0 when the chosen category belongs to the Global
		/// database type.
		/// </summary>
		public uint idCategory = 0;
		/// <summary>
		/// 0 makes Image return the database default image.
		/// </summary>
		public uint idCustomImage = 0;
		public uint idTraceability = 0;

		/// <summary>
		/// Set only by the binary reader from the stored count. Writing uses Skladniki.Count
		/// instead, and Equals ignores this field.
		/// </summary>
		public byte LiczbaSkladnikow = 0;
		/// <summary>
		/// Component list, serialized after every other field with its count held in a single byte.
		/// </summary>
		public List<SkladnikTowaru> Skladniki = new List<SkladnikTowaru>();

		/// <summary>
		/// One component entry: name, highlight flag and line number (editor range 1..20). It has
		/// no equality override, so entries compare by reference.
		/// </summary>
		public class SkladnikTowaru
		{
			public string Nazwa = "";
			public ENoYes Wyrozniony;
			public int Linia = 1;
		}


		#endregion

		#region DataBaseRecord Members

		public uint Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// Highest version this class writes. The reader's blocks are gated on readedVersion &gt; 1
		/// through &gt; 11, so any version of 12 or above gets the full layout, including
		/// components.
		/// </summary>
		public int Version
		{
			get { return 13; }
		}

		/// <summary>
		/// Hides the base member and returns black for every product.
		/// </summary>
		public new Color SpecialColor
		{
			get { return Color.Black; }
		}

		/// <summary>
		/// Orders by name only, using string.CompareTo, which is culture-sensitive. Two products
		/// with equal names compare as 0 even when other fields differ. other must not be null.
		/// </summary>
		public int CompareTo( TowarRecord other )
		{
			return name.CompareTo( other.name );
		}

		/// <summary>
		/// Compares the persisted and edited fields one by one. Progi is compared through its own
		/// Equals and the component list through SkladnikiEquals; LiczbaSkladnikow is skipped.
		/// Doubles use ==, so a NaN field never matches. other must not be null.
		/// </summary>
		public bool Equals( TowarRecord other )
		{
			return
				name == other.name &&
				code == other.code &&
				codeEan13 == other.codeEan13 &&
				id == other.id &&
				masa == other.masa &&
				massFast == other.massFast &&
				tara == other.tara &&
				trybKtp == other.trybKtp &&
				szarza == other.szarza &&
				cena == other.cena &&
				Progi.Equals( other.Progi ) &&
				idEtyk == other.idEtyk &&
				idEtykZ == other.idEtykZ &&
				idEtykZZ == other.idEtykZZ &&
				gestosc == other.gestosc &&
				unitKtp == other.unitKtp &&
				liczbaDniWaznosci == other.liczbaDniWaznosci &&
				vat == other.vat &&
				data == other.data &&
				description == other.description &&
				ingredients == other.ingredients &&
				poprawkaKanal1 == other.poprawkaKanal1 &&
				poprawkaKanal2 == other.poprawkaKanal2 &&
				poprawkaKanal3 == other.poprawkaKanal3 &&
				poprawkaKanal4 == other.poprawkaKanal4 &&
				maskaWyjscDozowania == other.maskaWyjscDozowania &&
				maskaWyjscDozowaniaSzybkiego == other.maskaWyjscDozowaniaSzybkiego &&
				poprawkaMax == other.poprawkaMax &&
				odchylkaDolna == other.odchylkaDolna &&
				odchylkaGorna == other.odchylkaGorna &&
				typOdchylki == other.typOdchylki &&
				kontrolaProgow == other.kontrolaProgow &&
				T1Min == other.T1Min &&
				T1Max == other.T1Max &&
				DisqualifyingCount2TMin == other.DisqualifyingCount2TMin &&
				DisqualifyingCount2TMax == other.DisqualifyingCount2TMax &&
				DisqualifyingCountTMin == other.DisqualifyingCountTMin &&
				DisqualifyingCountTMax == other.DisqualifyingCountTMax &&
				AverageMin == other.AverageMin &&
				AverageMax == other.AverageMax &&
				PackageCount == other.PackageCount &&
				WkMin == other.WkMin &&
				WkMax == other.WkMax &&
				LicznoscProbki == other.LicznoscProbki &&
				KontrolaWewnetrzna == other.KontrolaWewnetrzna &&
				LicznoscPartii == other.LicznoscPartii &&
				WyliczanieSredniej == other.WyliczanieSredniej &&
				idCategory == other.idCategory &&
				CzasowaSredniaTaraAktywna == other.CzasowaSredniaTaraAktywna &&
				CzasowaSredniaTaraGodziny == other.CzasowaSredniaTaraGodziny &&
				CzasowaSredniaTaraOstatnieWyznaczenie == other.CzasowaSredniaTaraOstatnieWyznaczenie &&
				idCustomImage == other.idCustomImage &&
				idTraceability == other.idTraceability &&
				dodatkowaLiczbaDniWaznosci == other.dodatkowaLiczbaDniWaznosci &&
				waluta == other.waluta &&
				SkladnikiEquals( other.Skladniki );
		}

		/// <summary>
		/// Walks this record's list by index and compares entries by reference. If the other list
		/// is shorter, its indexer throws, and the catch turns that into false; a null other list
		/// ends the same way.
		/// </summary>
		private bool SkladnikiEquals( List<SkladnikTowaru> other )
		{
			try
			{
				for( int i = 0; i < Skladniki.Count; ++i )
				{
					if( ( SkladnikTowaru )Skladniki[i] != ( SkladnikTowaru )other[i] )
						return false;
				}

				return true;
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// Shallow copy: value fields are duplicated, but the clone shares this record's Skladniki
		/// list. Component edits through either instance show in both, and SkladnikiEquals finds
		/// the same references.
		/// </summary>
		public TowarRecord Clone()
		{
			TowarRecord clone = ( TowarRecord )MemberwiseClone();
			clone.Skladniki = Skladniki;
			return clone;
		}

		/// <summary>
		/// The write order must stay in step with InitializeFromBinaryReader. Every field is
		/// written regardless of which version later reads it back, and strings use BinaryWriter's
		/// length-prefixed form.
		/// </summary>
		public void WriteToBinaryWriter( BinaryWriter writer )
		{
			writer.Write( name );
			writer.Write( code );
			writer.Write( codeEan13 );
			writer.Write( id );
			writer.Write( masa );
			writer.Write( massFast );
			// The reader drops these three Int32 values; the szarza value it keeps comes later,
			// after trybKtp.
			writer.Write( szarza );	// kompatybilno≈õƒá ze starszƒÖ wersjƒÖ
			writer.Write( szarza );	// kompatybilno≈õƒá ze starszƒÖ wersjƒÖ
			writer.Write( szarza );	// kompatybilno≈õƒá ze starszƒÖ wersjƒÖ
			writer.Write( tara );
			writer.Write( ( byte )trybKtp );
			writer.Write( szarza );
			writer.Write( cena );
			writer.Write( Progi.Min );
			writer.Write( Progi.Max );
			writer.Write( ( uint )idEtyk );
			writer.Write( ( uint )idEtykZ );
			writer.Write( ( uint )idEtykZZ );
			writer.Write( gestosc );
			writer.Write( ( Byte )unitKtp );
			// The UInt16 cast keeps only the low 16 bits, so values outside 0..65535 do not
			// round-trip; the editor keeps the field inside that range.
			writer.Write( ( UInt16 )liczbaDniWaznosci );
			writer.Write( vat );
			// Only the ticks are written, so the reader rebuilds the DateTime without its original
			// Kind.
			writer.Write( data.Ticks );
			writer.Write( description );
			writer.Write( ingredients );
			// Second copy of unitKtp, filling the byte slot the reader skips.
			writer.Write( ( Byte )unitKtp );

			writer.Write( poprawkaKanal1 );
			writer.Write( poprawkaKanal2 );
			writer.Write( poprawkaKanal3 );
			writer.Write( poprawkaKanal4 );

			writer.Write( ( int )maskaWyjscDozowania );
			writer.Write( ( int )maskaWyjscDozowaniaSzybkiego );

			writer.Write( poprawkaMax );

			writer.Write( ( Byte )typOdchylki );
			writer.Write( odchylkaDolna );
			writer.Write( odchylkaGorna );
			// Twelve copies of each deviation fill 24 double slots, which readers of version 5 or
			// later skip; the real values were written just above.
			for( int i = 0; i < 12; ++i )
				writer.Write( odchylkaDolna );// Kompatybility
			for( int i = 0; i < 12; ++i )
				writer.Write( odchylkaGorna );// Kompatybility
			writer.Write( ( Byte )kontrolaProgow );

			writer.Write( T1Min );
			writer.Write( T1Max );
			writer.Write( DisqualifyingCount2TMin );
			writer.Write( DisqualifyingCount2TMax );
			writer.Write( DisqualifyingCountTMin );
			writer.Write( DisqualifyingCountTMax );
			writer.Write( AverageMin );
			writer.Write( AverageMax );
			writer.Write( PackageCount );
			writer.Write( WkMin );
			writer.Write( WkMax );
			writer.Write( LicznoscProbki );
			writer.Write( ( Byte )KontrolaWewnetrzna );
			writer.Write( LicznoscPartii );
			writer.Write( ( Byte )WyliczanieSredniej );
			writer.Write( idCategory );
			writer.Write( ( Byte )CzasowaSredniaTaraAktywna );
			writer.Write( CzasowaSredniaTaraGodziny );
			writer.Write( CzasowaSredniaTaraOstatnieWyznaczenie.Ticks );
			writer.Write( idCustomImage );
			writer.Write( idTraceability );
			writer.Write( dodatkowaLiczbaDniWaznosci );
			writer.Write( ( Byte )waluta );

			// Count stored as one byte, followed for each component by its name, a flag byte and
			// an Int32 line; the reader uses this byte as its loop bound.
			writer.Write( ( Byte )Skladniki.Count );
			for( int i = 0; i < Skladniki.Count; ++i )
			{
				writer.Write( Skladniki[i].Nazwa );
				writer.Write( ( Byte )Skladniki[i].Wyrozniony );
				writer.Write( Skladniki[i].Linia );
			}
		}

		/// <summary>
		/// E2R output uses exactly the same layout as the binary writer.
		/// </summary>
		public void WriteToE2R( BinaryWriter writer )
		{
			this.WriteToBinaryWriter( writer );
		}

		/// <summary>
		/// Builds the short text form from five fields. InitializeFromString splits the result on
		/// ';' and reads the fields by position, so they must stay in this order.
		/// </summary>
		public string WriteToString()
		{
			StringBuilderDB sb = new StringBuilderDB();

			sb.Append( name );			// nazwa towaru
			sb.Append( code );			// kod towaru
			sb.Append( codeEan13.ToString() );	// kod ean towaru
			sb.Append( id );			// numer towaru
			sb.Append( masa );			// masa

			return sb.ToString();
		}

		/// <summary>
		/// Reads the five fields of WriteToString by position and ignores readedVersion. Numbers
		/// are parsed by System.Convert using the current culture. If a field is missing, an
		/// IndexOutOfRangeException is thrown after the earlier fields have already been assigned.
		/// </summary>
		public void InitializeFromString( string reader, int readedVersion )
		{
			string[] pola = reader.Split( new Char[] { ';' } );

			name = pola[0];			// nazwa towaru
			code = pola[1];			// kod towaru
			codeEan13 = System.Convert.ToUInt64( pola[2] ); // kod ean13 towaru
			id = System.Convert.ToUInt32( pola[3] );		// numer towaru
			masa = System.Convert.ToDouble( pola[4] );		// masa
		}

		/// <summary>
		/// Reads in the order WriteToBinaryWriter writes. The base block, up to the four channel
		/// corrections, is read for every version, and each later block only when readedVersion is
		/// above its threshold. Fields in blocks that are not read keep their current values. For
		/// example, readedVersion 4 reads the masks, poprawkaMax and the deviation block, then
		/// stops before the 24 skipped doubles.
		/// </summary>
		public void InitializeFromBinaryReader( BinaryReader reader, int readedVersion )
		{
			this.name = reader.ReadString();
			this.code = reader.ReadString();
			this.codeEan13 = reader.ReadUInt64();
			this.id = reader.ReadUInt32();
			this.masa = reader.ReadDouble();
			this.massFast = reader.ReadDouble();
			reader.ReadInt32();	// kompatybilno≈õƒá ze starszƒÖ wersjƒÖ - masa1
			reader.ReadInt32();	// kompatybilno≈õƒá ze starszƒÖ wersjƒÖ - masa2
			reader.ReadInt32();	// kompatybilno≈õƒá ze starszƒÖ wersjƒÖ - masa3
			this.tara = reader.ReadDouble();
			this.trybKtp = ( ETypKontroliKTP )reader.ReadByte();
			this.szarza = reader.ReadInt32();
			this.cena = reader.ReadDouble();
			this.Progi.Min = reader.ReadDouble();
			this.Progi.Max = reader.ReadDouble();
			this.idEtyk = reader.ReadUInt32();
			this.idEtykZ = reader.ReadUInt32();
			this.idEtykZZ = reader.ReadUInt32();
			this.gestosc = reader.ReadDouble();

			// Zero density becomes 1, so the field never holds 0 after a read.
			if( this.gestosc == 0.0 )
				this.gestosc = 1.0;	// !0

			this.unitKtp = ( EUnitKTP )reader.ReadByte();
			this.liczbaDniWaznosci = reader.ReadUInt16();
			this.vat = reader.ReadDouble();
			this.data = new DateTime( reader.ReadInt64() );
			this.description = reader.ReadString();
			this.ingredients = reader.ReadString();

			// Skips the duplicate unitKtp byte.
			reader.ReadByte();

			this.poprawkaKanal1 = reader.ReadDouble();
			this.poprawkaKanal2 = reader.ReadDouble();
			this.poprawkaKanal3 = reader.ReadDouble();
			this.poprawkaKanal4 = reader.ReadDouble();

			if( readedVersion > 1 )
			{
				this.maskaWyjscDozowania = reader.ReadInt32();
				this.maskaWyjscDozowaniaSzybkiego = reader.ReadInt32();
			}

			if( readedVersion > 2 )
				this.poprawkaMax = reader.ReadDouble();

			if( readedVersion > 3 )
			{
				this.typOdchylki = ( ETypOdchylki )reader.ReadByte();
				this.odchylkaDolna = reader.ReadDouble();
				this.odchylkaGorna = reader.ReadDouble();
			}

			if( readedVersion > 4 )
			{
				// Discards the 24 doubles that were written as copies of odchylkaDolna and
				// odchylkaGorna.
				for( int i = 0; i < 12; ++i )
					reader.ReadDouble();
				for( int i = 0; i < 12; ++i )
					reader.ReadDouble();

				this.kontrolaProgow = ( ENoYes )reader.ReadByte();
			}

			if( readedVersion > 5 )
			{
				this.T1Min = reader.ReadDouble();
				this.T1Max = reader.ReadDouble();
				this.DisqualifyingCount2TMin = reader.ReadInt32();
				this.DisqualifyingCount2TMax = reader.ReadInt32();
				this.DisqualifyingCountTMin = reader.ReadInt32();
				this.DisqualifyingCountTMax = reader.ReadInt32();
				this.AverageMin = reader.ReadDouble();
				this.AverageMax = reader.ReadDouble();
				this.PackageCount = reader.ReadInt32();
				// Applies the same lower bound of 10 the KTP editor uses; for example, a stored 3
				// becomes 10.
				if( this.PackageCount < 10 )
					this.PackageCount = 10;	// Domy≈õlna warto≈õƒá
				this.WkMin = reader.ReadDouble();
				this.WkMax = reader.ReadDouble();

				this.LicznoscProbki = reader.ReadInt32();
				this.KontrolaWewnetrzna = ( ENoYes )reader.ReadByte();
			}

			if( readedVersion > 6 )
			{
				this.LicznoscPartii = reader.ReadInt32();
				this.WyliczanieSredniej = ( ESrednia )reader.ReadByte();
			}

			if( readedVersion > 7 )
			{
				idCategory = reader.ReadUInt32();
			}

			if( readedVersion > 8 )
			{
				this.CzasowaSredniaTaraAktywna = ( ENoYes )reader.ReadByte();
				this.CzasowaSredniaTaraGodziny = reader.ReadInt32();
				this.CzasowaSredniaTaraOstatnieWyznaczenie = new DateTime( reader.ReadInt64() );
			}

			if( readedVersion > 9 )
			{
				idCustomImage = reader.ReadUInt32();
			}

			if( readedVersion > 10 )
			{
				idTraceability = reader.ReadUInt32();
				dodatkowaLiczbaDniWaznosci = reader.ReadInt32();
				waluta = ( EWaluta )reader.ReadByte();
			}

			if( readedVersion > 11 )
			{
				// Entries are appended to the existing Skladniki list; the single count byte
				// allows at most 255 entries per record.
				LiczbaSkladnikow = reader.ReadByte();
				for( int i = 0; i < LiczbaSkladnikow; ++i )
				{
					SkladnikTowaru skladnik = new SkladnikTowaru();
					skladnik.Nazwa = reader.ReadString();
					skladnik.Wyrozniony = ( ENoYes )reader.ReadByte();
					skladnik.Linia = reader.ReadInt32();
					Skladniki.Add( skladnik );
				}
			}
		}

		#endregion



		#region ListDataBaseRecord Members

		public string Name
		{
			get { return name; }
			set { this.name = value; }
		}

		public string Code { get { return this.code; } }

		/// <summary>
		/// Products have no separate value column.
		/// </summary>
		public string Value { get { return null; } }

		/// <summary>
		/// A custom image id of 0 means the database default image. Otherwise ImageManager supplies
		/// the image, falling back to the default when it returns null. The size follows
		/// G.dbTowary.ImagesSize: Big, otherwise small.
		/// </summary>
		public new Image Image
		{
			get
			{
				if( idCustomImage == 0 )
				{
					if( G.dbTowary.ImagesSize == EItemSize.Big )
						return G.dbTowary.DefaultImageBig;
					else
						return G.dbTowary.DefaultImageSmall;
				}
				else
				{
					var im = ImageManager.GetImage( idCustomImage, G.dbTowary.ImagesSize == EItemSize.Big );
					if( im == null )
					{
						if( G.dbTowary.ImagesSize == EItemSize.Big )
							return G.dbTowary.DefaultImageBig;
						else
							return G.dbTowary.DefaultImageSmall;
					}
					return im;
				}
			}
		}

		/// <summary>
		/// Nazwa sk≈Çadnika katalogu
		/// </summary>
		public string IndexName( int index ) { return ( index + 1 ) + "."; }

		public ulong CodeEan13 { get { return this.codeEan13; } }

        /// <summary>
        /// Fills an editor catalog with rows bound to this record's fields. edit selects
        /// EPermission.None; otherwise GodNoPermission is passed to every row. Each row is added
        /// only when Config.BazyDanych reports its field visible, and some rows also depend on
        /// ZENDELIO.Mode or the program type. Rows write straight into the fields through ref
        /// lambdas.
        /// </summary>
        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
			var MyProgramType = Config.Global.ProgramType;

			EPermission permission = edit ? EPermission.None : EPermission.GodNoPermission;
			DataBaseConfig dbConfig = Config.BazyDanych;
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwNazwa ) )
			{
				// Name and code rows accept barcode input using the product offset and length from
				// Config.BarCode.
				catalog.Add( new RecordStringWithBarcode( Etxt.uniwNazwa, catalog.nameString,
					new GetSetData<String>( ( string d, bool w ) => { return Record<String>.Edit( d, w, ref name );
					} ),
					permission, Config.BarCode.OffsetTowar, Config.BarCode.LengthTowar ) );
			}
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwOpis ) )
				catalog.Add( new RecordString( Etxt.uniwOpis, catalog.nameString,
					new GetSetData<String>( ( string d, bool w ) => { return Record<String>.Edit( d, w, ref description ); } ),
					permission ) );

			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwKod ) )
			{
				catalog.Add( new RecordStringWithBarcode( Etxt.uniwKod, catalog.nameString,
					new GetSetData<String>( ( string d, bool w ) => { return Record<String>.Edit( d, w, ref code ); } ),
					permission, Config.BarCode.OffsetTowar, Config.BarCode.LengthTowar ) );
			}

			// The EAN row uses custom value and action handlers and is added only if visible; the
			// action reports success only when the dialog returns OK.
			StdRecord recEanCode = new StdRecord( Etxt.uniwKodEan, ERecordActions.Edit, ERecordActions.Edit, permission );
			recEanCode.ValueEvent += delegate ( int index ) { return ( codeEan13 ).ToString(); };
			recEanCode.ActionEvent += delegate ( ERecordActions action, int index )
			{
				return ( FormEdit.EditEan( catalog.nameString + " / " + Txt.Get( Etxt.uniwKodEan ), ref codeEan13, Config.BarCode.OffsetTowar, Config.BarCode.LengthTowar, 13 ) == System.Windows.Forms.DialogResult.OK );
			};
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwKodEan ) )
				catalog.Add( recEanCode );

			// In piece-counting mode the piece-mass row is used, and in deviation mode the
			// pattern-mass row; both check visibility under Etxt.enumTowar. If the mode matches
			// but that field is hidden, the chain falls through to the plain mass row, checked
			// under menuBazaTowarow.
			if( ZENDELIO.Mode == EMode.EModLiczenieSztuk && dbConfig.isFieldVisible( Etxt.enumTowar, Etxt.paramMasaSztuki ) )
			{
				catalog.Add( new RecordDouble( Etxt.paramMasaSztuki,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref masa ); } ),
					permission, 0, null, Etxt.enumMasa, catalog.nameString ) );
			}
			else if( ZENDELIO.Mode == EMode.EModOdchylki && dbConfig.isFieldVisible( Etxt.enumTowar, Etxt.uniwMasaWzorca ) )
			{
				catalog.Add( new RecordDouble( Etxt.uniwMasaWzorca,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref masa ); } ),
					permission, 0, null, Etxt.enumMasa, catalog.nameString ) );
			}
			else if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.enumMasa ) )
				catalog.Add( new RecordDouble( Etxt.enumMasa,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref masa ); } ),
					permission, 0, null, catalog.nameString ) );

			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.paramMasaDozowSzybkiego ) )
				catalog.Add( new RecordDouble( Etxt.paramMasaDozowSzybkiego,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref massFast ); } ),
					permission, 0, null, catalog.nameString ) );

			// The OutsMask callback writes the new mask straight into the field.
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.paramWyjsciaDozowania ) )
				catalog.Add( OutsMask.CreateForEdit( Etxt.paramWyjsciaDozowania, maskaWyjscDozowania,
				delegate ( int d )
				{
					maskaWyjscDozowania = d;
					return;
				},

				permission ) );

			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.paramWyjsciaDozowaniaSzybkiego ) )
				catalog.Add( OutsMask.CreateForEdit( Etxt.paramWyjsciaDozowaniaSzybkiego, maskaWyjscDozowaniaSzybkiego,
				delegate ( int d )
				{
					maskaWyjscDozowaniaSzybkiego = d;
					return;
				},

				permission ) );

			// The four channel corrections and the correction limit appear only in dosing-percent
			// mode and never for the DozowWibr program type. All four channel rows share the
			// uniwPoprawka visibility key and are labelled with their channel number.
			if( MyProgramType != EProgramType.DozowWibr && ZENDELIO.Mode == EMode.EModProcDozownika )
			{
				if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwPoprawka ) )
					catalog.Add( new RecordDouble( Txt.Get( Etxt.uniwPoprawka ) + " 1",
						new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref poprawkaKanal1 ); } ),
						permission, null, null, Etxt.uniwPoprawka, catalog.nameString ) );
				if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwPoprawka ) )
					catalog.Add( new RecordDouble( Txt.Get( Etxt.uniwPoprawka ) + " 2",
						new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref poprawkaKanal2 ); } ),
						permission, null, null, Etxt.uniwPoprawka, catalog.nameString ) );
				if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwPoprawka ) )
					catalog.Add( new RecordDouble( Txt.Get( Etxt.uniwPoprawka ) + " 3",
						new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref poprawkaKanal3 ); } ),
						permission, null, null, Etxt.uniwPoprawka, catalog.nameString ) );
				if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwPoprawka ) )
					catalog.Add( new RecordDouble( Txt.Get( Etxt.uniwPoprawka ) + " 4",
						new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref poprawkaKanal4 ); } ),
						permission, null, null, Etxt.uniwPoprawka, catalog.nameString ) );

				if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.paramPoprawkaMax ) )
					catalog.Add( new RecordDouble( Etxt.paramPoprawkaMax,
						new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref poprawkaMax ); } ),
						permission, null, null, catalog.nameString ) );
			}

			// Simple-recipe mode edits the deviation type and bounds; every other mode edits
			// Progi.Min and Progi.Max instead.
			if( ZENDELIO.Mode == EMode.EModRecepturyProste )
			{
				if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.paramTypOdchylki ) )
					catalog.Add( new RecordEnum2<ETypOdchylki>( Etxt.paramTypOdchylki, catalog.nameString, ETypOdchylkiE.I,
						new GetSetData<ETypOdchylki>( ( ETypOdchylki d, bool w ) => { return Record<ETypOdchylki>.Edit( d, w, ref typOdchylki ); } ),
						permission ) );
				if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.paramOdchylkaDolna ) )
					catalog.Add( new RecordDouble( Etxt.paramOdchylkaDolna,
						new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref odchylkaDolna ); } ),
						permission, 0, null, catalog.nameString ) );
				if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.paramOdchylkaGorna ) )
					catalog.Add( new RecordDouble( Etxt.paramOdchylkaGorna,
						new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref odchylkaGorna ); } ),
						permission, 0, null, catalog.nameString ) );
			}
			else
			{
				if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwMin ) )
					catalog.Add( new RecordDouble( Etxt.uniwMin,
						new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref Progi.Min ); } ),
						permission, 0, null, catalog.nameString ) );
				if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwMax ) )
					catalog.Add( new RecordDouble( Etxt.uniwMax,
						new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref Progi.Max ); } ),
						permission, 0, null, catalog.nameString ) );
			}

			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwTara ) )
				catalog.Add( new RecordDouble( Etxt.uniwTara,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref tara ); } ),
					permission, 0, null, catalog.nameString ) );

			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwCena ) )
				catalog.Add( new RecordDouble( Etxt.uniwCena,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref cena ); } ),
					permission, 0, null, catalog.nameString ) );

			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwWaluta ) )
			{
				// Currency choices come from EnumWaluta, defined at the end of this class.
				catalog.Add( new RecordEnum2<EWaluta>( Etxt.uniwWaluta, EnumWaluta, catalog.nameString, null, EnumWaluta,
					new GetSetData<EWaluta>( ( EWaluta d, bool w ) => { return Record<EWaluta>.Edit( d, w, ref waluta ); } ),
					permission, Etxt.uniwWaluta, false, false ) );
			}

			// KTP settings are grouped in one subcatalog, shown in both KTP modes.
			if( ( ZENDELIO.Mode == EMode.EModKTP || ZENDELIO.Mode == EMode.EModKTPNET ) && dbConfig.isFieldVisible( Etxt.enumTowar, Etxt.enumKTP ) )
			{
				catalog.Add( PrepareKTPKatalog( permission ) );
			}

			// Both expiry rows are gated on the same uniwLiczbaDniWaznosci key; the 0..0xFFFF
			// range fits the UInt16 used for liczbaDniWaznosci in the binary layout.
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwLiczbaDniWaznosci ) )
			{
				catalog.Add( new RecordInt( Etxt.uniwLiczbaDniWaznosci, catalog.nameString,
					new GetSetData<Int32>( ( int d, bool w ) => { return Record<int>.Edit( d, w, ref liczbaDniWaznosci ); } ),
					permission, 0, 0xFFFF, Etxt.uniwData ) );
			}
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwLiczbaDniWaznosci ) )
			{
				catalog.Add( new RecordInt( Etxt.uniwDodatkowaLiczbaDniWaznosci, catalog.nameString,
					new GetSetData<Int32>( ( int d, bool w ) => { return Record<int>.Edit( d, w, ref dodatkowaLiczbaDniWaznosci ); } ),
					permission, 0, 0xFFFF, Etxt.uniwData ) );
			}
			// The date row edits data through a date-time dialog and displays it with
			// Pue7Util.FormatDate.
			StdRecord recData = new StdRecord( Etxt.uniwData, ERecordActions.Edit, ERecordActions.Edit, permission, Etxt.uniwData );
			recData.ValueEvent += delegate ( int index ) { return Pue7Util.FormatDate( data ); };
			recData.ActionEvent += delegate ( ERecordActions action, int index ) { return ( FormEdit.EditDateTime( ref data, true, true ) == DialogResult.OK ); };
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwData ) )
				catalog.Add( recData );
			// VAT is limited to 0..100.
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwVat ) )
				catalog.Add( new RecordDouble( Etxt.uniwVat,
				new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref vat ); } ),
					permission, 0, 100, catalog.nameString ) );

			// Free-text ingredients are edited as multi-line text, separately from the Skladniki
			// list.
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwSkladniki ) )
			{
				catalog.Add( new RecordMultiLine( Etxt.uniwSkladniki,
					new GetSetData<string>( ( string d, bool w ) => { return Record<string>.Edit( d, w, ref ingredients ); } ),
					permission ) );
			}

			// Three label references, each chosen from G.dbEtyk and stored as its id.
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwEtykieta ) )
			{
				catalog.Add( new RecordForeignKey<EtykietaRecord>( Etxt.uniwEtykieta, G.dbEtyk,
					new GetSetData<uint>( delegate ( uint d, bool w ) { return RecordForeignKey<EtykietaRecord>.Edit( d, w, ref idEtyk ); } ),
					permission ) );
			}
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwEtykietaZ ) )
			{
				catalog.Add( new RecordForeignKey<EtykietaRecord>( Etxt.uniwEtykietaZ, G.dbEtyk,
					new GetSetData<uint>( delegate ( uint d, bool w ) { return RecordForeignKey<EtykietaRecord>.Edit( d, w, ref idEtykZ ); } ),
					permission ) );
			}
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwEtykietaZZ ) )
			{
				catalog.Add( new RecordForeignKey<EtykietaRecord>( Etxt.uniwEtykietaZZ, G.dbEtyk,
					new GetSetData<uint>( delegate ( uint d, bool w ) { return RecordForeignKey<EtykietaRecord>.Edit( d, w, ref idEtykZZ ); } ),
					permission ) );
			}
			// Category edits go through a local copy. If the chosen id names a category of the
			// Global database type, idCategory is reset to 0; otherwise the new id is kept. For
			// example, picking a Global category with id 5 leaves idCategory at 0, and the lambda
			// returns 0.
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.paramCategory ) )
			{
				catalog.Add( new RecordForeignKey<CategoryRekord>( Etxt.paramCategory, G.dbCategory,
					( uint d, bool w ) =>
					{
						uint s = idCategory;
						RecordForeignKey<CategoryRekord>.Edit( d, w, ref s );
						CategoryRekord rec = G.dbCategory.FindRecordByID( s );
                        if (rec != null && rec.dbType == EListDataBase.Global)
						{
							idCategory = 0;
						}
						else
						{
							idCategory = s;
						}
						return idCategory;
					},
					permission, Etxt.imgFolder ) );
			}

			// recImg is declared first so the lambda can refer to it and refresh the row's preview
			// from Image after each edit; the null check covers a call made before the assignment
			// completes.
			RecordForeignKey<CustomImagesRecord> recImg = null;
			recImg = new RecordForeignKey<CustomImagesRecord>( Etxt.uniwCustomImg, G.dbCustomImages,
				( uint d, bool w ) =>
				{
					RecordForeignKey<CustomImagesRecord>.Edit( d, w, ref idCustomImage );
					if( recImg != null )
						recImg.Image = this.Image;
					return idCustomImage;
				},
				permission );
			// Sets the initial preview; the row is built even when its field is hidden.
			recImg.Image = this.Image;
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwCustomImg ) )
			{
				catalog.Add( recImg );
			}
			// Traceability link, chosen from G.dbTraceability and stored as its id.
			RecordForeignKey<TraceabilityRecord> recTraceability = null;
			recTraceability = new RecordForeignKey<TraceabilityRecord>( Etxt.uniwTraceability, G.dbTraceability,
				new GetSetData<uint>( ( uint d, bool w ) => { return RecordForeignKey<TraceabilityRecord>.Edit( d, w, ref idTraceability ); } ),
				permission );
			if( dbConfig.isFieldVisible( Etxt.menuBazaTowarow, Etxt.uniwTraceability ) )
			{
				catalog.Add( recTraceability );
			}
		}

		/// <summary>
		/// Components subcatalog whose rows are created when its PerformRecordList runs, one nested
		/// catalog per current entry. The Add action appends a blank SkladnikTowaru (Linia 1, empty
		/// name) and rebuilds, so the new entry appears in the list.
		/// </summary>
		private StdCatalog PrepareSkladnikiCatalog( EPermission permission )
		{
			var cat = new StdCatalog( Etxt.uniwSkladniki, ECatalogActions.CatActionAdd );
			cat.PerformRecordList += delegate ( StdCatalog catalog )
			{
				int size = Skladniki.Count;
				for( int i = 0; i < size; ++i )
					cat.Add( PrepareSkladnik( i, permission ) );
			};

			cat.ActionEvent += delegate ( ECatalogActions action )
			{
				if( action == ECatalogActions.CatActionAdd )
				{
					SkladnikTowaru skladnik = new SkladnikTowaru();
					Skladniki.Add( skladnik );
					cat.Rebuild();
					return true;
				}
				return false;
			};


			return cat;
		}

		/// <summary>
		/// Nested catalog for the component at index i, titled with its 1-based number and current
		/// name. The lambdas capture i and index Skladniki on every call, so they edit whichever
		/// entry sits at position i at that moment.
		/// </summary>
		private StdCatalog PrepareSkladnik( int i, EPermission permission )
		{
			var cat = new StdCatalog( Txt.Get( Etxt.uniwSkladniki ) + " " + ( i + 1 ), Skladniki[i].Nazwa, ECatalogActions.Empty, Etxt.uniwSkladniki );
			cat.PerformRecordList += delegate ( StdCatalog catalog )
			{
				catalog.Add( new RecordString( Etxt.paramNazwaSkladnika, cat.nameString,
					new GetSetData<String>( ( string d, bool w ) => { return Record<String>.Edit( d, w, ref Skladniki[i].Nazwa ); } ),
					permission, 50, Etxt.uniwSkladniki ) );
				catalog.Add( new RecordEnum2<ENoYes>( Etxt.paramWyroznienie, catalog.nameString, ENoYesE.I,
					new GetSetData<ENoYes>( ( ENoYes d, bool w ) =>
					{
						return Record<ENoYes>.Edit( d, w, ref Skladniki[i].Wyrozniony );
					} ),
					permission, Etxt.uniwSkladniki ) );
				catalog.Add( new RecordInt( Etxt.enumSingleLine, catalog.nameString,
					new GetSetData<Int32>( ( int d, bool w ) => { return Record<Int32>.Edit( d, w, ref Skladniki[i].Linia ); } ),
					permission, 1, 20, Etxt.uniwSkladniki ) );
			};
			return cat;
		}

		/// <summary>
		/// KTP subcatalog whose rows are created lazily. Ranges: LicznoscPartii 1..999999, szarza
		/// 1..255, density 0.1..5, package count 10..1000, and 0..10000 for
		/// CzasowaSredniaTaraGodziny.
		/// </summary>
		private StdCatalog PrepareKTPKatalog( EPermission permission )
		{
			var cat = new StdCatalog( Etxt.enumKTP );
			cat.PerformRecordList += delegate ( StdCatalog catalog )
			{
				catalog.Add( new RecordEnum2<ETypKontroliKTP>( Etxt.uniwTrybKTP, catalog.nameString, ETypKontroliKTPE.I,
					new GetSetData<ETypKontroliKTP>( ( ETypKontroliKTP d, bool w ) => { return Record<ETypKontroliKTP>.Edit( d, w, ref trybKtp ); } ),
					permission, Etxt.uniwTrybKTP ) );

				catalog.Add( new RecordInt( Etxt.paramLicznoscPartii, catalog.nameString,
					new GetSetData<Int32>( ( int d, bool w ) => { return Record<Int32>.Edit( d, w, ref LicznoscPartii ); } ),
					permission, 1, 999999 ) );

				catalog.Add( new RecordInt( Etxt.uniwSzarza, catalog.nameString,
					new GetSetData<Int32>( ( int d, bool w ) => { return Record<Int32>.Edit( d, w, ref szarza ); } ),
					permission, 1, 255 ) );

				catalog.Add( new RecordEnum2<EUnitKTP>( Etxt.uniwJednostka, catalog.nameString, EUnitKTPE.I,
					new GetSetData<EUnitKTP>( ( EUnitKTP d, bool w ) => { return Record<EUnitKTP>.Edit( d, w, ref unitKtp ); } ),
					permission ) );
				catalog.Add( new RecordDouble( Etxt.uniwGestosc,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref gestosc ); } ),
					permission, 0.1, 5, catalog.nameString ) );

				catalog.Add( new RecordInt( Etxt.paramKTPNetIloscOpakowan, catalog.nameString,
					new GetSetData<int>( ( int d, bool w ) => { return Record<int>.Edit( d, w, ref this.PackageCount ); } ),
					permission, 10, 1000, Etxt.uniwOpakowanie ) );

				catalog.Add( new RecordEnum2<ENoYes>( Etxt.paramWyznaczajSredniaTareCyklicznie, catalog.nameString, ENoYesE.I,
					new GetSetData<ENoYes>( ( ENoYes d, bool w ) => { return Record<ENoYes>.Edit( d, w, ref CzasowaSredniaTaraAktywna ); } ),
					permission ) );

				catalog.Add( new RecordInt( Etxt.paramSredniaTaraWyznaczanaCoIleGodzin, catalog.nameString,
					new GetSetData<Int32>( ( int d, bool w ) => { return Record<Int32>.Edit( d, w, ref CzasowaSredniaTaraGodziny ); } ),
					permission, 0, 10000, Etxt.uniwData ) );

				StdRecord recDate = new StdRecord( Etxt.uniwData, ERecordActions.Edit, ERecordActions.Edit, permission, Etxt.uniwData );
				recDate.ValueEvent += delegate ( int index ) { return Pue7Util.FormatDateTime( CzasowaSredniaTaraOstatnieWyznaczenie ); };
				recDate.ActionEvent += delegate ( ERecordActions action, int index ) { return ( FormEdit.EditDateTime( ref CzasowaSredniaTaraOstatnieWyznaczenie, true, true ) == DialogResult.OK ); };

				// The internal-control subcatalog is added to cat, the same catalog object this
				// delegate fills.
				cat.Add( PrepareKTPKontrolaWewnetrznaKatalog( permission ) );
			};
			return cat;
		}

		/// <summary>
		/// Internal-control subcatalog. Its on/off row exists only in EModKTPNET, and when an edit
		/// changes that value the catalog is rebuilt. The other rows are always listed: sample size
		/// 1..1000, disqualifying counts 0..100, and limits of at least 0 for the T1, average and
		/// Wk values.
		/// </summary>
		private StdCatalog PrepareKTPKontrolaWewnetrznaKatalog( EPermission permission )
		{
			var cat = new StdCatalog( Etxt.paramKTPNetKontrolaWewnetrzna );
			cat.PerformRecordList += delegate ( StdCatalog catalog )
			{
				if( ZENDELIO.Mode == EMode.EModKTPNET )
					catalog.Add( new RecordEnum2<ENoYes>( Etxt.paramKTPNetKontrolaWewnetrzna, catalog.nameString, ENoYesE.I,
						new GetSetData<ENoYes>( delegate ( ENoYes d, bool w ) { var old = KontrolaWewnetrzna; var res = Record<ENoYes>.Edit( d, w, ref KontrolaWewnetrzna ); if( old != res ) catalog.Rebuild(); return res; } ),
						permission ) );

				catalog.Add( new RecordInt( Etxt.paramLicznoscProbki, catalog.nameString,
					new GetSetData<Int32>( ( int d, bool w ) => { return Record<Int32>.Edit( d, w, ref LicznoscProbki ); } ),
					permission, 1, 1000, Etxt.paramKTPNetKontrolaWewnetrzna ) );

				catalog.Add( new RecordDouble( Etxt.paramKTPNetWartoscBleduTMin,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref T1Min ); } ),
					permission, 0.0, null, Etxt.paramKTPNetKontrolaWewnetrzna, catalog.nameString ) );

				catalog.Add( new RecordDouble( Etxt.paramKTPNetWartoscBleduTMax,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref T1Max ); } ),
					permission, 0.0, null, Etxt.paramKTPNetKontrolaWewnetrzna, catalog.nameString ) );

				catalog.Add( new RecordInt( Etxt.paramKTPNetLiczba2TMin, catalog.nameString,
					new GetSetData<Int32>( ( int d, bool w ) => { return Record<Int32>.Edit( d, w, ref DisqualifyingCount2TMin ); } ),
					permission, 0, 100, Etxt.paramKTPNetKontrolaWewnetrzna ) );

				catalog.Add( new RecordInt( Etxt.paramKTPNetLiczba2TMax, catalog.nameString,
					new GetSetData<Int32>( ( int d, bool w ) => { return Record<Int32>.Edit( d, w, ref DisqualifyingCount2TMax ); } ),
					permission, 0, 100, Etxt.paramKTPNetKontrolaWewnetrzna ) );

				catalog.Add( new RecordInt( Etxt.paramKTPNetLiczbaTMin, catalog.nameString,
					new GetSetData<Int32>( ( int d, bool w ) => { return Record<Int32>.Edit( d, w, ref DisqualifyingCountTMin ); } ),
					permission, 0, 100, Etxt.paramKTPNetKontrolaWewnetrzna ) );

				catalog.Add( new RecordInt( Etxt.paramKTPNetLiczbaTMax, catalog.nameString,
					new GetSetData<Int32>( ( int d, bool w ) => { return Record<Int32>.Edit( d, w, ref DisqualifyingCountTMax ); } ),
					permission, 0, 100, Etxt.paramKTPNetKontrolaWewnetrzna ) );

				catalog.Add( new RecordEnum2<ESrednia>( Etxt.paramTrybSredniej, catalog.nameString, ESredniaE.I,
					new GetSetData<ESrednia>( ( ESrednia d, bool w ) => { return Record<ESrednia>.Edit( d, w, ref WyliczanieSredniej ); } ),
					permission, Etxt.paramKTPNetKontrolaWewnetrzna ) );

				catalog.Add( new RecordDouble( Etxt.paramKTPNetGranicaSredniejMin,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref AverageMin ); } ),
					permission, 0.0, null, Etxt.paramKTPNetKontrolaWewnetrzna, catalog.nameString ) );

				catalog.Add( new RecordDouble( Etxt.paramKTPNetGranicaSredniejMax,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref AverageMax ); } ),
					permission, 0.0, null, Etxt.paramKTPNetKontrolaWewnetrzna, catalog.nameString ) );

				catalog.Add( new RecordDouble( Etxt.paramKTPNetWKMin,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref WkMin ); } ),
					permission, 0.0, null, Etxt.paramKTPNetKontrolaWewnetrzna, catalog.nameString ) );

				catalog.Add( new RecordDouble( Etxt.paramKTPNetWKMax,
					new GetSetData<double>( ( double d, bool w ) => { return Record<double>.Edit( d, w, ref WkMax ); } ),
					permission, 0.0, null, Etxt.paramKTPNetKontrolaWewnetrzna, catalog.nameString ) );
			};
			return cat;
		}

		#endregion




		#region Printing

		/// <summary>
		/// Formats the product print template. With replaceGlobals, G.Towar points to this record
		/// during Var.Format and is then restored, so template variables read this product. Without
		/// it, they read whatever G.Towar already holds.
		/// </summary>
		public string PerformPrint( bool replaceGlobals, PrinterConfig Printer )
		{
			TowarRecord bak = null;
			if( replaceGlobals )
			{
				bak = G.Towar;
				G.Towar = this;
			}
			string ret = Var.Format( Printer.WzorzecWydrukuTowaru );
			if( replaceGlobals )
			{
				G.Towar = bak;
			}
			return ret;
		}

		/// <summary>
		/// Bit mask of the printers whose template assignment includes the product template:
		/// printer i sets bit i*8. For example, printers 0 and 2 give 1 | 65536 = 65537, and no
		/// assignment gives 0.
		/// </summary>
		public int IndexDrukarki
		{
			get
			{
				int ret = 0;
				for( int i = 0; i < 3; ++i )
					if( Config.Printer[i].PrzydzialWzorcow[( int )Wzorzec] == ENoYes.Yes )
						ret |= 1 << ( i * 8 );

				return ret;
			}
		}

		/// <summary>
		/// Fixed template kind, used as the index into PrzydzialWzorcow.
		/// </summary>
		public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.Towaru; } }

		#endregion



		/// <summary>
		/// Currency list for the waluta editor row, starting with the enum's default value and
		/// followed by the listed currencies in this order.
		/// </summary>
		public static readonly EnumPartEdit<EWaluta> EnumWaluta = new EnumPartEdit<EWaluta>( EWalutaE.I,
			default( EWaluta ),
			EWaluta.Waluta_usd,
			EWaluta.Waluta_usd2,
			EWaluta.Waluta_eur,
			EWaluta.Waluta_eur2,
			EWaluta.Waluta_chf,
			EWaluta.Waluta_gbp,
			EWaluta.Waluta_gbp2,
			EWaluta.Waluta_czk,
			EWaluta.Waluta_rub,
			EWaluta.Waluta_huf,
			EWaluta.Waluta_aud,
			EWaluta.Waluta_bgn,
			EWaluta.Waluta_brl,
			EWaluta.Waluta_cad,
			EWaluta.Waluta_cny,
			EWaluta.Waluta_dkk,
			EWaluta.Waluta_hkd,
			EWaluta.Waluta_hrk,
			EWaluta.Waluta_idr,
			EWaluta.Waluta_isk,
			EWaluta.Waluta_jpy,
			EWaluta.Waluta_jpy2,
			EWaluta.Waluta_krw,
			EWaluta.Waluta_ltl,
			EWaluta.Waluta_lvl,
			EWaluta.Waluta_mxn,
			EWaluta.Waluta_myr,
			EWaluta.Waluta_nok,
			EWaluta.Waluta_nzd,
			EWaluta.Waluta_php,
			EWaluta.Waluta_pln,
			EWaluta.Waluta_ron,
			EWaluta.Waluta_sek,
			EWaluta.Waluta_sgd,
			EWaluta.Waluta_thb,
			EWaluta.Waluta_try,
			EWaluta.Waluta_uah,
			EWaluta.Waluta_zar
			);
	}
}
