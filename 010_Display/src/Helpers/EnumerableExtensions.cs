using System.Collections.Generic;

namespace System.Linq
{
    /// <summary>items.ForEachEx(action): runs action on every item in order (GARLEVIA_Device copies series samples so).</summary>
    public static class EnumerableExtensions
    {
        public static void ForEachEx<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items)
                action(item);
        }
    }
}
