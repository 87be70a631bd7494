/*
 * Holds one record of two text values and a numeric id, and converts it both to a binary stream
 * and to a flat list of strings. The binary form writes the two strings before the id, while the
 * string list puts the id first, matching the Sequential indexes. Each read method must follow its
 * write method field for field.
 */
using System;
using Rendatro.Streaming;
using System.ComponentModel;
using System.IO;

using Rendatro.Communication.Localization;

namespace Rendatro.Devices.Database {

   public class AdditionalVariableRecord : SequentialSerializer {

      /// <summary>
      /// Builds an empty record and fills it by passing the bytes to the inherited Serializer, so
      /// the bytes must be laid out as DoSerialize writes them.
      /// </summary>
      public static AdditionalVariableRecord Create( byte[] input ) {
         AdditionalVariableRecord result = new AdditionalVariableRecord();
         result.Serializer.Deserialize( input );
         return result;
      }

      [Sequential( 1 )]
      [DisplayNameEx( "wartosc" )]
      public string wartosc { get; set; }

      [DisplayNameEx( "numer" )]
      [Sequential( 2 )]
      public string numer { get; set; }

      [Sequential( 0 )]
      [ReadOnly( true )]
      [DisplayNameEx( "id" )]
      public uint id { get; set; }

      protected override void DoSerialize( BinaryWriter writer ) {
         writer.Write( SequentialSerializer.SerializedString( wartosc ) );
         writer.Write( SequentialSerializer.SerializedString( numer ) );
         writer.Write( id );
      }

      protected override Boolean DoDeserialize( BinaryReader reader ) {
         wartosc = reader.ReadString();
         numer = reader.ReadString();
         id = reader.ReadUInt32();

         return true;
      }

      protected override void DoGetValues( SequentialStringList writer ) {
         writer.AddRange( GetValues() );
      }

      String[] GetValues() {
         return new string[] { 
               id.ToString( SequentialSerializer.invariant ),
               SequentialSerializer.SerializedString( wartosc ),
               SequentialSerializer.SerializedString( numer ) };
      }

      protected override void DoSetValues( SequentialStringList reader ) {
         id = UInt32.Parse( reader.GetNext() );
         wartosc = reader.GetNext();
         numer = reader.GetNext();
      }

   }

}
