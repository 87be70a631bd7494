/*
 * Paints a touch-screen control by building one bitmap for its current look and reusing it on
 * every paint until something drops it. The look comes from one of three property sets, chosen in
 * PaintBackground: selected (also while Flash runs), else hovering, else regular. A look setter
 * that changes a value calls NotifyPropertyChanged with invalidate set, which calls Redraw. Redraw
 * drops the cached bitmap, marks each module as needing drawing and invalidates, and OnPaint then
 * rebuilds the bitmap before the modules draw on it. Redraw does nothing while Initialization is
 * true, so a derived constructor must clear it before changes show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiroVex.Touch
{
    /// <summary>
    /// Base of the touch controls: paints the look of its state (regular, hovering under the mouse,
    /// selected) - back colour, background image, frame and contrast lines on the sides the Frame and
    /// Contrast flags (eFrame) name - into a background bitmap and lets its Modules draw on it.
    /// Frame ratios are fractions of the width/height, or pixels with FrameSizeInPixels.
    /// </summary>
    public partial class KBBaseTouchControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// The parts drawn over the background, in order.
        /// </summary>
        protected List<Module> Modules = new List<Module>();

        /// <summary>
        /// True while the derived constructor runs; it then sets it to false.
        /// </summary>
        public bool Initialization = true;

        /// <summary>
        /// Set only through Selected; PaintBackground gives it priority over hovering.
        /// </summary>
        private bool _selected;
        /// <summary>
        /// True between OnMouseEnter and OnMouseLeave; it picks the look only when neither
        /// _selected nor _flashing holds.
        /// </summary>
        private bool _hovering;
        /// <summary>
        /// Set by Flash and cleared by the timer tick about 100 ms later; while true, the selected
        /// look is painted even if Selected is false.
        /// </summary>
        private bool _flashing;
        private int _order;
        /// <summary>
        /// The look cached for the current state and size; null means OnPaint must build it again.
        /// Redraw and Dispose release it.
        /// </summary>
        private Bitmap _background;
        /// <summary>
        /// Created on the first Flash and reused afterwards; it is a Windows Forms timer, so Tick
        /// is raised on the UI thread, where Redraw can invalidate directly.
        /// </summary>
        private Timer _flashTimer;

        public KBBaseTouchControl()
        {
            // UserPaint with AllPaintingInWmPaint routes all painting through OnPaint with no
            // separate background erase, OptimizedDoubleBuffer paints off-screen to avoid flicker,
            // ResizeRedraw invalidates on each resize, and SupportsTransparentBackColor lets
            // BackColor carry an alpha below 255.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// The derived controls keep their text in a module and give null when it is unset; the
        /// window gets an empty caption then (Mono refuses a null one).
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // Only a null caption is replaced; any caption already set passes through
                // unchanged.
                if (cp.Caption == null) cp.Caption = string.Empty;
                return cp;
            }
        }

        [Browsable(true), Category("KB_MenuItem")]
        public bool Selected
        {
            get { return _selected; }
            // Assigning the current value returns early with no redraw and no event; a real change
            // repaints, because the selected look can differ from the others.
            set { if (_selected == value) return; _selected = value; NotifyPropertyChanged("Selected", true); }
        }

        /// <summary>
        /// Position among its siblings (menus, header items).
        /// </summary>
        [Browsable(true), Category("KB_MenuItem")]
        public int Order
        {
            get { return _order; }
            // A change raises PropertyChanged without a redraw, since no painting here reads
            // Order.
            set { if (_order == value) return; _order = value; NotifyPropertyChanged("Order", false); }
        }

        #region Regular state
        /// <summary>
        /// Back colour of the regular look. All three states share this dark grey default, so
        /// hovering or selection shows no change until their own properties are set.
        /// </summary>
        protected Color _regularBackColor = Color.FromArgb(255, 30, 30, 30);
        [Browsable(true), Category("KB_Regular")]
        public Color RegularBackColor
        {
            get { return _regularBackColor; }
            set { if (Equals(_regularBackColor, value)) return; _regularBackColor = value; NotifyPropertyChanged("RegularBackColor", true); }
        }

        protected eImageAlignment _regularBackgroundAlignment = eImageAlignment.Scale;
        [Browsable(true), Category("KB_Regular")]
        public eImageAlignment RegularBackgroundAlignment
        {
            get { return _regularBackgroundAlignment; }
            set { if (Equals(_regularBackgroundAlignment, value)) return; _regularBackgroundAlignment = value; NotifyPropertyChanged("RegularBackgroundAlignment", true); }
        }

        /// <summary>
        /// Null by default, and then only the back colour fills the bitmap.
        /// </summary>
        protected Image _regularBackgroundImage = null;
        [Browsable(true), Category("KB_Regular")]
        public Image RegularBackgroundImage
        {
            get { return _regularBackgroundImage; }
            // Image does not override Equals, so this compares references: assigning the stored
            // instance again is ignored, while an identical-looking copy still repaints.
            set { if (Equals(_regularBackgroundImage, value)) return; _regularBackgroundImage = value; NotifyPropertyChanged("RegularBackgroundImage", true); }
        }

        /// <summary>
        /// Bit set of eFrame sides that get a one-pixel contrast line; 0 draws none.
        /// </summary>
        protected int _regularContrast = 0;
        [Browsable(true), Category("KB_Regular")]
        public int RegularContrast
        {
            get { return _regularContrast; }
            set { if (Equals(_regularContrast, value)) return; _regularContrast = value; NotifyPropertyChanged("RegularContrast", true); }
        }

        /// <summary>
        /// Colours of the contrast lines, one per side; a side's colour is used only when
        /// RegularContrast has that side's bit.
        /// </summary>
        protected Color _regularContrastColorLeft = Color.Black;
        [Browsable(true), Category("KB_Regular")]
        public Color RegularContrastColorLeft
        {
            get { return _regularContrastColorLeft; }
            // Color.Equals also compares how the colour was named, so assigning
            // Color.FromArgb(255, 0, 0, 0) where Color.Black is stored counts as a change and
            // repaints.
            set { if (Equals(_regularContrastColorLeft, value)) return; _regularContrastColorLeft = value; NotifyPropertyChanged("RegularContrastColorLeft", true); }
        }

        protected Color _regularContrastColorRight = Color.Black;
        [Browsable(true), Category("KB_Regular")]
        public Color RegularContrastColorRight
        {
            get { return _regularContrastColorRight; }
            set { if (Equals(_regularContrastColorRight, value)) return; _regularContrastColorRight = value; NotifyPropertyChanged("RegularContrastColorRight", true); }
        }

        protected Color _regularContrastColorTop = Color.Black;
        [Browsable(true), Category("KB_Regular")]
        public Color RegularContrastColorTop
        {
            get { return _regularContrastColorTop; }
            set { if (Equals(_regularContrastColorTop, value)) return; _regularContrastColorTop = value; NotifyPropertyChanged("RegularContrastColorTop", true); }
        }

        protected Color _regularContrastColorBottom = Color.Black;
        [Browsable(true), Category("KB_Regular")]
        public Color RegularContrastColorBottom
        {
            get { return _regularContrastColorBottom; }
            set { if (Equals(_regularContrastColorBottom, value)) return; _regularContrastColorBottom = value; NotifyPropertyChanged("RegularContrastColorBottom", true); }
        }

        /// <summary>
        /// Bit set of eFrame sides to fill with the frame colour, tested in Side with a bitwise
        /// AND. For example, (int)(eFrame.Left | eFrame.Top) paints only those two sides. The
        /// default 0 paints no frame, whatever the ratios.
        /// </summary>
        protected int _regularFrame = 0;
        [Browsable(true), Category("KB_Regular")]
        public int RegularFrame
        {
            get { return _regularFrame; }
            set { if (Equals(_regularFrame, value)) return; _regularFrame = value; NotifyPropertyChanged("RegularFrame", true); }
        }

        /// <summary>
        /// Frame colours per side. Where sides meet, the top or bottom colour covers the corner,
        /// because PaintFrame fills those sides after left and right.
        /// </summary>
        protected Color _regularFrameColorLeft = Color.Black;
        [Browsable(true), Category("KB_Regular")]
        public Color RegularFrameColorLeft
        {
            get { return _regularFrameColorLeft; }
            set { if (Equals(_regularFrameColorLeft, value)) return; _regularFrameColorLeft = value; NotifyPropertyChanged("RegularFrameColorLeft", true); }
        }

        protected Color _regularFrameColorRight = Color.Black;
        [Browsable(true), Category("KB_Regular")]
        public Color RegularFrameColorRight
        {
            get { return _regularFrameColorRight; }
            set { if (Equals(_regularFrameColorRight, value)) return; _regularFrameColorRight = value; NotifyPropertyChanged("RegularFrameColorRight", true); }
        }

        protected Color _regularFrameColorTop = Color.Black;
        [Browsable(true), Category("KB_Regular")]
        public Color RegularFrameColorTop
        {
            get { return _regularFrameColorTop; }
            set { if (Equals(_regularFrameColorTop, value)) return; _regularFrameColorTop = value; NotifyPropertyChanged("RegularFrameColorTop", true); }
        }

        protected Color _regularFrameColorBottom = Color.Black;
        [Browsable(true), Category("KB_Regular")]
        public Color RegularFrameColorBottom
        {
            get { return _regularFrameColorBottom; }
            set { if (Equals(_regularFrameColorBottom, value)) return; _regularFrameColorBottom = value; NotifyPropertyChanged("RegularFrameColorBottom", true); }
        }

        /// <summary>
        /// Left thickness as a fraction of Width, or in pixels when RegularFrameSizeInPixels is
        /// true; PaintFrame rounds the result, so 0.05 on a 200-pixel width gives 10 pixels.
        /// </summary>
        protected double _regularFrameRatioLeft = 0.05;
        [Browsable(true), Category("KB_Regular")]
        public double RegularFrameRatioLeft
        {
            get { return _regularFrameRatioLeft; }
            set { if (Equals(_regularFrameRatioLeft, value)) return; _regularFrameRatioLeft = value; NotifyPropertyChanged("RegularFrameRatioLeft", true); }
        }

        /// <summary>
        /// Same rule as the left side, measured inward from the right edge.
        /// </summary>
        protected double _regularFrameRatioRight = 0.05;
        [Browsable(true), Category("KB_Regular")]
        public double RegularFrameRatioRight
        {
            get { return _regularFrameRatioRight; }
            set { if (Equals(_regularFrameRatioRight, value)) return; _regularFrameRatioRight = value; NotifyPropertyChanged("RegularFrameRatioRight", true); }
        }

        /// <summary>
        /// Top thickness as a fraction of Height: 0.05 on a 60-pixel height gives 3 pixels.
        /// </summary>
        protected double _regularFrameRatioTop = 0.05;
        [Browsable(true), Category("KB_Regular")]
        public double RegularFrameRatioTop
        {
            get { return _regularFrameRatioTop; }
            set { if (Equals(_regularFrameRatioTop, value)) return; _regularFrameRatioTop = value; NotifyPropertyChanged("RegularFrameRatioTop", true); }
        }

        /// <summary>
        /// Bottom thickness, measured up from the bottom edge; a value that rounds to 0 or below
        /// leaves that side unpainted even if its frame bit is set.
        /// </summary>
        protected double _regularFrameRatioBottom = 0.05;
        [Browsable(true), Category("KB_Regular")]
        public double RegularFrameRatioBottom
        {
            get { return _regularFrameRatioBottom; }
            set { if (Equals(_regularFrameRatioBottom, value)) return; _regularFrameRatioBottom = value; NotifyPropertyChanged("RegularFrameRatioBottom", true); }
        }

        /// <summary>
        /// Switches all four regular ratios between fractions and pixels. With true, a ratio of 4
        /// means 4 pixels at any size; with false, 4 means four widths and the side covers the
        /// whole control.
        /// </summary>
        protected bool _regularFrameSizeInPixels = false;
        [Browsable(true), Category("KB_Regular")]
        public bool RegularFrameSizeInPixels
        {
            get { return _regularFrameSizeInPixels; }
            set { if (Equals(_regularFrameSizeInPixels, value)) return; _regularFrameSizeInPixels = value; NotifyPropertyChanged("RegularFrameSizeInPixels", true); }
        }

        #endregion

        #region Hovering state
        /// <summary>
        /// Back colour while the pointer is over the control and it is neither selected nor
        /// flashing; when both apply, the selected look wins.
        /// </summary>
        protected Color _hoveringBackColor = Color.FromArgb(255, 30, 30, 30);
        [Browsable(true), Category("KB_Hovering")]
        public Color HoveringBackColor
        {
            get { return _hoveringBackColor; }
            set { if (Equals(_hoveringBackColor, value)) return; _hoveringBackColor = value; NotifyPropertyChanged("HoveringBackColor", true); }
        }

        protected eImageAlignment _hoveringBackgroundAlignment = eImageAlignment.Scale;
        [Browsable(true), Category("KB_Hovering")]
        public eImageAlignment HoveringBackgroundAlignment
        {
            get { return _hoveringBackgroundAlignment; }
            set { if (Equals(_hoveringBackgroundAlignment, value)) return; _hoveringBackgroundAlignment = value; NotifyPropertyChanged("HoveringBackgroundAlignment", true); }
        }

        /// <summary>
        /// Hovering image, drawn centred like the regular one; null leaves only HoveringBackColor.
        /// </summary>
        protected Image _hoveringBackgroundImage = null;
        [Browsable(true), Category("KB_Hovering")]
        public Image HoveringBackgroundImage
        {
            get { return _hoveringBackgroundImage; }
            set { if (Equals(_hoveringBackgroundImage, value)) return; _hoveringBackgroundImage = value; NotifyPropertyChanged("HoveringBackgroundImage", true); }
        }

        /// <summary>
        /// Contrast sides for the hovering look. PaintFrame takes these in place of the regular
        /// ones, so a line can appear only on hover.
        /// </summary>
        protected int _hoveringContrast = 0;
        [Browsable(true), Category("KB_Hovering")]
        public int HoveringContrast
        {
            get { return _hoveringContrast; }
            set { if (Equals(_hoveringContrast, value)) return; _hoveringContrast = value; NotifyPropertyChanged("HoveringContrast", true); }
        }

        protected Color _hoveringContrastColorLeft = Color.Black;
        [Browsable(true), Category("KB_Hovering")]
        public Color HoveringContrastColorLeft
        {
            get { return _hoveringContrastColorLeft; }
            set { if (Equals(_hoveringContrastColorLeft, value)) return; _hoveringContrastColorLeft = value; NotifyPropertyChanged("HoveringContrastColorLeft", true); }
        }

        protected Color _hoveringContrastColorRight = Color.Black;
        [Browsable(true), Category("KB_Hovering")]
        public Color HoveringContrastColorRight
        {
            get { return _hoveringContrastColorRight; }
            set { if (Equals(_hoveringContrastColorRight, value)) return; _hoveringContrastColorRight = value; NotifyPropertyChanged("HoveringContrastColorRight", true); }
        }

        protected Color _hoveringContrastColorTop = Color.Black;
        [Browsable(true), Category("KB_Hovering")]
        public Color HoveringContrastColorTop
        {
            get { return _hoveringContrastColorTop; }
            set { if (Equals(_hoveringContrastColorTop, value)) return; _hoveringContrastColorTop = value; NotifyPropertyChanged("HoveringContrastColorTop", true); }
        }

        protected Color _hoveringContrastColorBottom = Color.Black;
        [Browsable(true), Category("KB_Hovering")]
        public Color HoveringContrastColorBottom
        {
            get { return _hoveringContrastColorBottom; }
            set { if (Equals(_hoveringContrastColorBottom, value)) return; _hoveringContrastColorBottom = value; NotifyPropertyChanged("HoveringContrastColorBottom", true); }
        }

        /// <summary>
        /// Frame sides while hovering. Setting only this to a side's bit, with the regular frame at
        /// 0, gives a frame that appears under the pointer and goes when it leaves.
        /// </summary>
        protected int _hoveringFrame = 0;
        [Browsable(true), Category("KB_Hovering")]
        public int HoveringFrame
        {
            get { return _hoveringFrame; }
            set { if (Equals(_hoveringFrame, value)) return; _hoveringFrame = value; NotifyPropertyChanged("HoveringFrame", true); }
        }

        protected Color _hoveringFrameColorLeft = Color.Black;
        [Browsable(true), Category("KB_Hovering")]
        public Color HoveringFrameColorLeft
        {
            get { return _hoveringFrameColorLeft; }
            set { if (Equals(_hoveringFrameColorLeft, value)) return; _hoveringFrameColorLeft = value; NotifyPropertyChanged("HoveringFrameColorLeft", true); }
        }

        protected Color _hoveringFrameColorRight = Color.Black;
        [Browsable(true), Category("KB_Hovering")]
        public Color HoveringFrameColorRight
        {
            get { return _hoveringFrameColorRight; }
            set { if (Equals(_hoveringFrameColorRight, value)) return; _hoveringFrameColorRight = value; NotifyPropertyChanged("HoveringFrameColorRight", true); }
        }

        protected Color _hoveringFrameColorTop = Color.Black;
        [Browsable(true), Category("KB_Hovering")]
        public Color HoveringFrameColorTop
        {
            get { return _hoveringFrameColorTop; }
            set { if (Equals(_hoveringFrameColorTop, value)) return; _hoveringFrameColorTop = value; NotifyPropertyChanged("HoveringFrameColorTop", true); }
        }

        protected Color _hoveringFrameColorBottom = Color.Black;
        [Browsable(true), Category("KB_Hovering")]
        public Color HoveringFrameColorBottom
        {
            get { return _hoveringFrameColorBottom; }
            set { if (Equals(_hoveringFrameColorBottom, value)) return; _hoveringFrameColorBottom = value; NotifyPropertyChanged("HoveringFrameColorBottom", true); }
        }

        /// <summary>
        /// Hovering ratios, read with HoveringFrameSizeInPixels and independent of the regular
        /// ones, so the frame can change thickness on hover.
        /// </summary>
        protected double _hoveringFrameRatioLeft = 0.05;
        [Browsable(true), Category("KB_Hovering")]
        public double HoveringFrameRatioLeft
        {
            get { return _hoveringFrameRatioLeft; }
            set { if (Equals(_hoveringFrameRatioLeft, value)) return; _hoveringFrameRatioLeft = value; NotifyPropertyChanged("HoveringFrameRatioLeft", true); }
        }

        protected double _hoveringFrameRatioRight = 0.05;
        [Browsable(true), Category("KB_Hovering")]
        public double HoveringFrameRatioRight
        {
            get { return _hoveringFrameRatioRight; }
            set { if (Equals(_hoveringFrameRatioRight, value)) return; _hoveringFrameRatioRight = value; NotifyPropertyChanged("HoveringFrameRatioRight", true); }
        }

        protected double _hoveringFrameRatioTop = 0.05;
        [Browsable(true), Category("KB_Hovering")]
        public double HoveringFrameRatioTop
        {
            get { return _hoveringFrameRatioTop; }
            set { if (Equals(_hoveringFrameRatioTop, value)) return; _hoveringFrameRatioTop = value; NotifyPropertyChanged("HoveringFrameRatioTop", true); }
        }

        protected double _hoveringFrameRatioBottom = 0.05;
        [Browsable(true), Category("KB_Hovering")]
        public double HoveringFrameRatioBottom
        {
            get { return _hoveringFrameRatioBottom; }
            set { if (Equals(_hoveringFrameRatioBottom, value)) return; _hoveringFrameRatioBottom = value; NotifyPropertyChanged("HoveringFrameRatioBottom", true); }
        }

        /// <summary>
        /// Applies only to the four hovering ratios.
        /// </summary>
        protected bool _hoveringFrameSizeInPixels = false;
        [Browsable(true), Category("KB_Hovering")]
        public bool HoveringFrameSizeInPixels
        {
            get { return _hoveringFrameSizeInPixels; }
            set { if (Equals(_hoveringFrameSizeInPixels, value)) return; _hoveringFrameSizeInPixels = value; NotifyPropertyChanged("HoveringFrameSizeInPixels", true); }
        }

        #endregion

        #region Selected state
        /// <summary>
        /// Back colour while Selected is true, and also during a Flash, whatever the hovering
        /// state.
        /// </summary>
        protected Color _selectedBackColor = Color.FromArgb(255, 30, 30, 30);
        [Browsable(true), Category("KB_Selected")]
        public Color SelectedBackColor
        {
            get { return _selectedBackColor; }
            set { if (Equals(_selectedBackColor, value)) return; _selectedBackColor = value; NotifyPropertyChanged("SelectedBackColor", true); }
        }

        protected eImageAlignment _selectedBackgroundAlignment = eImageAlignment.Scale;
        [Browsable(true), Category("KB_Selected")]
        public eImageAlignment SelectedBackgroundAlignment
        {
            get { return _selectedBackgroundAlignment; }
            set { if (Equals(_selectedBackgroundAlignment, value)) return; _selectedBackgroundAlignment = value; NotifyPropertyChanged("SelectedBackgroundAlignment", true); }
        }

        /// <summary>
        /// Also shown during Flash, so a press on an unselected control briefly shows this image.
        /// </summary>
        protected Image _selectedBackgroundImage = null;
        [Browsable(true), Category("KB_Selected")]
        public Image SelectedBackgroundImage
        {
            get { return _selectedBackgroundImage; }
            set { if (Equals(_selectedBackgroundImage, value)) return; _selectedBackgroundImage = value; NotifyPropertyChanged("SelectedBackgroundImage", true); }
        }

        /// <summary>
        /// Contrast sides for the selected and flashing look.
        /// </summary>
        protected int _selectedContrast = 0;
        [Browsable(true), Category("KB_Selected")]
        public int SelectedContrast
        {
            get { return _selectedContrast; }
            set { if (Equals(_selectedContrast, value)) return; _selectedContrast = value; NotifyPropertyChanged("SelectedContrast", true); }
        }

        protected Color _selectedContrastColorLeft = Color.Black;
        [Browsable(true), Category("KB_Selected")]
        public Color SelectedContrastColorLeft
        {
            get { return _selectedContrastColorLeft; }
            set { if (Equals(_selectedContrastColorLeft, value)) return; _selectedContrastColorLeft = value; NotifyPropertyChanged("SelectedContrastColorLeft", true); }
        }

        protected Color _selectedContrastColorRight = Color.Black;
        [Browsable(true), Category("KB_Selected")]
        public Color SelectedContrastColorRight
        {
            get { return _selectedContrastColorRight; }
            set { if (Equals(_selectedContrastColorRight, value)) return; _selectedContrastColorRight = value; NotifyPropertyChanged("SelectedContrastColorRight", true); }
        }

        protected Color _selectedContrastColorTop = Color.Black;
        [Browsable(true), Category("KB_Selected")]
        public Color SelectedContrastColorTop
        {
            get { return _selectedContrastColorTop; }
            set { if (Equals(_selectedContrastColorTop, value)) return; _selectedContrastColorTop = value; NotifyPropertyChanged("SelectedContrastColorTop", true); }
        }

        protected Color _selectedContrastColorBottom = Color.Black;
        [Browsable(true), Category("KB_Selected")]
        public Color SelectedContrastColorBottom
        {
            get { return _selectedContrastColorBottom; }
            set { if (Equals(_selectedContrastColorBottom, value)) return; _selectedContrastColorBottom = value; NotifyPropertyChanged("SelectedContrastColorBottom", true); }
        }

        /// <summary>
        /// Frame sides for the selected and flashing look.
        /// </summary>
        protected int _selectedFrame = 0;
        [Browsable(true), Category("KB_Selected")]
        public int SelectedFrame
        {
            get { return _selectedFrame; }
            set { if (Equals(_selectedFrame, value)) return; _selectedFrame = value; NotifyPropertyChanged("SelectedFrame", true); }
        }

        protected Color _selectedFrameColorLeft = Color.Black;
        [Browsable(true), Category("KB_Selected")]
        public Color SelectedFrameColorLeft
        {
            get { return _selectedFrameColorLeft; }
            set { if (Equals(_selectedFrameColorLeft, value)) return; _selectedFrameColorLeft = value; NotifyPropertyChanged("SelectedFrameColorLeft", true); }
        }

        protected Color _selectedFrameColorRight = Color.Black;
        [Browsable(true), Category("KB_Selected")]
        public Color SelectedFrameColorRight
        {
            get { return _selectedFrameColorRight; }
            set { if (Equals(_selectedFrameColorRight, value)) return; _selectedFrameColorRight = value; NotifyPropertyChanged("SelectedFrameColorRight", true); }
        }

        protected Color _selectedFrameColorTop = Color.Black;
        [Browsable(true), Category("KB_Selected")]
        public Color SelectedFrameColorTop
        {
            get { return _selectedFrameColorTop; }
            set { if (Equals(_selectedFrameColorTop, value)) return; _selectedFrameColorTop = value; NotifyPropertyChanged("SelectedFrameColorTop", true); }
        }

        protected Color _selectedFrameColorBottom = Color.Black;
        [Browsable(true), Category("KB_Selected")]
        public Color SelectedFrameColorBottom
        {
            get { return _selectedFrameColorBottom; }
            set { if (Equals(_selectedFrameColorBottom, value)) return; _selectedFrameColorBottom = value; NotifyPropertyChanged("SelectedFrameColorBottom", true); }
        }

        /// <summary>
        /// Selected ratios; like the other sets, they default to 5 percent of the width or height.
        /// </summary>
        protected double _selectedFrameRatioLeft = 0.05;
        [Browsable(true), Category("KB_Selected")]
        public double SelectedFrameRatioLeft
        {
            get { return _selectedFrameRatioLeft; }
            set { if (Equals(_selectedFrameRatioLeft, value)) return; _selectedFrameRatioLeft = value; NotifyPropertyChanged("SelectedFrameRatioLeft", true); }
        }

        protected double _selectedFrameRatioRight = 0.05;
        [Browsable(true), Category("KB_Selected")]
        public double SelectedFrameRatioRight
        {
            get { return _selectedFrameRatioRight; }
            set { if (Equals(_selectedFrameRatioRight, value)) return; _selectedFrameRatioRight = value; NotifyPropertyChanged("SelectedFrameRatioRight", true); }
        }

        protected double _selectedFrameRatioTop = 0.05;
        [Browsable(true), Category("KB_Selected")]
        public double SelectedFrameRatioTop
        {
            get { return _selectedFrameRatioTop; }
            set { if (Equals(_selectedFrameRatioTop, value)) return; _selectedFrameRatioTop = value; NotifyPropertyChanged("SelectedFrameRatioTop", true); }
        }

        protected double _selectedFrameRatioBottom = 0.05;
        [Browsable(true), Category("KB_Selected")]
        public double SelectedFrameRatioBottom
        {
            get { return _selectedFrameRatioBottom; }
            set { if (Equals(_selectedFrameRatioBottom, value)) return; _selectedFrameRatioBottom = value; NotifyPropertyChanged("SelectedFrameRatioBottom", true); }
        }

        /// <summary>
        /// Applies only to the four selected ratios.
        /// </summary>
        protected bool _selectedFrameSizeInPixels = false;
        [Browsable(true), Category("KB_Selected")]
        public bool SelectedFrameSizeInPixels
        {
            get { return _selectedFrameSizeInPixels; }
            set { if (Equals(_selectedFrameSizeInPixels, value)) return; _selectedFrameSizeInPixels = value; NotifyPropertyChanged("SelectedFrameSizeInPixels", true); }
        }

        #endregion

        /// <summary>
        /// Raised by NotifyPropertyChanged for each real change of Selected, Order and the look
        /// properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged; with <paramref name="invalidate"/> the control is drawn again.
        /// </summary>
        public void NotifyPropertyChanged(string name, bool invalidate)
        {
            // The redraw comes before the event, so the cached bitmap is already dropped when
            // handlers run.
            if (invalidate)
                Redraw();
            // With no subscribers the event field is null and nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Draws the control again (from any thread).
        /// </summary>
        public void Redraw()
        {
            // While Initialization is true, the setter calls made during construction are ignored,
            // and a disposed control is left alone. The first paint still builds the bitmap from
            // whatever values are set by then.
            if (Initialization || IsDisposed) return;
            // Drops the cached look so that OnPaint builds one from the current state, size and
            // properties.
            if (_background != null) { _background.Dispose(); _background = null; }
            // Each module is marked for drawing; OnPaint clears the flag once that module has
            // drawn.
            foreach (var module in Modules) module.DrawRequired = true;
            // Invalidate must run on the thread that owns the handle, so another thread posts it
            // with BeginInvoke. Without a handle there is nothing to post to (BeginInvoke would
            // throw) and nothing on screen to refresh.
            if (InvokeRequired) { if (IsHandleCreated) BeginInvoke(new Action(Invalidate)); }
            else Invalidate();
        }

        /// <summary>
        /// Shows the selected look for a moment, as feedback to a press.
        /// </summary>
        public void Flash()
        {
            // The flag is set before Redraw so that the rebuilt bitmap uses the selected look.
            _flashing = true;
            Redraw();
            if (_flashTimer == null)
            {
                _flashTimer = new Timer { Interval = 100 };
                // The tick stops the timer so it fires once per Flash, then clears the flag and
                // repaints the look chosen by Selected and hovering.
                _flashTimer.Tick += (s, e) => { _flashTimer.Stop(); _flashing = false; Redraw(); };
            }
            // Stop then Start restarts the interval: with presses 60 ms apart, the selected look
            // stays until 100 ms after the last one.
            _flashTimer.Stop();
            _flashTimer.Start();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // The redraw happens either way, though hovering changes the look only when the
            // control is neither selected nor flashing.
            _hovering = true;
            Redraw();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hovering = false;
            Redraw();
            base.OnMouseLeave(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The cached bitmap still has the old size, so it is dropped here; Redraw also marks
            // the modules for drawing.
            Redraw();
            base.OnSizeChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A Bitmap cannot have a zero or negative dimension (its constructor throws), so a
            // collapsed control paints nothing.
            if (Width <= 0 || Height <= 0) return;
            // Built once per Redraw and reused for every paint in between, such as when another
            // window uncovers the control.
            if (_background == null)
                _background = PaintBackground();
            // Drawn at 0,0 at its own size, which matches the control because OnSizeChanged drops
            // the bitmap on each resize.
            e.Graphics.DrawImage(_background, 0, 0);
            // Modules draw in list order, later ones over earlier ones; each gets the background
            // bitmap along with the screen Graphics.
            foreach (var module in Modules)
            {
                module.Draw(e.Graphics, _background);
                module.DrawRequired = false;
            }
        }

        private Bitmap PaintBackground()
        {
            // A flash counts as selected, so the order of choice is selected or flashing, then
            // hovering, then regular. For example, an unselected control under the pointer during
            // a Flash paints the selected colours.
            bool selected = _selected || _flashing;
            Color back = selected ? _selectedBackColor : _hovering ? _hoveringBackColor : _regularBackColor;
            Image image = selected ? _selectedBackgroundImage : _hovering ? _hoveringBackgroundImage : _regularBackgroundImage;
            // A new bitmap the size of the control; OnPaint stores it in _background, and Redraw
            // or Dispose releases it.
            var bmp = new Bitmap(Width, Height);
            using (var g = Graphics.FromImage(bmp))
            {
                Module.SetGraphic(g);
                using (var brush = new SolidBrush(back)) g.FillRectangle(brush, 0, 0, Width, Height);
                // The image is drawn centred at its own size. With Width 120 and an image 100
                // wide, it starts at x 10. With Height 60 and an image 80 high, it starts at y
                // -10, so 10 pixels are cut off at the top and at the bottom.
                if (image != null)
                    g.DrawImage(image, new Rectangle((Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height));
                // Only one of the three frame sets is painted, chosen by the same priority as the
                // colour and image.
                if (selected)
                    PaintFrame(g, _selectedFrame, _selectedFrameSizeInPixels, _selectedFrameRatioLeft, _selectedFrameRatioRight, _selectedFrameRatioTop, _selectedFrameRatioBottom,
                        _selectedFrameColorLeft, _selectedFrameColorRight, _selectedFrameColorTop, _selectedFrameColorBottom, _selectedContrast,
                        _selectedContrastColorLeft, _selectedContrastColorRight, _selectedContrastColorTop, _selectedContrastColorBottom);
                else if (_hovering)
                    PaintFrame(g, _hoveringFrame, _hoveringFrameSizeInPixels, _hoveringFrameRatioLeft, _hoveringFrameRatioRight, _hoveringFrameRatioTop, _hoveringFrameRatioBottom,
                        _hoveringFrameColorLeft, _hoveringFrameColorRight, _hoveringFrameColorTop, _hoveringFrameColorBottom, _hoveringContrast,
                        _hoveringContrastColorLeft, _hoveringContrastColorRight, _hoveringContrastColorTop, _hoveringContrastColorBottom);
                else
                    PaintFrame(g, _regularFrame, _regularFrameSizeInPixels, _regularFrameRatioLeft, _regularFrameRatioRight, _regularFrameRatioTop, _regularFrameRatioBottom,
                        _regularFrameColorLeft, _regularFrameColorRight, _regularFrameColorTop, _regularFrameColorBottom, _regularContrast,
                        _regularContrastColorLeft, _regularContrastColorRight, _regularContrastColorTop, _regularContrastColorBottom);
            }
            return bmp;
        }

        /// <summary>
        /// Turns the four thicknesses into pixels, fills the frame sides named in frame, then draws
        /// one-pixel contrast lines just inside them for the sides named in contrast.
        /// </summary>
        private void PaintFrame(Graphics g, int frame, bool pixels, double left, double right, double top, double bottom,
            Color cLeft, Color cRight, Color cTop, Color cBottom, int contrast, Color kLeft, Color kRight, Color kTop, Color kBottom)
        {
            // Fractions scale by Width for left and right and by Height for top and bottom;
            // Math.Round rounds halves to even, so 2.5 becomes 2.
            int l = (int)Math.Round(pixels ? left : left * Width), r = (int)Math.Round(pixels ? right : right * Width);
            int t = (int)Math.Round(pixels ? top : top * Height), b = (int)Math.Round(pixels ? bottom : bottom * Height);
            // Left and right run the full height and are filled first; top and bottom run the full
            // width and are filled over them, so the corners take the top and bottom colours.
            Side(g, frame, eFrame.Left, cLeft, new Rectangle(0, 0, l, Height));
            Side(g, frame, eFrame.Right, cRight, new Rectangle(Width - r, 0, r, Height));
            Side(g, frame, eFrame.Top, cTop, new Rectangle(0, 0, Width, t));
            Side(g, frame, eFrame.Bottom, cBottom, new Rectangle(0, Height - b, Width, b));
            // Contrast lines: one pixel inside the frame.
            Side(g, contrast, eFrame.Left, kLeft, new Rectangle(l, t, 1, Height - t - b));
            // Worked case: Width 200, Height 60, l = r = 10 and t = b = 3 put the left line at x
            // 10 and the right one at x 189, both from y 3 with height 54.
            Side(g, contrast, eFrame.Right, kRight, new Rectangle(Width - r - 1, t, 1, Height - t - b));
            // Top and bottom lines span only between the left and right frames: in the same case
            // they start at x 10, are 180 wide and sit at y 3 and y 56.
            Side(g, contrast, eFrame.Top, kTop, new Rectangle(l, t, Width - l - r, 1));
            Side(g, contrast, eFrame.Bottom, kBottom, new Rectangle(l, Height - b - 1, Width - l - r, 1));
        }

        /// <summary>
        /// Fills one side when its eFrame bit is in flags and the rectangle has area. A thickness
        /// that rounds to 0, or frames so thick that the inner span goes negative, is skipped
        /// rather than drawn.
        /// </summary>
        private static void Side(Graphics g, int flags, eFrame side, Color color, Rectangle rect)
        {
            if ((flags & (int)side) == 0 || rect.Width <= 0 || rect.Height <= 0) return;
            using (var brush = new SolidBrush(color)) g.FillRectangle(brush, rect);
        }

        protected override void Dispose(bool disposing)
        {
            // Resources are released only when disposing is true; the cached bitmap, the flash
            // timer and each module are disposed with the control.
            if (disposing)
            {
                if (_background != null) _background.Dispose();
                if (_flashTimer != null) _flashTimer.Dispose();
                foreach (var module in Modules) module.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
