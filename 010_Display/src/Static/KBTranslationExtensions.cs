/*
 * Extension methods translate control texts through an ITranslatable, building each key from the
 * control's Name plus the property name and passing the current text along with it. The
 * ControlCollection overload and the KBMessageBox overload both end in the params overload. That
 * overload checks each control first as a message box, then as a memo control, and otherwise as an
 * ordinary control. Enum_Texts builds readable labels for enum members and looks them up in the
 * translator's dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiroVex;
using System.Windows.Forms;
using System.Threading;
using System.Text.RegularExpressions;
using System.Reflection;
using taldaNia;

namespace Display.Static
{
    /// <summary>
    /// klasa umożliwia tłumaczenie kontrolek
    /// </summary>
    public static class KBTranslationExtensions 
    {
        /// <summary>
        /// metoda automatycznie tłumaczy dane kontrolki
        /// </summary>
        /// <param name="parent">rodzic kontrolki</param>
        /// <param name="ctr">lista kontrolek do tłumaczenia</param>
        public static void AutoTranslate(this taldaNia.ITranslatable parent, params Control[] ctr)
        {
            // The whole loop sits in one try with an empty catch, so an exception on one control
            // ends the loop silently and leaves the remaining controls untranslated.
            try
            {
                foreach (Control item in ctr)
                {
                    if (item == null)
                        continue;

                    Type t = item.GetType();
                    PropertyInfo[] prop = t.GetProperties();
                    String colection = String.Empty;

                    List<PropertyInfo> pi = prop.Where(x => x.Name == "Name").ToList();
                    if (pi.Count == 0)
                        continue;

                    // The Name value is the key prefix, e.g. a control named okButton gives the
                    // key okButton.Text.
                    colection = pi.First().GetValue(item, null).ToString();

                    // Message boxes take keys from kbm.Name and skip empty texts: a box named
                    // msgDelete with two buttons uses msgDelete.Caption, msgDelete.LabelText,
                    // msgDelete.Button_0 and msgDelete.Button_1.
                    if (item is KBMessageBox)
                    {
                        KBMessageBox kbm = (item as KBMessageBox);
                        if (!String.IsNullOrEmpty(kbm.Caption))
                            kbm.Caption = parent.Translate(kbm.Name + ".Caption", kbm.Caption);

                        if (!String.IsNullOrEmpty(kbm.LabelText))
                            kbm.LabelText = parent.Translate(kbm.Name + ".LabelText", kbm.LabelText);

                        for (int i = 0; i < kbm.ButtonsCount; i++)
                            if (!String.IsNullOrEmpty(kbm[i].Text))
                                kbm[i].Text = parent.Translate(kbm.Name + ".Button_" + i.ToString(), kbm[i].Text);
                        continue;
                    }

                    // Memo controls always translate these three properties, without the
                    // empty-text check that message boxes use.
                    if (item is KBMemoControl)
                    {
                        KBMemoControl memo = (item as KBMemoControl);
                        memo.LabelText = parent.Translate(colection + ".LabelText", memo.LabelText);
                        memo.Button1Text = parent.Translate(colection + ".Button1Text", memo.Button1Text);
                        memo.Button2Text = parent.Translate(colection + ".Button2Text", memo.Button2Text);
                        continue;
                    }

                    foreach (PropertyInfo pr in prop)
                    {
                        if (!pr.CanWrite)
                            continue;

                        if (pr.PropertyType != typeof(string))
                            continue;

                        // A KBControl translates only LabelText and ButtonText, and any other
                        // control only Text; in both cases the property must be a writable string.
                        if ((item is KBControl && (pr.Name == "LabelText" || pr.Name == "ButtonText")) ||
                            (!(item is KBControl) && pr.Name == "Text"))

                        {
                            Object oldValue = pr.GetValue(item, null);
                            pr.SetValue(item, parent.Translate(colection + "." + pr.Name, oldValue.ToString()), null);
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// metoda tłumaczy kontrolki z danej kolekcji
        /// </summary>
        /// <param name="parent">rodzic kontrolki</param>
        /// <param name="ctr">kolekcja kontrolek</param>
        public static void AutoTranslate(this taldaNia.ITranslatable parent, Control.ControlCollection ctr)
        {
            try
            {
                Control[] item = new Control[ctr.Count];
                // The collection is copied into an array so the params overload can be reused;
                // child controls nested inside these are not visited.
                ctr.CopyTo(item, 0);
                AutoTranslate(parent, item);
            }
            catch { }
        }
        /// <summary>
        /// metoda tłumaczy zawartość wiadomości
        /// </summary>
        /// <param name="message">wiadomość</param>
        /// <param name="name">nazwa wiadomości</param>
        /// <param name="tlumacz">rodzic wiadomości</param>
        public static void AutoTranslate(this KBMessageBox message, String name, taldaNia.ITranslatable tlumacz)
        {
            try
            {
                // The name is assigned first because every message box key is built from it.
                message.Name = name;
                AutoTranslate(tlumacz, message);
                // LayouT is called only after all texts have been replaced.
                message.LayouT();
            }
            catch { }
        }
        /// <summary>
        /// metoda zwraca opisy do enuma
        /// </summary>
        /// <typeparam name="T">element enuma</typeparam>
        /// <param name="item">obiekt</param>
        /// <returns>słownik z wartościami</returns>
        public static Dictionary<T, String> Enum_Texts<T>(this taldaNia.ITranslatable item)
        {
            // Returns null instead of throwing when T is not an enum.
            if (!typeof(T).IsEnum)
                return null;

            Dictionary<T, String> result = new Dictionary<T, String>();

            foreach (T i in Enum.GetValues(typeof(T)))
            {
                String decimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                String text = i.ToString();
                // Members starting with D_ are read as numbers, so D_0_5 becomes 0.5 or 0,5
                // depending on the decimal separator; other names get spaces, so Very_Fast becomes
                // Very Fast.
                if (Regex.IsMatch(text, "^D_"))
                    text = text.Substring(2).Replace("_", decimalSeparator);
                else
                    text = text.Replace('_', ' ');
                // The section is the enum's full type name and the key is the member name;
                // assigning through the indexer means enum values that are equal overwrite one
                // another instead of throwing.
                result[i] = item.Slownik.Translation(typeof(T).FullName, i.ToString(), text);
            }

            return result;
        }
    }
}
