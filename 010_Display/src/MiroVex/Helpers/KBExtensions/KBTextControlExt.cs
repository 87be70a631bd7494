using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MiroVex.Helpers.KBExtensions
{
    /// <summary>
    /// Helpers for KBTextControl: what its box accepts, filling it, and attaching a handler to the
    /// end of an edit (the box losing focus; the sender is the box, whose Parent is the control).
    /// </summary>
    public static class KBTextControlExt
    {
        public enum ValueTypes
        {
            Integer,
            PositiveInteger,
            Float,
            IP
        }

        private static readonly ConditionalWeakTable<KBTextControl, KeyPressEventHandler> filters = new ConditionalWeakTable<KBTextControl, KeyPressEventHandler>();

        /// <summary>
        /// Lets only the characters of <paramref name="type"/> be typed: digits, and a minus for
        /// Integer; digits for PositiveInteger; digits, minus, plus, separators and exponent for
        /// Float; digits and dots for IP. A later call replaces the earlier rule.
        /// </summary>
        public static void SetValueType(this KBTextControl control, ValueTypes type)
        {
            KeyPressEventHandler old;
            if (filters.TryGetValue(control, out old))
            {
                control.TextEditBox.KeyPress -= old;
                filters.Remove(control);
            }
            string allowed;
            switch (type)
            {
                case ValueTypes.Integer: allowed = "0123456789-"; break;
                case ValueTypes.PositiveInteger: allowed = "0123456789"; break;
                case ValueTypes.Float: allowed = "0123456789-+.,eE"; break;
                default: allowed = "0123456789."; break;
            }
            KeyPressEventHandler filter = (s, e) => { if (!char.IsControl(e.KeyChar) && allowed.IndexOf(e.KeyChar) < 0) e.Handled = true; };
            control.TextEditBox.KeyPress += filter;
            filters.Add(control, filter);
        }

        /// <summary>
        /// Shows <paramref name="value"/> in the box (its text in the current culture).
        /// </summary>
        public static void SetValue(this KBTextControl control, object value)
        {
            control.TextValue = Convert.ToString(value);
        }

        public static void AddOrRemoveEventMethod(this KBTextControl control, EventHandler method, EventMethodState state)
        {
            if (state == EventMethodState.Add)
                control.TextEditBox.LostFocus += method;
            else
                control.TextEditBox.LostFocus -= method;
        }
    }
}
