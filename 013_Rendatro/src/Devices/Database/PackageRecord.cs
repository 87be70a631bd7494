/*
 * Holds one record of two strings, a numeric id and a double, with matching write and read pairs
 * for a binary stream and for a flat string list. The binary form writes id third and masa last as
 * an 8-byte double, while the string list starts with id.
 */
using System;
using Rendatro.Streaming;
using System.ComponentModel;
using System.IO;

using Rendatro.Communication.Localization;

namespace Rendatro.Devices.Database {

   public class PackageRecord : SequentialSerializer {

      /// <summary>
      /// Fills a new instance from bytes laid out as DoSerialize writes them.
      /// </summary>
      public static PackageRecord Create( byte[] input ) {
         PackageRecord result = new PackageRecord();
         result.Serializer.Deserialize( input );
         return result;
      }

      [Sequential( 1 )]
      [DisplayNameEx( "name" )]
      public string name { get; set; }

      [DisplayNameEx( "code" )]
      [Sequential( 2 )]
      public string code { get; set; }

      /// <summary>
      /// ReadOnly(true) only marks id as not editable in property-grid style editors; both
      /// deserialize paths still assign it.
      /// </summary>
      [ReadOnly( true )]
      [Sequential( 0 )]
      [DisplayNameEx( "id" )]
      public uint id { get; set; }

      [Sequential( 3 )]
      [DisplayNameEx( "masa" )]
      public double masa { get; set; }

      protected override void DoSerialize( BinaryWriter writer ) {
         writer.Write( SequentialSerializer.SerializedString( name ) );
         writer.Write( SequentialSerializer.SerializedString( code ) );
         writer.Write( id );
         writer.Write( masa );
      }

      protected override Boolean DoDeserialize( BinaryReader reader ) {
         name = reader.ReadString();
         code = reader.ReadString();
         id = reader.ReadUInt32();
         masa = reader.ReadDouble();

         return true;
      }

      protected override void DoGetValues( SequentialStringList writer ) {
         writer.AddRange( GetValues() );
      }

      /// <summary>
      /// masa is formatted with the invariant number format, so 1.25 always becomes "1.25", which
      /// DoSetValues parses back with the same format.
      /// </summary>
      string[] GetValues() {
         return new string[] { 
               id.ToString( SequentialSerializer.invariant ),
               SequentialSerializer.SerializedString( name ),
               SequentialSerializer.SerializedString( code ),
               masa.ToString( SequentialSerializer.invariant.NumberFormat ) };
      }

      protected override void DoSetValues( SequentialStringList reader ) {
         id = UInt32.Parse( reader.GetNext() );
         name = reader.GetNext();
         code = reader.GetNext();
         masa = Double.Parse( reader.GetNext(), SequentialSerializer.invariant.NumberFormat );
      }

   }

}
