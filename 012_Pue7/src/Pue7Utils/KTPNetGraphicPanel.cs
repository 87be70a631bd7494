/*
 * Draws a fixed-layout status panel of pictograms and formatted values into an off-screen bitmap
 * and copies that bitmap to the screen when the control paints. RefreshTexts fills public text
 * templates that Var.Format expands at draw time. RebuiltGraphics loads a gray, yellow and red
 * variant of each pictogram. RefreshAll reads the reports on G, picks cell colours and image
 * variants, then redraws the whole bitmap in up to three columns. OnPaint first calls
 * RefreshNetto, which redraws only the netto and tare rows when their formatted text has changed,
 * then blits the buffer. The shared x/y cursor carries positions from each layout step into
 * DrawImage.
 */
#define NUMBER_PICTURES
#define PICTURES

namespace Pue7.Pue7Utils
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Text;

    using Microsoft.WindowsCE.Forms;


    using DataBase;


    using ResourcesDLL.Properties;

    /// <summary>
    /// User control that owns its own back buffer. RefreshAll must run before anything but the
    /// background appears, because OnPaint only refreshes the netto and tare rows before copying
    /// the buffer.
    /// </summary>
    public class KTPNetGraphicPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Off-screen buffer. Every drawing method writes here, and OnPaint copies it to the screen
        /// unchanged.
        /// </summary>
        private Bitmap _currentRender;
        /// <summary>
        /// Graphics bound to _currentRender. It is recreated together with the bitmap in OnResize,
        /// so the two always refer to the same surface.
        /// </summary>
        private Graphics _currentRenderGraphics;

        private Pen _penBorder = new Pen(Color.Black);
        /// <summary>
        /// Default cell background. It is also used to clear the whole buffer at the start of
        /// RefreshAll.
        /// </summary>
        private Brush _backBrush = new SolidBrush(Color.FromArgb(208, 208 , 208));
        private Brush _fontBrush = new SolidBrush(Color.Black);
        /// <summary>
        /// Cell colour for error bits. CalculateBgColors assigns this same object to the per-cell
        /// brush fields.
        /// </summary>
        private Brush _errorBrush = new SolidBrush(Color.FromArgb(220, 158, 158));
        private Brush _warningBrush = new SolidBrush(Color.FromArgb(220, 219, 158));
        /// <summary>
        /// The five per-cell brushes start as separate green brushes. CalculateBgColors replaces
        /// each of them with _backBrush, _errorBrush or _warningBrush on every RefreshAll.
        /// </summary>
        private Brush _XBrush = new SolidBrush(Color.FromArgb(000, 255, 000));
        private Brush _T1Brush = new SolidBrush(Color.FromArgb(000, 255, 000));
        private Brush _2T1Brush = new SolidBrush(Color.FromArgb(000, 255, 000));
        private Brush _T1PlusBrush = new SolidBrush(Color.FromArgb(000, 255, 000));
        private Brush _2T1PlusBrush = new SolidBrush(Color.FromArgb(000, 255, 000));

        /// <summary>
        /// When true, the first column shows the average-tare rows instead of the X rows, and the
        /// status cell uses the average-tare report.
        /// </summary>
        private bool sredniaTara = false;

        /// <summary>
        /// Layout offsets subtracted from column x positions and text widths. RefreshAll sets both
        /// to 0 in each branch.
        /// </summary>
        private int _shiftX = 0;
        private int _textShiftX = 0;

        /// <summary>
        /// The formats are static, so all instances share them. Each constructor call sets the same
        /// alignments again.
        /// </summary>
        private static StringFormat _farFormat = new StringFormat();
        private static StringFormat _nearFormat = new StringFormat();
        private static StringFormat _centerFormat = new StringFormat();

        /// <summary>
        /// Public text templates. RefreshTexts overwrites them, and DrawImage and RefreshNetto pass
        /// them through Var.Format at draw time, so the values change without reassigning the
        /// fields.
        /// </summary>
        public string _txtQn = string.Empty;
        public string _txtX = string.Empty;
        public string _txtXMin = string.Empty;
        public string _txtXMax = string.Empty;
        public string _txtT1Count = string.Empty;
        public string _txt2T1Count = string.Empty;
        public string _txtT1PlusCount = string.Empty;
        public string _txt2T1PlusCount = string.Empty;
        public string _txtT1StartMaxCount = string.Empty;
        public string _txtT1MaxCount = string.Empty;
        public string _txt2T1MaxCount = string.Empty;
        public string _txtT1PlusMaxCount = string.Empty;
        public string _txt2T1PlusMaxCount = string.Empty;
        public string _txtT1Value = string.Empty;
        public string _txt2T1Value = string.Empty;
        public string _txtT1PlusValue = string.Empty;
        public string _txt2T1PlusValue = string.Empty;
        public string _txtResult = string.Empty;
        public string _txtTare = string.Empty;
        public string _txtNetto = string.Empty;
        public string _txtBrutto = string.Empty;
        /// <summary>
        /// The last formatted tare and netto strings. RefreshNetto compares against these to skip
        /// redrawing when nothing changed. Clearing them forces the next redraw.
        /// </summary>
        public string _tmpTxtTare = string.Empty;
        public string _tmpTxtNetto = string.Empty;
        
        public string _txtGrOdchStand = string.Empty;
        public string _txtSredniaTara = string.Empty;
        public string _txtOdchStand = string.Empty;
        public string _txtResultSredniaTara = string.Empty;
        
        /// <summary>
        /// The active image for each cell. CalculateImageColors points each one at its Gray, Yellow
        /// or Red variant before every full redraw, so whatever RebuiltGraphics put here is
        /// replaced.
        /// </summary>
        private Image _imageQn = null;
        private Image _imageX = null;
        private Image _imageXMin = null;
        private Image _imageXMax = null;
        private Image _imageT1 = null;
        private Image _image2T1 = null;
        private Image _imageT1Plus = null;
        private Image _image2T1Plus = null;
        private Image _imageResultOk = null;
        private Image _imageResultError = null;
        private Image _imageResultWarning = null;
        public Image _imageGrOdchStand = null;
        public Image _imageSredniaTara = null;
        public Image _imageOdchStand = null;

        /// <summary>
        /// Neutral variants, loaded from the same resource names as the active images above. They
        /// are the default that CalculateImageColors falls back to.
        /// </summary>
        private Image _imageQnGray = null;
        private Image _imageXGray = null;
        private Image _imageXMinGray = null;
        private Image _imageXMaxGray = null;
        private Image _imageT1Gray = null;
        private Image _image2T1Gray = null;
        private Image _imageT1PlusGray = null;
        private Image _image2T1PlusGray = null;
        private Image _imageResultOkGray = null;
        private Image _imageResultErrorGray = null;
        private Image _imageResultWarningGray = null;
        public Image _imageGrOdchStandGray = null;
        public Image _imageSredniaTaraGray = null;
        public Image _imageOdchStandGray = null;

        /// <summary>
        /// Warning variants, loaded from the resources with the _LYELLOW suffix.
        /// </summary>
        private Image _imageQnYellow = null;
        private Image _imageXYellow = null;
        private Image _imageXMinYellow = null;
        private Image _imageXMaxYellow = null;
        private Image _imageT1Yellow = null;
        private Image _image2T1Yellow = null;
        private Image _imageT1PlusYellow = null;
        private Image _image2T1PlusYellow = null;
        private Image _imageResultOkYellow = null;
        private Image _imageResultErrorYellow = null;
        private Image _imageResultWarningYellow = null;
        public Image _imageGrOdchStandYellow = null;
        public Image _imageSredniaTaraYellow = null;
        public Image _imageOdchStandYellow = null;

        /// <summary>
        /// Error variants, loaded from the resources with the _RED suffix.
        /// </summary>
        private Image _imageQnRed = null;
        private Image _imageXRed = null;
        private Image _imageXMinRed = null;
        private Image _imageXMaxRed = null;
        private Image _imageT1Red = null;
        private Image _image2T1Red = null;
        private Image _imageT1PlusRed = null;
        private Image _image2T1PlusRed = null;
        private Image _imageResultOkRed = null;
        private Image _imageResultErrorRed = null;
        private Image _imageResultWarningRed = null;
        public Image _imageGrOdchStandRed = null;
        public Image _imageSredniaTaraRed = null;
        public Image _imageOdchStandRed = null;
        
        /// <summary>
        /// Pictograms for the netto and tare rows. They have no colour variants and are drawn on
        /// _backBrush.
        /// </summary>
        public Image _imageTara = null;
        public Image _imageNetto = null;

        private Font _fontStandard;
        private Font _fontNetto;

        /// <summary>
        /// Height in pixels of one text line. DrawImage places its second text line TEXT_HEIGHT
        /// below the first, and both text rectangles are this tall.
        /// </summary>
        private int TEXT_HEIGHT = 33;
        /// <summary>
        /// Drawing cursor shared by RefreshAll, RefreshNetto and DrawImage. Callers set x and y
        /// before each cell, and DrawImage advances y by its gap plus the image height.
        /// </summary>
        private int x = 0;
        private int y = 0;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Starts true. RefreshAll overwrites it from the report whenever one exists, and otherwise
        /// keeps the previous value.
        /// </summary>
        private bool kontrolaUstawowa = true;
        public bool KontrolaUstawowa
        {
            get { return kontrolaUstawowa; }
            set { kontrolaUstawowa = value; }
        }
        public bool SredniaTara
        {
            get { return sredniaTara; }
            set { sredniaTara = value; }
        }

        /// <summary>
        /// Sets up the buffer, fonts and formats, then loads images and text templates. Nothing is
        /// drawn into the buffer here.
        /// </summary>
        public KTPNetGraphicPanel()
        {
            // The buffer is sized from the control's size before InitializeComponent sets 640x146.
            // OnResize replaces it once the size differs.
            _currentRender = new Bitmap(this.Width, this.Height);
            _currentRenderGraphics = Graphics.FromImage(_currentRender);

            _fontStandard = new Font("Courier New", 19F, System.Drawing.FontStyle.Bold);
            // CreateFont example with size 19 and mul 1: height (int)(19*1.55)=29, width
            // (int)(19*0.6)=11, which is odd and becomes 12.
            _fontStandard = CreateFont(_fontStandard, 1F, 1.55f , 0.6f);

            _fontNetto = new Font("Courier New", 19F, System.Drawing.FontStyle.Bold);
            _fontNetto = CreateFont(_fontNetto, 1F, 1.55f, 0.6f);

            _farFormat.LineAlignment = StringAlignment.Near;
            _farFormat.Alignment = StringAlignment.Far;

            _nearFormat.LineAlignment = StringAlignment.Near;
            _nearFormat.Alignment = StringAlignment.Near;

            _centerFormat.LineAlignment = StringAlignment.Near;
            _centerFormat.Alignment = StringAlignment.Center;

            // Required for Windows Form Designer support
            InitializeComponent();

            // Images and templates are loaded here, but colours are chosen and the buffer is
            // filled only when RefreshAll runs.
            RebuiltGraphics();
            RefreshTexts();
        }

        /// <summary>
        /// Loads every pictogram by resource name into the active, Gray, Yellow and Red fields.
        /// This method does not draw; CalculateImageColors later chooses among the variants.
        /// </summary>
        private void RebuiltGraphics()
        {
            _imageQn = (Image)Resources.ResourceManager.GetObject("KTPNet_qn");
            _imageX = (Image)Resources.ResourceManager.GetObject("KTPNetX");
            _imageXMin = (Image)Resources.ResourceManager.GetObject("KTPNetXMinus"); 
            _imageXMax =(Image)Resources.ResourceManager.GetObject("KTPNetXPlus");
            _imageT1 = (Image)Resources.ResourceManager.GetObject("KTPNetTMinus");
            _image2T1 = (Image)Resources.ResourceManager.GetObject("KTPNet2TMinus");
            _imageT1Plus = (Image)Resources.ResourceManager.GetObject("KTPNetTPlus");
            _image2T1Plus = (Image)Resources.ResourceManager.GetObject("KTPNet2TPlus");
            _imageResultOk = (Image)Resources.ResourceManager.GetObject("KTPNetOk");
            _imageResultError = (Image)Resources.ResourceManager.GetObject("KTPNetError");
            _imageResultWarning = (Image)Resources.ResourceManager.GetObject("KTPNetWarning");
            _imageGrOdchStand = (Image)Resources.ResourceManager.GetObject("KTPNetGrOdchStand");
            _imageSredniaTara = (Image)Resources.ResourceManager.GetObject("KTPNetSredniaTara");
            _imageOdchStand = (Image)Resources.ResourceManager.GetObject("KTPNetOdchStand");
            
            // The gray set reads the same names as the active set above, so the neutral pictograms
            // are the base artwork.
            _imageQnGray = (Image)Resources.ResourceManager.GetObject("KTPNet_qn");
            _imageXGray = (Image)Resources.ResourceManager.GetObject("KTPNetX");
            _imageXMinGray = (Image)Resources.ResourceManager.GetObject("KTPNetXMinus");
            _imageXMaxGray = (Image)Resources.ResourceManager.GetObject("KTPNetXPlus");
            _imageT1Gray = (Image)Resources.ResourceManager.GetObject("KTPNetTMinus");
            _image2T1Gray = (Image)Resources.ResourceManager.GetObject("KTPNet2TMinus");
            _imageT1PlusGray = (Image)Resources.ResourceManager.GetObject("KTPNetTPlus");
            _image2T1PlusGray = (Image)Resources.ResourceManager.GetObject("KTPNet2TPlus");
            _imageResultOkGray = (Image)Resources.ResourceManager.GetObject("KTPNetOk");
            _imageResultErrorGray = (Image)Resources.ResourceManager.GetObject("KTPNetError");
            _imageResultWarningGray = (Image)Resources.ResourceManager.GetObject("KTPNetWarning");
            _imageGrOdchStandGray = (Image)Resources.ResourceManager.GetObject("KTPNetGrOdchStand");
            _imageSredniaTaraGray = (Image)Resources.ResourceManager.GetObject("KTPNetSredniaTara");
            _imageOdchStandGray = (Image)Resources.ResourceManager.GetObject("KTPNetOdchStand");

            _imageQnYellow = (Image)Resources.ResourceManager.GetObject("KTPNet_qn_LYELLOW");
            _imageXYellow = (Image)Resources.ResourceManager.GetObject("KTPNetX_LYELLOW");
            _imageXMinYellow = (Image)Resources.ResourceManager.GetObject("KTPNetXMinus_LYELLOW");
            _imageXMaxYellow = (Image)Resources.ResourceManager.GetObject("KTPNetXPlus_LYELLOW");
            _imageT1Yellow = (Image)Resources.ResourceManager.GetObject("KTPNetTMinus_LYELLOW");
            _image2T1Yellow = (Image)Resources.ResourceManager.GetObject("KTPNet2TMinus_LYELLOW");
            _imageT1PlusYellow = (Image)Resources.ResourceManager.GetObject("KTPNetTPlus_LYELLOW");
            _image2T1PlusYellow = (Image)Resources.ResourceManager.GetObject("KTPNet2TPlus_LYELLOW");
            _imageResultOkYellow = (Image)Resources.ResourceManager.GetObject("KTPNetOk_LYELLOW");
            _imageResultErrorYellow = (Image)Resources.ResourceManager.GetObject("KTPNetError_LYELLOW");
            _imageResultWarningYellow = (Image)Resources.ResourceManager.GetObject("KTPNetWarning_LYELLOW");
            _imageGrOdchStandYellow = (Image)Resources.ResourceManager.GetObject("KTPNetGrOdchStand_LYELLOW");
            _imageSredniaTaraYellow = (Image)Resources.ResourceManager.GetObject("KTPNetSredniaTara_LYELLOW");
            _imageOdchStandYellow = (Image)Resources.ResourceManager.GetObject("KTPNetOdchStand_LYELLOW");

            _imageQnRed = (Image)Resources.ResourceManager.GetObject("KTPNet_qn_RED");
            _imageXRed = (Image)Resources.ResourceManager.GetObject("KTPNetX_RED");
            _imageXMinRed = (Image)Resources.ResourceManager.GetObject("KTPNetXMinus_RED");
            _imageXMaxRed = (Image)Resources.ResourceManager.GetObject("KTPNetXPlus_RED");
            _imageT1Red = (Image)Resources.ResourceManager.GetObject("KTPNetTMinus_RED");
            _image2T1Red = (Image)Resources.ResourceManager.GetObject("KTPNet2TMinus_RED");
            _imageT1PlusRed = (Image)Resources.ResourceManager.GetObject("KTPNetTPlus_RED");
            _image2T1PlusRed = (Image)Resources.ResourceManager.GetObject("KTPNet2TPlus_RED");
            _imageResultOkRed = (Image)Resources.ResourceManager.GetObject("KTPNetOk_RED");
            _imageResultErrorRed = (Image)Resources.ResourceManager.GetObject("KTPNetError_RED");
            _imageResultWarningRed = (Image)Resources.ResourceManager.GetObject("KTPNetWarning_RED");
            _imageGrOdchStandRed = (Image)Resources.ResourceManager.GetObject("KTPNetGrOdchStand_RED");
            _imageSredniaTaraRed = (Image)Resources.ResourceManager.GetObject("KTPNetSredniaTara_RED");
            _imageOdchStandRed = (Image)Resources.ResourceManager.GetObject("KTPNetOdchStand_RED");
            
            // The tare and netto images are not swapped by CalculateImageColors, so they keep the
            // images loaded here.
            _imageTara = (Image)Resources.ResourceManager.GetObject("ktpTara");
            _imageNetto = (Image)Resources.ResourceManager.GetObject("ktpNetto");
        }

        /// <summary>
        /// Resets every template to a brace-placeholder string that Var.Format resolves at draw
        /// time. The brutto label is fetched once from Txt.Get here, so a new label needs another
        /// call to this method.
        /// </summary>
        public void RefreshTexts()
        {
            _txtQn = "{53}{278}";
            _txtX = "{274:F2}{278}";
            _txtXMin = "{275:F2}{278}";
            _txtXMax = "{290:F2}{278}";
            _txtT1Value = "-{266}{278}";
            _txt2T1Value = "-{267}{278}";
            _txtT1PlusValue = "+{280}{278}";
            _txt2T1PlusValue = "+{281}{278}";
            _txtT1Count = "n T = {268}";
            _txt2T1Count = "n 2T = {270}";
            _txtT1PlusCount = "n T = {282}";
            _txt2T1PlusCount = "n 2T = {284}";
            _txtT1StartMaxCount = "Max T = {288}";
            _txtT1MaxCount = "Max T = {269}";
            _txt2T1MaxCount = "Max 2T = {285}";
            _txtT1PlusMaxCount = "Max T = {283}";
            _txt2T1PlusMaxCount = "Max 2T = {286}";

            _txtTare = "{289}g";
            _txtNetto = "{6:OnlyPositive}{10}";
            _txtBrutto = Txt.Get(Etxt.enumBrutto) + " :{8}g";
            // Emptying the caches makes the next RefreshNetto see a change and redraw the netto
            // and tare rows.
            _tmpTxtTare = string.Empty;
            _tmpTxtNetto = string.Empty;
            _txtResult = "{263}";
            _txtGrOdchStand = "{298:F2}{11}";
            _txtSredniaTara = "{302:F2}{11}";
            _txtOdchStand = "{297:F3}{11}";
            _txtResultSredniaTara = "{296}";
        }

        /// <summary>
        /// Recreates the buffer and its Graphics only when the size really differs. The new bitmap
        /// is blank until RefreshAll runs again.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (_currentRender == null ||
                _currentRender.Width != Width ||
                _currentRender.Height != Height)
            {
                _currentRender = new Bitmap(Width, Height);
                _currentRenderGraphics = Graphics.FromImage(_currentRender);
            }

            base.OnResize (e);
        }

        /// <summary>
        /// Left empty so the base class paints no background. OnPaint covers the whole control with
        /// the buffer instead.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
        /// <summary>
        /// Brings the netto and tare rows in the buffer up to date, then copies the full buffer at
        /// 0,0. The other cells show whatever the last RefreshAll drew.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            RefreshNetto();
            e.Graphics.DrawImage(_currentRender, 0, 0);
        }

        /// <summary>
        /// Resets every cell brush to the background colour, then applies the error bits and then
        /// the warning bits of G.RaportKontroliKTPNet. Last of all, an average-tare ErrorAverage
        /// can turn the X cell red.
        /// </summary>
        private void CalculateBgColors()
        {
            _XBrush = _backBrush;
            _T1Brush = _backBrush;
            _2T1Brush = _backBrush;
            _T1PlusBrush = _backBrush;
            _2T1PlusBrush = _backBrush;

            if (G.RaportKontroliKTPNet != null)
            {
                EStatusKontroliKTPNet statusKontroli = G.RaportKontroliKTPNet.status;
                EWarningStatusKTPNet statusOstrzezen = G.RaportKontroliKTPNet.warningStatus;

                // Either ErrorAverage or ErrorBiasRange turns the X cell red. The second line
                // keeps the result of the first when its own bit is clear.
                _XBrush = ((statusKontroli & EStatusKontroliKTPNet.ErrorAverage) != EStatusKontroliKTPNet.ErrorAverage) ? _XBrush : _errorBrush;
                _XBrush = ((statusKontroli & EStatusKontroliKTPNet.ErrorBiasRange) != EStatusKontroliKTPNet.ErrorBiasRange) ? _XBrush : _errorBrush;
                _T1Brush = ((statusKontroli & EStatusKontroliKTPNet.ErrorNt) != EStatusKontroliKTPNet.ErrorNt) ? _T1Brush : _errorBrush;
                _2T1Brush = ((statusKontroli & EStatusKontroliKTPNet.Error2Nt) != EStatusKontroliKTPNet.Error2Nt) ? _2T1Brush : _errorBrush;
                _T1PlusBrush = ((statusKontroli & EStatusKontroliKTPNet.ErrorNtPlus) != EStatusKontroliKTPNet.ErrorNtPlus) ? _T1PlusBrush : _errorBrush;
                _2T1PlusBrush = ((statusKontroli & EStatusKontroliKTPNet.Error2NtPlus) != EStatusKontroliKTPNet.Error2NtPlus) ? _2T1PlusBrush : _errorBrush;

                // _XBrush turns to the warning colour when either WarningAverageOdchStand or
                // WarningAverageBias is set, because the "not set" tests are joined with &&.
                // Warnings are applied after errors, so a warning bit overrides an error colour on
                // the same cell.
                _XBrush = ((((statusOstrzezen & EWarningStatusKTPNet.WarningAverageOdchStand) != EWarningStatusKTPNet.WarningAverageOdchStand) && ((statusOstrzezen & EWarningStatusKTPNet.WarningAverageBias) != EWarningStatusKTPNet.WarningAverageBias)) ? _XBrush : _warningBrush);
                // Each warning bit overrides any error colour already set on the same cell.
                _T1Brush = ((statusOstrzezen & EWarningStatusKTPNet.WarningNt) != EWarningStatusKTPNet.WarningNt) ? _T1Brush : _warningBrush;
                _2T1Brush = ((statusOstrzezen & EWarningStatusKTPNet.Warning2Nt) != EWarningStatusKTPNet.Warning2Nt) ? _2T1Brush : _warningBrush;
                _T1PlusBrush = ((statusOstrzezen & EWarningStatusKTPNet.WarningNtPlus) != EWarningStatusKTPNet.WarningNtPlus) ? _T1PlusBrush : _warningBrush;
                _2T1PlusBrush = ((statusOstrzezen & EWarningStatusKTPNet.Warning2NtPlus) != EWarningStatusKTPNet.Warning2NtPlus) ? _2T1PlusBrush : _warningBrush;
            }

            // The sub-mode index is checked for >= 0 before it is used to index Kontrola. The
            // average-tare error colours X only when that sub-mode has WyznaczanaSredniaTara set.
            if (G.RaportSrednieTaryKTPNet != null && WorkModeKTPNet.Instance.GetAktywnySubMod() >= 0 && WorkModeKTPNet.Instance.Kontrola[WorkModeKTPNet.Instance.GetAktywnySubMod()].WyznaczanaSredniaTara == true)
            {
                EStatusKontroliKTPNet statusSredniejTary = G.RaportSrednieTaryKTPNet.status;

                if ((statusSredniejTary & EStatusKontroliKTPNet.ErrorAverage) == EStatusKontroliKTPNet.ErrorAverage)
                {
                    _XBrush = _errorBrush;
                }
            }
        }

        /// <summary>
        /// Resets all active images to the gray set, then applies red for errors and yellow for
        /// warnings from G.RaportKontroliKTPNet. An average-tare ErrorAverage turns the three
        /// average-tare images red.
        /// </summary>
        private void CalculateImageColors()
        {
            _imageQn = _imageQnGray;
            _imageX = _imageXGray;
            _imageXMin = _imageXMinGray;
            _imageXMax = _imageXMaxGray;
            _imageT1 = _imageT1Gray;
            _image2T1 = _image2T1Gray;
            _imageT1Plus = _imageT1PlusGray;
            _image2T1Plus = _image2T1PlusGray;
            _imageResultOk = _imageResultOkGray;
            _imageResultError = _imageResultErrorGray;
            _imageResultWarning = _imageResultWarningGray;
            _imageGrOdchStand = _imageGrOdchStandGray;
            _imageSredniaTara = _imageSredniaTaraGray;
            _imageOdchStand = _imageOdchStandGray;

            if (G.RaportKontroliKTPNet != null)
            {
                EStatusKontroliKTPNet statusKontroli = G.RaportKontroliKTPNet.status;
                EWarningStatusKTPNet statusOstrzezen = G.RaportKontroliKTPNet.warningStatus;

                // Qn, X, XMin and XMax turn red together, on either ErrorAverage or
                // ErrorBiasRange. No warning bit changes these four images.
                if (((statusKontroli & EStatusKontroliKTPNet.ErrorAverage) == EStatusKontroliKTPNet.ErrorAverage) ||
                    ((statusKontroli & EStatusKontroliKTPNet.ErrorBiasRange) == EStatusKontroliKTPNet.ErrorBiasRange))
                {
                    _imageQn = _imageQnRed;
                    _imageX = _imageXRed;
                    _imageXMin = _imageXMinRed;
                    _imageXMax = _imageXMaxRed;
                }
                _imageT1 = ((statusKontroli & EStatusKontroliKTPNet.ErrorNt) != EStatusKontroliKTPNet.ErrorNt) ? _imageT1 : _imageT1Red;
                _image2T1 = ((statusKontroli & EStatusKontroliKTPNet.Error2Nt) != EStatusKontroliKTPNet.Error2Nt) ? _image2T1 : _image2T1Red;
                _imageT1Plus = ((statusKontroli & EStatusKontroliKTPNet.ErrorNtPlus) != EStatusKontroliKTPNet.ErrorNtPlus) ? _imageT1Plus : _imageT1PlusRed;
                _image2T1Plus = ((statusKontroli & EStatusKontroliKTPNet.Error2NtPlus) != EStatusKontroliKTPNet.Error2NtPlus) ? _image2T1Plus : _image2T1PlusRed;

                // Warnings are applied after errors, so a cell with both bits set shows the yellow
                // image.
                _imageT1 = ((statusOstrzezen & EWarningStatusKTPNet.WarningNt) != EWarningStatusKTPNet.WarningNt) ? _imageT1 : _imageT1Yellow;
                _image2T1 = ((statusOstrzezen & EWarningStatusKTPNet.Warning2Nt) != EWarningStatusKTPNet.Warning2Nt) ? _image2T1 : _image2T1Yellow;
                _imageT1Plus = ((statusOstrzezen & EWarningStatusKTPNet.WarningNtPlus) != EWarningStatusKTPNet.WarningNtPlus) ? _imageT1Plus : _imageT1PlusYellow;
                _image2T1Plus = ((statusOstrzezen & EWarningStatusKTPNet.Warning2NtPlus) != EWarningStatusKTPNet.Warning2NtPlus) ? _image2T1Plus : _image2T1PlusYellow;
            }

            // Unlike CalculateBgColors, this checks only that the average-tare report exists, not
            // the active sub-mode.
            if (G.RaportSrednieTaryKTPNet != null)
            {
                EStatusKontroliKTPNet statusSredniejTary = G.RaportSrednieTaryKTPNet.status;

                if ((statusSredniejTary & EStatusKontroliKTPNet.ErrorAverage) == EStatusKontroliKTPNet.ErrorAverage)
                {
                    _imageGrOdchStand = _imageGrOdchStandRed;
                    _imageSredniaTara = _imageSredniaTaraRed;
                    _imageOdchStand = _imageOdchStandRed;
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole buffer. It clears to the background, computes colours and images,
        /// then draws three columns whose content depends on kontrolaUstawowa and sredniaTara, and
        /// finishes with the border and divider lines. It does not invalidate the control.
        /// </summary>
        public void RefreshAll()
        {
            // kontrolaUstawowa becomes true when KontrolaWewnetrzna is No and false for any other
            // value.
            if (G.RaportKontroliKTPNet != null)
                kontrolaUstawowa = G.RaportKontroliKTPNet.KontrolaWewnetrzna == ENoYes.No;
            #region Kontrola softowa
            if (!kontrolaUstawowa)
            {
                _shiftX = 0;
                _textShiftX = 0;
            }
            #endregion
            #region Kontrola ustawowa
            else
            {
                _shiftX = 0;
                _textShiftX = 0;
            }
            #endregion

            // Clears the whole buffer so that cells not drawn in this pass leave no stale content.
            _currentRenderGraphics.FillRectangle(_backBrush, 0, 0, Width - 1, Height - 1);

            // The colours must be computed before any DrawImage call below, because the calls read
            // the brush and image fields.
            CalculateBgColors();
            CalculateImageColors();

            #region Pierwsza kolumna
            // First column starts at x=10. Each DrawImage call stacks the next row below the
            // previous one by advancing y.
            x = 10;
            y = 0;
            if(!sredniaTara)
            {
                DrawImage(_currentRenderGraphics, _imageQn, 5, _txtQn, string.Empty, string.Empty, _farFormat, true, _shiftX, _XBrush, _fontStandard, 0, 0);
                DrawImage(_currentRenderGraphics, _imageX, 5, _txtX, string.Empty, string.Empty, _farFormat, true, _shiftX, _XBrush, _fontStandard, 0, 0);
                DrawImage(_currentRenderGraphics, _imageXMin, 5, _txtXMin, string.Empty, string.Empty, _farFormat, true, _shiftX, _XBrush, _fontStandard, 0, 0);
                // A null image and empty texts only fill a background rectangle with _XBrush and
                // move y down 5 pixels. This paints the X colour below the stacked rows.
                DrawImage(_currentRenderGraphics, null, 5, string.Empty, string.Empty, string.Empty, _farFormat, true, _shiftX, _XBrush, _fontStandard, 0, 0);
                #region Kontrola ustawowa
                // The XMax row is drawn only when kontrolaUstawowa is false, after the filler
                // rectangle, so it paints over part of that fill.
                if (!kontrolaUstawowa)
                {
                    DrawImage(_currentRenderGraphics, _imageXMax, 5, _txtXMax, string.Empty, string.Empty, _farFormat, true, _shiftX, _XBrush, _fontStandard, 0, 0);
                }
                #endregion
            }
            else
            {
                DrawImage(_currentRenderGraphics, _imageGrOdchStand, 5, _txtGrOdchStand, string.Empty, string.Empty, _farFormat, true, _shiftX, _XBrush, _fontStandard, 0, 0);
                DrawImage(_currentRenderGraphics, _imageSredniaTara, 5, _txtSredniaTara, string.Empty, string.Empty, _farFormat, true, _shiftX, _XBrush, _fontStandard, 0, 0);
                DrawImage(_currentRenderGraphics, _imageOdchStand, 5, _txtOdchStand, string.Empty, string.Empty, _farFormat, true, _shiftX, _XBrush, _fontStandard, 0, 0);
                DrawImage(_currentRenderGraphics, null, 5, string.Empty, string.Empty, string.Empty, _farFormat, true, _shiftX, _XBrush, _fontStandard, 0, 0);
            }
            #endregion

            #region Druga kolumna
            // Second column starts one third across. For Width 640 and shift 0: 640/3 + 10 = 223.
            x = Width / 3 + 10 - _shiftX;
            y = 0;
            // The non-short-circuit & binds tighter than |, so the test is NieniszczPustePelne, or
            // NieniszczSredniaTara together with KontrolaWewnetrzna No. In either case the
            // first-stage report must exist and be flagged pierwszyStopienKontroli. A match shows
            // the start-max template instead of the normal max template.
            if (G.RaportKontroliKTPNet != null && G.RaportKontroliKTPNet.pierwszyStopienKontroli && (G.RaportKontroliKTPNet.typKontroli == ETypKontroliKTP.NieniszczPustePelne | G.RaportKontroliKTPNet.typKontroli == ETypKontroliKTP.NieniszczSredniaTara & G.RaportKontroliKTPNet.KontrolaWewnetrzna == ENoYes.No))
            {
                DrawImage(_currentRenderGraphics, _imageT1, 5, _txtT1StartMaxCount, _txtT1Count, _txtT1Value, _farFormat, true, _textShiftX, _T1Brush, _fontStandard, 0, 0);
            }
            else
            {
                DrawImage(_currentRenderGraphics, _imageT1, 5, _txtT1MaxCount, _txtT1Count, _txtT1Value, _farFormat, true, _textShiftX, _T1Brush, _fontStandard, 0, 0);
            }

            // The 2T cell starts at mid-height, 146/2 = 73. DrawImage then adds its 5-pixel gap.
            y = Height / 2;
            DrawImage(_currentRenderGraphics, _image2T1, 5, _txt2T1MaxCount, _txt2T1Count, _txt2T1Value, _farFormat, true, _textShiftX, _2T1Brush, _fontStandard, 0, 0);
            #endregion

            #region Trzecia kolumna
            // Both flags false shows the plus-side T and 2T cells. Otherwise this column shows
            // netto, tare and status.
            if (!kontrolaUstawowa & !sredniaTara)
            {
                // Third column x = (640/3 - 0) * 2 + 10 = 436 for Width 640.
                x = (Width / 3 - _shiftX) * 2 + 10;
                y = 0;
                DrawImage(_currentRenderGraphics, _imageT1Plus, 5, _txtT1PlusMaxCount, _txtT1PlusCount, _txtT1PlusValue, _farFormat, true, _textShiftX, _T1PlusBrush, _fontStandard, 0, 0);
                y = Height / 2;
                DrawImage(_currentRenderGraphics, _image2T1Plus, 5, _txt2T1PlusMaxCount, _txt2T1PlusCount, _txt2T1PlusValue, _farFormat, true, _textShiftX, _2T1PlusBrush, _fontStandard, 0, 0);

                x = 640 - _imageResultOk.Width - 5;
                y = Height / 2 - _imageResultOk.Height / 2;
            }
            else
            {
                x = (Width / 3 - _shiftX) * 2 + 10;
                y = 0;


                // HeightMod 35 shrinks each background fill. For Height 146, (int)(146/2.0 - 1 -
                // 35) = 37 pixels tall, so the fill of one row does not reach far into the next.
                DrawImage(_currentRenderGraphics, _imageNetto, 5, _txtNetto, string.Empty, string.Empty, _farFormat, true, _shiftX, _backBrush, _fontStandard, 0, 35);
                DrawImage(_currentRenderGraphics, _imageTara, 5, _txtTare, string.Empty, string.Empty, _farFormat, true, _shiftX, _backBrush, _fontStandard, 0, 35);
                y = Height / 2;
                // The OK image is the default. Any nonzero status selects the error image, and a
                // status exactly equal to ErrorQualifying selects the warning image instead.
                // ErrorQualifying combined with other bits stays an error.
                Image statusImg = _imageResultOk;
                if (!sredniaTara)
                {
                    if(G.RaportKontroliKTPNet != null && G.RaportKontroliKTPNet.status != 0)
                        statusImg = _imageResultError;
                    if (G.RaportKontroliKTPNet != null && G.RaportKontroliKTPNet.status == EStatusKontroliKTPNet.ErrorQualifying)
                        statusImg = _imageResultWarning;
                    // The Xmod of -15 moves the status texts 15 pixels left of x + 10.
                    DrawImageStatus(_currentRenderGraphics, statusImg, 5, "Status:", _txtResult, _nearFormat, _fontStandard, -15);
                }
                else
                {
                    // In average-tare mode only the average-tare report decides the image. There
                    // is no warning case here.
                    if (G.RaportSrednieTaryKTPNet != null && G.RaportSrednieTaryKTPNet.status != 0)
                        statusImg = _imageResultError;
                    DrawImageStatus(_currentRenderGraphics, statusImg, 5, "Status:", _txtResultSredniaTara, _nearFormat, _fontStandard, -15);
                }
            }
            #endregion

            // The border is drawn last so that the cell fills cannot cover it.
            this._currentRenderGraphics.DrawRectangle(_penBorder, 0, 0, Width - 2, Height - 1);

            // Horizontal divider at mid-height, from the first column boundary to 640 minus three
            // shifts.
            this._currentRenderGraphics.DrawLine(_penBorder, this.Width / 3 - _shiftX, Height / 2, 640 - _shiftX * 3, Height / 2);

            // Vertical dividers at one third and two thirds of the width and at the right edge,
            // each adjusted by _shiftX.
            this._currentRenderGraphics.DrawLine(_penBorder, Width / 3 - _shiftX, 1, Width / 3 - _shiftX, Height);
            this._currentRenderGraphics.DrawLine(_penBorder, (Width / 3 - _shiftX) * 2, 1, (Width / 3 - _shiftX) * 2, Height);
            this._currentRenderGraphics.DrawLine(_penBorder, Width - _shiftX * 3, 1, Width - _shiftX * 3, Height);
        }

        /// <summary>
        /// Skips all work when the report says KontrolaWewnetrzna is Yes. Otherwise it redraws the
        /// netto and tare rows in the third column only when either formatted string differs from
        /// the cached one, and then stores the new strings. It overwrites the shared x/y cursor.
        /// </summary>
        public void RefreshNetto()
        {
            if (G.RaportKontroliKTPNet != null)
            {
                if (G.RaportKontroliKTPNet.KontrolaWewnetrzna == ENoYes.Yes)
                    return;
            }
            if (Var.Format(_txtTare) != _tmpTxtTare || Var.Format(_txtNetto) != _tmpTxtNetto)
            {
                // Uses the same position as the third column in RefreshAll, so the rows land
                // exactly over the ones drawn there.
                x = (Width / 3 - _shiftX) * 2 + 10;
                y = 0;
                DrawImage(_currentRenderGraphics, _imageNetto, 5, _txtNetto, string.Empty, string.Empty, _farFormat, true, _shiftX, _backBrush, _fontStandard, 0, 35);
                DrawImage(_currentRenderGraphics, _imageTara, 5, _txtTare, string.Empty, string.Empty, _farFormat, true, _shiftX, _backBrush, _fontStandard, 0, 35);
                _tmpTxtTare = Var.Format(_txtTare);
                _tmpTxtNetto = Var.Format(_txtNetto);
            }
        }

        /// <summary>
        /// Draws one cell at the shared cursor. It moves y down by odstep, optionally fills the
        /// cell background, draws the image, then draws up to three texts: top right of the image,
        /// bottom one TEXT_HEIGHT lower, bottomLeft under the image. Finally it moves y down by the
        /// image height. Example for Width 640, a 60-pixel image and shortX 0: the text box starts
        /// at x + 70 and is (int)(213.33 - 60 - 30) = 123 pixels wide.
        /// </summary>
        private void DrawImage(Graphics g, Image image, int odstep, string top, string bottom, string bottomLeft, StringFormat format, bool repaintBG, int shortX, Brush backBrush, Font Font, int Xmod, int HeightMod)
        {
            y += odstep;
            // With no image, Xmod stands in for the image width, so it shifts the text boxes right
            // and also the bottomLeft text.
            int imageWidth = Xmod;
            int imageHeight = 0;

            if (repaintBG)
            {
                // The fill starts 9 pixels left of and 4 pixels above the cell origin. It is one
                // column wide and half the panel high less HeightMod.
                g.FillRectangle(backBrush, new Rectangle(x - 9, y - 4, (int)(Width / 3.0 - 1), (int)(Height / 2.0 - 1 - HeightMod)));
            }

            if (image != null)
            {
                g.DrawImage(image, x, y);
                imageWidth = image.Width;
                imageHeight = image.Height;
            }


            // An empty template skips its text line entirely. A non-empty one is formatted by
            // Var.Format on every draw.
            if (top != string.Empty)
                g.DrawString(Var.Format(top), Font, _fontBrush, new RectangleF((float)(x + imageWidth + 10), (float)(y), (int)(Width / 3.0 - imageWidth - 30 - shortX), (float)(TEXT_HEIGHT)), format);
            if (bottom != string.Empty)
                g.DrawString(Var.Format(bottom), Font, _fontBrush, new RectangleF((float)(x + imageWidth + 10), (float)(y + TEXT_HEIGHT), (int)(Width / 3.0 - imageWidth - 30 - shortX), (float)(TEXT_HEIGHT)), format);
            // The bottomLeft text sits one pixel above the image's lower edge and starts a sixth
            // of the image width left of x. It always uses near alignment, whatever format is
            // passed.
            if (bottomLeft != string.Empty)
                g.DrawString(Var.Format(bottomLeft), Font, _fontBrush, new RectangleF((float)(x - imageWidth / 6), (float)(y + imageHeight - 1), (int)(Width / 3 - imageWidth - shortX), (float)(TEXT_HEIGHT)), _nearFormat);

            // Only the image height advances y, so text taller than the image does not push the
            // next cell down.
            y += imageHeight;
        }

        /// <summary>
        /// Draws the status cell. The image is right-aligned, because x + (Width - x) reduces to
        /// Width, so it sits at Width - image.Width - 10 whatever x is. The two texts are stacked
        /// at x + 10 + Xmod. Both text widths and the final y advance read image.Width and
        /// image.Height, so the image passed must not be null.
        /// </summary>
        private void DrawImageStatus(Graphics g, Image image, int odstep, string top, string bottom, StringFormat format, Font Font, int Xmod)
        {
            y += odstep;

            if (image != null)
            {
                g.DrawImage(image, x + (this.Width - x) - image.Width - 10, y);
            }

            if (top != string.Empty)
                g.DrawString(Var.Format(top), Font, _fontBrush, new RectangleF((float)(x + 10 + Xmod), (float)(y), (float)(Width / 3 - image.Width - 10), (float)(TEXT_HEIGHT)), format);
            if (bottom != string.Empty)
                g.DrawString(Var.Format(bottom), Font, _fontBrush, new RectangleF((float)(x + 10 + Xmod), (float)(y + TEXT_HEIGHT), (float)(Width / 3 - image.Width - 10), (float)(TEXT_HEIGHT)), format);

            y += image.Height;
        }

        /// <summary>
        /// Builds a LogFont from src. The height is size × mul × wysokosc and the width is size ×
        /// mul × szerokosc, each truncated to int, and an odd width is raised by one. Italic and
        /// bold are copied from src and antialiasing is requested. Pue7Util.FontFromLogFont turns
        /// the result into a Font.
        /// </summary>
        public static Font CreateFont(Font src, float mul, float wysokosc, float szerokosc)
        {
            LogFont lf = new LogFont();
            lf.CharSet = LogFontCharSet.Default;
            lf.ClipPrecision = LogFontClipPrecision.Default;
            lf.Escapement = 0;
            lf.FaceName = src.Name;
            lf.Height = (int)(src.Size * mul * wysokosc);
            lf.Italic = (byte)((src.Style & FontStyle.Italic) == FontStyle.Italic ? 1 : 0);
            lf.Orientation = 0;
            lf.OutPrecision = LogFontPrecision.Default;
            lf.PitchAndFamily = LogFontPitchAndFamily.Default;
            lf.Quality = LogFontQuality.AntiAliased;
            lf.StrikeOut = 0;
            lf.Underline = 0;
            lf.Weight = (src.Style & FontStyle.Bold) == FontStyle.Bold ? LogFontWeight.Bold : LogFontWeight.Normal;
            lf.Width = (int)(src.Size * mul * szerokosc);
            // The width is forced even: 11 becomes 12, while 12 stays 12.
            if (lf.Width % 2 != 0) lf.Width++;

            Font tmp = Pue7Util.FontFromLogFont(lf);

            return tmp;
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // 
            // KTPNetGraphicPanel
            // 
            this.Name = "KTPNetGraphicPanel";
            this.Size = new System.Drawing.Size(640, 146);
            this.ResumeLayout(false);

        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the designer container when one exists, then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion
    }
}
