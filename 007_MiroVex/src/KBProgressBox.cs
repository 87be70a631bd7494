/*
 * A form that shows a message, an optional icon, a progress bar, a description line and a
 * right-aligned row of buttons, and sizes itself to fit them. Constructors and indexers create or
 * replace SimpleButtons in the bottom panel and hook each one's TextChanged to OnTextChangeLayout,
 * which reruns LayouT. That handler must therefore be assigned before any button subscribes.
 * LayouT measures the buttons and texts and grows the client area to fit the widest part. Max and
 * Min keep the progress step near one hundredth of the range, and Translate refreshes every text
 * from a dictionary and then lays out again.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using taldaNia;
using MiroVex.Static;

namespace MiroVex
{
    public partial class KBProgressBox : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        /// <summary>
        /// NONE hides the picture; ERROR, INFO and WARNING load built-in resource images; CUSTOM
        /// shows whatever image is already set.
        /// </summary>
        public enum EIcon
        {
            NONE,
            INFO,
            ERROR,
            WARNING,
            CUSTOM
        }

        /// <summary>
        /// Kept as a single delegate instance so the same handler can be detached with -= when a
        /// button is replaced or removed.
        /// </summary>
        private EventHandler OnTextChangeLayout;

        #endregion

        #region Basic Constructor

        /// <summary>
        /// The first text is the label, the second the caption, and the rest become buttons in
        /// order; ("Copying", "Wait", "Cancel") gives one Cancel button.
        /// </summary>
        public KBProgressBox(params string[] texts)
        {
            InitializeComponent();
            // With this off, description updates do not trigger a relayout.
            ResizeOnDescriptionChange = false;

            StartPosition = FormStartPosition.CenterScreen;
            // Assigned before any button subscribes, because += with a still-null delegate would
            // attach nothing.
            OnTextChangeLayout = (s, e) => LayouT();
            if (texts != null && texts.Length > 0)
            {
                LabelText = texts[0];
                if (texts.Length > 1)
                    Caption = texts[1];
                if (texts.Length > 2)
                {

                    _buttons = new List<SimpleButton>();
                    for (int i = 2; i < texts.Length; i++)
                    {
                        var btn = new SimpleButton();
                        btn.Text = texts[i];
                        _buttons.Add(btn);
                    }
                    foreach (var button in _buttons)
                    {
                        var btn = button;
                        btn.TextChanged += OnTextChangeLayout;
                        panelControl1.Controls.Add(btn);
                    }
                }
            }
            // Sizes the form once, after all buttons are in the panel.
            LayouT();

        }
        public KBProgressBox(string text, string caption, EIcon iconType, params string[] texts)
        {
            InitializeComponent();
            ResizeOnDescriptionChange = false;

            StartPosition = FormStartPosition.CenterScreen;
            OnTextChangeLayout = (s, e) => LayouT();
            // Set before Caption because the IconType setter overwrites the caption, for example
            // with "ERROR". The caption passed in then wins.
            IconType = iconType;
            LabelText = text;
            Caption = caption;
            if (texts != null && texts.Length > 0)
            {

                _buttons = new List<SimpleButton>();
                for (int i = 0; i < texts.Length; i++)
                {
                    var btn = new SimpleButton();
                    btn.Text = texts[i];
                    _buttons.Add(btn);
                }
                foreach (var button in _buttons)
                {
                    var btn = button;
                    btn.TextChanged += OnTextChangeLayout;
                    panelControl1.Controls.Add(btn);
                }
            }
            LayouT();

        }

        #region Constructors

        /// <summary>
        /// The chained constructor uses CUSTOM, which keeps the designer image until it is replaced
        /// just below.
        /// </summary>
        public KBProgressBox(string text, string caption, Image icon, params string[] texts) : this(text, caption, EIcon.CUSTOM, texts)
        {
            pictureEdit1.Image = icon;
            LayouT();

        }
        #endregion

        #endregion

        /// <summary>
        /// Stays null until the first button is added; every reader checks for null.
        /// </summary>
        private List<SimpleButton> _buttons = null;
        private int _buttonSpacing = 5;
        private int _buttonPadding = 10;
        private int _buttonMinSize = 70;
        private Font _buttonFont = new Font("Tahoma", 8);
        public SimpleButton this[int i]
        {

            get
            {
                // Out-of-range reads return null instead of throwing; with two buttons, this[2] is
                // null.
                if (i < 0 || _buttons == null || _buttons.Count < i + 1)
                    return null;
                return _buttons[i];
            }
            set
            {
                if (_buttons == null)
                    _buttons = new List<SimpleButton>();
                // Any index at or past the end appends; with one button, setting this[5] stores
                // the value at index 1.
                if (_buttons.Count < i + 1)
                {
                    value.TextChanged += OnTextChangeLayout;
                    _buttons.Add(value);
                }
                else
                {
                    // The old button is detached and taken off the panel before its slot is
                    // reused.
                    _buttons[i].TextChanged -= OnTextChangeLayout;
                    panelControl1.Controls.Remove(_buttons[i]);
                    value.TextChanged += OnTextChangeLayout;
                    _buttons[i] = value;
                }
                panelControl1.Controls.Add(value);
                LayouT();
            }
        }

        public SimpleButton this[string text]
        {
            get
            {
                // Returns the first button whose text matches exactly, or null when none does.
                return _buttons == null ? null : _buttons.Where(x => x.Text == text).Count() <= 0 ? null : _buttons.First(x => x.Text == text);
            }
            set
            {
                if (value == null)
                    return;
                if (_buttons == null)
                    _buttons = new List<SimpleButton>();
                // ToList snapshots the matches so the list can be modified inside the loop. Every
                // button with that text is removed, and the new one goes at the end with its Text
                // overwritten.
                foreach (var button in _buttons.Where(x => x.Text == text).ToList())
                {
                    button.TextChanged -= OnTextChangeLayout;
                    panelControl1.Controls.Remove(button);
                    _buttons.Remove(button);
                }
                value.Text = text;
                value.TextChanged += OnTextChangeLayout;
                _buttons.Add(value);
                panelControl1.Controls.Add(value);
                LayouT();
            }
        }

        /// <summary>
        /// Takes the button off both the panel and the list when present, then lays out again.
        /// </summary>
        public void RemoveButton(SimpleButton button)
        {
            if (panelControl1.Controls.Contains(button))
                panelControl1.Controls.Remove(button);
            if (_buttons.Contains(button))
                _buttons.Remove(button);
            LayouT();
        }

        public int ButtonsCount
        {
            get { return _buttons == null ? 0 : _buttons.Count; }
        }

        /// <summary>
        /// Changing these spacing, padding, font and size settings does not relayout; they take
        /// effect on the next LayouT call.
        /// </summary>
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

        public Font ButtonFont { get { return _buttonFont; } set { _buttonFont = value; } }
        public int ButtonMinSize { get { return _buttonMinSize; } set { _buttonMinSize = value; } }

        #region Customized Attributes

        /// <summary>
        /// Maps to the form's title bar text.
        /// </summary>
        public string Caption
        {
            get
            {
                return base.Text;
            }

            set
            {
                base.Text = value;
            }
        }

        public string LabelText
        {
            get
            {
                return labelControl1.Text;
            }

            set
            {
                labelControl1.Text = value;
                LayouT();
            }
        }

        public string DescriptionText
        {
            get
            {
                return labelControl2.Text;
            }

            set
            {
                // Unlike LabelText, this relayouts only when ResizeOnDescriptionChange is on.
                labelControl2.Text = value;
                if (ResizeOnDescriptionChange)
                    LayouT();
            }
        }

        private EIcon _iconType = EIcon.NONE;

        public EIcon IconType
        {
            get
            {
                // Without an image this reports NONE whatever is stored. With an image and a
                // stored NONE or CUSTOM, it reports CUSTOM.
                if (pictureEdit1.Image != null && _iconType == EIcon.ERROR)
                    return EIcon.ERROR;
                else if (pictureEdit1.Image != null && _iconType == EIcon.WARNING)
                    return EIcon.WARNING;
                else if (pictureEdit1.Image != null && _iconType == EIcon.INFO)
                    return EIcon.INFO;
                else if (pictureEdit1.Image != null)
                    return EIcon.CUSTOM;
                else
                    return EIcon.NONE;
            }

            set
            {
                _iconType = value;
                // Each built-in type also sets the caption to its enum name, while NONE and CUSTOM
                // clear it. CUSTOM leaves the current image untouched.
                switch (value)
                {
                    case EIcon.NONE:
                        pictureEdit1.Image = null;
                        Caption = string.Empty;
                        pictureEdit1.Visible = false;
                        break;
                    case EIcon.ERROR:
                        pictureEdit1.Image = MiroVex.Properties.Resources.error;
                        Caption = EIcon.ERROR.ToString();
                        pictureEdit1.Visible = true;
                        break;
                    case EIcon.INFO:
                        pictureEdit1.Image = MiroVex.Properties.Resources.info;
                        Caption = EIcon.INFO.ToString();
                        pictureEdit1.Visible = true;
                        break;
                    case EIcon.WARNING:
                        pictureEdit1.Image = MiroVex.Properties.Resources.warning;
                        Caption = EIcon.WARNING.ToString();
                        pictureEdit1.Visible = true;
                        break;
                    case EIcon.CUSTOM:
                        Caption = string.Empty;
                        pictureEdit1.Visible = true;
                        break;
                }
            }
        }

        private bool w;

        public bool ResizeOnDescriptionChange
        {
            get { return w; }
            set { w = value; }
        }
        #region Customized Accessors

        public Image ImageIcon
        {
            get
            {
                return pictureEdit1.Image;
            }

            set
            {
                pictureEdit1.Image = value;
                // Going through IconType also clears the caption and makes the picture visible.
                IconType = EIcon.CUSTOM;
            }
        }
        #endregion



        #endregion

        #region Layout
        public void LayouT()
        {
            SuspendLayout();
            var buttonsHeight = 0;
            var buttonsWidth = 0;
            if (_buttons != null && _buttons.Count > 0)
            {
                foreach (var button in _buttons)
                {
                    var btn = button;
                    btn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                    btn.Font = ButtonFont;
                    var buttonSize = btn.CreateGraphics().MeasureString(btn.Text, btn.Font);
                    var width = (int)(buttonSize.Width + ButtonPadding);
                    var height = (int)buttonSize.Height;
                    // Width is the measured text plus padding, but at least ButtonMinSize. Height
                    // is the measured text height plus padding.
                    btn.Width = ButtonMinSize < width ? width : ButtonMinSize;
                    btn.Height = height + ButtonPadding;
                    btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                }
                // Buttons 70 and 90 wide with spacing 5 give a panel 165 wide; its height is the
                // tallest button plus 10.
                buttonsWidth = _buttons.Sum(x => x.Width) + (_buttons.Count - 1) * ButtonSpacing;
                buttonsHeight = _buttons.Max(x => x.Height) + 10;
                panelControl1.Size = panelControl1.MinimumSize = new Size(buttonsWidth, buttonsHeight);
                // Placement starts at the panel's bottom-right corner and moves left, so the first
                // button in the list ends up rightmost.
                var pos = new Point(panelControl1.Width, panelControl1.Height);
                foreach (var button in _buttons)
                {
                    var btn = button;
                    btn.Location = new Point(pos.X - btn.Width, pos.Y - btn.Height);
                    pos = new Point(pos.X - btn.Width - ButtonSpacing, pos.Y);
                }
            }

            var size = labelControl1.CreateGraphics().MeasureString(labelControl1.Text, labelControl1.Font);
            var textWidth = (int)size.Width + 5;
            var textHeigth = (int)size.Height + 5;
            // The text width includes the picture box width, and the height is at least the
            // picture height of 100.
            textWidth += pictureEdit1.Width;
            textHeigth = textHeigth < pictureEdit1.Height ? pictureEdit1.Height : textHeigth;
            size = labelControl2.CreateGraphics().MeasureString(labelControl2.Text, labelControl2.Font);
            // A wider description line can widen the form.
            if (textWidth < (int)size.Width + 5)
                textWidth = (int)size.Width + 5;
            if (buttonsWidth < textWidth)
                buttonsWidth = textWidth;

            // Total height stacks the button panel, the text, the progress bar and the
            // description. Padding is added on every side.
            buttonsHeight += textHeigth + progressBarControl1.Height + labelControl2.Height;
            ClientSize = new Size(buttonsWidth + Padding.Left + Padding.Right, buttonsHeight + Padding.Top + Padding.Bottom);
            // Setting the minimum to the current size keeps the user from shrinking the form below
            // its content.
            MinimumSize = Size;
            ResumeLayout();
        }
        #endregion
        #region ProgressBar

        public int Max
        {
            get
            {
                return progressBarControl1.Properties.Maximum;
            }

            set
            {
                progressBarControl1.Properties.Maximum = value;
                // Step is the ceiling of range/100; Min 0 and Max 250 give 2.5, which becomes 3.
                // Ranges of 1 to 100 give a step of 1.
                progressBarControl1.Properties.Step = (int)Math.Ceiling((Max - Min) / 100d);
                progressBarControl1.Refresh();
            }
        }

        public int Min
        {
            get
            {
                return progressBarControl1.Properties.Minimum;
            }

            set
            {
                progressBarControl1.Properties.Minimum = value;
                progressBarControl1.Properties.Step = (int)Math.Ceiling((Max - Min) / 100d);
                progressBarControl1.Refresh();
            }
        }
        #endregion

        [CustomTranslation]
        public void Translate(ITranslatable item, KBProgressBox control, string section, string key,
            string def)
        {
            // Each lookup falls back to the current text; keys are key + ".Caption", ".LabelText"
            // and ".DescriptionText".
            Caption = item.Slownik.Translation(section, key + ".Caption", Caption);
            LabelText = item.Slownik.Translation(section, key + ".LabelText", LabelText);
            DescriptionText = item.Slownik.Translation(section, key + ".DescriptionText", DescriptionText);
            if (_buttons != null)
                foreach (SimpleButton button in _buttons)
                    item.Translate(button, section, key + ".Button_" + button.Text, button.Text);
            // A final layout picks up the changed label and caption sizes.
            LayouT();
        }
    }
}
