/*
 * Holds one control record (identifiers, start and stop times, measurement statistics, threshold
 * counts, a batch number, enum codes and flags) and converts it to and from two forms. The first
 * form is a little-endian byte stream through BinaryWriter and BinaryReader. The second is a flat
 * list of strings through SequentialStringList. Each pair of methods walks the properties in the
 * order of their Sequential numbers, so every reader consumes exactly what its writer produced,
 * and a property added, removed or moved must be changed in all four methods together. Only the
 * binary form carries an extra four-byte zero slot after idTowar, which has no property. Create
 * builds a record directly from bytes, and TypKontroliText maps the control type to a fixed label.
 */
using System;
using System.Collections.Generic;
using Rendatro.Streaming;
using System.ComponentModel;
using Rendatro.Communication.Localization;
using Rendatro.Utils;

namespace Rendatro.Devices.Database
{
	/// <summary>
    /// Rekord kontroli PUE-7.
    /// </summary>
	[ReadOnly(true)]
    public class KTPControlRecord : SequentialSerializer
    {
			#region STATIC
			/// <summary>
			/// Builds an empty record and fills it from the bytes through the inherited Serializer.
			/// Nothing here catches errors, so a failure in that call reaches the caller and no
			/// half-filled record is returned.
			/// </summary>
			public static KTPControlRecord Create(byte[] input)
			{
				KTPControlRecord rec = new KTPControlRecord();
				rec.Serializer.Deserialize(input);
				return rec;
			}
			#endregion STATIC


			#region Fields
		
		/// <summary>
		/// The Sequential numbers run from 0 to 38 without gaps and follow the order used by
		/// DoSerialize, DoDeserialize, GetValues and DoSetValues. A new property belongs at the
		/// next free number, appended at the end of all four methods.
		/// </summary>
		[DisplayNameEx("id")]
		[Sequential(0)]
		public UInt32 id { get; set; }
		
		[DisplayNameEx("TimeStart")]
		[Sequential(1)]
		public DateTime TimeStart { get; set; }
		
		[DisplayNameEx("TimeStop")]
		[Sequential(2)]
		public DateTime TimeStop { get; set; }
		
		[DisplayNameEx("idOper")]
		[Sequential(3)]
		public UInt32 idOper { get; set; }
		
		[DisplayNameEx("idTowar")]
		[Sequential(4)]
		public UInt32 idTowar { get; set; }
		
		[DisplayNameEx("licznoscPartii")]
		[Sequential(5)]
		public int licznoscPartii { get; set; }
		
		[DisplayNameEx("liczbaPomiarow")]
		[Sequential(6)]
		public int liczbaPomiarow { get; set; }
		
		[DisplayNameEx("suma")]
		[Sequential(7)]
		public double suma { get; set; }
		
		[DisplayNameEx("srednia")]
		[Sequential(8)]
		public double srednia { get; set; }
		
		[DisplayNameEx("grSredniej")]
		[Sequential(9)]
		public double grSredniej { get; set; }
		
		[DisplayNameEx("odchStand")]
		[Sequential(10)]
		public double odchStand { get; set; }
		
		[DisplayNameEx("min")]
		[Sequential(11)]
		public double min { get; set; }
		
		[DisplayNameEx("max")]
		[Sequential(12)]
		public double max { get; set; }
		
		[DisplayNameEx("T1")]
		[Sequential(13)]
		public double T1 { get; set; }
		
		[DisplayNameEx("liczbaT1")]
		[Sequential(14)]
		public int liczbaT1 { get; set; }
		
		[DisplayNameEx("liczba2T1")]
		[Sequential(15)]
		public int liczba2T1 { get; set; }
		
		[DisplayNameEx("liczbaDyskwalifikujacaT1")]
		[Sequential(16)]
		public int liczbaDyskwalifikujacaT1 { get; set; }
		
		[DisplayNameEx("ilosc")]
		[Sequential(17)]
		public double ilosc { get; set; }
		
		[DisplayNameEx("tare")]
		[Sequential(18)]
		public double tare { get; set; }
		
		[DisplayNameEx("nr_partii")]
		[Sequential(19)]
		public string nr_partii { get; set; }
		
		/// <summary>
		/// Stored as a single byte in both forms, so only enum values from 0 to 255 survive the
		/// cast. An unknown byte read back is kept as an undefined enum value instead of being
		/// rejected.
		/// </summary>
		[DisplayNameEx("typKontroli")]
		[Sequential(20)]
		public ETypKontroliKTP typKontroli { get; set; }
		
		[DisplayNameEx("status")]
		[Sequential(21)]
		public EStatusKontroliKTP status { get; set; }
		
		[DisplayNameEx("unit")]
		[Sequential(22)]
		public Unit unit { get; set; }
		
		[DisplayNameEx("T1Plus")]
		[Sequential(23)]
		public double T1Plus { get; set; }
		
		[DisplayNameEx("liczbaT1Plus")]
		[Sequential(24)]
		public int liczbaT1Plus { get; set; }
		
		[DisplayNameEx("liczba2T1Plus")]
		[Sequential(25)]
		public int liczba2T1Plus { get; set; }
		
		[DisplayNameEx("liczbaDyskwalifikujacaT1Plus")]
		[Sequential(26)]
		public int liczbaDyskwalifikujacaT1Plus { get; set; }

		[DisplayNameEx("liczbaDyskwalifikujaca2T1")]
		[Sequential(27)]
		public int liczbaDyskwalifikujaca2T1 { get; set; }
		
		[DisplayNameEx("liczbaDyskwalifikujaca2T1Plus")]
		[Sequential(28)]
		public int liczbaDyskwalifikujaca2T1Plus { get; set; }
		
		#endregion Fields

		/// <summary>
		/// Properties from here on lie outside the Fields region but are still part of every
		/// layout, continuing after index 28.
		/// </summary>
		[DisplayNameEx("LiczbaPomiarowDoWykonania")]
		[Sequential(29)]
		public int LiczbaPomiarowDoWykonania { get; set; }
		
		[DisplayNameEx("KontrolaWewnetrzna")]
		[Sequential(30)]
		[TypeConverter(typeof(LocalizedBooleanConverter))]
		public bool KontrolaWewnetrzna { get; set; }
		
		[DisplayNameEx("liczbaKwalifikujacaT1")]
		[Sequential(31)]
		public int  liczbaKwalifikujacaT1 { get; set; }

		[DisplayNameEx("PierwszaProba")]
		[Sequential(32)]
		[TypeConverter(typeof(LocalizedBooleanConverter))]
		public bool PierwszaProba { get; set; }
		
		[DisplayNameEx("gestosc")]
		[Sequential(33)]
		public double gestosc { get; set; }
		
		[DisplayNameEx("grSredniejPlus")]
		[Sequential(34)]
		public double grSredniejPlus { get; set; }
		
		[DisplayNameEx("idSredniejTary")]
		[Sequential(35)]
		public UInt32 idSredniejTary { get; set; }
		
		[DisplayNameEx("warningStatus")]
		[Sequential(36)]
		public EWarningStatusKTP warningStatus { get; set; }
		
		[DisplayNameEx("towarTara")]
		[Sequential(37)]
		public double towarTara { get; set; }

		[DisplayNameEx("indexPlatformy")]
		[Sequential(38)]
		public byte indexPlatformy { get; set; }


		#region Methods
		/// <summary>
		/// Has no Sequential number and is written by none of the four conversion methods; it is
		/// worked out from typKontroli on each read.
		/// </summary>
		[DisplayNameEx("TypKontroliText")]
		public string TypKontroliText
		{
			get {
				switch(this.typKontroli)
				{
				   case ETypKontroliKTP.NieniszczSredniaTara:
           				return "NieniszczSredniaTara";
				   case ETypKontroliKTP.NieniszczPustePelne:
           				return "NieniszczPustePelne";
				   case ETypKontroliKTP.NiszczPelnePuste:
           				return "NiszczPelnePuste";
				   case ETypKontroliKTP.NiszczPustePelne:
           				return "NiszczPustePelne";
				   // Any other value, including an undefined byte read from a stream, yields an
				   // empty string rather than a number.
				   default:
            			return "";
				}

			
			
			}
		}
		
        /// <summary>
        /// Method used for serialization
        /// </summary>
        /// <param name="writer"></param>
        protected override void DoSerialize(System.IO.BinaryWriter writer)
        {
         writer.Write(this.id);
         // Deserialization reads each time as an Int64 and decodes it with DateTime.FromBinary, so
         // the two sides stay aligned only if SerializedDateTime gives that 8-byte form.
         writer.Write(SerializedDateTime(this.TimeStart));
         writer.Write(SerializedDateTime(this.TimeStop));
         writer.Write(this.idOper);
         writer.Write(this.idTowar);
         // The literal 0 is an int, so this writes four zero bytes into a slot with no property.
         // DoDeserialize reads and discards the same four bytes, and dropping either line would
         // shift every later field.
         writer.Write(0);
         writer.Write(this.licznoscPartii);
         writer.Write(this.liczbaPomiarow);
         writer.Write(this.suma);
         writer.Write(this.srednia);
         writer.Write(this.grSredniej);
         writer.Write(this.odchStand);
         writer.Write(this.min);
         writer.Write(this.max);
         writer.Write(this.T1);
         writer.Write(this.liczbaT1);
         writer.Write(this.liczba2T1);
         writer.Write(this.liczbaDyskwalifikujacaT1);
         writer.Write(this.ilosc);
         writer.Write(this.tare);
         // Read back with BinaryReader.ReadString, which expects a length prefix before the
         // characters, so what is written here has to be that prefixed form.
         writer.Write(SerializedString(this.nr_partii));
         // Each enum goes out as one byte in this position, and DoDeserialize casts the byte
         // straight back to the enum.
         writer.Write((byte)this.typKontroli);
         writer.Write((byte)this.status);
         writer.Write((byte)this.unit);
         writer.Write(this.T1Plus);
         writer.Write(this.liczbaT1Plus);
         writer.Write(this.liczba2T1Plus);
         writer.Write(this.liczbaDyskwalifikujacaT1Plus);
         writer.Write(this.liczbaDyskwalifikujaca2T1);
         writer.Write(this.liczbaDyskwalifikujaca2T1Plus);
         writer.Write(this.LiczbaPomiarowDoWykonania);
         // A bool is written as one byte, which matches ReadBoolean on the read side.
         writer.Write(this.KontrolaWewnetrzna);
         writer.Write(this.liczbaKwalifikujacaT1);
         writer.Write(this.PierwszaProba);
		 writer.Write(this.gestosc);         	
		 writer.Write(this.grSredniejPlus);
		 writer.Write(this.idSredniejTary);
		 writer.Write((byte)this.warningStatus);
		 writer.Write(this.towarTara);
		 // This is the last field of the binary layout. A stream that ends before it makes the
		 // matching ReadByte throw.
		 writer.Write(this.indexPlatformy);
        }
        /// <summary>
        /// Method used for deserialization
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        protected override bool DoDeserialize(System.IO.BinaryReader reader)
        {
		// Reads in exactly the order DoSerialize writes, with no length or version check. A
		// shorter stream makes BinaryReader throw EndOfStreamException partway, and the properties
		// read before that point stay changed.
		this.id = reader.ReadUInt32();
		this.TimeStart = DateTime.FromBinary(reader.ReadInt64());
		this.TimeStop = DateTime.FromBinary(reader.ReadInt64());
		this.idOper = reader.ReadUInt32();
		this.idTowar = reader.ReadUInt32();
		// Skips the four-byte zero slot written after idTowar.
		reader.ReadUInt32();
		this.licznoscPartii = reader.ReadInt32();
		this.liczbaPomiarow = reader.ReadInt32();
		this.suma = reader.ReadDouble();
		this.srednia = reader.ReadDouble();
		this.grSredniej = reader.ReadDouble();
		this.odchStand = reader.ReadDouble();
		this.min = reader.ReadDouble();
		this.max = reader.ReadDouble();
		this.T1 = reader.ReadDouble();
		this.liczbaT1 = reader.ReadInt32();
		this.liczba2T1 = reader.ReadInt32();
		this.liczbaDyskwalifikujacaT1 = reader.ReadInt32();
		this.ilosc = reader.ReadDouble();
		this.tare = reader.ReadDouble();
		this.nr_partii = reader.ReadString();
		// The cast accepts any byte, so a value with no enum member is stored as it is and later
		// shows an empty TypKontroliText.
		this.typKontroli = (ETypKontroliKTP)reader.ReadByte();
		this.status = (EStatusKontroliKTP)reader.ReadByte();
		this.unit = (Unit)reader.ReadByte();
		this.T1Plus = reader.ReadDouble();
		this.liczbaT1Plus = reader.ReadInt32();
		this.liczba2T1Plus = reader.ReadInt32();
		this.liczbaDyskwalifikujacaT1Plus = reader.ReadInt32();
		this.liczbaDyskwalifikujaca2T1 = reader.ReadInt32();
		this.liczbaDyskwalifikujaca2T1Plus = reader.ReadInt32();
		this.LiczbaPomiarowDoWykonania = reader.ReadInt32();
		this.KontrolaWewnetrzna = reader.ReadBoolean();
		this.liczbaKwalifikujacaT1= reader.ReadInt32();
		this.PierwszaProba = reader.ReadBoolean();
		this.gestosc= reader.ReadDouble();
		this.grSredniejPlus= reader.ReadDouble();
		this.idSredniejTary = reader.ReadUInt32();
		this.warningStatus = (EWarningStatusKTP)reader.ReadByte();
		this.towarTara= reader.ReadDouble();
		this.indexPlatformy = reader.ReadByte();			                        
                        // Always reports success; failures surface only as exceptions thrown by
                        // the reader.
                        return true;
        }

		/// <summary>
		/// Method used for Database
		/// </summary>
		/// <param name="writer"></param>
		protected override void DoGetValues(SequentialStringList writer)
		{
			// Appends all 39 values at once, in the same order DoSetValues consumes them.
			writer.AddRange(GetValues());
		}
		
		/// <summary>
		/// Method used for Database
		/// </summary>
		private string[] GetValues()
		{
			// Unlike the binary form, this list has no reserved slot. Enums appear as their
			// numeric byte value, and doubles are formatted with invariant.NumberFormat rather
			// than the current culture.
			return new string[]{
			    this.id.ToString(invariant),
			    this.TimeStart.ToString(invariant),
			    this.TimeStop.ToString(invariant),
			    this.idOper.ToString(invariant),
			    this.idTowar.ToString(invariant),
			    this.licznoscPartii.ToString(invariant),
			    this.liczbaPomiarow.ToString(invariant),
			    this.suma.ToString(invariant.NumberFormat),
			    this.srednia.ToString(invariant.NumberFormat),
			    this.grSredniej.ToString(invariant.NumberFormat),
			    this.odchStand.ToString(invariant.NumberFormat),
			    this.min.ToString(invariant.NumberFormat),
			    this.max.ToString(invariant.NumberFormat),
			    this.T1.ToString(invariant.NumberFormat),
			    this.liczbaT1.ToString(invariant),
			    this.liczba2T1.ToString(invariant),
			    this.liczbaDyskwalifikujacaT1.ToString(invariant),
			    this.ilosc.ToString(invariant.NumberFormat),
			    this.tare.ToString(invariant.NumberFormat),
			    SerializedString(this.nr_partii),
			    ((byte)this.typKontroli).ToString(invariant),
			    ((byte)this.status).ToString(invariant),
			    ((byte)this.unit).ToString(invariant),
			    this.T1Plus.ToString(invariant.NumberFormat),
			 	this.liczbaT1Plus.ToString(),
			 	this.liczba2T1Plus.ToString(),
			 	this.liczbaDyskwalifikujacaT1Plus.ToString(),
			 	this.liczbaDyskwalifikujaca2T1.ToString(),
			 	this.liczbaDyskwalifikujaca2T1Plus.ToString(),
			 	this.LiczbaPomiarowDoWykonania.ToString(),
			 	BoolToString(this.KontrolaWewnetrzna),
			 	this.liczbaKwalifikujacaT1.ToString(),
			 	BoolToString(this.PierwszaProba),
			 	this.gestosc.ToString(invariant.NumberFormat),
			 	this.grSredniejPlus.ToString(invariant.NumberFormat),
			 	this.idSredniejTary.ToString(),
			 	((byte)this.warningStatus).ToString(),
			 	this.towarTara.ToString(invariant.NumberFormat),
			 	this.indexPlatformy.ToString(),
			};
		}
		
		
		/// <summary>
		/// Method used for Database
		/// </summary>
		/// <param name="reader"></param>
		protected override void DoSetValues(SequentialStringList reader)
		{
			// Each GetNext call takes the next entry in GetValues order. A malformed entry makes
			// Parse throw FormatException, and the properties assigned before it stay updated.
			id = UInt32.Parse(reader.GetNext());
			TimeStart = DateTime.Parse(reader.GetNext(), invariant);
			TimeStop = DateTime.Parse(reader.GetNext(), invariant);
			idOper = UInt32.Parse(reader.GetNext());
			idTowar= UInt32.Parse(reader.GetNext());
			licznoscPartii = Int32.Parse(reader.GetNext());
			liczbaPomiarow = Int32.Parse(reader.GetNext());			
			suma = Double.Parse(reader.GetNext(), invariant.NumberFormat);
			srednia = Double.Parse(reader.GetNext(), invariant.NumberFormat);
			grSredniej = Double.Parse(reader.GetNext(), invariant.NumberFormat);
			odchStand = Double.Parse(reader.GetNext(), invariant.NumberFormat);
			min= Double.Parse(reader.GetNext(), invariant.NumberFormat);
			max= Double.Parse(reader.GetNext(), invariant.NumberFormat);
			T1 = Double.Parse(reader.GetNext(), invariant.NumberFormat);
			liczbaT1 = Int32.Parse(reader.GetNext());
			liczba2T1 = Int32.Parse(reader.GetNext());
			liczbaDyskwalifikujacaT1 = Int32.Parse(reader.GetNext());
			ilosc = Double.Parse(reader.GetNext(), invariant.NumberFormat);
			tare = Double.Parse(reader.GetNext(), invariant.NumberFormat);
			// Stored as the entry text itself, with no parsing.
			nr_partii =reader.GetNext();
			// Enum.Parse accepts the numeric text that GetValues writes, so "2" gives the member
			// with value 2. Because ignoreCase is true, it also accepts member names in any letter
			// case.
			typKontroli = (ETypKontroliKTP)Enum.Parse(typeof(ETypKontroliKTP), reader.GetNext(), true);
			status = (EStatusKontroliKTP)Enum.Parse(typeof(EStatusKontroliKTP), reader.GetNext(), true);
			unit  = (Unit)Enum.Parse(typeof(Unit), reader.GetNext(), true);
			T1Plus= Double.Parse(reader.GetNext(), invariant.NumberFormat);
			liczbaT1Plus= Int32.Parse(reader.GetNext());
			liczba2T1Plus= Int32.Parse(reader.GetNext());
			liczbaDyskwalifikujacaT1Plus= Int32.Parse(reader.GetNext());			
			liczbaDyskwalifikujaca2T1= Int32.Parse(reader.GetNext());			
			liczbaDyskwalifikujaca2T1Plus= Int32.Parse(reader.GetNext());		
			LiczbaPomiarowDoWykonania = Int32.Parse(reader.GetNext());		
			KontrolaWewnetrzna = BoolFromString(reader.GetNext());
		    liczbaKwalifikujacaT1= Int32.Parse(reader.GetNext());		
		    PierwszaProba= BoolFromString(reader.GetNext());
			gestosc = Double.Parse(reader.GetNext(), invariant.NumberFormat);
			grSredniejPlus = Double.Parse(reader.GetNext(), invariant.NumberFormat);			
			idSredniejTary = UInt32.Parse(reader.GetNext());			
			// Parsed as a byte and then cast, so only numeric text from 0 to 255 is accepted here,
			// not member names.
			warningStatus =(EWarningStatusKTP)Byte.Parse(reader.GetNext());
			towarTara = Double.Parse(reader.GetNext(), invariant.NumberFormat);
			// This is the last entry consumed; its position must stay matched with the final value
			// in GetValues.
			indexPlatformy = Byte.Parse(reader.GetNext());
			
		}
		#endregion Methods
	}
}
