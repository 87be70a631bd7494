/*
 * Tags a field or property with one integer Index; it may appear once per member and is inherited.
 */
using System;

namespace Rendatro.Streaming
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class SequentialAttribute : Attribute
    {
        public readonly int Index;
        public SequentialAttribute(int index) { Index = index; }
    }
}
