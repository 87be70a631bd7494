/*
 * Holds one record made of a name, a value string, a signed number and an id, with read and write
 * paths for a binary stream and for a flat string list. The binary form ends with numer and then
 * id, each 4 bytes, whereas the string list runs id, name, wartosc, numer, following the
 * Sequential indexes.
 */
using System;
using Rendatro.Streaming;
using System.ComponentModel;
using System.IO;

using Rendatro.Communication.Localization;
using System.Xml.Serialization;

namespace Rendatro.Devices.Database {

   public class UniversalVariableRecord : SequentialSerializer {

      public static UniversalVariableRecord Create( byte[] input ) {
         UniversalVariableRecord result = new UniversalVariableRecord();
         result.Serializer.Deserialize( input );
         return result;
      }

      [Sequential( 1 )]
      [DisplayNameEx( "name" )]
      public string name { get; set; }

      [Sequential( 2 )]
      [DisplayNameEx( "wartosc" )]
      public string wartosc { get; set; }

      /// <summary>
      /// numer is a signed int, so it is written and read with the Int32 overloads and may be
      /// negative, unlike the unsigned id.
      /// </summary>
      [Sequential( 3 )]
      [DisplayNameEx( "numer" )]
      public int numer { get; set; }

      [ReadOnly( true )]
      [DisplayNameEx( "id" )]
      [Sequential( 0 )]
      public uint id { get; set; }

      protected override void DoSerialize( BinaryWriter writer ) {
         writer.Write( SequentialSerializer.SerializedString( name ) );
         writer.Write( SequentialSerializer.SerializedString( wartosc ) );
         writer.Write( numer );
         writer.Write( id );
      }

      /// <summary>
      /// numer and id must be read in the order DoSerialize writes them: both are 4 bytes, so
      /// swapping them would not throw but would silently exchange the two values.
      /// </summary>
      protected override Boolean DoDeserialize( BinaryReader reader ) {
         name = reader.ReadString();
         wartosc = reader.ReadString();
         numer = reader.ReadInt32();
         id = reader.ReadUInt32();

         return true;
      }

      protected override void DoGetValues( SequentialStringList writer ) {
         writer.AddRange( GetValues() );
      }

      String[] GetValues() {
         return new string[] { 
               id.ToString( SequentialSerializer.invariant ),
               SequentialSerializer.SerializedString( name ),
               SequentialSerializer.SerializedString( wartosc ),
               numer.ToString( SequentialSerializer.invariant ) };
      }

      protected override void DoSetValues( SequentialStringList reader ) {
         id = UInt32.Parse( reader.GetNext() );
         name = reader.GetNext();
         wartosc = reader.GetNext();
         numer = Int32.Parse( reader.GetNext() );
      }

   }

}
