/*
 * Reads a column, returning the given default for DBNull and otherwise casting the value to T.
 */
using System;

namespace System.Data
{
    internal static class DataRowExtensionsEx
    {
        public static T DefaultIfDBNull<T>(this DataRow r, DataColumn column, T Default)
        {
            object value = r[column];
            if (value is DBNull)
                return Default;
            else
                return (T)value;
        }
    }
}
