/*
 * Turns a touch control into a menu row with an icon module on the left and a wrapping text module
 * to its right, both placed as fractions of the control's size. The control's height is tied to
 * its text. ValidateHeight measures the text at the text module's current width and, if the height
 * is off by more than 2 px, sets a new height and reports false. That new height raises OnResize,
 * which validates again and only hands on to the base class once the height has settled. Text,
 * font and offset changes all run through this check before notifying.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace MiroVex.Touch
{
	public partial class KBMenuItemTouchControl : KBBaseTouchControl
	{
		private ModuleImage _imageModule;
		private ModuleText _textModule;
		/// <summary>
		/// Lower bound for the auto height: one line of text ("I") must fill 60% of it, so a
		/// measured 18 px gives 30 px.
		/// </summary>
		private int _minHeight;

		public KBMenuItemTouchControl()
		{
			InitializeComponent();
			
			_regularBackColor = Color.FromArgb(255, 41, 53, 65);
			_selectedBackColor = Color.FromArgb(255, 21, 33, 45);
			_selectedFrameColorLeft = Color.FromArgb(255, 161, 173, 185);
			_selectedFrameColorRight = _selectedFrameColorLeft;
			_selectedFrameColorTop = _selectedFrameColorLeft;
			_selectedFrameColorBottom = _selectedFrameColorLeft;
			_selectedFrame = 12;

			_selectedContrastColorTop = _selectedContrastColorRight = _selectedContrastColorBottom = _selectedContrastColorLeft = Color.White;
			_selectedContrast = 12;
			
			
			// The icon starts 5% in from the left, spans 15% of the width, and sits inside the top
			// and bottom hover-frame margins.
			_imageModule = new ModuleImage();
			_imageModule.ImageAlignment = eImageAlignment.Fit;
			_imageModule.LocationF = new PointF(0.05f, 0.05f + (float)_hoveringFrameRatioTop);
			_imageModule.SizeF = new SizeF(0.15f, (float)(0.9f-_hoveringFrameRatioTop-_hoveringFrameRatioBottom));
			// Forwards the icon module's own change notifications through the base two-argument
			// overload.
			_imageModule.PropertyChanged += (s, e) => NotifyPropertyChanged(e.PropertyName, false);
			_imageModule.Invalidate = Redraw;


			_textModule = new ModuleText();
			_textModule.FontSizeInPixels = true;
			_textModule.FontSize = ModuleText.DefaultFontSize;
			_textModule.TextColor = Color.FromArgb(235, 255, 255, 255);
			_textModule.TextAlignment = StringAlignment.Near;
			_textModule.SetFont(1);
			// The text starts at 25%, just right of the icon (0.05 + 0.15 plus a gap), and fills
			// the height between the hover-frame margins.
			_textModule.LocationF = new PointF(0.25f, (float)(_hoveringFrameRatioTop));
			_textModule.SizeF = new SizeF(0.7f, (float)(1-_hoveringFrameRatioTop-_hoveringFrameRatioBottom));
			_textModule.Invalidate = Redraw;
			
			Modules.Add(_imageModule);
			Modules.Add(_textModule);
			
			_minHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight("I", (int)(_textModule.FontSize * 2))/0.6f);
			// Cleared last so that ValidateHeight ignores the property sets made during
			// construction.
			Initialization = false;
		}
		
		[Browsable(true)]
		[Category("KB_MenuItem")]
		public Image Image
		{
			set => _imageModule.Image = value;
			get => _imageModule.Image;
		}


		[Browsable(true)]
		[Category("KB_MenuItem")]
		public eImageAlignment ImageAlignment
		{
			set => _imageModule.ImageAlignment = value;
			get => _imageModule.ImageAlignment;
		}
		
		[Browsable(true)]
		[Category("KB_MenuItem")]
		public bool FixedProportion
		{
			set => _imageModule.FixedProportions = value;
			get => _imageModule.FixedProportions;
		}


		/// <summary>
		/// Returns false when it has changed Height, so the caller knows a resize is already under
		/// way. Example: Width 400 and a text share of 0.7 wrap the text at 280 px. A 40 px text
		/// block then gives 50 px, and a current Height of 60 is reset to 50.
		/// </summary>
		public bool ValidateHeight(string value)
		{
			if (Initialization)
				return true;
			// Text wraps in the text module's share of the width and should fill 80% of the height: 40 px of text
			// gives a height of 50 px.
			int textHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight(value, (int)(Width*_textModule.SizeF.Width))/0.8);
			
			if(textHeight<_minHeight)
				textHeight = _minHeight;
				
			// The 2 px tolerance stops rounding from resizing the control over and over.
			if (Math.Abs(textHeight-Height)>2)
			{
				Height = textHeight;
				return false;
			}
			return true;
		}

		public override string Text
		{
			set
			{
				if (_textModule.Text == value)
					return;
				_textModule.Text = value;
				NotifyPropertyChanged(nameof(Text));
			}
			get => _textModule.Text;
		}

		[Bindable(true)]
		[Category("KB_MenuItem")]
		[Browsable(true)]
		public Color TextColor
		{
			set
			{
				if (_textModule.TextColor == value)
					return;
				_textModule.TextColor = value;
				NotifyPropertyChanged(nameof(TextColor));
			}
			get => _textModule.TextColor;
		}

		[Category("KB_MenuItem")]
		[Browsable(true)]
		[Bindable(true)]
		public Font Font
		{
			set
			{
				if (_textModule.Font == value)
					return;
				_textModule.Font = value;
				// The minimum height depends on the font, so it is measured again here and in
				// FontSize.
				_minHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight("I", (int)(_textModule.FontSize * 2))/0.6f);
				NotifyPropertyChanged(nameof(Font));
			}
			get => _textModule.Font;
		}
		
		[Category("KB_MenuItem")]
		[Bindable(true)]
		[Browsable(true)]
		public int FontSize
		{
			set
			{
				if (_textModule.FontSize == value)
					return;
				_textModule.FontSize = value;
				_minHeight = (int)Math.Ceiling(_textModule.CalculateProperHeight("I", (int)(_textModule.FontSize * 2))/0.6f);
				NotifyPropertyChanged(nameof(FontSize));
			}
			get => (int)_textModule.Font.Size;
		}

		[Bindable(true)]
		[Category("KB_MenuItem")]
		[Browsable(true)]
		public StringAlignment TextAlignment
		{
			set
			{
				if (_textModule.TextAlignment == value)
					return;
				_textModule.TextAlignment = value;
				NotifyPropertyChanged(nameof(TextAlignment));
			}
			get => _textModule.TextAlignment;
		}
		
		/// <summary>
		/// Moves the icon horizontally and keeps the text right after it, with its right edge at
		/// 99%. Example: offset 0.1 with icon width 0.15 gives text X 0.25 and width 0.74. The
		/// narrower text may wrap differently, so the height is checked again.
		/// </summary>
		public float Offset
		{
			set
			{
				if (_imageModule.LocationF.X == value)
					return;
				_imageModule.LocationF.X = value;
				_imageModule.DrawRequired = true;
				_textModule.LocationF.X = _imageModule.LocationF.X + _imageModule.SizeF.Width;
				_textModule.SizeF = new SizeF(0.99f - _textModule.LocationF.X, _textModule.SizeF.Height);
				_textModule.DrawRequired = true;
				if (ValidateHeight(Text))
					NotifyPropertyChanged(nameof(Offset));
				else
					NotifyPropertyChanged(nameof(Offset), false);
			}
			get => _imageModule.LocationF.X;
		}
		
		protected override void OnResize(EventArgs e)
		{
			// When ValidateHeight changes Height, that change raises a nested OnResize, and only
			// that nested call reaches the base.
			if(ValidateHeight(Text))
				base.OnResize(e);
		}
		
		/// <summary>
		/// Every notification from this class first brings the height in line with the current
		/// text.
		/// </summary>
		public void NotifyPropertyChanged(string name)
		{
			ValidateHeight(Text);
			NotifyPropertyChanged(name, false);
		}
	}
}
