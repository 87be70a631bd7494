using System;
using System.ComponentModel;

namespace Rendatro.Communication.Localization
{
    /// <summary>
    /// A display name given as a key and shown translated (AttributeLocalizer).
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class DisplayNameExAttribute : DisplayNameAttribute
    {
        public DisplayNameExAttribute(string key)
            : base(key)
        {
        }

        public override string DisplayName
        {
            get { return AttributeLocalizer.Localize(null, DisplayNameValue); }
        }
    }

    /// <summary>
    /// Translates display texts through the program's dictionary (Translations.TransDict); a text
    /// with no translation comes back as it is.
    /// </summary>
    public static class AttributeLocalizer
    {
        /// <param name="type">The type the text belongs to; null for a plain text.</param>
        /// <param name="text">The text (key) to translate.</param>
        public static string Localize(Type type, string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            return Translations.TransDict.Slownik.Translate(text);
        }
    }
}
