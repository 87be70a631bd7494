using System;

namespace Display.Model
{
    /// <summary>
    /// Describes a parameter: the resource type and key of its caption and its Polish and English text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyDescriptionAttribute : Attribute
    {
        public PropertyDescriptionAttribute(Type resourceType, string resourceKey, string textPl, string textEn)
        {
            ResourceType = resourceType;
            ResourceKey = resourceKey;
            TextPl = textPl;
            TextEn = textEn;
        }

        public Type ResourceType { get; }
        public string ResourceKey { get; }
        public string TextPl { get; }
        public string TextEn { get; }
    }

    /// <summary>
    /// The menu position of a parameter on the terminal ("0.1.0.01").
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyUnitAttribute : Attribute
    {
        public PropertyUnitAttribute(string unit)
        {
            Unit = unit;
        }

        public string Unit { get; }
    }

    /// <summary>
    /// Order of a parameter on its page and the resource type and key of its caption.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyViewAttribute : Attribute
    {
        public PropertyViewAttribute(int order, Type resourceType, string resourceKey)
        {
            Order = order;
            ResourceType = resourceType;
            ResourceKey = resourceKey;
        }

        public int Order { get; }
        public Type ResourceType { get; }
        public string ResourceKey { get; }
    }
}
