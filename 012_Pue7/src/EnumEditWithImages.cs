using System;

namespace Pue7
{
    /// <summary>
    /// Maps list indexes to enum values for pickers; the three arrays are indexed by list position
    /// and are expected to be the same length.
    /// </summary>
    public abstract class EnumEditWithImages<T> : IEnumEdit<T>, IEnumEdit
    {
        public readonly Etxt[] TabEtxt;
        /// <summary>
        /// Nazwy plików listy obrazków.
        /// </summary>
        public readonly string[] TabImages;

        /// <summary>
        /// Dodatkowe teksty dla elementów listy
        /// </summary>
        public readonly string[] TabAddText;

        /// <summary>
        /// Konwertuje z wyswietlanego indeksu listy na enuma
        /// </summary>
        /// <param name="value">index listy</param>
        /// <returns>Enumeracja</returns>
        public abstract T Convert(UInt32 value);

        /// <summary>
        /// Konwersja z enuma na index listy
        /// </summary>
        /// <param name="value">Wartość enuma</param>
        /// <returns>index listy</returns>
        public abstract UInt32 Convert(T value);

        protected EnumEditWithImages(Etxt[] tab, string[] images, string[] additionalText)
        {
            TabEtxt = tab;
            TabImages = images;
            TabAddText = additionalText;
        }

        /// <summary>
        /// Pobranie wyswietlanego stringa na podstawie indeksu listy
        /// </summary>
        /// <returns>wyswietlany string</returns>
        public string ToString(UInt32 index)
        {
            // An index past the end gives an empty string rather than an exception.
            if (index >= TabEtxt.Length)
            {
                return string.Empty;
            }
            return Txt.Get(TabEtxt[index]);
        }

        /// <summary>
        /// Do podglądu wartości zmiennej
        /// </summary>
        /// <param name="value">Zmienna enum</param>
        /// <returns>wyświetlany string</returns>
        public string ToString(T value)
        {
            return ToString(Convert(value));
        }

        /// <summary>
        /// Pobranie dodatkowej wartości na podstawie indesku listy
        /// </summary>
        /// <returns>Dodatkowy string</returns>
        public string GetAdditionalString(UInt32 index)
        {
            // Checked against TabAddText's own length, which may differ from TabEtxt.
            if (index >= TabAddText.Length)
            {
                return string.Empty;
            }
            return TabAddText[index];
        }

        /// <summary>
        /// pobranie dodatkowej wartości na podstawie värtości enuma
        /// </summary>
        /// <returns>Dodatkowy string</returns>
        public string GetAdditionalString(T value)
        {
            return GetAdditionalString(Convert(value));
        }

        /// <summary>
        /// Pobranie całej listy do combo
        /// </summary>
        /// <returns>lista stringów do wyświetlenia</returns>
        public string[] GetStrings()
        {
            string[] names = new string[TabEtxt.Length];
            for (int i = 0; i < TabEtxt.Length; i++)
            {
                // Uses TabAddText[i] with no bounds check, so TabAddText must be at least as long
                // as TabEtxt; a null entry just adds nothing after the space.
                names[i] = Txt.Get(TabEtxt[i]) + " " + TabAddText[i];
            }
            return names;
        }

        public string[] GetValues()
        {
            String[] ret = new String[TabEtxt.Length];
            for (int nanI = 0; nanI < TabEtxt.Length; nanI++)
            {
                ret[nanI] = TabEtxt[nanI].ToString();
            }
            return ret;
        }

        /// <summary>
        /// Metoda podaje listę ścieżek do plików obrazkowych
        /// </summary>
        public string[] GetImages()
        {
            // Returns the shared array itself; changes made by a caller affect every user of this
            // instance.
            return TabImages;
        }

        /// <summary>
        /// Konwersja z indeksu listy na enuma
        /// </summary>
        public T ConvertFromListIndex(UInt32 value)
        {
            return Convert(value);
        }
    }
}
