/*
 * Exposes twelve boolean outputs as bits 0–11 of an integer mask held outside the class, reached
 * only through the two delegates given to the constructor. Each property maps to one bit via Get
 * and Set and holds no state of its own. Every read calls GetMask afresh, and every write is a
 * read-modify-write through GetMask and then SetMask. ToString shows the same mask as binary text.
 */
using Rendatro.Communication.Localization;
using System;
using System.ComponentModel;
using Rendatro.Utils;

namespace Rendatro.Devices.Database
{
    /// <summary>
    /// Rsprezentuje stany przekaźników
    /// </summary>
    [TypeConverter( typeof( System.ComponentModel.ExpandableObjectConverter ) )]
    public class ScaleOutputs
    {
        /// <summary>
        /// Covariant getter type; GetMask supplies the current mask each time a bit is read or
        /// changed.
        /// </summary>
        public delegate T GetT<out T>();
        private GetT<int> GetMask;

        public delegate void SetT<T>( T value );
        private SetT<int> SetMask;

        /// <summary>
        /// Both delegates are stored unchecked, so a null one surfaces as NullReferenceException on
        /// the first property access that invokes it.
        /// </summary>
        public ScaleOutputs( GetT<int> get, SetT<int> set )
        {
            GetMask = get;
            SetMask = set;
        }

        /// <summary>
        /// Out01 is bit 0 (value 1), and each later OutNN is bit NN-1, up to Out12 at bit 11 (value
        /// 2048).
        /// </summary>
        [TypeConverter( typeof( LocalizedBooleanConverter ) )
            , DisplayNameEx( "Out01" )]
        public bool Out01 { get { return Get( 0 ); } set { Set( 0, value ); } }

        [DisplayNameEx( "Out02" ), TypeConverter( typeof( LocalizedBooleanConverter ) )]
        public bool Out02 { get { return Get( 1 ); } set { Set( 1, value ); } }

        [TypeConverter( typeof( LocalizedBooleanConverter ) )
            , DisplayNameEx( "Out03" )]
        public bool Out03 { get { return Get( 2 ); } set { Set( 2, value ); } }

        [DisplayNameEx( "Out04" ), TypeConverter( typeof( LocalizedBooleanConverter ) )]
        public bool Out04 { get { return Get( 3 ); } set { Set( 3, value ); } }

        [TypeConverter( typeof( LocalizedBooleanConverter ) )
            , DisplayNameEx( "Out05" )]
        public bool Out05 { get { return Get( 4 ); } set { Set( 4, value ); } }

        [DisplayNameEx( "Out06" ), TypeConverter( typeof( LocalizedBooleanConverter ) )]
        public bool Out06 { get { return Get( 5 ); } set { Set( 5, value ); } }

        [DisplayNameEx( "Out07" ), TypeConverter( typeof( LocalizedBooleanConverter ) )]
        public bool Out07 { get { return Get( 6 ); } set { Set( 6, value ); } }

        [DisplayNameEx( "Out08" ), TypeConverter( typeof( LocalizedBooleanConverter ) )]
        public bool Out08 { get { return Get( 7 ); } set { Set( 7, value ); } }

        [DisplayNameEx( "Out09" ), TypeConverter( typeof( LocalizedBooleanConverter ) )]
        public bool Out09 { get { return Get( 8 ); } set { Set( 8, value ); } }

        [TypeConverter( typeof( LocalizedBooleanConverter ) )
            , DisplayNameEx( "Out10" )]
        public bool Out10 { get { return Get( 9 ); } set { Set( 9, value ); } }

        [TypeConverter( typeof( LocalizedBooleanConverter ) )
            , DisplayNameEx( "Out11" )]
        public bool Out11 { get { return Get( 10 ); } set { Set( 10, value ); } }

        [TypeConverter( typeof( LocalizedBooleanConverter ) )
            , DisplayNameEx( "Out12" )]
        public bool Out12 { get { return Get( 11 ); } set { Set( 11, value ); } }

        private bool Get( int index )
        {
            // For a mask of 5 (binary 101), indices 0 and 2 give true and index 1 gives false.
            int mask = 1 << index;
            return ( ( GetMask() & mask ) != 0 );
        }

        /// <summary>
        /// Reads the current mask, changes one bit and writes the whole mask back, so other bits
        /// survive only if nothing changes the mask between the two delegate calls. Setting index 1
        /// on mask 5 stores 7, and clearing index 0 on 5 stores 4.
        /// </summary>
        private void Set( int index, bool value )
        {
            int mask = 1 << index;
            if( value )
                SetMask( GetMask() | mask );
            else
                SetMask( GetMask() & ~mask );
        }

        public override string ToString()
        {
            // Bit 0 is the rightmost character, so mask 5 becomes "000000000101". PadLeft only
            // widens, so a mask with bits above 11 set, or a negative one (32 digits), comes out
            // longer than 12 characters.
            return Convert.ToString( GetMask(), 2).PadLeft(12,'0');
        }
    }
}
