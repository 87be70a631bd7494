using System;
using System.Globalization;
using System.Windows.Forms;

namespace DevicesControls
{
    /// <summary>
    /// An editor with a label, and the ready-made text editors for strings and numbers.
    /// </summary>
    public class LabeledEditControl : CustomEditControl
    {
        /// <summary>
        /// Binds like SetData(object, ...) and returns this editor, so the call can be chained.
        /// </summary>
        public LabeledEditControl SetData(bool data, string bindingMemberName, UpdateSource function, ConvertEventHandler parse = null, ConvertEventHandler format = null)
        {
            base.SetData(data, bindingMemberName, function, parse, format);
            return this;
        }

        /// <summary>
        /// Binds like SetData(object, ...) and returns this editor, so the call can be chained.
        /// </summary>
        public LabeledEditControl SetData(int data, string bindingMemberName, UpdateSource function, ConvertEventHandler parse = null, ConvertEventHandler format = null)
        {
            base.SetData(data, bindingMemberName, function, parse, format);
            return this;
        }

        /// <summary>
        /// Puts a text editor in the row and returns this editor, so the call can be chained.
        /// </summary>
        public LabeledEditControl SetMainControl(DevExpress.XtraEditors.TextEdit value, Boolean newSizeOfControl)
        {
            SetMainControl((Control)value, newSizeOfControl);
            return this;
        }

        public static LabeledEditControl SetStringEditControl(string data, UpdateSource function, string part)
        {
            return SetTextEditControl(data, function, part, null, null);
        }

        /// <summary>
        /// Integer editor. Text that is not a whole number is refused: the value stays as it was.
        /// </summary>
        public static LabeledEditControl SetIntEditControl(int data, UpdateSource function, string part)
        {
            LabeledEditControl control = null;
            control = SetTextEditControl(data, function, part, (s, e) =>
            {
                int value;
                e.Value = int.TryParse(Convert.ToString(e.Value).Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out value) ? value : control.DataValue;
            }, null);
            return control;
        }

        /// <summary>
        /// Float editor; the bound value is a float. A dot or a comma is taken as the decimal
        /// separator. Text that is not a number is refused: the value stays as it was.
        /// </summary>
        public static LabeledEditControl SetFloatEditControl(float data, UpdateSource function, string part)
        {
            LabeledEditControl control = null;
            control = SetTextEditControl(data, function, part, (s, e) =>
            {
                double value;
                e.Value = ParseNumber(e.Value, out value) ? (object)(float)value : control.DataValue;
            }, null);
            return control;
        }

        /// <summary>
        /// Like SetFloatEditControl, with a double as the bound value.
        /// </summary>
        public static LabeledEditControl SetDoubleEditControl(double data, UpdateSource function, string part)
        {
            LabeledEditControl control = null;
            control = SetTextEditControl(data, function, part, (s, e) =>
            {
                double value;
                e.Value = ParseNumber(e.Value, out value) ? (object)value : control.DataValue;
            }, null);
            return control;
        }

        private static bool ParseNumber(object text, out double value)
        {
            return double.TryParse(Convert.ToString(text).Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private static LabeledEditControl SetTextEditControl(object data, UpdateSource function, string part, ConvertEventHandler parse, ConvertEventHandler format)
        {
            LabeledEditControl control = new LabeledEditControl();
            control.LabelText = part;
            control.SetMainControl(new DevExpress.XtraEditors.TextEdit(), false);
            control.SetData(data, "EditValue", function, parse, format);
            return control;
        }
    }
}
