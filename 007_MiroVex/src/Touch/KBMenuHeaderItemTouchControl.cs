/*
 * Draws one header tab: a single ModuleText band across the middle 60% of the width, placed
 * vertically between the base hover-frame ratios. Property changes raised by the text module pass
 * through NotifyPropertyChanged, which first re-measures the text and resets MinimumSize to fit
 * it, then forwards the change to the base class. The base Initialization flag keeps that sizing
 * off until the constructor finishes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiroVex.Touch
{
    public class KBMenuHeaderItemTouchControl : KBBaseTouchControl
    {
        private ModuleText _textModule;

        /// <summary>
        /// Kontener na komponenty.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public KBMenuHeaderItemTouchControl()
        {
            // Ta metoda wywoływana jest w ramach projektanta - nie modyfikować
            // zawartości tej metody z edytorem kodu.
            InitializeComponent();
            // Tab-specific regular and selected colours replace the base defaults.
            _regularBackColor = Color.FromArgb(255, 11, 23, 35);
            _selectedBackColor = Color.FromArgb(255, 211, 223, 235);
            // 
            // Create modules
            //

            _textModule = new ModuleText();
            _textModule.FontSizeInPixels = true;
            _textModule.FontSize = ModuleText.DefaultFontSize;
            _textModule.TextColor = Color.FromArgb(235, 255, 255, 255);
            _textModule.TextAlignment = StringAlignment.Center;
            _textModule.SetFont(1);
            // The band spans 0.2 to 0.8 of the width, leaving 20% on each side.
            _textModule.LocationF = new PointF(0.2f, (float)_hoveringFrameRatioTop);
            _textModule.SizeF = new SizeF(0.6f, (float)(1-_hoveringFrameRatioTop-_hoveringFrameRatioBottom));
            _textModule.DrawRequired = true;
            // Subscribed after the initial settings, so those settings do not trigger sizing.
            _textModule.PropertyChanged += (s, e) => NotifyPropertyChanged(e.PropertyName);
            // The module asks the control to repaint through the base Redraw.
            _textModule.Invalidate = Redraw;

            Modules.Add(_textModule);

            // The width needed for "I" is divided by 0.6 because the text gets only 60% of the
            // tab. For example, 12 px gives a minimum of 20. Height is derived the same way.
            var minWidth = (int)Math.Ceiling(_textModule.CalculateProperWidth("I") / 0.6f);
            var minHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight("I", minWidth) / 0.6f);
            this.MinimumSize = new Size(minWidth, minHeight);
            // From here on, ValidateSize measures instead of returning true.
            Initialization = false;
        }

        /// <summary>
        /// Computes the needed width as the text width divided by 0.6, plus 1 px; a 90 px text
        /// gives 151. Height is measured at 60% of that width (91 px) and also divided by 0.6.
        /// WinForms enlarges a control that is smaller than its new MinimumSize. Returns whether
        /// the current width already fits.
        /// </summary>
        private bool ValidateSize(String value)
        {
            if (Initialization) return true;

            var textWidth = (int)Math.Ceiling(_textModule.CalculateProperWidth(value)/0.6f) + 1;
            var sizeValid = textWidth <= Width;

            // Rewritten only when the needed width changes, so a change that affects only the
            // height leaves MinimumSize as it is.
            if (textWidth != MinimumSize.Width) MinimumSize = new Size(textWidth, (int)Math.Ceiling(_textModule.CalculateProperHeight(value, (int)Math.Ceiling(textWidth * 0.6f)) / 0.6f));

            return sizeValid;
        }

        /// <summary>
        /// Zwraca lub ustawia wyświetlany tekst.
        /// </summary>
        public override string Text
        {
            get
            {
                return _textModule.Text;
            }
            set
            {
                // Equal text is not passed on to the module.
                if (_textModule.Text == value) return;

                _textModule.Text = value;
            }
        }

        /// <summary>
        /// Zwraca lub ustawia parametry wyświetlania tekstu.
        /// </summary>
        [Category("KB_MenuItem")]
        [Bindable(true)]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Color TextColor
        {
            get
            {
                return _textModule.TextColor;
            }
            set
            {
                // Pass-through with no equality check. Any notification comes from the module.
                _textModule.TextColor = value;
            }
        }

        /// <summary>
        /// Gets or sets text font.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [Bindable(true)]
        [Category("KB_MenuItem")]
        public Font Font
        {
            get { return _textModule.Font; }
            set
            {
                _textModule.Font = value;
            }
        }

        [Category("KB_MenuItem")]
        [Bindable(true)]
        [System.ComponentModel.Browsable(true)]
        public double FontSize
        {
            get
            {
                return _textModule.FontSize;
            }
            set
            {
                _textModule.FontSize = value;
            }
        }

        /// <summary>
        /// Gets or sets text alignment.
        /// </summary>
        [Category("KB_MenuItem")]
        [Bindable(true)]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.StringAlignment TextAlignment
        {
            get
            {
                return _textModule.TextAlignment;
            }
            set
            {
                _textModule.TextAlignment = value;
            }
        }

        /// <summary>
        /// Sizing runs before the notification so listeners see the final size.
        /// </summary>
        public void NotifyPropertyChanged(String name)
        {
            ValidateSize(Text);
            NotifyPropertyChanged(name, false);
        }

        /// <summary> 
        /// Czyszczenie wszystkich używanych zasobów.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
