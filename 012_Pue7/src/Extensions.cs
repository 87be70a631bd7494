using System;

namespace Pue7
{
    public static class Extensions
    {
        /// <summary>
        /// A new array holding the elements of first followed by those of second.
        /// </summary>
        public static T[] ArrayMerge<T>(T[] first, T[] second)
        {
            T[] result = new T[first.Length + second.Length];
            Array.Copy(first, result, first.Length);
            Array.Copy(second, 0, result, first.Length, second.Length);
            return result;
        }
    }
}
