// Stands in for DevExpress WinForms (DevExpress.XtraEditors): a small replacement on System.Windows.Forms,
// written from the callers in this code base, with only the members they use. Each editor derives from
// the nearest WinForms control; members that only style (Appearance, LookAndFeel, StyleController) are
// plain properties.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Something that styles editors (a layout control); only stored.</summary>
    public partial interface IStyleController { }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public partial class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public partial class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public partial class SimpleButton : Button
    {
        public BorderStyles ButtonStyle { get; set; }
        public IStyleController StyleController { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public partial class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored, so the WinForms Label's AutoSize governs sizing. In DevExpress this mode
        /// decides how the label grows.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public IStyleController StyleController { get; set; }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box whose value is EditValue (the text); EditValueChanged follows every text change.</summary>
    public partial class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        [Bindable(true)]
        public virtual object EditValue
        {
            // Returns the text, so a number or date set here comes back as a string. In
            // DevExpress, EditValue keeps the object it was given.
            get { return Text; }
            set { Text = value == null ? string.Empty : Convert.ToString(value); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A text box of several lines.</summary>
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A check box; EditValueChanging lets a handler cancel a click before the value flips.</summary>
    public partial class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
        }

        public RepositoryItemCheckEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && Convert.ToBoolean(value); }
        }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        protected override void OnClick(EventArgs e)
        {
            if (EditValueChanging != null)
            {
                var args = new ChangingEventArgs(Checked, !Checked);
                EditValueChanging(this, args);
                if (args.Cancel)
                    return;
            }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A picture box whose EditValue is the image.</summary>
    public partial class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit();
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get { return Image; }
            // A byte array or any other value that is not an Image gives no picture here.
            // DevExpress also loads a picture from bytes.
            set { Image = value as System.Drawing.Image; }
        }
    }

    public partial class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar(this);
        }

        public RepositoryItemProgressBar Properties { get; }
    }

    /// <summary>
    /// A drop-down list over Properties.DataSource: each row shows its DisplayMember and stands for its
    /// ValueMember, which is the EditValue.
    /// </summary>
    public partial class LookUpEdit : ComboBox
    {
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit(this);
        }

        public RepositoryItemLookUpEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get { return SelectedIndex < 0 ? null : SelectedValue; }
            set { SelectedIndex = IndexOfValue(value); }
        }

        public event EventHandler EditValueChanged;

        private bool rebinding;

        /// <summary>
        /// The row whose value equals <paramref name="value"/>, also after converting it to the
        /// values' type (an enum member finds its number); -1 when none does.
        /// </summary>
        private int IndexOfValue(object value)
        {
            if (value == null || DataSource == null) return -1;
            for (int i = 0; i < Items.Count; i++)
            {
                object v = FilterItemOnProperty(Items[i], ValueMember);
                if (Equals(v, value)) return i;
                if (v is IConvertible && value is IConvertible)
                {
                    try
                    {
                        if (Equals(v, Convert.ChangeType(value, v.GetType()))) return i;
                    }
                    catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { }
                }
            }
            return -1;
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            if (!rebinding)
                EditValueChanged?.Invoke(this, e);
        }

        /// <summary>Binds the list again after DataSource, DisplayMember or ValueMember changed.</summary>
        internal void Rebind()
        {
            var value = EditValue;
            rebinding = true;
            try
            {
                DataSource = null;
                if (Properties.DataSource == null)
                    return;
                var rows = new System.Collections.ArrayList();
                foreach (var row in (System.Collections.IEnumerable)Properties.DataSource)
                    rows.Add(row);
                DisplayMember = Properties.DisplayMember ?? string.Empty;
                ValueMember = Properties.ValueMember ?? string.Empty;
                DataSource = rows;
                SelectedIndex = IndexOfValue(value);
            }
            finally
            {
                rebinding = false;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        /// <summary>
        /// Only stored and never drawn. DevExpress shows this text in an editor whose value is
        /// null.
        /// </summary>
        public string NullText { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem, ISupportInitialize
    {
        private readonly TextEdit owner;
        public RepositoryItemTextEdit(TextEdit owner) { this.owner = owner; }
        public bool ReadOnly { get { return owner.ReadOnly; } set { owner.ReadOnly = value; } }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem, ISupportInitialize
    {
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem, ISupportInitialize
    {
        public PictureSizeMode SizeMode { get; set; }
    }

    public partial class RepositoryItemProgressBar : RepositoryItem, ISupportInitialize
    {
        private readonly ProgressBarControl owner;
        public RepositoryItemProgressBar(ProgressBarControl owner) { this.owner = owner; }
        public int Maximum { get { return owner.Maximum; } set { owner.Maximum = value; } }
        public int Minimum { get { return owner.Minimum; } set { owner.Minimum = value; } }
        public int Step { get { return owner.Step; } set { owner.Step = value; } }
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItem, ISupportInitialize
    {
        private readonly LookUpEdit owner;
        private object dataSource;
        private string displayMember, valueMember;

        public RepositoryItemLookUpEdit(LookUpEdit owner) { this.owner = owner; }

        public object DataSource { get { return dataSource; } set { dataSource = value; owner.Rebind(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; owner.Rebind(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; owner.Rebind(); } }
        /// <summary>
        /// Only stored, so the list shows DisplayMember alone. The DevExpress drop-down shows these
        /// columns.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public int PopupWidth { get; set; }
        /// <summary>
        /// Only stored: IndexOfValue converts a value of another type or finds no row, and it never
        /// throws. DevExpress throws on a mismatched value type when this is set.
        /// </summary>
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }

        /// <summary>The value of the field <paramref name="fieldName"/> in row <paramref name="rowIndex"/>, or null.</summary>
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            if (dataSource == null || rowIndex < 0) return null;
            int i = 0;
            foreach (var row in (System.Collections.IEnumerable)dataSource)
                if (i++ == rowIndex)
                    return row == null ? null : TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
            return null;
        }
    }
}
