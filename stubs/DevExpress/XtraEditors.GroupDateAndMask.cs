// Stands in for DevExpress WinForms (DevExpress.XtraEditors and its Mask, Controls and Repository
// namespaces): the editors and members that 010 Display and 001 EdytorParametrw use, written from those
// callers. Styling members are plain properties; an edit mask and a display format are only stored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    /// <summary>A panel with a caption row (its Text) at the top.</summary>
    public partial class GroupControl : PanelControl
    {
        private const int CaptionHeight = 20;

        public GroupControl()
        {
            Padding = new System.Windows.Forms.Padding(2, CaptionHeight, 2, 2);
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject { Font = DefaultFont };

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var border = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, border);
            var caption = new Rectangle(1, 1, ClientSize.Width - 2, CaptionHeight - 2);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, caption);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, caption,
                AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>A panel that scrolls its content.</summary>
    public partial class XtraScrollableControl : XtraUserControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    /// <summary>A date picker whose EditValue is the date, or null when none is set (null, DBNull or the null
    /// date DateTime.MinValue).</summary>
    public partial class DateEdit : DateTimePicker
    {
        private bool empty = true;

        public DateEdit()
        {
            Properties = new RepositoryItemDateEdit();
            // Turns on the check box, so a cleared box marks the date as empty. The DevExpress
            // DateEdit has no check box and shows an empty editor for a null value.
            ShowCheckBox = true;
            Checked = false;
        }

        public RepositoryItemDateEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get { return empty ? null : (object)Value; }
            set
            {
                if (value == null || value == DBNull.Value || DateTime.MinValue.Equals(value)) { empty = true; Checked = false; }
                else { Value = Convert.ToDateTime(value); empty = false; Checked = true; }
            }
        }

        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs eventargs)
        {
            empty = ShowCheckBox && !Checked;
            base.OnValueChanged(eventargs);
            EditValueChanged?.Invoke(this, eventargs);
        }
    }

    public partial class SimpleButton
    {
        /// <summary>
        /// Only stored and never applied to the WinForms button. In DevExpress this value sets
        /// where the image is drawn.
        /// </summary>
        public ImageLocation ImageLocation { get; set; }
    }

    public partial class TextEdit
    {
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    /// <summary>An edit mask; only stored.</summary>
    public partial class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public partial class RepositoryItemTextEdit
    {
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public partial class RepositoryItemDateEdit : RepositoryItem, ISupportInitialize
    {
        public RepositoryItemDateEdit CalendarTimeProperties { get { return this; } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    /// <summary>A value on its way to the display; a handler may replace it and set Handled.</summary>
    public partial class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class TextEdit
    {
        /// <summary>Raised when a value is about to be shown; a handled event shows its Value instead.</summary>
        public event ConvertEditValueEventHandler FormatEditValue;

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (FormatEditValue != null)
                {
                    var args = new ConvertEditValueEventArgs(value);
                    FormatEditValue(this, args);
                    if (args.Handled) value = Convert.ToString(args.Value);
                }
                base.Text = value;
            }
        }
    }

    public partial class LookUpEdit
    {
        public int ItemIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
    }

    public partial class SimpleButton
    {
        /// <summary>
        /// Only stored, so WinForms alone decides whether a focus rectangle is drawn. DevExpress
        /// follows this value.
        /// </summary>
        public DefaultBoolean ShowFocusRectangle { get; set; }
    }

    public partial class CheckEdit
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Properties.Caption != null) Text = Properties.Caption;
            Properties.CaptionChanged -= OnCaptionChanged;
            Properties.CaptionChanged += OnCaptionChanged;
        }

        private void OnCaptionChanged(object sender, EventArgs e) { Text = Properties.Caption; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckEdit
    {
        private string caption;
        internal event EventHandler CaptionChanged;

        /// <summary>The text beside the box.</summary>
        public string Caption { get { return caption; } set { caption = value; CaptionChanged?.Invoke(this, EventArgs.Empty); } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width)
        {
            FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment;
        }

        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
    }
}
