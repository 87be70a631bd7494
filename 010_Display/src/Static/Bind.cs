/*
 * Static helpers copy what a user typed into a DevExpress or WinForms control back into a named
 * property of a KBClass object by reflection, and provide regex pattern strings for numbers and IP
 * addresses. The numeric and text setters share one path. Each reads the current value and parses
 * the text, restoring the old text if parsing fails. Otherwise it writes with ReportChanging
 * switched off, reads the stored value back, shows it if it differs from what was typed, and calls
 * NotifyPropertyChanged only when the stored value really changed. The enum and bool setters
 * instead write directly when the control's value differs. The Float patterns depend on the
 * current culture's decimal separator and are rebuilt by ResetCultureInfo.
 */
using System;
using DevExpress.XtraEditors;
using Display.Model;
using MiroVex;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace Display.Static
{
    /// <summary>
    /// static class containing binding extensions
    /// </summary>
    public static class Bind
    {
        /// <summary>
        /// regex for integer
        /// </summary>
        public const string Integer = @"-?\d*";
        /// <summary>
        /// regex for positive integer
        /// </summary>
        public const string IntegerDodatnie = @"\d*";
        /// <summary>
        /// regex for float
        /// </summary>
        public static String Float = @"-?\d+(" + (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." ? @"\." : Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d+)?|\d*";
        /// <summary>
        /// regex for positive float
        /// </summary>
        public static String FloatDodatnie = @"\d+(" + (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." ? @"\." : Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d+)?|\d*";
        /// <summary>
        /// regex for IP
        /// </summary>
        public const string IP = "(" + IpByte + @"\.){3}" + IpByte;
        /// <summary>
        /// regex for IP byte
        /// </summary>
        const string IpByte = @"(\d{1,2}|1\d{1,2}|2[0-4]\d|25[0-5])";


        /// <summary>
        /// metoda ustawia wartość właściwości na podstawie kontrolki
        /// </summary>
        public static void SetFloat(TextEdit control, KBClass data, String property)
        {
            // The property must be exactly Single, because the boxed value is unboxed with a cast
            // and any other type throws InvalidCastException; the value read is kept as oldValue
            // for comparison and for restoring the text.
            Single newValue = (Single)data.GetType().GetProperty(property).GetValue(data, null);
            Single oldValue = newValue;

            // Parsing and ToString both use the current culture; text that fails to parse, such as
            // "abc" or an empty field, is replaced by the current value and nothing is written.
            if (!Single.TryParse(control.Text, out newValue))
                control.Text = oldValue.ToString();
            else
                if (newValue != oldValue)
                {
                    // ReportChanging is off only for the reflected write and back on right after
                    // it; the change is then reported explicitly below, and only if the stored
                    // value differs from the old one.
                    data.ReportChanging = false;
                    data.GetType().GetProperty(property).SetValue(data, newValue, null);
                    data.ReportChanging = true;

                    // Read back because the setter may store something other than what was parsed:
                    // with old 5, text "7" and a setter that keeps 6, the control shows 6 and a
                    // change is reported; if the setter keeps 5, the control shows 5 and nothing
                    // is reported.
                    Single validValue = (Single)data.GetType().GetProperty(property).GetValue(data, null);
                    if (newValue != validValue)
                        control.Text = validValue.ToString();
                    if (oldValue != validValue)
                        data.NotifyPropertyChanged(property);
                }
        }

        /// <summary>
        /// metoda ustawia wartość właściwości na podstawie kontrolki
        /// </summary>
        public static void SetDouble(TextEdit control, KBClass data, String property)
        {
            // Same flow as SetFloat for a property that must be exactly Double.
            Double newValue = (Double)data.GetType().GetProperty(property).GetValue(data, null);
            Double oldValue = newValue;

            if (!Double.TryParse(control.Text, out newValue))
                control.Text = oldValue.ToString();
            else
                if (newValue != oldValue)
                {
                    data.ReportChanging = false;
                    data.GetType().GetProperty(property).SetValue(data, newValue, null);
                    data.ReportChanging = true;

                    Double validValue = (Double)data.GetType().GetProperty(property).GetValue(data, null);
                    if (newValue != validValue)
                        control.Text = validValue.ToString();
                    if (oldValue != validValue)
                        data.NotifyPropertyChanged(property);
                }
        }

        /// <summary>
        /// metoda ustawia wartość właściwości na podstawie kontrolki
        /// </summary>
        public static void SetInt(TextEdit control, KBClass data, String property)
        {
            // Same flow as SetFloat for an Int32 property; text such as "3.5", or a number outside
            // the Int32 range, fails TryParse and restores the old value.
            Int32 newValue = (Int32)data.GetType().GetProperty(property).GetValue(data, null);
            Int32 oldValue = newValue;

            if (!Int32.TryParse(control.Text, out newValue))
                control.Text = oldValue.ToString();
            else
                if (newValue != oldValue)
                {
                    data.ReportChanging = false;
                    data.GetType().GetProperty(property).SetValue(data, newValue, null);
                    data.ReportChanging = true;

                    Int32 validValue = (Int32)data.GetType().GetProperty(property).GetValue(data, null);
                    if (newValue != validValue)
                        control.Text = validValue.ToString();
                    if (oldValue != validValue)
                        data.NotifyPropertyChanged(property);
                }
        }

        /// <summary>
        /// metoda ustawia wartość elementu listy na podstawie kontrolki
        /// </summary>
        public static void SetInt(TextEdit control, KBClass data, String property, Int32 index = 0)
        {
            // Edits one element of a BindingList<Int32> property instead of the property itself;
            // the property must hold that list type, because the as-cast yields null otherwise,
            // and index must be within the list.
            BindingList<Int32> prop = data.GetType().GetProperty(property).GetValue(data, null) as BindingList<Int32>;
            Int32 newValue = prop[index];
            Int32 oldValue = newValue;

            if (!Int32.TryParse(control.Text, out newValue))
                control.Text = oldValue.ToString();
            else
                if (newValue != oldValue)
                {
                    data.ReportChanging = false;
                    // Replacing an element through the BindingList indexer raises that list's
                    // ListChanged event when its list-change events are enabled, in addition to
                    // the explicit notification below.
                    prop[index] = newValue;
                    data.ReportChanging = true;

                    Int32 validValue = prop[index];
                    if (newValue != validValue)
                        control.Text = validValue.ToString();
                    // The notification names the list property as a whole, not the element index
                    // that changed.
                    if (oldValue != validValue)
                        data.NotifyPropertyChanged(property);
                }
        }

        /// <summary>
        /// metoda ustawia wartość właściwości na podstawie kontrolki
        /// </summary>
        public static void SetShort(TextEdit control, KBClass data, String property)
        {
            // Same flow for Int16; text outside -32768 to 32767 fails to parse and restores the
            // old value.
            Int16 newValue = (Int16)data.GetType().GetProperty(property).GetValue(data, null);
            Int16 oldValue = newValue;

            if (!Int16.TryParse(control.Text, out newValue))
                control.Text = oldValue.ToString();
            else
                if (newValue != oldValue)
                {
                    data.ReportChanging = false;
                    data.GetType().GetProperty(property).SetValue(data, newValue, null);
                    data.ReportChanging = true;

                    Int16 validValue = (Int16)data.GetType().GetProperty(property).GetValue(data, null);
                    if (newValue != validValue)
                        control.Text = validValue.ToString();
                    if (oldValue != validValue)
                        data.NotifyPropertyChanged(property);
                }
        }

        /// <summary>
        /// metoda ustawia wartość właściwości na podstawie kontrolki
        /// </summary>
        public static void SetByte(TextEdit control, KBClass data, String property)
        {
            // Same flow for Byte; only 0 to 255 parses, so "-1" or "256" restores the old value.
            Byte newValue = (Byte)data.GetType().GetProperty(property).GetValue(data, null);
            Byte oldValue = newValue;

            if (!Byte.TryParse(control.Text, out newValue))
                control.Text = oldValue.ToString();
            else
                if (newValue != oldValue)
                {
                    data.ReportChanging = false;
                    data.GetType().GetProperty(property).SetValue(data, newValue, null);
                    data.ReportChanging = true;

                    Byte validValue = (Byte)data.GetType().GetProperty(property).GetValue(data, null);
                    if (newValue != validValue)
                        control.Text = validValue.ToString();
                    if (oldValue != validValue)
                        data.NotifyPropertyChanged(property);
                }
        }

        /// <summary>
        /// metoda ustawia wartość właściwości na podstawie kontrolki
        /// </summary>
        public static void SetEnumByte(LookUpEdit control, KBClass data, String property)
        {
            // A null EditValue always leads to a write of null; otherwise EditValue must be a
            // boxed Byte and is written only when it differs. This path has no ReportChanging
            // toggle, no read-back and no explicit notification.
            if ((control.EditValue == null) || ((Byte)control.EditValue != (Byte)data.GetType().GetProperty(property).GetValue(data, null)))
                data.GetType().GetProperty(property).SetValue(data, control.EditValue, null);
        }

        /// <summary>
        /// metoda ustawia wartość właściwości na podstawie kontrolki
        /// </summary>
        public static void SetEnumInt32(LookUpEdit control, KBClass data, String property)
        {
            // Same as SetEnumByte, but EditValue and the property are both unboxed as Int32.
            if ((control.EditValue == null) || ((Int32)control.EditValue != (Int32)data.GetType().GetProperty(property).GetValue(data, null)))
                data.GetType().GetProperty(property).SetValue(data, control.EditValue, null);
        }

        /// <summary>
        /// metoda ustawia wartość właściwości na podstawie kontrolki
        /// </summary>
        public static void SetBool(CheckBox control, KBClass data, String property)
        {
            // Writes the checkbox state only when it differs from the stored Boolean, with no
            // read-back or explicit notification.
            if (control.Checked != (Boolean)data.GetType().GetProperty(property).GetValue(data, null))
                data.GetType().GetProperty(property).SetValue(data, control.Checked, null);
        }
        /// <summary>
        /// metoda ustawia wartość elementu listy na podstawie kontrolki
        /// </summary>
        public static void SetBool(CheckBox control, KBClass data, String property, Int32 index)
        {
            // The property must hold a BindingList<Boolean> and index must be in range; an element
            // is replaced only when it differs from the checkbox.
            BindingList<Boolean> prop = data.GetType().GetProperty(property).GetValue(data, null) as BindingList<Boolean>;
            if (control.Checked != prop[index])
                prop[index] = control.Checked;
        }

        /// <summary>
        /// metoda ustawia wartość właściwości na podstawie kontrolki
        /// </summary>
        public static void SetText(TextEdit control, KBClass data, String property)
        {
            // The comparison is done on the ToString form, so the property must not be null; that
            // form is also what the control shows after read-back.
            String oldValue = data.GetType().GetProperty(property).GetValue(data, null).ToString();
            String newValue = control.Text;

            if (newValue != oldValue)
            {
                data.ReportChanging = false;
                data.GetType().GetProperty(property).SetValue(data, newValue, null);
                data.ReportChanging = true;

                // Read back so a setter that stores a different string shows its stored form in
                // the control, and a change is reported only if that form differs from the old
                // one.
                String validValue = data.GetType().GetProperty(property).GetValue(data, null).ToString();
                if (newValue != validValue)
                    control.Text = validValue;
                if (oldValue != validValue)
                    data.NotifyPropertyChanged(property);
            }
        }
        /// <summary>
        /// metoda ustawia wartość właściwości na podstawie kontrolki
        /// </summary>
        public static void SetText(MemoEdit control, KBClass data, String property)
        {
            // Same flow as the TextEdit overload, applied to a multi-line MemoEdit.
            String oldValue = data.GetType().GetProperty(property).GetValue(data, null).ToString();
            String newValue = control.Text;

            if (newValue != oldValue)
            {
                data.ReportChanging = false;
                data.GetType().GetProperty(property).SetValue(data, newValue, null);
                data.ReportChanging = true;

                String validValue = data.GetType().GetProperty(property).GetValue(data, null).ToString();
                if (newValue != validValue)
                    control.Text = validValue;
                if (oldValue != validValue)
                    data.NotifyPropertyChanged(property);
            }
        }
        /// <summary>
        /// metoda resetuje culture info na nowo
        /// </summary>
        public static void ResetCultureInfo()
        {
            // Both Float patterns are first built when the class is initialized, using the culture
            // at that moment, so call this after changing the thread culture. A "." separator is
            // escaped as \. and any other separator is inserted as written; with a comma culture,
            // FloatDodatnie becomes \d+(,\d+)?|\d*.
            FloatDodatnie = @"\d+(" + (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." ? @"\." : Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d+)?|\d*";
            // Float differs only by the optional leading minus; the trailing |\d* alternative also
            // matches empty text. Integer, IntegerDodatnie and IP are constants that do not depend
            // on culture; IP is IpByte plus a dot three times and then a final IpByte, with
            // alternatives for 0-99, 10-199, 200-249 and 250-255.
            Float = @"-?\d+(" + (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." ? @"\." : Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d+)?|\d*";
        }
    }
}
