/*
 * Holds one eight-field record with three ids, two timestamps, a status and a count. It converts
 * the record to a 37-byte binary form and to a list of strings, both in the order of the
 * Sequential indices. OperName, KontrahName and RecName resolve the ids to names by scanning
 * tables reached through TABLES. They give an empty string when TABLES is null or no row matches.
 * The four conversion methods must stay in step with each other and with the indices whenever a
 * field changes.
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
     * Raport receptury
     * */
    [ReadOnly(true)]
    public class RecipeReportRecord : SequentialSerializer
    {
        /// <summary>
        /// Backing fields default to zero; both timestamps stay at default(DateTime) until set.
        /// </summary>
        private UInt32 i_ID=0;
        private DateTime i_TimeStart;
        private DateTime i_TimeStop;
        private UInt32 i_IdReceptury=0;
        private UInt32 i_IdOper=0;
        private UInt32 i_IdKontrah=0;
        private EStatusReceptury i_Status=0;
        private Int32 i_LiczbaWazen=0;

        /**
         * Tworzy obiekt na podstawie danych binarnych
         * */
        public static RecipeReportRecord Create( byte[] input )
        {
            RecipeReportRecord ret = new RecipeReportRecord();
            ret.Serializer.Deserialize( input );
            return ret;
        }

        [ Sequential( 0 ), DisplayNameEx("ID" ) ]
        public UInt32 ID { get { return i_ID; } set { i_ID = value; } }
        
        [ Sequential( 1 ), DisplayNameEx( "TimeStart.Rec" ) ]
        public DateTime TimeStart { get { return i_TimeStart; } set { i_TimeStart = value; } }
        
        [ Sequential( 2 ), DisplayNameEx( "TimeStop" ) ]
        public DateTime TimeStop { get { return i_TimeStop; } set { i_TimeStop = value; } }
        
        [ Sequential( 3 ), DisplayNameEx( "IdReceptury" ) ]
        public UInt32 IdReceptury { get { return i_IdReceptury; } set { i_IdReceptury = value; } }
        
        [ Sequential( 4 ), DisplayNameEx( "IdOper" ) ]
        public UInt32 IdOper { get { return i_IdOper; } set { i_IdOper = value; } }
        
        [ Sequential( 5 ), DisplayNameEx( "IdKontrah" ) ]
        public UInt32 IdKontrah { get { return i_IdKontrah; } set { i_IdKontrah = value; } }
        
        [ Sequential( 6 ), DisplayNameEx( "Status" ) ]
        public EStatusReceptury Status { get { return i_Status; } set { i_Status = value; } }
        
        [ Sequential( 7 ), DisplayNameEx( "LiczbaWazen" ) ]
        public Int32 LiczbaWazen { get { return i_LiczbaWazen; } set { i_LiczbaWazen = value; } }

        /// <summary>
        /// Scans the operator rows linearly on every read and returns the name of the first row
        /// whose id equals IdOper. With IdOper 7 and rows 3, 7, 7, it returns the first 7's name.
        /// An empty string covers both a null TABLES and no match, so callers cannot tell the two
        /// apart.
        /// </summary>
        public string OperName
        {
            get
            {
                if( TABLES == null )
                    return string.Empty;

                foreach( OperatorRecord rec in TABLES.TableOperators.Rows )
                    if( rec.id == IdOper )
                        return rec.name;

                return string.Empty;
            }
        }
        /// <summary>
        /// Same first-match lookup against the contractor rows, keyed by IdKontrah.
        /// </summary>
        public string KontrahName
        {
            get
            {
                if( TABLES == null )
                    return string.Empty;

                foreach( ContractorRecord rec in TABLES.TableContractors.Rows )
                    if( rec.id == IdKontrah )
                        return rec.name;

                return string.Empty;
            }
        }
        /// <summary>
        /// Same lookup against the recipe rows, which expose ID and Name rather than lowercase id
        /// and name.
        /// </summary>
        public string RecName
        {
            get
            {
                if( TABLES == null )
                    return string.Empty;

                foreach( RecipeRecord rec in TABLES.TableRecipes.Rows )
                    if( rec.ID == IdReceptury )
                        return rec.Name;

                return string.Empty;
            }
        }


        /// <summary>
        /// Writes 4 + 8 + 8 + 4 + 4 + 4 + 1 + 4 bytes. Both dates pass through SerializedDateTime
        /// and must come back as Int64 values that DateTime.FromBinary accepts, and only the low
        /// byte of Status is kept.
        /// </summary>
        protected override void DoSerialize( System.IO.BinaryWriter writer )
        {
            writer.Write( ID );
            writer.Write( SerializedDateTime( TimeStart ) );
            writer.Write( SerializedDateTime( TimeStop ) );
            writer.Write( IdReceptury );
            writer.Write( IdOper );
            writer.Write( IdKontrah );
            writer.Write( (byte)Status );
            writer.Write( LiczbaWazen );
        }

        /// <summary>
        /// Reads the 37 bytes in write order, and a short buffer throws EndOfStreamException from
        /// BinaryReader. True is returned whenever all reads succeed, and Status takes any byte
        /// value without a check against the enum.
        /// </summary>
        protected override bool DoDeserialize( System.IO.BinaryReader reader )
        {
            ID = reader.ReadUInt32( );
            TimeStart = DateTime.FromBinary( reader.ReadInt64( ) );
            TimeStop = DateTime.FromBinary( reader.ReadInt64( ) );
            IdReceptury = reader.ReadUInt32( );
            IdOper = reader.ReadUInt32( );
            IdKontrah = reader.ReadUInt32( );
            Status = (EStatusReceptury)reader.ReadByte( );
            LiczbaWazen = reader.ReadInt32( );
            return true;
        }

        /// <summary>
        /// Returns eight strings in index order. Only the two dates pass invariant, while the
        /// integers and the status byte use ToString() with no provider.
        /// </summary>
        private string[] GetValues( )
        {
            return new string[]{
                ID.ToString(),
                TimeStart.ToString(invariant),
                TimeStop.ToString(invariant),
                IdReceptury.ToString(),
                IdOper.ToString(),
                IdKontrah.ToString(),
                ((byte)Status).ToString(),
                LiczbaWazen.ToString()
            };
        }

        protected override void DoGetValues( SequentialStringList writer )
        {
            writer.AddRange( GetValues( ) );
        }

        /// <summary>
        /// Reads the strings back in the same order, parsing the dates with invariant to match how
        /// they were written. A non-numeric id, status or count throws FormatException from Parse.
        /// </summary>
        protected override void DoSetValues( SequentialStringList reader )
        {
            ID = UInt32.Parse( reader.GetNext( ) );
            TimeStart = DateTime.Parse( reader.GetNext( ), invariant );
            TimeStop = DateTime.Parse( reader.GetNext( ), invariant );
            IdReceptury = UInt32.Parse( reader.GetNext( ) );
            IdOper = UInt32.Parse( reader.GetNext( ) );
            IdKontrah = UInt32.Parse( reader.GetNext( ) );
            // Status text is parsed as a byte first, so a value above 255, such as "300", throws
            // OverflowException before the cast.
            Status = (EStatusReceptury)byte.Parse( reader.GetNext( ) );
            LiczbaWazen = Int32.Parse( reader.GetNext( ) );
        }
    }
}
