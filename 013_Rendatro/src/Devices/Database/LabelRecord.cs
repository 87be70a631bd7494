/*
 * Holds one record of three strings and a numeric id, and serializes it to a binary stream and to
 * a flat string list in different field orders. It also overrides a flag that reports whether the
 * record has an id. The binary form places id third, after name and code, while the string list
 * places it first.
 */
using System;
using Rendatro.Streaming;
using System.ComponentModel;
using System.IO;

using Rendatro.Communication.Localization;

namespace Rendatro.Devices.Database {

   public class LabelRecord : SequentialSerializer {

      public LabelRecord() {}

      public static LabelRecord Create( byte[] input ) {
         var result = new LabelRecord();
         result.Serializer.Deserialize( input );
         return result;
      }

      [Sequential( 1 )]
      [DisplayNameEx( "name" )]
      public string name { get; set; }

      [Sequential( 2 )]
      [DisplayNameEx( "code" )]
      public string code { get; set; }

      [DisplayNameEx( "id" )]
      [ReadOnly( true )]
      [Sequential( 0 )]
      public uint id { get; set; }

      [Sequential( 3 )]
      [DisplayNameEx( "wzorzec" )]
      public string wzorzec { get; set; }

      /// <summary>
      /// True only for a nonzero id, so a freshly constructed record, whose id defaults to 0,
      /// reports false until an id is assigned or read in.
      /// </summary>
      public override Boolean CzyWysylacDoWagi {
         get { return this.id != 0; }
      }

      protected override void DoSerialize( BinaryWriter writer ) {
         writer.Write( SequentialSerializer.SerializedString( name ) );
         writer.Write( SequentialSerializer.SerializedString( code ) );
         writer.Write( id );
         writer.Write( SequentialSerializer.SerializedString( wzorzec ) );
      }

      /// <summary>
      /// Field order must match DoSerialize exactly, because the binary stream carries no field
      /// names or separators.
      /// </summary>
      protected override Boolean DoDeserialize( BinaryReader reader ) {
         name = reader.ReadString();
         code = reader.ReadString();
         id = reader.ReadUInt32();
         wzorzec = reader.ReadString();

         return true;
      }

      protected override void DoGetValues( SequentialStringList writer ) {
         writer.AddRange( GetValues() );
      }

      private String[] GetValues() {
         return new string[] { 
               id.ToString( SequentialSerializer.invariant ),
               SequentialSerializer.SerializedString( name ),
               SequentialSerializer.SerializedString( code ),
               SequentialSerializer.SerializedString( wzorzec ) };
      }

      protected override void DoSetValues( SequentialStringList reader ) {
         id = UInt32.Parse( reader.GetNext() );
         name = reader.GetNext();
         code = reader.GetNext();
         wzorzec = reader.GetNext();
      }

   }

}
