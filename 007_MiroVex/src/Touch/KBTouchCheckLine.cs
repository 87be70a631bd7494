/*
 * Draws a touch row with a wrapped text label in the left 57% of the width and a check-mark image
 * near the right, and grows the control's height so every label line fits. Changes to Text and
 * Font lead to ValidateHeight, which measures the label at its pixel width and sets Height.
 * Setting Height raises OnSizeChanged, which calls ValidateHeight again, and the base handler runs
 * only once the height is settled. _minHeight, the one-line height, floors every result and is
 * remeasured when the control is created and when the font changes. Checked only swaps the mark
 * image, and clicks flip Selected when SwitchStateOnClick is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MiroVex.Touch
{
    public class KBTouchCheckLine : KBBaseTouchControl
    {
        private ModuleText _textModule;
        private ModuleImage _checkedMark;
        private bool _checked = false;
        private bool _switchStateOnClick;
        private int _editorType;

        /// <summary>
        /// Divisor for the one-line floor: a line measured at 18 px gives a minimum control height
        /// of ceil(18 / 0.6) = 30 px.
        /// </summary>
        private double _oneLineProportion = 0.6f; // Высота строки относительно всего контрола
        /// <summary>
        /// Divisor for wrapped text: 54 px of measured text becomes ceil(54 / 0.8) = 68 px of
        /// control height.
        /// </summary>
        private double _multiLineProportion = 0.8f; // Если много строк в тексте, то высота столбца текста относительно истинной высоты контрола -- для переносов и т.д.

        private IContainer components = null;

        public KBTouchCheckLine()
        {
            InitializeComponent();

            _regularBackColor = Color.WhiteSmoke;
            // Selected and regular backgrounds are the same, so selection does not change the fill
            // color.
            _selectedBackColor = _regularBackColor;

            _textModule = new ModuleText();
            _textModule.FontSizeInPixels = true;
            _textModule.FontSize = ModuleText.DefaultFontSize;
            _textModule.Font = new Font(ModuleText.privateFonts.Families[0], (float)_textModule.FontSize, FontStyle.Regular); 
            _textModule.TextColor = Color.FromArgb(235, 0, 0, 0);
            _textModule.TextAlignment = StringAlignment.Near;
            // Location and size are fractions of the control, and the label spans the height
            // between the top and bottom hovering-frame margins.
            _textModule.LocationF = new PointF(0.02f, (float)_hoveringFrameRatioTop);
            _textModule.SizeF = new SizeF(0.57f, (float)(1.0d - _hoveringFrameRatioTop - _hoveringFrameRatioBottom));
            _textModule.DrawRequired = true;
            // Module property changes become this control's own notifications, and module
            // invalidation repaints the whole control through Redraw.
            _textModule.PropertyChanged += (s, e) => NotifyPropertyChanged(e.PropertyName, true);
            _textModule.Invalidate = Redraw;

            _checkedMark = new ModuleImage();
            // The mark sits at 70% of the width and takes 60% of the height; ValidateHeight
            // shrinks this height fraction when the control grows.
            _checkedMark.LocationF = new PointF(0.7f, 0.2f);
            _checkedMark.SizeF = new SizeF(0.15f, 0.6f);
            _checkedMark.ImageAlignment = eImageAlignment.Fit;
            _checkedMark.FixedProportions = true;
            _checkedMark.Image = Properties.Resources.NotChecked;
            _checkedMark.DrawRequired = true;
            _checkedMark.PropertyChanged += (s, e) => NotifyPropertyChanged(e.PropertyName, true);
            _checkedMark.Invalidate = Redraw;

            Modules.Add(_textModule);
            Modules.Add(_checkedMark);

            SwitchStateOnClick = false;

            Initialization = false;
        }


        /// <summary>
        /// Floor used by ValidateHeight; it stays 1 until OnCreateControl or the Font or FontSize
        /// setters measure a one-line height.
        /// </summary>
        private int _minHeight = 1;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // The 0.57 factor matches the label's width fraction, so the line is measured at the
            // label's real pixel width for the current Width.
            _minHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight("I", (int)(Width * 0.57)) / _oneLineProportion);

            // Restores the default mark height fraction, which ValidateHeight may have reduced.
            _checkedMark.SizeF = new SizeF(0.15f, 0.6f);
        }

        private object click = new object();

        public override string Text
        {
            get { return _textModule.Text; }
            set
            {
                // Unchanged text returns early, so no measuring or resizing happens.
                if (_textModule.Text == value) return;
                _textModule.Text = value;
                ValidateHeight();
            }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                // Only the image changes; the mark's position and size stay as they are.
                if (value)
                    _checkedMark.Image = Properties.Resources.Checked;
                else
                    _checkedMark.Image = Properties.Resources.NotChecked;
            }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public Color TextColor
        {
            get { return _textModule.TextColor; }
            set { _textModule.TextColor = value; }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public Font Font
        {
            get { return _textModule.Font; }
            set
            {
                _textModule.Font = value;
                // A new font changes the one-line height, so the floor is remeasured before the
                // height is rechecked.
                _minHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight("I", (int)(Width * 0.57)) / _oneLineProportion);
                ValidateHeight();
            }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public double FontSize
        {
            get { return _textModule.FontSize; }
            set
            {
                _textModule.FontSize = value;
                // Only the floor is updated here; the height itself is rechecked on the next text,
                // font or size change.
                _minHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight("I", (int)(Width * 0.57)) / _oneLineProportion);
            }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public StringAlignment TextAlignment
        {
            get { return _textModule.TextAlignment; }
            set { _textModule.TextAlignment = value; }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public StringAlignment LineAlignment
        {
            get { return _textModule.LineAlignment; }
            set { _textModule.LineAlignment = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            // If another thread holds the lock, the selection step is skipped, but base.OnClick
            // still runs.
            if (!IsDisposed && Monitor.TryEnter(click))
            {
                // With SwitchStateOnClick false, Selected is assigned its current value, so a
                // click leaves the selection unchanged.
                bool SelectionOn = (SwitchStateOnClick) ? !Selected : Selected;
                Selected = SelectionOn;
                Monitor.Exit(click);
            }
            base.OnClick(e);
        }

        [Browsable(true)]
        public bool SwitchStateOnClick
        {
            get { return _switchStateOnClick; }
            set { _switchStateOnClick = value; }
        }

        /// <summary>
        /// Returns true when Height already matches the needed height and false when it had to set
        /// a new one.
        /// </summary>
        private bool ValidateHeight()
        {
            int newHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight(Text, (int)(Width * 0.57)) / _multiLineProportion);
            if (newHeight < _minHeight)
            {
                newHeight = _minHeight;
            }
            if (Height != newHeight)
            {
                // Keeps the mark near the same pixel height: with _minHeight 30 and newHeight 68
                // the fraction becomes 0.6 * 30 / 68 ≈ 0.26, still about 18 px.
                _checkedMark.SizeF = new SizeF(_checkedMark.SizeF.Width, (0.6f * _minHeight / newHeight));
                // Setting Height re-enters OnSizeChanged, where this method runs again and now
                // returns true.
                Height = newHeight;
                return false;
            }
            return true;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The base handler, which raises SizeChanged, runs only on the pass that finds the
            // height already correct.
            if (ValidateHeight())
                base.OnSizeChanged(e);
        }

        [Browsable(true)]
        public int EditorType
        {
            get { return _editorType; }
            set { _editorType = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container created in InitializeComponent before the base class
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
