/*
 * Shows one line of text on a background that stays white in every state, widening itself to fit
 * the text. A single ModuleText fills the full width between the base hover-frame ratios. Text
 * measures the new string and sets Width before storing it. The font's actual size is set in
 * OnCreateControl from the control's height. Setters skip unchanged values and raise notifications
 * through the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiroVex.Touch
{
    public class KBTouchLineEdit : KBBaseTouchControl
    {
        private ModuleText _textModule;

        /// <summary>
        /// Kontener na komponenty.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public KBTouchLineEdit()
        {
            // Ta metoda wywoływana jest w ramach projektanta - nie modyfikować
            // zawartości tej metody z edytorem kodu.
            InitializeComponent();
            _regularBackColor = Color.White;
            // Selected and hovering reuse the regular white, so touch states show no colour
            // change.
            _selectedBackColor = _regularBackColor;
            _hoveringBackColor = _regularBackColor;

            _textModule = new ModuleText();
            _textModule.FontSizeInPixels = false;
            _textModule.FontSize = 0.6f;
            // Uses the first family in ModuleText.privateFonts, so that collection must hold at
            // least one font.
            _textModule.Font = new Font(ModuleText.privateFonts.Families[0], 9, FontStyle.Regular);
            _textModule.TextColor = Color.FromArgb(235, 0, 0, 0);
            _textModule.TextAlignment = StringAlignment.Near;
            _textModule.LocationF = new PointF(0, (float)_hoveringFrameRatioTop);
            _textModule.SizeF = new SizeF(1, (float)(1 - _hoveringFrameRatioTop - _hoveringFrameRatioBottom));
            _textModule.DrawRequired = true;
            _textModule.Invalidate = Redraw;

            Modules.Add(_textModule);

            // Cleared first so the Text assignment below runs the setter's width logic. That
            // replaces the designer width unless the module already holds ".".
            Initialization = false;
            Text = ".";
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Height is final only once the control exists. The font size is the height times the
            // module ratio, rounded up; a 40 px height with a 0.5 ratio would give 20.
            _textModule.SetFont((int)Math.Ceiling(Height * _textModule.TextBitmapSizeRatio));
		}

        /// <summary>
        /// Measures with the current font without changing the control, for example to check a
        /// string's fit.
        /// </summary>
        public int CalculateTextLength(string text)
        {
            return _textModule.CalculateProperWidth(text);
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
                if (_textModule.Text == value) return;

                // Width is set before the text is stored, with 10 px added to the measured width;
                // 80 px text gives Width 90.
                Width = _textModule.CalculateProperWidth(value) + 10;
                _textModule.Text = value;
                NotifyPropertyChanged("Text", false);
            }
        }

        /// <summary>
        /// Zwraca lub ustawia wymagane parametry wyświetlania tekstu.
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
                if (_textModule.TextColor == value) return;
                _textModule.TextColor = value;
                NotifyPropertyChanged("TextColor", false);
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
                if (_textModule.Font == value) return;
                _textModule.Font = value;
                NotifyPropertyChanged("Font", false);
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
                if (_textModule.FontSize == value) return;
                _textModule.FontSize = value;
                // Unlike the other setters, this one passes true to the base notification.
                NotifyPropertyChanged("FontSize", true);
            }
        }

        /// <summary> 
        /// Czyszczenie wszystkich używanych zasobów.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing managed resources, then defers to the
            // base class.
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
			this.SuspendLayout();
            // 
            // KBMenuTouchEdit
            // 
            this.Name = "KBMenuTouchEdit";
            this.Size = new System.Drawing.Size(515, 340);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
