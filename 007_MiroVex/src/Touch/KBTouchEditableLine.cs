/*
 * Shows a touch row with a label column over the left 57% of the width and a value column from 60%
 * to 99%, both as wrapped text, and sizes the control's height to the taller of the two. Changes
 * to Text, Value, font and alignment all call ValidateHeight. It measures both columns at their
 * pixel widths, takes the larger height and applies it to Height. Setting Height raises
 * OnSizeChanged, which calls ValidateHeight again, so the base size handler runs only on the pass
 * that needs no further change. _minHeight is a one-line floor taken from whichever column
 * measures taller, and it is refreshed when the control is created and when the font changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MiroVex.Touch
{
    public class KBTouchEditableLine : KBBaseTouchControl
    {
        private ModuleText _textModule;
        /// <summary>
        /// Holds the right-hand value text; every styling setter below applies to both this module
        /// and the label, but each keeps its own Text.
        /// </summary>
        private ModuleText _valueModule;
        private bool _switchStateOnClick;
        private int _editorType;

        /// <summary>
        /// Divisor for the one-line floor: a taller column line of 20 px gives ceil(20 / 0.6) = 34
        /// px.
        /// </summary>
        private double _oneLineProportion = 0.6f; // Высота строки относительно всего контрола
        /// <summary>
        /// Divisor for wrapped content: 60 px of measured text becomes ceil(60 / 0.8) = 75 px.
        /// </summary>
        private double _multiLineProportion = 0.8f; // Если много строк в тексте, то высота столбца текста относительно истинной высоты контрола -- для переносов и т.д.

        private IContainer components = null;

        public KBTouchEditableLine()
        {
            InitializeComponent();

            _regularBackColor = Color.WhiteSmoke;
            // Selected and regular backgrounds share one color, so selection leaves the fill
            // unchanged.
            _selectedBackColor = _regularBackColor;

            _textModule = new ModuleText();
            _textModule.FontSizeInPixels = true;
            _textModule.FontSize = ModuleText.DefaultFontSize;
            _textModule.Font = new Font(ModuleText.privateFonts.Families[0], (float)_textModule.FontSize, FontStyle.Regular); 
            _textModule.TextColor = Color.FromArgb(235, 0, 0, 0);
            _textModule.TextAlignment = StringAlignment.Near;
            // Coordinates are fractions of the control: the label spans 2% to 59% of the width,
            // between the hovering-frame margins.
            _textModule.LocationF = new PointF(0.02f, (float)_hoveringFrameRatioTop);
            _textModule.SizeF = new SizeF(0.57f, (float)(1.0d - _hoveringFrameRatioTop - _hoveringFrameRatioBottom));
            _textModule.DrawRequired = true;
            _textModule.PropertyChanged += (s, e) => NotifyPropertyChanged(e.PropertyName, true);
            _textModule.Invalidate = Redraw;

            _valueModule = new ModuleText();
            _valueModule.FontSizeInPixels = true;
            _valueModule.FontSize = ModuleText.DefaultFontSize;
            _valueModule.Font = new Font(ModuleText.privateFonts.Families[0], (float)_valueModule.FontSize, FontStyle.Regular); 
            _valueModule.TextColor = Color.FromArgb(235, 0, 0, 0);
            _valueModule.TextAlignment = StringAlignment.Near;
            // The value column starts at 60%, just after the label's span, and shares the label's
            // vertical margins.
            _valueModule.LocationF = new PointF(0.6f, (float)_hoveringFrameRatioTop);
            _valueModule.SizeF = new SizeF(0.39f, (float)(1.0d - _hoveringFrameRatioTop - _hoveringFrameRatioBottom));
            _valueModule.DrawRequired = true;
            // As with the label, property changes and invalidation are routed to this control.
            _valueModule.PropertyChanged += (s, e) => NotifyPropertyChanged(e.PropertyName, true);
            _valueModule.Invalidate = Redraw;

            Modules.Add(_textModule);
            Modules.Add(_valueModule);

            SwitchStateOnClick = false;

            Initialization = false;
        }


        /// <summary>
        /// Floor applied by ValidateHeight; it stays 1 until the control is created or the font
        /// changes.
        /// </summary>
        private int _minHeight = 1;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            int minHeightText = _textModule.CalculateProperHeight("I", (int)(Width * 0.57));
            int minHeightValue = _valueModule.CalculateProperHeight("I", (int)(Width * 0.39));
            // The floor uses the taller of the two one-line heights, so it fits a single line of
            // whichever column needs more room.
            _minHeight = (int)Math.Ceiling(((minHeightText < minHeightValue) ? minHeightValue : minHeightText) / _oneLineProportion);
        }

        private object click = new object();

        public override string Text
        {
            // The label column is the control's Text, and Value holds the second column.
            get { return _textModule.Text; }
            set
            {
                if (_textModule.Text == value) return;
                _textModule.Text = value;
                ValidateHeight();
            }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public string Value
        {
            get { return _valueModule.Text; }
            set
            {
                // Unchanged values return early, so neither column is remeasured.
                if (_valueModule.Text == value) return;
                _valueModule.Text = value;
                ValidateHeight();
            }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public Color TextColor
        {
            get { return _textModule.TextColor; }
            set
            {
                // Applies to both columns, while the getter reads the color back from the label
                // only.
                _textModule.TextColor = value;
                _valueModule.TextColor = value;
            }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public Font Font
        {
            get { return _textModule.Font; }
            set
            {
                // Both columns get the same font, then the floor is remeasured from both before
                // the height is rechecked.
                _textModule.Font = value;
                _valueModule.Font = value;
                int minHeightText = _textModule.CalculateProperHeight("I", (int)(Width * 0.57));
                int minHeightValue = _valueModule.CalculateProperHeight("I", (int)(Width * 0.39));
                _minHeight = (int)Math.Ceiling(((minHeightText < minHeightValue) ? minHeightValue : minHeightText) / _oneLineProportion);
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
                _valueModule.FontSize = value;

                // A size change alters line heights, so the floor and then the height are
                // recomputed, the same way as in the Font setter.
                int minHeightText = _textModule.CalculateProperHeight("I", (int)(Width * 0.57));
                int minHeightValue = _valueModule.CalculateProperHeight("I", (int)(Width * 0.39));
                _minHeight = (int)Math.Ceiling(((minHeightText < minHeightValue) ? minHeightValue : minHeightText) / _oneLineProportion);
                ValidateHeight();
            }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public StringAlignment TextAlignment
        {
            get { return _textModule.TextAlignment; }
            set { _textModule.TextAlignment = value; _valueModule.TextAlignment = value; ValidateHeight(); }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public StringAlignment LineAlignment
        {
            get { return _textModule.LineAlignment; }
            set { _textModule.LineAlignment = value; _valueModule.LineAlignment = value; ValidateHeight(); }
        }

        protected override void OnClick(EventArgs e)
        {
            // If another thread holds the lock, the selection step is skipped, and base.OnClick
            // still runs.
            if (!IsDisposed && Monitor.TryEnter(click))
            {
                // When SwitchStateOnClick is false, Selected keeps its value; when it is true, a
                // click flips it.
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
        /// Returns false when it had to change Height and true when the current height already
        /// fits.
        /// </summary>
        private bool ValidateHeight()
        {
            int minHeightText = _textModule.CalculateProperHeight(Text, (int)(Width * 0.57));
            int minHeightValue = _valueModule.CalculateProperHeight(Value, (int)(Width * 0.39));
            // Example: the label needs 40 px and the value 60 px at their widths, so ceil(60 /
            // 0.8) = 75, and a floor of 34 leaves 75.
            int newHeight = (int)Math.Ceiling(((minHeightText < minHeightValue) ? minHeightValue : minHeightText) / _multiLineProportion);
            if (newHeight < _minHeight) newHeight = _minHeight;
            if (Height != newHeight)
            {
                // This assignment re-enters OnSizeChanged, where the second call finds the height
                // correct.
                Height = newHeight;
                return false;
            }
            return true;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The base handler, and with it the SizeChanged event, runs only once the height is
            // settled.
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
            // Releases the designer container before base disposal.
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
