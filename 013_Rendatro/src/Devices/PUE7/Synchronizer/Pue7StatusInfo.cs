/*
 * Binary records exchanged with a PUE7 device: Pue7Info holds identity text, software version,
 * factory number, clock and two calibration units, while Pue7Status holds a status snapshot with
 * its readings, identifiers, series and batch text and the last barcode. Each class is built from
 * a byte array by its static Create, which passes the bytes to the inherited Serializer. Each
 * class writes its fields in DoSerialize and reads them in DoDeserialize. The byte layout is fixed
 * only by the order of those calls, so both methods must list the fields in the same order.
 */
using System;
using System.IO;

using Rendatro.Streaming;
using Rendatro.Devices.Database;

namespace Rendatro.Devices.PUE7.Synchronizer
{
   public class Pue7Info : SequentialSerializer
   {
      public String Identify;
      public String SoftwareVersion;
      public Int32 FactoryNumber;

      public DateTime CurrentTime;

      public Unit CalibrationUnit;
      public Unit CalibrationUnit2;

      /// <summary>
      /// Returns a fresh instance filled from input by the inherited Serializer and adds no checks
      /// of its own.
      /// </summary>
      public static Pue7Info Create(byte[] input)
      {
         Pue7Info result = new Pue7Info();
         result.Serializer.Deserialize(input);
         return result;
      }

      /// <summary>
      /// Strings and the time are passed through the SerializedString and SerializedDateTime
      /// helpers, and each Unit is narrowed to a single byte.
      /// </summary>
      protected override void DoSerialize(BinaryWriter writer)
      {
         writer.Write(SerializedString(Identify));
         writer.Write(SerializedString(SoftwareVersion));
         writer.Write(FactoryNumber);
         writer.Write(SerializedDateTime(CurrentTime));
         writer.Write((byte)CalibrationUnit);
         writer.Write((byte)CalibrationUnit2);
      }

      protected override bool DoDeserialize(BinaryReader reader)
      {
         Identify = reader.ReadString();
         SoftwareVersion = reader.ReadString();
         FactoryNumber = reader.ReadInt32();

         // DateTime.FromBinary rebuilds both the ticks and the Kind from the 64-bit value.
         CurrentTime = DateTime.FromBinary(reader.ReadInt64());

         CalibrationUnit = (Unit)reader.ReadByte();
         CalibrationUnit2 = (Unit)reader.ReadByte();

         return true;
      }

      protected override void DoGetValues(SequentialStringList writer)
      {
         throw new NotImplementedException();
      }

      protected override void DoSetValues(SequentialStringList reader)
      {
         throw new NotImplementedException();
      }
   }

   public class Pue7Status : SequentialSerializer
   {
      public Pue7Mode mode;
      public Byte platforma;
      public Byte zakres;
      public Unit unit;
      public Byte precision;
      public String masa;
      public Double tara;
      public Boolean isZero;
      public Boolean isStable;
      public Double masaWzorca;
      public Double min;
      public Double max;
      public ELandrynki landrynki;
      public UInt32 idOper;
      public UInt32 idTowar;
      public UInt32 idKontrah;
      public UInt32 idOpak;
      public UInt32 idMagazSource;
      public UInt32 idMagazDest;
      public UInt32 idZlecenie;
      public string NrSerii;
      /// <summary>
      /// Starts as an empty string, so it stays non-null when a payload ends before it is read.
      /// </summary>
      public string NrPartii = string.Empty;
      public String BarcodeValue;
      public DateTime BarcodeTime;

      public UInt32 idReceptury;

      public static Pue7Status Create(byte[] input)
      {
         Pue7Status result = new Pue7Status();
         result.Serializer.Deserialize(input);
         return result;
      }

      /// <summary>
      /// Builds a one-line fixed-width summary; for example, {0,4} right-aligns masa in four
      /// characters after "m:".
      /// </summary>
      public override string ToString()
      {
         return String.Format("m:{0,4}; t:{1,4}; u:{2,3}; l:{3,4}; st:{4,5}; z:{5,5}; pr:{6,2}; min:{7,5}; max:{8,5}; pl:{9,1}; r:{10,1}; mod:{11,6}; zl:{12,6}; wz:{13,6}",
            masa, tara, unit, landrynki, isStable, isZero, precision, min, max, platforma, zakres, mode, idZlecenie, masaWzorca);
      }

      protected override void DoSerialize(BinaryWriter writer)
      {
         writer.Write((byte)mode);
         writer.Write(platforma);
         writer.Write(zakres);
         writer.Write((byte)unit);
         writer.Write(precision);
         writer.Write(SerializedString(masa));
         writer.Write(tara);
         writer.Write(isZero);
         writer.Write(isStable);
         writer.Write(masaWzorca);
         writer.Write(min);
         writer.Write(max);
         writer.Write((byte)landrynki);
         writer.Write(idOper);
         writer.Write(idTowar);
         writer.Write(idKontrah);
         writer.Write(idOpak);
         writer.Write(idMagazSource);
         writer.Write(idMagazDest);
         writer.Write(idZlecenie);
         writer.Write(SerializedString(NrSerii));
         writer.Write(SerializedString(BarcodeValue));

         writer.Write(SerializedDateTime(BarcodeTime));
         writer.Write(idReceptury);

         // BinaryWriter.Write(string) throws on null, so a null NrPartii is written as an empty
         // length-prefixed string.
         writer.Write(NrPartii ?? string.Empty);
      }

      protected override bool DoDeserialize(BinaryReader reader)
      {
         // Everything up to NrSerii is required, and a stream that is too short makes these Read
         // calls throw.
         mode = (Pue7Mode)reader.ReadByte();
         platforma = reader.ReadByte();
         zakres = reader.ReadByte();
         unit = (Unit)reader.ReadByte();
         precision = reader.ReadByte();
         masa = reader.ReadString();
         tara = reader.ReadDouble();
         isZero = reader.ReadBoolean();
         isStable = reader.ReadBoolean();
         masaWzorca = reader.ReadDouble();
         min = reader.ReadDouble();
         max = reader.ReadDouble();
         landrynki = (ELandrynki)reader.ReadByte();
         idOper = reader.ReadUInt32();
         idTowar = reader.ReadUInt32();
         idKontrah = reader.ReadUInt32();
         idOpak = reader.ReadUInt32();
         idMagazSource = reader.ReadUInt32();
         idMagazDest = reader.ReadUInt32();
         idZlecenie = reader.ReadUInt32();
         NrSerii = reader.ReadString();

         // A payload that ends right after NrSerii is accepted, and BarcodeValue, BarcodeTime,
         // idReceptury and NrPartii keep their current values.
         if (reader.BaseStream.Length == reader.BaseStream.Position)
            return true;

         BarcodeValue = reader.ReadString();
         BarcodeTime = DateTime.FromBinary(reader.ReadInt64());

         // The last two fields are optional. If the stream runs out while they are read, the
         // exception is swallowed and true is still returned. When the read fails only at
         // NrPartii, idReceptury has already been set.
         try
         {
            this.idReceptury = reader.ReadUInt32();
            this.NrPartii = reader.ReadString();
         }
         catch{}

         return true;
      }

      protected override void DoGetValues(SequentialStringList writer)
      {
         throw new NotImplementedException();
      }

      protected override void DoSetValues(SequentialStringList reader)
      {
         throw new NotImplementedException();
      }
   }
}
