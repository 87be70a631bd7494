/*
 * Shows a message form with a centred text, an optional icon on the left and a row of buttons
 * along the bottom, packed to the right. The constructors build buttons from strings. The indexers
 * and RemoveButton add, replace or remove buttons later. Each added button's TextChanged is hooked
 * to LayouT, so renaming a button resizes the form. LayouT measures the buttons, the label and the
 * icon, sizes the form to fit and keeps its centre in place. IconType maps the enum to built-in
 * images and also sets the caption. Translate reads the caption, label and button texts from a
 * dictionary, then lays the form out again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace MiroVex
{
    using taldaNia;

    [CustomTranslation]
    public class KBMessageBox : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The first six names have distinct values; the later names are aliases with the same
        /// numbers, so for example Warn, Caution and WARNING are equal and reach the same switch
        /// case in IconType.
        /// </summary>
        public enum EIcon
        {
            NONE,
            INFO,
            ERROR,
            WARNING,
            CUSTOM,
            ANIMATION,
            // Names read by the callers.
            None = NONE, Error = ERROR, Warning = WARNING, Warn = WARNING, Caution = WARNING, Exclamation = WARNING,
            Information = INFO, Message = INFO, Ask = INFO
        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;

        private DevExpress.XtraEditors.PanelControl panelControl1;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private System.ComponentModel.IContainer components = null;

        private List<DevExpress.XtraEditors.SimpleButton> _buttons = null;

        /// <summary>
        /// One stored delegate instance, so the same reference can be removed with -= when a button
        /// is replaced; a new lambda would not match and would not unsubscribe.
        /// </summary>
        private EventHandler OnTextChangeLayout;
        
        /// <summary>
        /// Gap in pixels between adjacent buttons. This and the next button settings take effect
        /// only at the next LayouT, because their setters do not call it.
        /// </summary>
        private int _buttonSpacing = 5;

        /// <summary>
        /// Added to the measured text width and to the measured text height of each button.
        /// </summary>
        private int _buttonPadding = 10;

        private int _buttonMinSize = 70;

        private Font _buttonFont = new Font("Tahoma", 8f);

        /// <summary>
        /// Together with _iconImage, records what IconType last set, so the getter can report that
        /// type while the same image object is still shown.
        /// </summary>
        private EIcon _iconType = EIcon.NONE;

        private Image _iconImage = null;

        /// <summary>
        /// texts[0] is the label, texts[1] the caption and every later string a button; ("Save?",
        /// "Editor", "Yes", "No") gives two buttons. IconType is not set here, so the picture stays
        /// hidden as the designer leaves it.
        /// </summary>
        public KBMessageBox(params string[] texts)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            OnTextChangeLayout = (s, e) => LayouT();
            if (texts != null && texts.Length > 0)
            {
                LabelText = texts[0];
                if (texts.Length > 1)
                    this.Caption = texts[1];
                if (texts.Length > 2)
                {
                    _buttons = new List<DevExpress.XtraEditors.SimpleButton>();
                    for (int i = 2; i < texts.Length; i++)
                    {
                        var x = new DevExpress.XtraEditors.SimpleButton();
                        x.Text = texts[i];
                        _buttons.Add(x);
                    }
                    // Buttons join the panel in list order; LayouT places them from the right, so
                    // the first string becomes the rightmost button.
                    foreach (DevExpress.XtraEditors.SimpleButton btn in _buttons)
                    {
                        var x = btn;
                        x.TextChanged += OnTextChangeLayout;
                        panelControl1.Controls.Add(x);
                    }
                }
            }
            LayouT();
        }

        /// <summary>
        /// IconType is set before Caption because the IconType setter overwrites the caption; in
        /// the other order the given caption would be lost.
        /// </summary>
        public KBMessageBox(string text, string caption, EIcon iconType, params string[] texts)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            OnTextChangeLayout = (s, e) => LayouT();
            this.IconType = iconType;
            LabelText = text;
            Caption = caption;
            if (texts != null && texts.Length > 0)
            {
                _buttons = new List<DevExpress.XtraEditors.SimpleButton>();
                for (int i = 0; i < texts.Length; i++)
                {
                    var x = new DevExpress.XtraEditors.SimpleButton();
                    x.Text = texts[i];
                    _buttons.Add(x);
                }
                foreach (DevExpress.XtraEditors.SimpleButton btn in _buttons)
                {
                    var x = btn;
                    x.TextChanged += OnTextChangeLayout;
                    panelControl1.Controls.Add(x);
                }
            }
            LayouT();
        }

        /// <summary>
        /// The chained constructor shows the picture through EIcon.CUSTOM but keeps the designer
        /// image; the image is replaced here and the form is laid out again.
        /// </summary>
        public KBMessageBox(string text, string caption, Image icon, params string[] texts) : this(text, caption, EIcon.CUSTOM, texts)
        {
            pictureEdit1.Image = icon;
            LayouT();
        }

        public DevExpress.XtraEditors.SimpleButton this[int i]
        {
            get
            {
                // Returns null for a negative index, an index past the end, or when there are no
                // buttons, instead of throwing.
                if (i < 0 || _buttons == null || _buttons.Count < i + 1)
                    return null;
                return _buttons[i];
            }
            set
            {
                if (_buttons == null)
                    _buttons = new List<DevExpress.XtraEditors.SimpleButton>();
                // An index at or past the count appends at the end, not at i: with two buttons,
                // this[5] = b makes b index 2. Otherwise the old button is unhooked, taken off the
                // panel and replaced.
                if (_buttons.Count < i + 1)
                {
                    value.TextChanged += OnTextChangeLayout;
                    _buttons.Add(value);
                }
                else
                {
                    _buttons[i].TextChanged -= OnTextChangeLayout;
                    panelControl1.Controls.Remove(_buttons[i]);
                    value.TextChanged += OnTextChangeLayout;
                    _buttons[i] = value;
                }
                panelControl1.Controls.Add(value);
                LayouT();
            }
        }

        public DevExpress.XtraEditors.SimpleButton this[string text]
        {
            get
            {
                // Returns the first button whose text equals the given text exactly, or null.
                return _buttons != null && _buttons.Where(x => x.Text == text).Count() > 0 ? _buttons.First(x => x.Text == text) : null;
            }
            set
            {
                if (value == null)
                    return;
                if (_buttons == null)
                    _buttons = new List<DevExpress.XtraEditors.SimpleButton>();
                // ToList takes a snapshot so buttons can be removed from _buttons while looping.
                // Every button with that text is dropped, and the new one is appended at the end,
                // which places it leftmost.
                foreach (var x in _buttons.Where(x => x.Text == text).ToList())
                {
                    x.TextChanged -= OnTextChangeLayout;
                    panelControl1.Controls.Remove(x);
                    _buttons.Remove(x);
                }
                value.Text = text;
                value.TextChanged += OnTextChangeLayout;
                _buttons.Add(value);
                panelControl1.Controls.Add(value);
                this.LayouT();
            }
        }

        public void RemoveButton(DevExpress.XtraEditors.SimpleButton button)
        {
            if (panelControl1.Controls.Contains(button))
                panelControl1.Controls.Remove(button);
            if (_buttons != null && _buttons.Contains(button))
                _buttons.Remove(button);
            LayouT();
        }

        public int ButtonsCount
        {
            get { return _buttons == null ? 0 : _buttons.Count; }
        }

        public int ButtonSpacing
        {
            get { return _buttonSpacing; }
            set { _buttonSpacing = value; }
        }

        public int ButtonPadding
        {
            get { return _buttonPadding; }
            set { _buttonPadding = value; }
        }

        public System.Drawing.Font ButtonFont
        {
            get { return _buttonFont; }
            set { _buttonFont = value; }
        }

        public int ButtonMinSize
        {
            get { return _buttonMinSize; }
            set { _buttonMinSize = value; }
        }

        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// Setting the label lays the form out again because the label's measured size drives the
        /// form size; Caption does not, since the title is not measured.
        /// </summary>
        public string LabelText
        {
            get { return labelControl1.Text; }
            set { labelControl1.Text = value; LayouT(); }
        }

        public EIcon IconType
        {
            get
            {
                // The image recorded at the last IconType set wins; otherwise the image is
                // compared by reference with each built-in resource, and any other image counts as
                // CUSTOM.
                if (pictureEdit1.Image != null && pictureEdit1.Image == _iconImage)
                    return _iconType;
                if (pictureEdit1.Image == Properties.Resources.error)
                    return EIcon.ERROR;
                if (pictureEdit1.Image == Properties.Resources.warning)
                    return EIcon.WARNING;
                if (pictureEdit1.Image == Properties.Resources.info)
                    return EIcon.INFO;
                if (pictureEdit1.Image == Properties.Resources.animation)
                    return EIcon.ANIMATION;
                if (pictureEdit1.Image != null)
                    return EIcon.CUSTOM;
                return EIcon.NONE;
            }
            set
            {
                // NONE hides the picture and clears the caption. ERROR, INFO and WARNING set their
                // image and use the enum name as the caption. CUSTOM keeps the current image and
                // clears the caption. ANIMATION leaves the caption alone. No layout is run here.
                switch (value)
                {
                    case EIcon.NONE:
                        pictureEdit1.Image = null;
                        this.Caption = string.Empty;
                        this.pictureEdit1.Visible = false;
                        break;
                    case EIcon.ERROR:
                        pictureEdit1.Image = Properties.Resources.error;
                        this.Caption = EIcon.ERROR.ToString();
                        this.pictureEdit1.Visible = true;
                        break;
                    case EIcon.INFO:
                        pictureEdit1.Image = Properties.Resources.info;
                        this.Caption = EIcon.INFO.ToString();
                        this.pictureEdit1.Visible = true;
                        break;
                    case EIcon.WARNING:
                        pictureEdit1.Image = Properties.Resources.warning;
                        this.Caption = EIcon.WARNING.ToString();
                        this.pictureEdit1.Visible = true;
                        break;
                    case EIcon.CUSTOM:
                        this.Caption = string.Empty;
                        this.pictureEdit1.Visible = true;
                        break;
                    case EIcon.ANIMATION:
                        pictureEdit1.Image = Properties.Resources.animation;
                        this.pictureEdit1.Visible = true;
                        break;
                }
                _iconImage = pictureEdit1.Image; _iconType = value;
            }
        }

        public Image ImageIcon
        {
            get { return pictureEdit1.Image; }
            // The image is assigned first, so the IconType setter records it as _iconImage and the
            // getter then reports CUSTOM; the caption is cleared as a side effect.
            set { pictureEdit1.Image = value; IconType = EIcon.CUSTOM; }
        }

        public void LayouT()
        {
            this.SuspendLayout();
            // The minimum size is reset first so the form can shrink below the minimum computed by
            // the previous layout.
            this.MinimumSize = new Size(0, 0);
            // The old size is kept so the form can be shifted at the end to keep its centre in
            // place.
            Size physicalSize = this.Size;
            // The difference between the outer size and the client size is the frame and title
            // bar, added back at the end.
            int borderWidth = (this.Width - this.ClientSize.Width);
            int borderHeight = (this.Height - this.ClientSize.Height);
            int panelHeight = 0, panelWidth = 0;
            if (_buttons != null && _buttons.Count > 0)
            {
                foreach (DevExpress.XtraEditors.SimpleButton button in _buttons)
                {
                    DevExpress.XtraEditors.SimpleButton x = button;
                    x.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                    x.Font = ButtonFont;
                    // Width is the measured text width plus padding, but never below
                    // ButtonMinSize: text 40.6 wide plus 10 is 50, which is raised to 70. Height
                    // is the measured height plus padding, e.g. 13 + 10 = 23.
                    var size = x.CreateGraphics().MeasureString(x.Text, x.Font);
                    int width = (int)(size.Width + ButtonPadding), height = (int)size.Height;
                    x.Width = ButtonMinSize < width ? width : ButtonMinSize;
                    x.Height = height + ButtonPadding;
                    x.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                }
                // Buttons of width 70 and 85 with spacing 5 give a panel 70 + 85 + 5 = 160 wide;
                // the height is that of the tallest button.
                panelWidth = _buttons.Sum(x => x.Width) + (_buttons.Count - 1) * ButtonSpacing;
                panelHeight = _buttons.Max(x => x.Height);
                this.panelControl1.Size = panelControl1.MinimumSize = new Size(panelWidth, panelHeight);
                // Placement starts at the panel's bottom-right corner and moves left by each width
                // plus the spacing, so buttons of different heights all sit on the bottom edge.
                Point p = new Point(this.panelControl1.Width, this.panelControl1.Height);
                foreach (DevExpress.XtraEditors.SimpleButton button in _buttons)
                {
                    DevExpress.XtraEditors.SimpleButton x = button;
                    x.Location = new Point(p.X - x.Width, p.Y - x.Height);
                    p = new Point(p.X - x.Width - ButtonSpacing, p.Y);
                }
            }

            var labelSize = labelControl1.CreateGraphics().MeasureString(labelControl1.Text, labelControl1.Font);
            // Five pixels of slack on each side of the measured label; then the picture's width is
            // added and its height sets a floor, since it sits beside the label.
            int labelWidth = (int)labelSize.Width + 5, labelHeight = (int)labelSize.Height + 5;

            labelWidth += this.pictureEdit1.Width;
            labelHeight = labelHeight < this.pictureEdit1.Height ? this.pictureEdit1.Height : labelHeight;
            if (panelWidth < labelWidth)
                panelWidth = labelWidth;
            // The label area is stacked above the button row, and the form takes the wider of the
            // two.
            panelHeight += labelHeight;

            // The size is also set as the minimum, so the user cannot drag the form smaller than
            // its content plus padding plus frame.
            this.Size = this.MinimumSize = new Size(panelWidth + this.Padding.Left + this.Padding.Right + borderWidth, panelHeight + this.Padding.Top + this.Padding.Bottom + borderHeight);

            this.ResumeLayout();
            // Shifts the form by half the size change: if it grew 40 pixels wider, it moves 20 to
            // the left, so its centre stays put.
            this.Location = new Point(this.Location.X + (physicalSize.Width - this.Size.Width) / 2,
                                      this.Location.Y + (physicalSize.Height - this.Size.Height) / 2);
        }

        [CustomTranslation]
        public void Translate(ITranslatable item, KBMessageBox control, string section, string key, string def)
        {
            // Keys are built from the given key plus ".Caption", ".LabelText" and ".Button_" with
            // the button's current text; the current values serve as fallbacks.
            this.Caption = item.Slownik.Translation(section, key + ".Caption", this.Caption);
            this.LabelText = item.Slownik.Translation(section, key + ".LabelText", this.LabelText);
            if (this._buttons != null)
                foreach (var x in this._buttons)
                    taldaNia.ITranslatableExtensions.Translate(item, x, section, key + ".Button_" + x.Text, x.Text);
            this.LayouT();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(10, 109);
            this.panelControl1.MinimumSize = new System.Drawing.Size(0, 35);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(292, 35);
            this.panelControl1.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(110, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(192, 99);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "labelControl1";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit1.EditValue = Properties.Resources.error;
            this.pictureEdit1.Location = new System.Drawing.Point(10, 10);
            this.pictureEdit1.MaximumSize = new System.Drawing.Size(100, 100);
            this.pictureEdit1.MinimumSize = new System.Drawing.Size(100, 100);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(100, 100);
            this.pictureEdit1.TabIndex = 4;
            this.pictureEdit1.Visible = false;
            // 
            // KBMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 154);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "KBMessageBox";
            this.Padding = new System.Windows.Forms.Padding(10);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
