/*
 * Shows the latest measurement of one of several weighing modules in a single WinForms control. It
 * draws the mass text, unit, platform number and status icons into an off-screen bitmap and then
 * copies that bitmap to the screen in one step. AddPlatform subscribes the display to each
 * module's NewMeas event. NewMeasReaded redraws only for the active module, while NewMeasToGlobal
 * records every module's measurement. A static activeDisplay, shared by every instance, decides
 * which display is drawn in colour and which in grey, and which one forwards measurements to the
 * static NewMeasOnActiveDisplay subscribers. Platform changes pass the permission checks, then
 * ChangePlatformNotSafe, which re-reads the module and copies its thresholds from
 * ZENDELIO.ProgiPlatform.
 */
using System;
using System.Net.Sockets;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Pue7;
using Pue7.MultiDeviceCommunication;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using InTheHand.Net;
using Microsoft.WindowsCE.Forms;


namespace Pue7
{
	/// <summary>
	/// Display with weighing machines / platforms
	/// Wyświetlacz ze stanowiskami / platformami
	/// </summary>
	public sealed class MassDisplay : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Design size that every mini control is laid out in; OnResize scales all of them from
		/// this 640x112 box by a single factor.
		/// </summary>
		private const float WIDTH = 640.0f;
		private const float HEIGHT = 112.0f;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Shared by all instances and set by the first constructor, so OnPaint can dereference it
		/// without a null check.
		/// </summary>
		private static MassDisplay activeDisplay = null;
		/// <summary>
		/// When false, the ActiveDisplay setter ignores changes once a display is active, and
		/// ChangePlatform refuses to switch.
		/// </summary>
		private static bool allowGlobalPlatformChanging = true;
		private static bool allowGlobalUnitChanging = true;
		/// <summary>
		/// Gates cycling platforms by tapping the platform icon in OnMouseDown.
		/// </summary>
		private static bool allowGlobalPlatformChangingOneByOne = true;

		/// <summary>
		/// Static pens used by every display; the 2-pixel pen draws the inner frame of the active
		/// display in multi-platform mode.
		/// </summary>
		private static Pen penObrysMulti = new Pen(Color.Black, 2);
		private static Pen penObrys = new Pen(Color.Black);
		private static Color _activeColor = Color.White;
		private static Color _inactiveColor = Color.FromArgb(207, 207, 207);


		private ExtTextResMiniControl cMass;
		private TextResMiniControl cUnit;
		private ImageResMiniControl cZero;
		private ImageResMiniControl cStab;
		private TextResMiniControl cTare;
		private ImageResMiniControl cRange2;
		private ImageResMiniControl cRange3;
		private ImageResMiniControl cPlatf;
		private TextResMiniControl cPlatfText;
		/// <summary>
		/// Kept equal to activePlatform. OnPaint compares it with activeDisplay._displayIndex, so
		/// the active look is chosen by platform index rather than by instance identity.
		/// </summary>
		private int _displayIndex; // index of the last displayed weighing machine
		private ImageResMiniControl cError;

		/// <summary>
		/// szary odpowiednioek
		/// </summary>
		private ImageResMiniControl cZero_Gray;
		/// <summary>
		/// The grey variants sit at the same positions as their coloured twins and are painted
		/// instead of them when this display is not the active one.
		/// </summary>
		private ImageResMiniControl cStab_Gray;
		private ImageResMiniControl cRange2_Gray;
		private ImageResMiniControl cRange3_Gray;
		private ImageResMiniControl cPlatf_Gray;
		private ImageResMiniControl cError_Gray;

		/// <summary>
		/// Off-screen buffer: OnPaint builds the whole frame here and blits it once; OnResize
		/// replaces it at the new size.
		/// </summary>
		private Bitmap offBitmap = null;
		private Graphics offGraphics = null;

		/// <summary>
		/// Can be lowered below platforms.Count through PlatformCount, which limits GetPlatform,
		/// platform cycling and the platform icon.
		/// </summary>
		private int platformCount = 0;
		private int activePlatform = 0;


		private static NewMeas newMeasOnActiveDisplay = null;
		private NewMeasOnDisplay newMeasHandler = null;

		/// <summary>
		/// Releases the buffer and text controls and detaches both handlers from every added
		/// module, so the modules stop calling into this display.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			if(disposing)
			{
				if(offGraphics != null)
				{
					offGraphics.Dispose();
					offGraphics = null;
				}
				if(offBitmap != null)
				{
					offBitmap.Dispose();
					offBitmap = null;
				}
				if(cMass != null)
				{
					cMass.Dispose(); cMass = null;
				}
				if(cUnit != null)
				{
					cUnit.Dispose(); cUnit = null;
				}
				if(cPlatfText != null)
				{
					cPlatfText.Dispose(); cPlatfText = null;
				}

				// Loops over the whole list rather than platformCount, because every added module
				// was subscribed.
				for(int i = 0; i < platforms.Count; i++)
				{
					platforms[i].NewMeas -= new NewMeas(NewMeasReaded);
					platforms[i].NewMeas -= new NewMeas(NewMeasToGlobal);
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// ExtScale
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "ExtScale";
			this.Size = new System.Drawing.Size(640, 120);
			this.ResumeLayout(false);
		}



		/// <summary>
		/// Pomiary
		/// </summary>
		private Meas meas = Meas.Empty;
        
		/// <summary>
		/// Stanowiska
		/// </summary>
		private System.Collections.Generic.List<IWeighingModule> platforms = new System.Collections.Generic.List<IWeighingModule>(4);
		/// <summary>
		/// Wskazuje czy aktywne stanowisko można zmieniać (get/set).
		/// </summary>
		private bool allowPlatformChanging = true;


		public int AdditionalMul = 1;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public MassDisplay()
		{
			// The zero and range icons share the point p; OnPaint draws the range icon first and
			// the zero icon over it.
			Point p = new System.Drawing.Point(6, 82);
			cZero = new ImageResMiniControl(ResourcesDLL.Properties.Resources.zero_64_32, p);
			cRange2 = new ImageResMiniControl(ResourcesDLL.Properties.Resources._2_zakres_wazenia_64_32, p);
			cRange3 = new ImageResMiniControl(ResourcesDLL.Properties.Resources._3_zakres_wazenia_64_32, p);
			cStab = new ImageResMiniControl(ResourcesDLL.Properties.Resources.stabilny_64_32, new Point(6,6));
			cPlatf = new ImageResMiniControl(ResourcesDLL.Properties.Resources.uniw_platforma_94_64, new Point(566,4));
			cError = new ImageResMiniControl(ResourcesDLL.Properties.Resources.errorMark, new Point(80, 6));

			cZero_Gray = new ImageResMiniControl(ResourcesDLL.Properties.Resources.zero_64_32_Gray, p);
			cRange2_Gray = new ImageResMiniControl(ResourcesDLL.Properties.Resources._2_zakres_wazenia_64_32_Gray, p);
			cRange3_Gray = new ImageResMiniControl(ResourcesDLL.Properties.Resources._3_zakres_wazenia_64_32_Gray, p);
			cStab_Gray = new ImageResMiniControl(ResourcesDLL.Properties.Resources.stabilny_64_32_Gray, new Point(6, 6));
			cPlatf_Gray = new ImageResMiniControl(ResourcesDLL.Properties.Resources.uniw_platforma_94_64_Gray, new Point(566,4));
			cError_Gray = new ImageResMiniControl(ResourcesDLL.Properties.Resources.errorMark_Gray, new Point(80, 6));

			Font fPlatf = new System.Drawing.Font("Arial", 20, System.Drawing.FontStyle.Bold);
			StringFormat sfPlatf = new StringFormat();
			sfPlatf.Alignment = StringAlignment.Center;
			sfPlatf.LineAlignment = StringAlignment.Far;
			cPlatfText = new TextResMiniControl(new RectangleF(566, 4, 60, 40), fPlatf, sfPlatf);

			// Platform numbers are shown 1-based, so index 0 appears as "1".
			cPlatfText.Text = (activePlatform + 1).ToString();
			_displayIndex = activePlatform;

			Font fMass = new Font("Arial", 96, System.Drawing.FontStyle.Bold);
			StringFormat sfMass = new StringFormat();
			sfMass.Alignment = StringAlignment.Far;
			sfMass.LineAlignment = StringAlignment.Center;
			// Mass is right-aligned in a large box, and "------" stays shown until the first
			// measurement arrives.
			cMass = new ExtTextResMiniControl(new RectangleF(32, -1, 508, 117), fMass, sfMass);
			cMass.Text = "------";

			Font fUnit = new Font("Arial", 24, System.Drawing.FontStyle.Bold);
			StringFormat sfUnit = new StringFormat();
			sfUnit.Alignment = StringAlignment.Center;
			sfUnit.LineAlignment = StringAlignment.Far;
			cUnit = new TextResMiniControl(new RectangleF(528, 56, 130, 48), fUnit, sfUnit);
			cUnit.Text = "";

			Font fStab = new System.Drawing.Font("Arial", 20, System.Drawing.FontStyle.Bold);
			StringFormat sfStab = new StringFormat();
			sfStab.Alignment = StringAlignment.Center;
			sfStab.LineAlignment = StringAlignment.Far;
			cTare = new TextResMiniControl(new RectangleF(6, 28, 48, 26), fStab, sfStab);
			cTare.Text = "Net";

			// The buffer is built at the current size; OnResize builds it again whenever the
			// control size changes.
			offBitmap = new Bitmap(this.Width, this.Height);
			offGraphics = Graphics.FromImage(offBitmap);
            
			InitializeComponent();

			// The first display constructed becomes active, so OnPaint always has an activeDisplay
			// to compare against.
			if(activeDisplay == null)
			{
				ActiveDisplay = this;
			}
		}

		/// <summary>
		/// Pojecia publiczne
		/// </summary>
		public static event NewMeas NewMeasOnActiveDisplay
		{
			// Subscribers are combined into a static delegate, so they are shared by all displays
			// and follow whichever one is active.
			add { newMeasOnActiveDisplay = newMeasOnActiveDisplay + value; }
			remove { newMeasOnActiveDisplay = newMeasOnActiveDisplay - value; }
		}

		public event NewMeasOnDisplay NewMeas
		{
			add { newMeasHandler = newMeasHandler + value; }
			remove { newMeasHandler = newMeasHandler - value; }
		}

		/// <summary>
		/// Zwraca/Ustawia aktywny wyświetlacz 
		/// </summary>
		public static MassDisplay ActiveDisplay
		{
			get { return activeDisplay; }
			set
			{
				// A null value is ignored. With global changing disabled, the setter only works
				// while no display is active yet.
				if(!AllowGlobalPlatformChanging && (activeDisplay != null)) return;
				if(value != null)
				{
					MassDisplay prev = activeDisplay;
					activeDisplay = value;
					// Both the old and the new display are refreshed so their active and inactive
					// backgrounds swap.
					if(prev != null) prev.Refresh();
					value.Refresh();
                    // Copies the thresholds for the new display's platform index into
                    // ZENDELIO.Progi, but only when the per-platform table exists.
                    if (ZENDELIO.ProgiPlatform != null)
                    {
                        ZENDELIO.Progi.Min = ZENDELIO.ProgiPlatform[activeDisplay._displayIndex].Min;
                        ZENDELIO.Progi.Max = ZENDELIO.ProgiPlatform[activeDisplay._displayIndex].Max;
                    }
				}
			}
		}

		/// <summary>
		/// Zwraca aktywne stanowisko dla aktywnego wyświetlacza (global)
		/// </summary>
		public static IWeighingModule ActivePlatformGlobal
		{
			get
			{
				// Returns null until a display exists.
				if(activeDisplay != null)
					return activeDisplay.ActivePlatform;
				else return null;
			}
		}

		/// <summary>
		/// Zwraca/ustawia czy można globalnie zmieniać wyświetlacz
		/// </summary>
		public static bool AllowGlobalPlatformChanging
		{
			get { return allowGlobalPlatformChanging; }
			set { allowGlobalPlatformChanging = value; }
		}

		/// <summary>
		/// Zwraca/ustawia czy można zmieniać stanowiska pojedynczo
		/// </summary>
		public static bool AllowGlobalPlatformChangingOneByOne
		{
			get { return allowGlobalPlatformChangingOneByOne; }
			set { allowGlobalPlatformChangingOneByOne = value; }
		}

		/// <summary>
		/// Dodaje stanowisko 
		/// </summary>
		/// <param name="module"></param>
		public void AddPlatform(IWeighingModule module)
		{
			if(module == null)
				return; // po dodaniu dotknięcie na wyświetlaczu skutkuje zmianą aktywnego stanowiska
			platforms.Add(module);
			// Both handlers go on each module: NewMeasReaded ignores modules other than the active
			// one, while NewMeasToGlobal records all of them.
			module.NewMeas += new NewMeas(NewMeasReaded);
			module.NewMeas += new NewMeas(NewMeasToGlobal);
			// Each add resets platformCount to the full list size, which overrides any smaller
			// PlatformCount set earlier.
			platformCount = platforms.Count;
		}

		/// <summary>
		/// zwraca stanowisko
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public IWeighingModule GetPlatform(int index)
		{
			// Bounds are checked against platformCount, not the list size. For example, with 4
			// modules and PlatformCount 2, GetPlatform(3) returns null.
			if (index < 0)
				return null;
			if (index >= platformCount)
				return null;
			else return (IWeighingModule)platforms[index];
		}

		/// <summary>
		/// Zwraca aktywne stanowisko
		/// </summary>
		public IWeighingModule ActivePlatform
		{
			get
			{
				// activePlatform is not re-checked here; it stays valid because the PlatformCount
				// setter and ChangePlatformNotSafe keep it below platformCount.
				if(platformCount == 0)
					return null;
				else
					return (IWeighingModule)platforms[activePlatform];
			}
		}

		/// <summary>
		/// Wskazuje czy aktywne stanowisko można zmieniać (get/set).
		/// </summary>
		public bool AllowPlatformChanging
		{
			get { return allowPlatformChanging; }
			set { allowPlatformChanging = value; }
		}

		/// <summary>
		/// Zwraca index aktywnego stanowiska (0 - n).
		/// </summary>
		public int ActivePlatformIndex
		{
			get { return activePlatform; }
		}

		/// <summary>
		/// Zwraca ilość stanowisk (get/set). Jeżeli ilosc stanowisk jest mniejsza niż aktywne, zmienia aktywne na stanowisko 0.
		/// </summary>
		public int PlatformCount
		{
			get { return platformCount; }
			set
			{
				// Zero or negative values are ignored, and larger values are clamped to the list
				// size (4 modules, value 6 gives 4). An active index left outside the range is
				// forced to 0, bypassing the permission flags.
				if(value <= 0) return;
				if(value > platforms.Count) platformCount = platforms.Count;
				else platformCount = value;
				if(ActivePlatformIndex >= platformCount)
					ChangePlatformNotSafe(0);
				this.Refresh();
			}
		}

		/// <summary>
		/// Zmienia aktywne stanowisko 
		/// </summary>
		/// <returns></returns>
		public bool ChangePlatform()
		{
			// Cycles round: with 3 platforms, index 2 wraps back to 0.
			int index = ActivePlatformIndex + 1;
			if(index >= PlatformCount) index = 0;
			return ChangePlatform(index);
		}

		/// <summary>
		/// Ustala optymalne wartosci min, max w odniesieniu do biezacej platformy
		/// Wyciągniete z ChangePlatformNotSafe
		/// </summary>
		public void SetMinMaxFromActPlatform()
		{
			// na start, gdy jeszcze nie ma aktywnego wyświetlacza, ZENDELIO.Progi.Min nie może być 
			// immutable, tylko get i set
				ZENDELIO.Progi.Min = ZENDELIO.ProgiPlatform[ActivePlatformGlobal.PlatformIndex].Min;
				// The row is chosen by the module's own PlatformIndex via ActivePlatformGlobal, so
				// the values follow the active display rather than this instance.
				ZENDELIO.Progi.Max = ZENDELIO.ProgiPlatform[ActivePlatformGlobal.PlatformIndex].Max;
		}

		/// <summary>
		/// Zmienia aktywne stanowisko 
		/// </summary>
		/// <param name="platformIndex"></param>
		/// <returns></returns>
		public bool ChangePlatform(int platformIndex)
		{
			// Both the per-display flag and the global flag must allow the change.
			if(!this.AllowPlatformChanging) return false;
			if(!MassDisplay.AllowGlobalPlatformChanging) return false;
			return ChangePlatformNotSafe(platformIndex);
		}

		/// <summary>
		/// Wymusza zmiane platformy, nawet jeżeli zmiany są niedopuszczalne.
		/// Zwraca true, gdy się udało, false w przeciwnym przypadku.
		/// </summary>
		/// <param name="platformIndex"></param>
		/// <returns></returns>
		public bool ForceChangePlatform(int platformIndex)
		{
			// Skips the permission flags, but the index is still range-checked in
			// ChangePlatformNotSafe.
			return ChangePlatformNotSafe(platformIndex);
		}

		/// <summary>
		/// Fizycznie zmienia platformę na inną
		/// </summary>
		/// <param name="platformIndex"></param>
		/// <returns></returns>
		public bool ChangePlatformNotSafe(int platformIndex)
		{
			// Valid indexes are 0 to PlatformCount-1; anything else returns false and changes
			// nothing.
			if (platformIndex < 0)
				return false;
			if(platformIndex >= this.PlatformCount)
				return false;
			activePlatform = platformIndex;
			// The current measurement is read at once so the display need not wait for the
			// module's next event. NewMeasReaded accepts it because the sender is now
			// ActivePlatform.
			Meas meas = ActivePlatform.GetMeas();
			cPlatfText.Text = (activePlatform + 1).ToString();

			// Updated before Refresh so the paint comparison already uses the new platform index.
			_displayIndex = activePlatform;
			NewMeasReaded(ActivePlatform, meas);

			this.Refresh();

			SetMinMaxFromActPlatform();
			return true;
		}

		/// <summary>
		/// Zwraca/ustawia czy można globalnie zmieniać jednostki
		/// </summary>
		public static bool AllowGlobalUnitChanging
		{
			get { return allowGlobalUnitChanging; }
			set { allowGlobalUnitChanging = value; }
		}

		/// <summary>
		/// Zmienia jednostke
		/// </summary>
		public void ChangeUnit()
		{
			// The unit changes only if global unit changing is allowed, a platform exists and unit
			// selection is enabled in the config. Even then, only the active display acts.
			if(!AllowGlobalUnitChanging) return;
			if(ActivePlatform == null) return; 
            if(Config.Global.WyborJednostek != ENoYes.Yes) return;
			if(this == activeDisplay)
			{
				this.ActivePlatform.UnitManager.ChangeUnit();
			}
		}
        /// <summary>
        /// Zmienia jednostke wywołane z akcji
        /// </summary>
        public void ChangeUnitByAction()
        {
            // Changes the unit on the device entry at the active display's platform index; the
            // gates still test this instance's ActivePlatform.
            Pue7Device pue7Device = Pue7Device.Instance;
            int i = ActiveDisplay.ActivePlatformIndex;
            if (!AllowGlobalUnitChanging) 
                return;
            if (ActivePlatform == null)
                return;
            if (Config.Global.WyborJednostek != ENoYes.Yes)
                return;
            pue7Device[i].UnitManager.ChangeUnit();
        }
		protected override void OnResize(EventArgs e)
		{
			if(offGraphics != null) offGraphics.Dispose();
			if(offBitmap != null) offBitmap.Dispose();

			offBitmap = new Bitmap(this.Width, this.Height);
			offGraphics = Graphics.FromImage(offBitmap);

			// Uniform scale that keeps the aspect ratio, centred in the control. For example, at
			// 320x112: k1 = 0.5, k2 = 1, k = 0.5, x = (320-320)/2 = 0, y = (112-56)/2 = 28.
			float k1 = this.Width / WIDTH;
			float k2 = this.Height / HEIGHT;
			float k = Math.Min(k1, k2);
			int x = (int)(this.Width - WIDTH * k) / 2;
			int y = (int)(this.Height - HEIGHT * k) / 2;
			// Skips scaling if a resize arrives before the constructor has created the mini
			// controls.
			if(cRange2 != null)
			{
				cRange2.Resize(x, y, k);
				cRange3.Resize(x, y, k);
				cZero.Resize(x, y, k);
				cStab.Resize(x, y, k);
				cTare.Resize(x, y, k);
				cPlatf.Resize(x, y, k);
				cPlatfText.Resize(x, y, k);
				cMass.Resize(x, y, k);
				cUnit.Resize(x, y, k);
				cError.Resize(x, y, k);
				
				cRange2_Gray.Resize(x, y, k);
				cRange3_Gray.Resize(x, y, k);
				cZero_Gray.Resize(x, y, k);
				cStab_Gray.Resize(x, y, k);
				cPlatf_Gray.Resize(x, y, k);
				cError_Gray.Resize(x, y, k);
			}

			base.OnResize(e);
		}

		/// <summary>
		/// On Paint Background
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		/// <summary>
		/// On Paint
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = offGraphics;

			// Colour background when the active display's platform index matches this one; grey
			// otherwise.
			if(activeDisplay._displayIndex == _displayIndex)
			{
				g.Clear(_activeColor);
			}
			else
			{
				g.Clear(_inactiveColor);
			}

			// Only ranges 2 and 3 have an icon; any other range draws none.
			ERange range = meas.Range;
			if(range == ERange.Range2)
			{
				if(activeDisplay._displayIndex == _displayIndex)
				{
					cRange2.Paint(g);
				}
				else
				{
					cRange2_Gray.Paint(g);
				}
			}
			else if(range == ERange.Range3)
			{
				if(activeDisplay._displayIndex == _displayIndex)
				{
					cRange3.Paint(g);
				}
				else
				{
					cRange3_Gray.Paint(g);
				}
			}
			if(meas.IsZero)
			{
				if(activeDisplay._displayIndex == _displayIndex)
				{
					cZero.Paint(g);
				}
				else
				{
					cZero_Gray.Paint(g);
				}
			}
			if(meas.IsStab)
			{
				if(activeDisplay._displayIndex == _displayIndex)
				{
					cStab.Paint(g);
				}
				else
				{
					cStab_Gray.Paint(g);
				}
			}
			// The Net label needs tare, a non-null FormBase.Instance, and gross not forced on the
			// display.
			if (meas.IsTare&&FormBase.Instance!=null && !FormBase.Instance.mod.ForceBruttoOnDisplay)
			{
				cTare.Paint(g);
			}
			// The platform icon and number appear only when there is more than one platform.
			if(platformCount > 1)
			{
				if(activeDisplay._displayIndex == _displayIndex)
				{
					cPlatf.Paint(g);	
				}
				else
				{
					cPlatf_Gray.Paint(g);	
				}
				cPlatfText.Paint(g);
			}
			
			cUnit.Paint(g);

			// _massRed is set in NewMeasReaded when a locked measurement has a non-zero net value.
			if (_massRed)
			{
				cMass.brush = new SolidBrush(Color.Red);
			}
			else
			{
				cMass.brush = new SolidBrush(Color.Black);
			}

			// The error icon is drawn for the FULL, NULL and LH weighing statuses.
			if (
				this.meas.WeighingStatus == EWeighingStatus.FULL ||
				this.meas.WeighingStatus == EWeighingStatus.NULL ||
				this.meas.WeighingStatus == EWeighingStatus.LH
				)
			{
				if (activeDisplay._displayIndex == _displayIndex)
				{
					cError.Paint(g);
				}
				else
				{
					cError_Gray.Paint(g);
				}
			}

			// Mass text is drawn after the icons, so it lies on top of them.
			cMass.Paint(g);
			
			g.DrawRectangle(penObrys, 0, 0, this.Width-1, this.Height-1);
			
			// Uses non-short-circuit & and |, so every operand is evaluated. The bold inner frame
			// appears only on the active display with several platforms in show-all mode.
			if(activeDisplay._displayIndex == _displayIndex&platformCount>1&Config.Display.ShowAllPlatforms == ENoYes.Yes)
			{
				g.DrawRectangle(penObrysMulti, 1, 1, this.Width - 3, this.Height - 3);
			}
			//trzecia i czwarta
			if(platformCount>=3 && (_displayIndex == 2 | _displayIndex == 3) &Config.Display.ShowAllPlatforms == ENoYes.Yes)
			{
				// Displays for the third and fourth platform get an extra bottom line when all
				// platforms are shown.
				g.DrawLine(penObrys, 0, this.Height-2, this.Width-2, this.Height-2);				
			}

			// The finished frame is copied to the screen in one draw.
			e.Graphics.DrawImage(offBitmap, 0, 0);
			base.OnPaint(e);
		}

		private void NewMeasToGlobal(IWeighingModule sender, Meas newMeas)
		{
            // Stored by the module's PlatformIndex for every module, whether or not it is active.
            G.PomiarPlatform[sender.PlatformIndex] = newMeas;
		}

		private void NewMeasReaded(IWeighingModule sender, Meas newMeas)
		{
			// Measurements from modules other than the active one do not touch this display.
			if(sender != ActivePlatform) return;
			newMeas.PlatformIndex = sender.PlatformIndex;
			Meas m = newMeas;
			_massRed = false;
			// For a locked measurement, the text comes from the locked copy m, while this.meas
			// keeps the live one that drives the icons.
			if (newMeas.isLocked())
			{
				m = newMeas.getLocked();
				m.PlatformIndex = sender.PlatformIndex;
				if (m.Mass.NetAct.Value != 0)
				{
					_massRed = true;
				}
			}
			bool b = false;
			// ForceBruttoOnDisplay is read only when the mod is present; otherwise it counts as
			// false.
			if (FormBase.Instance.mod != null)
				b = FormBase.Instance.mod.ForceBruttoOnDisplay;

			// The display is rebuilt when the shown measurement changes or when the forced-gross
			// setting differs from the previous one, that is when
			// _oldForceBrutto != b.
			if(!this.meas.DisplayEquals(newMeas)||(this._oldForceBrutto!=b))
			{
				// The forced-gross flag is stored together with the measurement so the next call
				// can detect a change in either.
				this.meas = newMeas;
				this._oldForceBrutto = b;
				String str = "";
				// Under KTP-NET with forced gross, the gross string is shown; otherwise the other
				// ToString form is used.
				if (ZENDELIO.Mode == EMode.EModKTPNET && Config.KtpNet[0].ForceBrutto == ENoYes.Yes)
				{
					str = m.ToString(false, true);  // wyświetla brutto
				}
				else
				{
					str = m.ToString(true, true);
				}


				// Length limit: 8 characters, or 9 with a leading minus, plus half the spaces and
				// dots rounded up. For example, "-12.345 " gives 9 + (2+1)/2 = 10, so its 8
				// characters fit.
				int maxlen = ((str.Length > 0) && (str[0] == '-')) ? 9 : 8;
				maxlen += (this.ThinCharsCount(str) + 1) / 2;

				cMass.Text = str;
				Unit unit = m.Mass.NetAct.Unit;
				// The unit is normally the net unit. Forced gross under KTP-NET, or the
				// forced-gross display flag, switches it to the NetCal unit.
				if(ZENDELIO.Mode == EMode.EModKTPNET && Config.KtpNet[0].ForceBrutto == ENoYes.Yes)
					unit = m.Mass.NetCal.Unit;

				if(b)
					unit = m.Mass.NetCal.Unit;


				Unit unitx = m.Mass.NetCal.Unit;
				// The awarded digit is marked only when the shown unit equals the calibration unit
				// and is not NoUnit.
				cMass.AwardedDigit = ((unit == unitx) && (unit != Unit.NoUnit)) ? m.AwardedDigit : EAwardedDigit.None;

				cUnit.Text = UnitManager.GetUnitAsString(unit);
				cMass.TextZnacznik = "";
				
				// Text longer than maxlen is replaced by "-HI-" instead of being cut.
				if(str.Length > maxlen)
				{
					cMass.Text = "-HI-";
				}
				else if(cMass.AwardedDigit != EAwardedDigit.None)
				{
					cMass.Text = PrepareMassString(str, m, ref cMass.TextZnacznik);
				}
		
				this.Refresh();
			}

			// Only the active display notifies static subscribers and updates the error box
			// status; the per-instance event fires for every accepted measurement.
			if (this == activeDisplay && newMeasOnActiveDisplay != null)
			{
				newMeasOnActiveDisplay(sender, newMeas);
				// _oldStatus carries the last status shown from one call to the next.
				this._oldStatus = m.ShowErrorBox(this._oldStatus);
			}
			if(newMeasHandler != null)
			{
				newMeasHandler(this, sender, newMeas);
			}
		}

		private string PrepareMassString(string mass, Meas newMeas, ref string znacznik)
		{
			// Strips the trailing spaces, removes d trailing digits and pads with nTH + 2d spaces.
			// The removed part goes into znacznik. For example, "12.345 " with d = 1 gives "12.34
			// " and znacznik "5 ". With more than one trailing space, d is reduced by one first.
			string r = mass.TrimEnd(new char[] { ' ' });
			int nTH = mass.Length - r.Length;
			bool wt = nTH > 1;
			int d = (int)newMeas.AwardedDigit;
			if(wt && d > 0) d--;
			StringBuilder sb = new StringBuilder(r.Remove(r.Length - d, d));
			sb.Append(' ', nTH + d * 2);
			int l = nTH + d;
			znacznik = mass.Substring(mass.Length - l, l);
			return sb.ToString();
		}

		private int ThinCharsCount(string str)
		{
			// Counts spaces and dots, the characters that take up less width in the mass font.
			int n = 0;
			int ml = str.Length;
			for(int i = 0; i < ml; i++)
			{
				char c = str[i];
				if(c == ' ') n++;
				else if(c == '.') n++;
			}
			return n;
		}

		/// <summary>
		/// On Click
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClick(EventArgs e)
		{
			// Tapping anywhere makes this display active, subject to the ActiveDisplay setter's
			// gate.
			ActiveDisplay = this;
			base.OnClick(e);
		}

	

		/// <summary>
		/// On MouseDown
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			bool platformChanged = false;

			// A tap on the platform icon takes priority, and cycles platforms only when several
			// exist and one-by-one changing is allowed.
			if(platformCount > 1)
			{
				Rectangle r = cPlatf.ActiveRectangle;
				if(r.Contains(e.X, e.Y) && allowGlobalPlatformChangingOneByOne)
				{
					ChangePlatform();
					platformChanged = true;
				}
			}

			if(!platformChanged)
			{
				// The error icon's area is tested even when the icon is not currently drawn.
				if(cError.ActiveRectangle.Contains(e.X, e.Y))
				{
					// OK is passed as the previous status.
					meas.ShowErrorBox(EWeighingStatus.OK);
				}
				else
				{
					RectangleF rx = cUnit.ActiveRectangle;
					// The unit area is a RectangleF and is truncated to whole pixels for hit
					// testing.
					Rectangle r = new Rectangle((int)rx.X, (int)rx.Y, (int)rx.Width, (int)rx.Height);
					if(r.Contains(e.X, e.Y))
					{
						ChangeUnit();
					}
				}
			}

			base.OnMouseDown(e);
		}
		/// <summary>
		/// State kept between NewMeasReaded calls: the last error status shown, the last
		/// forced-gross flag and whether the mass is drawn in red.
		/// </summary>
		private EWeighingStatus _oldStatus;
		private bool _oldForceBrutto;
		private bool _massRed;
	}
}
