using System;

namespace MiroVex.Helpers.KBExtensions
{
    /// <summary>
    /// Helpers for KBMemoControl, as KBTextControlExt gives them for KBTextControl: filling the box
    /// and attaching a handler to the end of an edit (the box losing focus; the sender is the box,
    /// whose Parent is the control).
    /// </summary>
    public static class KBMemoControlExt
    {
        /// <summary>
        /// Shows <paramref name="value"/> in the box (its text in the current culture).
        /// </summary>
        public static void SetValue(this KBMemoControl control, object value)
        {
            control.TextValue = Convert.ToString(value);
        }

        public static void AddOrRemoveEventMethod(this KBMemoControl control, EventHandler method, EventMethodState state)
        {
            if (state == EventMethodState.Add)
                control.MemoEditBox.LostFocus += method;
            else
                control.MemoEditBox.LostFocus -= method;
        }
    }
}
