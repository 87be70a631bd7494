/*
 * Draws a touch button with one centred text module and tells a short tap apart from a press held
 * for one second. A mouse-down starts a background task that waits 1000 ms. If the mouse is still
 * down when it finishes, the task sets the monit flag and raises OnMonit on the UI thread. A
 * mouse-up that comes before then cancels the task. OnClick uses the flag to choose between
 * ignoring the click and the normal flash, optional toggle and Click event.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using System.Threading.Tasks;
using System;

namespace MiroVex.Touch
{
	public partial class KBTouchButton : KBBaseTouchControl
	{
		/// <summary>
		/// Marked volatile because the background task writes it and the UI thread reads it.
		/// </summary>
		private volatile bool monit = false;
		private ModuleText _textModule;
		private long tick = 0;
		/// <summary>
		/// Lock object for OnClick: while another thread holds it, the flash and state change are
		/// skipped.
		/// </summary>
		private Object click = new Object();
		
		public KBTouchButton()
		{
			InitializeComponent();
			
			_regularBackColor = Color.FromArgb(255, 30, 30, 30);
			_selectedBackColor = _regularBackColor;
			
			_textModule = new ModuleText();
			_textModule.FontSizeInPixels = false;
			
			_textModule.FontSize = 0.5;
			// Uses the first family of the shared private font collection, at a size that is not
			// in pixels.
			_textModule.Font = new Font(ModuleText.privateFonts.Families[0], (float)_textModule.FontSize, FontStyle.Regular);
			
			_textModule.TextColor = Color.FromArgb(235, 255, 255, 255);
			_textModule.TextAlignment = StringAlignment.Center;

			_textModule.LocationF = new PointF(0.1f, (float)_hoveringFrameRatioTop);
			_textModule.SizeF = new SizeF(0.8f, (float)(1-_hoveringFrameRatioTop-_hoveringFrameRatioBottom));
			_textModule.DrawRequired = true;
			// Text changes are reported by the module itself with true, so the Text setter below
			// raises nothing.
			_textModule.PropertyChanged += (s, e) => NotifyPropertyChanged(e.PropertyName, true);
			_textModule.Invalidate = Redraw;
			Modules.Add(_textModule);

			SwitchStateOnClick = false;
			Initialization = false;
		}

		/// <summary>
		/// Builds a new button that takes its background colour, font, colours, alignment and text
		/// placement from b. Text and the long-press handlers are not copied.
		/// </summary>
		public KBTouchButton(KBTouchButton b)
		{
			InitializeComponent();
			
			_regularBackColor = b._regularBackColor;
			_selectedBackColor = _regularBackColor;
			
			_textModule = new ModuleText();
			_textModule.FontSize = b._textModule.FontSize;
			_textModule.Font = b._textModule.Font;
			_textModule.FontSizeInPixels = b._textModule.FontSizeInPixels; 

			_textModule.TextColor = b._textModule.TextColor;
			_textModule.TextAlignment = b._textModule.TextAlignment;
			_textModule.LocationF = b._textModule.LocationF;
			_textModule.SizeF = b._textModule.SizeF;
			_textModule.DrawRequired = true;
			_textModule.PropertyChanged += (s, e) => NotifyPropertyChanged(e.PropertyName, true);
			_textModule.Invalidate = Redraw;
			Modules.Add(_textModule);

			Initialization = false;
		}
		



		public override string Text
		{
			set
			{
				if (_textModule.Text == value)
					return;
				_textModule.Text = value;
			}
			get => _textModule.Text;
		}

		[Browsable(true)]
		[Category("Appearance")]
		public string Text1 { get; set; }

		[Browsable(true)]
		[Category("Appearance")]
		public string Text2 { get; set; }

		[Browsable(true)]
		[Category("Appearance")]
		public string Text3 { get; set; }

		[Browsable(true)]
		[Category("Appearance")]
		public string Text4 { get; set; }

		[Browsable(true)]
		[Category("Appearance")]
		public string TextAlt1 { get; set; }

		[Browsable(true)]
		[Category("Appearance")]
		public string TextAlt2 { get; set; }

		[Browsable(true)]
		[Category("Appearance")]
		public string TextAlt3 { get; set; }

		[Browsable(true)]
		[Category("Appearance")]
		public string TextAlt4 { get; set; }

		[Bindable(true)]
		[Category("KB_MenuItem")]
		[Browsable(true)]
		public Color TextColor
		{
			set => _textModule.TextColor = value;
			get => _textModule.TextColor;
		}

		[Category("KB_MenuItem")]
		[Browsable(true)]
		[Bindable(true)]
		public Font Font
		{
			set => _textModule.Font = value;
			get => _textModule.Font;
		}
		
		[Category("KB_MenuItem")]
		[Browsable(true)]
		[Bindable(true)]
		public double FontSize
		{
			set => _textModule.FontSize = value;
			get => _textModule.FontSize;
		}

		[Bindable(true)]
		[Category("KB_MenuItem")]
		[Browsable(true)]
		public StringAlignment TextAlignment
		{
			set => _textModule.TextAlignment = value;
			get => _textModule.TextAlignment;
		}
		
		[Bindable(true)]
		[Category("KB_MenuItem")]
		[Browsable(true)]
		public StringAlignment LineAlignment
		{
			set => _textModule.LineAlignment = value;
			get => _textModule.LineAlignment;
		}
		
		[Browsable(true)]
		public SizeF SizeProportion
		{
			set => _textModule.SizeF = value;
			get => _textModule.SizeF;
		}

		[Browsable(true)]
		public SizeF LocationProportion
		{
			// The location is exposed as a SizeF: Width holds X and Height holds Y.
			set => _textModule.LocationF = new PointF(value.Width, value.Height);
			get => new SizeF(_textModule.LocationF.X, _textModule.LocationF.Y);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// While a long press is already being reported, a further mouse-down starts no new
			// timer.
			if (!monit)
			{
				tick = DateTime.Now.Ticks;
				if (src != null)
					src.Dispose();
				// Each press gets a fresh token source, and the previous one is disposed first.
				src = new CancellationTokenSource();
				Task.Factory.StartNew(s =>
				{
					System.Threading.Thread.Sleep(1000);
                    // Checked after the sleep, so a mouse-up within the second stops the long
                    // press from being reported.
                    if (!((CancellationToken)s).IsCancellationRequested)
					{
						monit = true;
						// Invoke runs the handlers on the control's UI thread, since this code
						// runs on a pool thread.
						if (dg != null)
							Invoke(new Action(() => dg(this)));
					}
						
				}, src.Token);
			}
		}
		
		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Before the second has passed, the pending timer is cancelled. In either case the
			// flag is reset for the next press.
			if (!monit)
				src.Cancel();
			monit = false;
			base.OnMouseUp(e);
		}

		protected override void OnClick(EventArgs e)
		{
			// With the flag set, the click only clears it: no flash, no toggle and no Click event.
			if (monit)
			{
				monit = false;
			}
			else
			{
				
				if (!IsDisposed && Monitor.TryEnter(click))
				{
					// The new state is computed before Flash and applied after it. Without
					// SwitchStateOnClick it stays as it was.
					var newSelected = SwitchStateOnClick ? !Selected : Selected;
					Flash();
					Selected = newSelected;
					Monitor.Exit(click);
				}

				base.OnClick(e);
			}
		}

		[Browsable(true)]
		public bool SwitchStateOnClick { get; set; }

        [Browsable(true)]
        public event Action<KBTouchButton> OnMonit
        {
            // Handlers are stored in dg, which the long-press task calls.
            add => dg = dg + value;
            remove => dg = dg - value;
        }

        private Action<KBTouchButton> dg;
        private CancellationTokenSource src;
        
	}
}
