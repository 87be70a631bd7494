/*
 * Holds one ten-field record and converts it between a fixed binary layout and a list of strings.
 * The fields are two ids, a timestamp, two more ids, a count, three doubles, a status byte and a
 * flag. Create builds a record from bytes through the inherited Serializer. DoSerialize and
 * DoDeserialize handle the binary form, and DoGetValues and DoSetValues handle the text form. All
 * four walk the properties in the order of their Sequential indices, so adding, removing or
 * reordering a field means changing every one of them together.
 */
using Rendatro.Communication;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace Rendatro.Devices.Database
{
    /**
     * Tabela dla analizatorów KTP
     * */
    [ReadOnly(true)]
    public class KTPAverageTaresRecord : SequentialSerializer
    {
        /// <summary>
        /// Backing fields for the ten properties; an unset record keeps zero or false, and
        /// i_dateTime stays at default(DateTime).
        /// </summary>
        private UInt32 i_id=0;
        private DateTime i_dateTime;
        private UInt32 i_idOper=0;
        private UInt32 i_idTowaru=0;
        private Int32 i_liczbaPomiarow=0;
        private double i_sredniaTara=0;
        private double i_odchStand=0;
        private double i_grOdchStand=0;
        private EStatusKontroliKTP i_status=0;
        private bool i_PrzypisanoTare;

        /**
         * Tworzy obiekt na podstawie danych binarnych
         * */
        public static KTPAverageTaresRecord Create( byte[] input )
        {
            KTPAverageTaresRecord ret = new KTPAverageTaresRecord();
            ret.Serializer.Deserialize( input );
            return ret;
        }

        /// <summary>
        /// Sequential indices 0–9 follow the same field order used by both the binary and the text
        /// conversions below.
        /// </summary>
        [ Sequential( 0 ), DisplayNameEx( "id" ) ]
        public UInt32 id { get { return i_id; } set { i_id = value; } }
        
        [ Sequential( 1 ), DisplayNameEx( "dateTime" ) ]
        public DateTime dateTime { get { return i_dateTime; } set { i_dateTime = value; } }

        /**
         * Identyfikator operatora
         * */
        [ Sequential( 2 ), DisplayNameEx( "idOper" ) ]
        public UInt32 idOper { get { return i_idOper; } set { i_idOper = value; } }
        
        /**
         * Identyfikator towaru
         * */
        [ Sequential( 3 ), DisplayNameEx( "idTowaru" ) ]
        public UInt32 idTowaru { get { return i_idTowaru; } set { i_idTowaru = value; } }
        
        [ Sequential( 4 ), DisplayNameEx( "liczbaPomiarow" ) ]
        public Int32 liczbaPomiarow { get { return i_liczbaPomiarow; } set { i_liczbaPomiarow = value; } }
        
        [ Sequential( 5 ), DisplayNameEx( "sredniaTara" ) ]
        public double sredniaTara { get { return i_sredniaTara; } set { i_sredniaTara = value; } }
        
        [ Sequential( 6 ), DisplayNameEx( "odchStand" ) ]
        public double odchStand { get { return i_odchStand; } set { i_odchStand = value; } }
        
        [ Sequential( 7 ), DisplayNameEx( "grOdchStand" ) ]
        public double grOdchStand { get { return i_grOdchStand; } set { i_grOdchStand = value; } }
        
        [ Sequential( 8 ), DisplayNameEx( "status" ) ]
        public EStatusKontroliKTP status { get { return i_status; } set { i_status = value; } }
        
        [ Sequential( 9 ), DisplayNameEx( "PrzypisanoTare" ), 
          TypeConverter( typeof(Rendatro.Utils.LocalizedBooleanConverter) ) ]
        public bool PrzypisanoTare { get { return i_PrzypisanoTare; } set { i_PrzypisanoTare = value; } }

        /// <summary>
        /// Writes fields in index order. Status goes out as a single byte, so only the low 8 bits
        /// of the enum value are stored, and the boolean takes one byte.
        /// </summary>
        protected override void DoSerialize( System.IO.BinaryWriter writer )
        {
            writer.Write( id);
            // DoDeserialize reads this slot back with ReadInt64 and DateTime.FromBinary, so
            // SerializedDateTime must yield an 8-byte value in that form.
            writer.Write( SerializedDateTime( dateTime ) );
            writer.Write( idOper);
            writer.Write( idTowaru);
            writer.Write( liczbaPomiarow);
            writer.Write( sredniaTara);
            writer.Write( odchStand);
            writer.Write( grOdchStand);
            writer.Write( (byte)status );
            writer.Write( PrzypisanoTare );
        }

        /// <summary>
        /// Reads 50 bytes in write order: 4 (id) + 8 (date) + 4 + 4 + 4 + 3×8 for the doubles + 1
        /// status byte + 1 bool. A shorter input makes BinaryReader throw EndOfStreamException,
        /// since the method never returns false itself.
        /// </summary>
        protected override bool DoDeserialize( System.IO.BinaryReader reader )
        {
            id = reader.ReadUInt32( );
            dateTime = DateTime.FromBinary( reader.ReadInt64( ) );
            idOper = reader.ReadUInt32( );
            idTowaru = reader.ReadUInt32( );
            liczbaPomiarow = reader.ReadInt32( );
            sredniaTara = reader.ReadDouble( );
            odchStand = reader.ReadDouble( );
            grOdchStand = reader.ReadDouble( );
            // The byte is cast straight to the enum with no range check, so any value 0–255 is
            // accepted.
            status = (EStatusKontroliKTP)reader.ReadByte();
            PrzypisanoTare = reader.ReadBoolean( );
            return true;
        }

        /// <summary>
        /// Produces ten strings in index order. The three doubles use invariant.NumberFormat and
        /// status is written as its numeric byte, e.g. a status of 3 becomes "3".
        /// </summary>
        private string[] GetValues( )
        {
            return new string[]{
                id.ToString(invariant),
                dateTime.ToString(invariant),
                idOper.ToString(invariant),
                idTowaru.ToString(invariant),
                liczbaPomiarow.ToString(invariant),
                sredniaTara.ToString(invariant.NumberFormat),
                odchStand.ToString(invariant.NumberFormat),
                grOdchStand.ToString(invariant.NumberFormat),
                ((byte)status).ToString(invariant),
                BoolToString( PrzypisanoTare ),
            };
        }

        protected override void DoGetValues( SequentialStringList writer )
        {
            writer.AddRange( GetValues( ) );
        }

        /// <summary>
        /// Consumes the strings with GetNext in the order GetValues produced them, and a malformed
        /// entry makes the matching Parse throw FormatException. The integer parses pass no
        /// provider, unlike the date and the doubles.
        /// </summary>
        protected override void DoSetValues( SequentialStringList reader )
        {
            id = UInt32.Parse( reader.GetNext( ) );
            dateTime = DateTime.Parse( reader.GetNext( ), invariant );
            idOper = UInt32.Parse( reader.GetNext( ) );
            idTowaru = UInt32.Parse( reader.GetNext( ) );
            liczbaPomiarow = Int32.Parse( reader.GetNext( ) );
            sredniaTara = double.Parse( reader.GetNext( ), invariant.NumberFormat );
            odchStand = double.Parse( reader.GetNext(), invariant.NumberFormat);
            grOdchStand = double.Parse( reader.GetNext(), invariant.NumberFormat);
            status = (EStatusKontroliKTP)byte.Parse( reader.GetNext( ) );
            // BoolFromString is the counterpart of BoolToString in GetValues, so the flag's text
            // must round-trip through that pair.
            PrzypisanoTare = BoolFromString( reader.GetNext( ) );
        }
    }
}
