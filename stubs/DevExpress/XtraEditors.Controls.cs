// Stands in for DevExpress WinForms (DevExpress.XtraEditors.Controls): enums and helper classes of the
// editors, written from the callers in this code base.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, Ellipsis, Delete, Search, Clear }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public partial class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    /// <summary>A column of a lookup list: the field it shows.</summary>
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
    }

    public partial class LookUpColumnInfoCollection : System.Collections.Generic.List<LookUpColumnInfo>
    {
    }

    public partial class EditorButton
    {
        /// <summary>
        /// Kind stays Glyph, the enum's first member, in this stub; DevExpress's parameterless
        /// EditorButton makes an Ellipsis button.
        /// </summary>
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public partial class EditorButtonCollection : System.Collections.Generic.List<EditorButton>
    {
    }
}
