using System;
using System.Collections.Generic;
using System.Linq;
using Pue7;

namespace MiroVex.Helpers.KBExtensions
{
    /// <summary>
    /// Helpers for KBComboControl lists made of texts by position (list index), as the IEnumEdit
    /// classes give them. The sender of the attached handler is the list, whose Parent is the
    /// control.
    /// </summary>
    public static class KBComboControlExt
    {
        /// <summary>
        /// Offers <paramref name="items"/>; an item stands for its position in the array.
        /// </summary>
        public static void AddDataSource(this KBComboControl control, string[] items)
        {
            control.Values(items.Select((text, index) => new { text, index }).ToDictionary(x => x.index, x => x.text));
        }

        /// <summary>
        /// Selects the item standing for <paramref name="value"/>; nothing when no item does.
        /// </summary>
        public static void SelectValue<T>(this KBComboControl control, T value, IEnumEdit<T> enumEdit)
        {
            int count = control.LookUpBox.Items.Count;
            for (int index = 0; index < count; index++)
                if (EqualityComparer<T>.Default.Equals(enumEdit.ConvertFromListIndex((uint)index), value))
                {
                    control.EditValue = index;
                    return;
                }
            control.EditValue = null;
        }

        /// <summary>
        /// The value of the selected item.
        /// </summary>
        public static T GetSelectedItem<T>(this KBComboControl control, IEnumEdit<T> enumEdit)
        {
            return enumEdit.ConvertFromListIndex(Convert.ToUInt32(control.EditValue));
        }

        public static bool IsNotSelectedValue(this KBComboControl control)
        {
            return control.EditValue == null;
        }

        public static void HideHeader(this KBComboControl control)
        {
            control.LookUpBox.Properties.ShowHeader = false;
        }

        public static void AddOrRemoveEventMethod(this KBComboControl control, EventHandler method, EventMethodState state)
        {
            if (state == EventMethodState.Add)
                control.LookUpBox.EditValueChanged += method;
            else
                control.LookUpBox.EditValueChanged -= method;
        }
    }
}
