using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace taldaNia {
    /// <summary>
    /// Lookups on an ITranslatable's dictionary. The item's SlownikSection is the section unless
    /// one is given; without a dictionary the default text is returned.
    /// </summary>
    public static class ITranslatableExtensions {
        public static string Translate(this ITranslatable item, string key, string def) {
            return Translation(item, item.SlownikSection, key, def);
        }

        public static string Translate(this ITranslatable item, string key) {
            return Translate(item, key, key);
        }

        /// <summary>
        /// The text itself is both key and default.
        /// </summary>
        public static string Translate(this string text, ITranslatable item) {
            return Translate(item, text, text);
        }

        /// <summary>
        /// Sets the control's text to the translation.
        /// </summary>
        public static void Translate(this ITranslatable item, Control control, string section, string key, string def) {
            control.Text = Translation(item, section ?? item.SlownikSection, key, def);
        }

        /// <summary>
        /// Texts of every value of an enumeration, keyed by the value; the section defaults to the
        /// enumeration's full name and the key and default text are the value's name.
        /// </summary>
        public static Dictionary<object, string> TranslateEnum(this ITranslatable item, Type enumType, string section) {
            var result = new Dictionary<object, string>();
            foreach (var value in Enum.GetValues(enumType))
                result[value] = Translation(item, section ?? enumType.FullName, value.ToString(), value.ToString());
            return result;
        }

        private static string Translation(ITranslatable item, string section, string key, string def) {
            return item.Slownik == null ? def : item.Slownik.Translation(section, key, def);
        }
    }
}
