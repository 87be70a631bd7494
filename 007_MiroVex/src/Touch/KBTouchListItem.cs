/*
 * Renders a dark list row with one wrapped text label across 90% of the width, and keeps the row
 * tall enough for that text. Each property setter here reports through the public
 * NotifyPropertyChanged(string), which first calls ValidateHeight and then forwards to the base
 * notification. Resizing also goes through ValidateHeight. Height differences of 2 px or less are
 * ignored, and nothing is resized while Initialization is still set. The one-line floor _minHeight
 * is measured at a width of twice the font size, so it depends on the font and not on the row's
 * width.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace MiroVex.Touch
{
    public class KBTouchListItem : KBBaseTouchControl
    {
        private ModuleText _textModule;

        private IContainer components = null;

        public KBTouchListItem()
        {
            InitializeComponent();

            _regularBackColor = Color.FromArgb(255, 30, 30, 30);
            // The selected state uses a lighter gray than the regular 30,30,30 background.
            _selectedBackColor = Color.FromArgb(255, 50, 50, 50);

            // With pixel sizing on, the top and bottom frame values of 1 mean 1 px white lines.
            _selectedFrameSizeInPixels = true;
            _selectedFrameRatioTop = 1;
            _selectedFrameRatioBottom = 1;
            _selectedFrameColorTop = System.Drawing.Color.White;
            _selectedFrameColorBottom = System.Drawing.Color.White;
            _selectedFrame = 12;

            _textModule = new ModuleText();
            _textModule.FontSizeInPixels = true;
            _textModule.FontSize = ModuleText.DefaultFontSize;
            _textModule.TextColor = Color.FromArgb(235, 255, 255, 255);
            _textModule.TextAlignment = StringAlignment.Near;
            _textModule.SetFont(1);
            // The label is inset 5% from the left and spans the height between the hovering-frame
            // margins.
            _textModule.LocationF = new PointF(0.05f, (float)_hoveringFrameRatioTop);
            _textModule.SizeF = new SizeF(0.9f, (float)(1.0d - _hoveringFrameRatioTop - _hoveringFrameRatioBottom));
            _textModule.Invalidate = Redraw;

            Modules.Add(_textModule);

            // One line measured at 20 px gives a floor of ceil(20 / 0.8) = 25 px, whatever the
            // row's width.
            _minHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight("I", (int)(_textModule.FontSize * 2)) / 0.8f);

            Initialization = false;
        }

        private int _minHeight;

        /// <summary>
        /// Returns true when no resize was needed, and also returns true without measuring while
        /// Initialization is set.
        /// </summary>
        public bool ValidateHeight(string value)
        {
            if (Initialization) return true;
            int newHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight(value, (int)(Width * 0.9)) / 0.8);
            if (newHeight < _minHeight) newHeight = _minHeight;

            // Differences of up to 2 px are tolerated: a 40 px row needing 42 px keeps its height
            // and returns true, while 43 px resizes it.
            if (Math.Abs(newHeight - Height) > 2)
            {
                // Setting Height raises OnResize, which calls this method again with the current
                // Text.
                Height = newHeight;
                return false;
            }
            else
                return true;
        }

        #region Свойства
        public override string Text
        {
            get { return _textModule.Text; }
            set
            {
                if (_textModule.Text == value) return;
                _textModule.Text = value;
                // This calls the local overload, so a text change revalidates the height right
                // away.
                NotifyPropertyChanged("Text");
            }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public Color TextColor
        {
            get { return _textModule.TextColor; }
            set { if (_textModule.TextColor == value) return; _textModule.TextColor = value; NotifyPropertyChanged("TextColor"); }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public Font Font
        {
            get { return _textModule.Font; }
            // A new font changes the one-line height, so the floor is recomputed before the
            // notification revalidates the height.
            set { if (_textModule.Font == value) return; _textModule.Font = value; _minHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight("I", (int)(_textModule.FontSize * 2)) / 0.8f); NotifyPropertyChanged("Font"); }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public int FontSize
        {
            get { return (int)_textModule.Font.Size; }
            // The stored size is the given value times TextBitmapSizeRatio, while the getter
            // returns the font's size truncated to an int.
            set { if (_textModule.FontSize == value) return; _textModule.FontSize = value * _textModule.TextBitmapSizeRatio; _minHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight("I", (int)(_textModule.FontSize * 2)) / 0.8f); NotifyPropertyChanged("FontSize"); }
        }

        [Browsable(true), Category("KB_MenuItem"), Bindable(true)]
        public StringAlignment TextAlignment
        {
            get { return _textModule.TextAlignment; }
            set { if (_textModule.TextAlignment == value) return; _textModule.TextAlignment = value; NotifyPropertyChanged("TextAlignment"); }
        }
        #endregion

        protected override void OnResize(EventArgs e)
        {
            // The base resize logic runs only when ValidateHeight left the height alone, so the
            // pass that corrects the height is not passed on.
            if (ValidateHeight(Text))
                base.OnResize(e);
        }

        public void NotifyPropertyChanged(string name)
        {
            // The height is adjusted before the base notification runs, so listeners see the final
            // size.
            ValidateHeight(Text);
            NotifyPropertyChanged(name, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The designer container is released before base disposal.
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
