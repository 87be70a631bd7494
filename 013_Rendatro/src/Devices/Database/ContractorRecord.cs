/*
 * Holds one record of six strings, a numeric id, a double and a second uint, and converts it to
 * and from a binary stream and a flat string list. The two forms use different orders: the binary
 * form puts the first two strings ahead of id, and the list starts with id, as its Sequential(0)
 * index does. Each reader must mirror its writer field for field, so adding a field means changing
 * all four methods together.
 */
using System;
using Rendatro.Streaming;
using System.ComponentModel;
using System.IO;

using Rendatro.Communication.Localization;

namespace Rendatro.Devices.Database {
   public class ContractorRecord : SequentialSerializer {

      /// <summary>
      /// Creates an empty record and fills it from the bytes through the inherited Serializer.
      /// </summary>
      public static ContractorRecord Create( byte[] input ) {
         ContractorRecord result = new ContractorRecord();
         result.Serializer.Deserialize( input );
         return result;
      }

      [Sequential( 1 )]
      [DisplayNameEx( "name" )]
      public string name { get; set; }

      [DisplayNameEx( "code" )]
      [Sequential( 2 )]
      public string code { get; set; }

      [Sequential( 0 )]
      [ReadOnly( true )]
      [DisplayNameEx( "id" )]
      public uint id { get; set; }

      [Sequential( 3 )]
      [DisplayNameEx( "nip" )]
      public string nip { get; set; }

      [DisplayNameEx( "adres" )]
      [Sequential( 4 )]
      public string adres { get; set; }

      [Sequential( 5 )]
      [DisplayNameEx( "kodPocztowy" )]
      public string kodPocztowy { get; set; }

      [DisplayNameEx( "miejsowosc" )]
      [Sequential( 6 )]
      public string miejsowosc { get; set; }

      [DisplayNameEx( "rabat" )]
      [Sequential( 7 )]
      public double rabat { get; set; }

      [DisplayNameEx( "idEtyk" )]
      [Sequential( 8 )]
      public uint idEtyk { get; set; }

      /// <summary>
      /// Binary layout: BinaryWriter writes each string with a length prefix, id as 4 little-endian
      /// bytes after the first two strings, rabat as an 8-byte IEEE double, and idEtyk as 4 bytes
      /// at the end.
      /// </summary>
      protected override void DoSerialize( BinaryWriter writer ) {
         writer.Write( SequentialSerializer.SerializedString( name ) );
         writer.Write( SequentialSerializer.SerializedString( code ) );
         writer.Write( id );
         writer.Write( SequentialSerializer.SerializedString( nip ) );
         writer.Write( SequentialSerializer.SerializedString( adres ) );
         writer.Write( SequentialSerializer.SerializedString( kodPocztowy ) );
         writer.Write( SequentialSerializer.SerializedString( miejsowosc ) );
         writer.Write( rabat );
         writer.Write( idEtyk );
      }

      /// <summary>
      /// Reads in exactly the order DoSerialize writes; a truncated buffer makes BinaryReader throw
      /// EndOfStreamException instead of returning false.
      /// </summary>
      protected override Boolean DoDeserialize( BinaryReader reader ) {
         name = reader.ReadString();
         code = reader.ReadString();
         id = reader.ReadUInt32();
         nip = reader.ReadString();
         adres = reader.ReadString();
         kodPocztowy = reader.ReadString();
         miejsowosc = reader.ReadString();
         rabat = reader.ReadDouble();
         idEtyk = reader.ReadUInt32();

         return true;
      }

      protected override void DoGetValues( SequentialStringList writer ) {
         writer.AddRange( GetValues() );
      }

      /// <summary>
      /// Formats numbers with the invariant culture so the text is the same on every machine: rabat
      /// 12.5 becomes "12.5" even where the local decimal separator is a comma.
      /// </summary>
      string[] GetValues() {
         return new string[] { 
               id.ToString( SequentialSerializer.invariant ),
               SequentialSerializer.SerializedString( name ),
               SequentialSerializer.SerializedString( code ),
               SequentialSerializer.SerializedString( nip ),
               SequentialSerializer.SerializedString( adres ),
               SequentialSerializer.SerializedString( kodPocztowy ),
               SequentialSerializer.SerializedString( miejsowosc ),
               rabat.ToString( SequentialSerializer.invariant.NumberFormat ),
               idEtyk.ToString( SequentialSerializer.invariant ) };
      }

      protected override void DoSetValues( SequentialStringList reader ) {
         id = UInt32.Parse( reader.GetNext() );
         name = reader.GetNext();
         code = reader.GetNext();
         nip = reader.GetNext();
         adres = reader.GetNext();
         kodPocztowy = reader.GetNext();
         miejsowosc = reader.GetNext();
         // Parses with the same invariant number format that GetValues uses, so "12.5" reads back
         // as 12.5 whatever the machine culture is.
         rabat = Double.Parse( reader.GetNext(), SequentialSerializer.invariant.NumberFormat );
         idEtyk = UInt32.Parse( reader.GetNext() );
      }

   }

}
