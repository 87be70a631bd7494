/*
 * Holds one record of three strings and a numeric id, and converts it to and from a binary stream
 * and a flat string list. The binary form writes name and code, then id as 4 bytes, then opis; the
 * string list starts with id, in line with its Sequential(0) index.
 */
using System;
using Rendatro.Streaming;
using System.ComponentModel;
using System.IO;

using Rendatro.Communication.Localization;

namespace Rendatro.Devices.Database
{
  public class StockroomRecord : SequentialSerializer
  {
    public StockroomRecord() {}

    /// <summary>
    /// Builds an empty instance with the public parameterless constructor and lets the inherited
    /// Serializer fill it from the bytes.
    /// </summary>
    public static StockroomRecord Create( byte[] input )
    {
      StockroomRecord result = new StockroomRecord();
      result.Serializer.Deserialize( input );
      return result;
    }

    [DisplayNameEx( "name" )]
    [Sequential( 1 )]
    public string name { get; set; }

    [Sequential( 2 )]
    [DisplayNameEx( "code" )]
    public string code { get; set; }

    [DisplayNameEx( "id" )]
    [Sequential( 0 )]
    [ReadOnly( true )]
    public uint id { get; set; }

    [DisplayNameEx( "opis" )]
    [Sequential( 3 )]
    public string opis { get; set; }

    protected override void DoSerialize( BinaryWriter writer )
    {
      writer.Write( SequentialSerializer.SerializedString( name ) );
      writer.Write( SequentialSerializer.SerializedString( code ) );
      writer.Write( id );
      writer.Write( SequentialSerializer.SerializedString( opis ) );
    }

    protected override bool DoDeserialize( BinaryReader reader )
    {
      name = reader.ReadString();
      code = reader.ReadString();
      id = reader.ReadUInt32();
      opis = reader.ReadString();

      return true;
    }

    protected override void DoGetValues( SequentialStringList writer )
    {
      writer.AddRange( GetValues() );
    }

    string[] GetValues()
    {
      return new string[]
            {
                id.ToString( SequentialSerializer.invariant ),
                SequentialSerializer.SerializedString( name ),
                SequentialSerializer.SerializedString( code ),
                SequentialSerializer.SerializedString( opis )
            };
    }

    /// <summary>
    /// Consumes list entries in the order GetValues emits them; reordering either side shifts every
    /// later field into the wrong property.
    /// </summary>
    protected override void DoSetValues( SequentialStringList reader )
    {
      id = UInt32.Parse( reader.GetNext() );
      name = reader.GetNext();
      code = reader.GetNext();
      opis = reader.GetNext();
    }
  }
}
