/*
 * Draws a weighing-control chart of measurements against a nominal value Qn and its tolerance
 * limits, plus a status light for the overall result. init sizes the series arrays and fills the
 * constant limit lines. Each repaint call copies newly arrived measurements from the shared
 * _pomiary array and redraws in the current mode, calling extend to grow the arrays when the count
 * reaches their capacity. Two data sets are kept side by side, absolute values in _yvalues and the
 * same values minus Qn in _yvalues2, so switching views only swaps which array the graph reads.
 * The row layout and plot count depend on whether the control is statutory (6 rows) or internal (9
 * rows).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Pue7.DataBase;
using Pue7.Pue7Utils;

using Mooseworks.GI;
using ResourcesDLL.Properties;

namespace Pue7.Pue7Utils {
	#region KTPNetGraph

	public partial class KTPNetGraph :BaseGraph {
		/// <summary>
		/// Selects the status-light rule in repaint: when true, every non-Ok status shows the error
		/// image and the warning image is never used.
		/// </summary>
		public bool SredniaTara { 
			get { return _sredniaTara; } 
			set { _sredniaTara=value; } 
		}

		#region Plots
		/// <summary>
		/// Row indices shared by the series arrays and the plot arrays, so each plot factory must
		/// list its plots in this order; OK shares index 1 with SREDNIA.
		/// </summary>
		private const int POMIAR=0, SREDNIA=1, OK=1, QNMT=2, QNM2T=3, QN=4, XM=5, XP=6, QNPT=7, QNP2T=8;
		/// <summary>
		/// Row indices into _ybars, one row per result class from lowest to highest.
		/// </summary>
		private const int BQNM2T=0, BQNMT=1, BOK=2, BQNPT=3, BQNP2T=4;

		/// <summary>
		/// Statutory line view: measurements as markers, the mean and the lower limits only,
		/// matching rows 0 to 4.
		/// </summary>
		private Plot[] createPlotsLinearUstawowa() {
			Plot[] plots=new Plot[] {   
				new Plot(Color.Red, true, PlotType.Marker, Txt.Get(Etxt.uniwPomiary), 0, Symbol.Circle),
				new Plot(Color.RoyalBlue, true, PlotType.Line, Txt.Get(Etxt.enumSrednia), 0, Symbol.None),
				new Plot(Color.Purple, true, PlotType.Line, "Qn-T", 0, Symbol.None),
				new Plot(Color.Turquoise, true, PlotType.Line, "Qn-2T", 0, Symbol.None),
				new Plot(Color.Violet, true, PlotType.Line, "Qn", 0, Symbol.None)
			};
			return plots;
		}
		
		/// <summary>
		/// Internal line view adds X-, X+ and the upper limits, matching all nine row constants.
		/// </summary>
		private Plot[] createPlotsLinearWewnetrzna() {
			Plot[] plots=new Plot[] {   
				new Plot(Color.Red, true, PlotType.Marker, Txt.Get(Etxt.uniwPomiary), 0, Symbol.None),
				new Plot(Color.RoyalBlue, true, PlotType.Line, Txt.Get(Etxt.enumSrednia), 0, Symbol.None),
				new Plot(Color.Purple, true, PlotType.Line, "Qn-T", 0, Symbol.None),
				new Plot(Color.Turquoise, true, PlotType.Line, "Qn-2T", 0, Symbol.None),
				new Plot(Color.Violet, true, PlotType.Line, "Qn", 0, Symbol.None),
				new Plot(Color.SteelBlue, true, PlotType.Line, "X-", 0, Symbol.None),
				new Plot(Color.SeaGreen, true, PlotType.Line, "X+", 0, Symbol.None),
				new Plot(Color.Magenta, true, PlotType.Line, "Qn+T", 0, Symbol.None),
				new Plot(Color.Aqua, true, PlotType.Line, "Qn+2T", 0, Symbol.None)
			};
			return plots;
		}
		
		/// <summary>
		/// Deviation view for statutory control, with measurements drawn as bars against the
		/// Qn-relative limits in _yvalues2.
		/// </summary>
		private Plot[] createPlotsLinear2Ustawowa() {
			Plot[] plots=new Plot[] {   
				new Plot(Color.Red, true, PlotType.Bar, Txt.Get(Etxt.uniwPomiary), 0, Symbol.Circle),
				new Plot(Color.RoyalBlue, true, PlotType.Line, Txt.Get(Etxt.enumSrednia), 0, Symbol.None),
				new Plot(Color.Purple, true, PlotType.Line, "Qn-T", 0, Symbol.None),
				new Plot(Color.Turquoise, true, PlotType.Line, "Qn-2T", 0, Symbol.None),
				new Plot(Color.Violet, true, PlotType.Line, "Qn", 0, Symbol.None)
			};
			return plots;
		}
		
		private Plot[] createPlotsLinear2Wewnetrzna() {
			Plot[] plots=new Plot[] {   
				new Plot(Color.Red, true, PlotType.Bar, Txt.Get(Etxt.uniwPomiary), 0, Symbol.None),
				new Plot(Color.RoyalBlue, true, PlotType.Line, Txt.Get(Etxt.enumSrednia), 0, Symbol.None),
				new Plot(Color.Purple, true, PlotType.Line, "Qn-T", 0, Symbol.None),
				new Plot(Color.Turquoise, true, PlotType.Line, "Qn-2T", 0, Symbol.None),
				new Plot(Color.Violet, true, PlotType.Line, "Qn", 0, Symbol.None),
				new Plot(Color.SteelBlue, true, PlotType.Line, "X-", 0, Symbol.None),
				new Plot(Color.SeaGreen, true, PlotType.Line, "X+", 0, Symbol.None),
				new Plot(Color.Magenta, true, PlotType.Line, "Qn+T", 0, Symbol.None),
				new Plot(Color.Aqua, true, PlotType.Line, "Qn+2T", 0, Symbol.None)
			};
			return plots;
		}
		
		private Plot[] createPlotsBarUstawowa() {
			Plot[] plots=new Plot[] {   
				new Plot(Color.Red, true, PlotType.Bar, "Qn-2T", 0, Symbol.None),
				new Plot(Color.RoyalBlue, true, PlotType.Bar, "Qn-T", 0, Symbol.None),
				new Plot(Color.Purple, true, PlotType.Bar, "OK", 0, Symbol.None)
			};
			return plots;
		}
		
		private Plot[] createPlotsBarWewnetrzna() {
			Plot[] plots=new Plot[] {   
				new Plot(Color.Red, true, PlotType.Bar, "Qn-2T", 0, Symbol.None),
				new Plot(Color.RoyalBlue, true, PlotType.Bar, "Qn-T", 0, Symbol.None),
				new Plot(Color.Purple, true, PlotType.Bar, "OK", 0, Symbol.None),
				new Plot(Color.Turquoise, true, PlotType.Bar, "Qn+T", 0, Symbol.None),
				new Plot(Color.Magenta, true, PlotType.Bar, "Qn+2T", 0, Symbol.None)
			};
			return plots;
		}
		#endregion
		
		#region Declarations
		
		/// <summary>
		/// Single x position 1 for the one-column bar layout.
		/// </summary>
		private double [] _xsimple;
		private double [,] _xvalues;
		private double [,] _yvalues;
		/// <summary>
		/// Same layout as _yvalues but each value minus _qn, for example 478 with Qn 500 is stored
		/// as -22.
		/// </summary>
		private double [,] _yvalues2; //dane odniesienia QN
		/// <summary>
		/// Allocated column count of the series arrays, not the number of measurements received.
		/// </summary>
		private int _dataLen;
		private double[,] _ybars;
		
		/// <summary>
		/// Number of measurements already copied from _pomiary into the series arrays; repaint
		/// copies only from here onward.
		/// </summary>
		private int _count;
		private double _qn, _tp, _tm, _xp, _xm;
		/// <summary>
		/// Lowest and highest limit line seen so far; init merges into them with Min and Max and
		/// nothing shown resets them, so limits from earlier init calls stay in the axis range.
		/// </summary>
		private double _minConst=1e11;
		private double _maxConst=0;
		/// <summary>
		/// Caller-owned measurement array; repaint reads indices below actCnt from it, so it must
		/// already hold that many values.
		/// </summary>
		double[] _pomiary;
		
		private System.Drawing.Image _imageResultOk;
		private System.Drawing.Image _imageResultError;
		private System.Drawing.Image _imageResultWarning;
		
		private Pue7.DataBase.EStatusKontroliKTPNet _status;
		private EGraphType _actMode;

		private bool _kontrolaUstawowa;
		private bool _sredniaTara;

		#endregion
		
		#region Graph creation
		
		/// <summary>
		/// Loads the three status-light images by resource name, starts in statutory line mode and
		/// turns off Y auto scaling, because every repaint sets the axis ranges itself.
		/// </summary>
		public KTPNetGraph() {
			InitializeComponent();
			_imageResultOk=(System.Drawing.Image)ResourcesDLL.Properties.Resources.ResourceManager.GetObject("KTPNetOkLight");
			_imageResultError=(System.Drawing.Image)ResourcesDLL.Properties.Resources.ResourceManager.GetObject("KTPNetErrorLight");
			_imageResultWarning=(System.Drawing.Image)ResourcesDLL.Properties.Resources.ResourceManager.GetObject("KTPNetWarningLight");
			_actMode=EGraphType.Linear;
			_ybars=new double[6,1];
			_xsimple=new double[1];
			_xsimple[0]=1;
			graph.XAxis=new XAxis(0, 10, new DateTime(2012, 11, 9, 15, 12, 30, 552), new DateTime(2012, 11, 9, 15, 22, 30, 552), 1, 4, System.Drawing.Color.Red, System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Black, new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular), new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular), 0, "", "h:mm:ss", LabelFormat.ApplicationValues, AxisType.Float, true, false);
			graph.Plots=createPlotsLinearUstawowa();
			graph.YLeftAxisAutoScale = false;
			graph.YRightAxisAutoScale=false;
			// Keeps the status light drawn on top of the chart area.
			picStatus.BringToFront();
		}

		/// <summary>
		/// Shows an empty two-column chart; _count, _dataLen and _pomiary keep their previous
		/// values.
		/// </summary>
		public void clean() {
			_actMode=EGraphType.Linear;
			graph.Plots=createPlotsLinearUstawowa();
			_xvalues=new double[6, 2];
			_yvalues=new double[6, 2];
			_yvalues2=new double[6, 2];
			graph.XAxis.MinValue=1;
			graph.XAxis.MaxValue=2;
			graph.YLeftAxis.MinValue=0;
			graph.YLeftAxis.MaxValue=1;
			graph.XSeriesValues=_xvalues;
			graph.YValues=_yvalues;
			graph.Operate();
		}

		public void setModeLinear() {
			_actMode=EGraphType.Linear;
			switchToLinear();
			repaintLinear();
		}

		/// <summary>
		/// Records Bars as the mode but draws the Qn-relative deviation view, which repaint also
		/// picks for this mode.
		/// </summary>
		public void setModeBars() {
			_actMode=EGraphType.Bars;
			switchToLinear2();
			repaintLinear2();
		}

		public EGraphType getGraphType() {
			return _actMode;
		}

		private void switchToLinear() {
			graph.XSeriesValues=_xvalues;
			graph.YValues=_yvalues;
			if(_kontrolaUstawowa) graph.Plots=createPlotsLinearUstawowa();
			else graph.Plots=createPlotsLinearWewnetrzna();
		}
		
		/// <summary>
		/// The mean and X-/X+ lines are hidden in the deviation view; SREDNIA, XM and XP are
		/// indices into the plot array just created.
		/// </summary>
		private void switchToLinear2() {
			graph.XSeriesValues=_xvalues;
			graph.YValues=_yvalues2;
			if(_kontrolaUstawowa) {
				graph.Plots=createPlotsLinear2Ustawowa();
				graph.Plots[SREDNIA].Visible=false;
			} else {
				graph.Plots=createPlotsLinear2Wewnetrzna();
				graph.Plots[SREDNIA].Visible=false;
				graph.Plots[XM].Visible=false;
				graph.Plots[XP].Visible=false;
			}
		}
		
		private void switchToBars() {
			graph.XSeriesValues=null;
			graph.YValues=_ybars;
			if(_kontrolaUstawowa) graph.Plots=createPlotsBarUstawowa();
			else graph.Plots=createPlotsBarWewnetrzna();
		}

		/// <summary>
		/// Reallocates the series arrays to ncnt columns while keeping the first _dataLen columns.
		/// For example, growing from 50 to 100 copies columns 0 to 49 and fills 50 to 99 with x
		/// values 51 to 100 and the constant limit lines.
		/// </summary>
		public void extend(int ncnt) {
			double [,] tmp=_xvalues;
			double [,] tmp2=_yvalues;
			double [,] tmp3=_yvalues2;
			if(_kontrolaUstawowa) {
				_xvalues=new double[6, ncnt];
				_yvalues=new double[6, ncnt];
				_yvalues2=new double[6, ncnt];
			} else {
				_xvalues=new double[9, ncnt];
				_yvalues=new double[9, ncnt];
				_yvalues2=new double[9, ncnt];
			}
			
			// The old length is read before _dataLen is overwritten at the end, so the copy loop
			// never indexes past the old arrays.
			int e=_dataLen;
			for(int i=0;i<e;i++) {
				_xvalues[POMIAR, i]=tmp[POMIAR, i];
				_xvalues[SREDNIA, i]=tmp[SREDNIA, i];
				_xvalues[QNMT, i]=tmp[QNMT, i];
				_xvalues[QNM2T, i]=tmp[QNM2T, i];
				_xvalues[QN, i]=tmp[QN, i];
				_xvalues[XM, i]=tmp[XM, i];
				_yvalues[POMIAR, i]=tmp2[POMIAR, i];
				_yvalues[SREDNIA, i]=tmp2[SREDNIA, i];
				_yvalues[QNMT, i]=tmp2[QNMT, i];
				_yvalues[QNM2T, i]=tmp2[QNM2T, i];
				_yvalues[QN, i]=tmp2[QN, i];
				_yvalues[XM, i]=tmp2[XM, i];
				_yvalues2[POMIAR, i]=tmp3[POMIAR, i];
				_yvalues2[SREDNIA, i]=tmp3[SREDNIA, i];
				_yvalues2[QNMT, i]=tmp3[QNMT, i];
				_yvalues2[QNM2T, i]=tmp3[QNM2T, i];
				_yvalues2[QN, i]=tmp3[QN, i];
				_yvalues2[XM, i]=tmp3[XM, i];
				// Statutory arrays have only six rows, so the rows from XP onward must not be
				// touched.
				if(_kontrolaUstawowa) continue;

				_xvalues[XP, i]=tmp[XP, i];
				_xvalues[QNPT, i]=tmp[QNPT, i];
				_xvalues[QNP2T, i]=tmp[QNP2T, i];
				_yvalues[XP, i]=tmp2[XP, i];
				_yvalues[QNPT, i]=tmp2[QNPT, i];
				_yvalues[QNP2T, i]=tmp2[QNP2T, i];
				_yvalues2[XP, i]=tmp3[XP, i];
				_yvalues2[QNPT, i]=tmp3[QNPT, i];
				_yvalues2[QNP2T, i]=tmp3[QNP2T, i];
			}
			for(int i=e;i<ncnt;i++) {
				_xvalues[POMIAR, i]=i + 1;
				_xvalues[SREDNIA, i]=i + 1;
				_xvalues[QNMT, i]=i + 1;
				_xvalues[QNM2T, i]=i + 1;
				_xvalues[QN, i]=i + 1;
				_xvalues[XM, i]=i + 1;
				// Measurement and mean stay NaN until repaint writes real values into these
				// columns.
				_yvalues[POMIAR, i]=double.NaN;
				_yvalues[SREDNIA, i]=double.NaN;
				_yvalues[QNMT, i]=_qn - _tm;
				_yvalues[QNM2T, i]=_qn - 2 * _tm;
				_yvalues[QN, i]=_qn;
				_yvalues[XM, i]=_xm;
				_yvalues2[POMIAR, i]=double.NaN;
				_yvalues2[SREDNIA, i]=double.NaN;
				_yvalues2[QNMT, i]=(_qn - _tm) - _qn;
				_yvalues2[QNM2T, i]=(_qn - 2 * _tm) - _qn;
				_yvalues2[QN, i]=_qn - _qn;
				_yvalues2[XM, i]=_xm - _qn;
				if(_kontrolaUstawowa) continue;

				_xvalues[XP, i]=i + 1;
				_xvalues[QNPT, i]=i + 1;
				_xvalues[QNP2T, i]=i + 1;
				_yvalues[XP, i]=_xp;
				_yvalues[QNPT, i]=_qn + _tp;
				_yvalues[QNP2T, i]=_qn + 2 * _tp;
				_yvalues2[XP, i]=_xp - _qn;
				_yvalues2[QNPT, i]=(_qn + _tp) - _qn;
				_yvalues2[QNP2T, i]=(_qn + 2 * _tp) - _qn;
			}
			graph.XAxis.MinValue=1;
			graph.XAxis.MaxValue=_pomiary.Length + 1;
			
			graph.Operate();
			// Updated last, after both loops have used the old length.
			_dataLen=ncnt;
		}

		/// <summary>
		/// Must be called before repaint: it sets the control type, allocates cnt columns with
		/// 1-based x values and stores the limits used by all later drawing.
		/// </summary>
		public void init(int cnt, double xp, double xm, double qn, double tp, double tm, double[] pomiary, bool kontrolaUstawowa) {
			_kontrolaUstawowa=kontrolaUstawowa;
			_actMode=EGraphType.Linear;
			_dataLen=cnt;
			if(_kontrolaUstawowa) {
				graph.Plots=createPlotsLinearUstawowa();
				_xvalues=new double[6, cnt];
				_yvalues=new double[6, cnt];
				_yvalues2=new double[6, cnt];
			} else {
				graph.Plots=createPlotsLinearWewnetrzna();
				_xvalues=new double[9, cnt];
				_yvalues=new double[9, cnt];
				_yvalues2=new double[9, cnt];
			}
			
			_qn=qn;
			_tp=tp;
			_tm=tm;
			_pomiary=pomiary;
			_count=0;

			_xp=xp;
			_xm=xm;

			for(int i=0;i<cnt;i++) {
				_xvalues[POMIAR, i]=i + 1;
				_xvalues[SREDNIA, i]=i + 1;
				_xvalues[QNMT, i]=i + 1;
				_xvalues[QNM2T, i]=i + 1;
				_xvalues[QN, i]=i + 1;
				_xvalues[XM, i]=i + 1;
				_yvalues[POMIAR, i]=double.NaN;
				_yvalues[SREDNIA, i]=double.NaN;
				// Limit lines are constant across every column; the lower ones use tm and the
				// upper ones use tp.
				_yvalues[QNMT, i]=qn - tm;
				_yvalues[QNM2T, i]=qn - 2 * tm;
				_yvalues[QN, i]=qn;
				_yvalues[XM, i]=xm;
				_yvalues2[POMIAR, i]=double.NaN;
				_yvalues2[SREDNIA, i]=double.NaN;
				_yvalues2[QNMT, i]=(qn - tm) - qn;
				_yvalues2[QNM2T, i]=(qn - 2 * tm) - qn;
				_yvalues2[QN, i]=qn - qn;
				_yvalues2[XM, i]=xm - qn;
				if(_kontrolaUstawowa) continue;

				_xvalues[XP, i]=i + 1;
				_xvalues[QNPT, i]=i + 1;
				_xvalues[QNP2T, i]=i + 1;
				_yvalues[XP, i]=xp;
				_yvalues[QNPT, i]=qn + tp;
				_yvalues[QNP2T, i]=qn + 2 * tp;
				_xvalues[XP, i]=i + 1;
				_xvalues[QNPT, i]=i + 1;
				_xvalues[QNP2T, i]=i + 1;
				_yvalues2[XP, i]=xp - qn;
				_yvalues2[QNPT, i]=(qn + tp) - qn;
				_yvalues2[QNP2T, i]=(qn + 2 * tp) - qn;
			}
			// In statutory mode only the lower limits enter the range. Example on the first call,
			// qn=500 and tm=15: min is 470 and max 485, so the axis spans 468.5 to 486.5 after 10
			// percent padding.
			_minConst=Math.Min(_minConst, qn - tm);
			_minConst=Math.Min(_minConst, qn - 2 * tm);
			_maxConst=Math.Max(_maxConst, qn - tm);
			_maxConst=Math.Max(_maxConst, qn - 2 * tm);
			if(!_kontrolaUstawowa) {
				_minConst=Math.Min(_minConst, qn + 2 * tp);
				_minConst=Math.Min(_minConst, qn + tp);
				_maxConst=Math.Max(_maxConst, qn + 2 * tp);
				_maxConst=Math.Max(_maxConst, qn + tp);
			}
			graph.XAxis.MinValue=1;
			graph.XAxis.MaxValue=_pomiary.Length + 1;
			
			graph.YLeftAxis.MinValue=_minConst - (_maxConst - _minConst) * 0.1;
			// Lower bound is clamped at zero because absolute measurements are not negative.
			if(graph.YLeftAxis.MinValue<0) graph.YLeftAxis.MinValue=0;	//nie ma ujemnych wartości.
			graph.YLeftAxis.MaxValue=_maxConst + (_maxConst - _minConst) * 0.1;
			graph.YLeftAxis.Visible=true;
			graph.YRightAxis.Visible=false;
			graph.XSeriesValues=_xvalues;
			graph.YValues=_yvalues;
			graph.Operate();
		}

		/// <summary>
		/// Grows capacity if needed, updates the status light, copies measurements _count to
		/// actCnt-1 into both arrays and redraws. actCnt must not exceed _pomiary.Length.
		/// </summary>
		public void repaint(int actCnt, Pue7.DataBase.EStatusKontroliKTPNet status) {
			// Capacity doubles until it exceeds actCnt, for example 50 columns become 100.
			if(actCnt>=_dataLen) {
				int ncnt=Math.Max(_dataLen, 1) * 2;
				while(actCnt>=ncnt) ncnt*=2;
				extend(ncnt);
			}
			_status=status;
			System.Drawing.Image img=_imageResultOk;
			// With _sredniaTara false, any non-Ok status shows the error image except
			// ErrorQualifying, which is checked second and so shows the warning image.
			if(_sredniaTara) {
				if(_status!=EStatusKontroliKTPNet.Ok)
					img=_imageResultError;
			} else {
				if(_status!=EStatusKontroliKTPNet.Ok)
					img=_imageResultError;
				if(_status==EStatusKontroliKTPNet.ErrorQualifying) 
					img=_imageResultWarning;
			}
			picStatus.Image=img;
			for(int i=_count;i<actCnt;i++) {
				_yvalues[POMIAR, i]=_pomiary[i];
				_yvalues2[POMIAR, i]=_pomiary[i] - _qn;
			}
			_count=actCnt;
			
			// Bars mode is drawn through the deviation view; any other mode only refreshes the
			// control.
			if(_actMode==EGraphType.Linear) repaintLinear();
			else if(_actMode==EGraphType.Bars) repaintLinear2();
			else Refresh();
		}

		private void repaintBars() {
			for(int i=0;i<6;i++) 
				_ybars[i, 0]=0;
			if(_kontrolaUstawowa) {
				for(int i=0;i<_count;i++) {
					if(_pomiary[i]>(_qn - _tm)) _ybars[BOK, 0]++;
					else if(_pomiary[i]>(_qn - 2 * _tm)) _ybars[BQNMT, 0]++;
					else _ybars[BQNM2T, 0]++;
				}
			} else {
				for(int i=0;i<_count;i++) {
					if(_pomiary[i]>(_qn + 2 * _tp)) _ybars[BQNP2T, 0]++;
					else if(_pomiary[i]>(_qn + _tp)) _ybars[BQNPT, 0]++;
					else if(_pomiary[i]>(_qn - _tm)) _ybars[BOK, 0]++;
					else if(_pomiary[i]>(_qn - 2 * _tm)) _ybars[BQNMT, 0]++;
					else _ybars[BQNM2T, 0]++;
				}
			}

			graph.XAxis.MinValue=0;
			graph.XAxis.MaxValue=_kontrolaUstawowa ? 2 : 4;
			graph.YLeftAxis.MinValue=0;
			graph.YLeftAxis.MaxValue=_pomiary!=null ? _pomiary.Length : 1;
			graph.XSeriesValues=null;
			graph.XValues=_xsimple;
			graph.YValues=_ybars;
			graph.Operate();
		}

		/// <summary>
		/// Scans the received measurements for min, max and sum, merges the min and max with the
		/// limit range, and draws the mean as a flat line over the received columns. With _count
		/// zero the mean is NaN but the mean loop writes no column.
		/// </summary>
		private void repaintLinear() {
			double minimum=1e11;
			double maximum=0;
			double ssum=0;
			for(int a=0;a<_count;a++) {
				ssum+=_pomiary[a];
				if(_pomiary[a]<minimum) minimum=_pomiary[a];
				if(_pomiary[a]>maximum) maximum=_pomiary[a];
			}
			minimum=Math.Min(minimum, _minConst);
			maximum=Math.Max(maximum, _maxConst);
			ssum/=_count;

			//AVG line
			for(int a=0;a<_count;a++) _yvalues[SREDNIA, a]=ssum;

			graph.XAxis.MinValue=1;
			graph.XAxis.MaxValue=_pomiary!=null ? _pomiary.Length : 1;
			// Pads the range by 10 percent each side, for example 470 to 510 becomes 466 to 514.
			graph.YLeftAxis.MinValue=minimum - (maximum - minimum) * 0.1;
			if(graph.YLeftAxis.MinValue<0) graph.YLeftAxis.MinValue=0;	//nie ma ujemnych wartości.
			graph.YLeftAxis.MaxValue=maximum + (maximum - minimum) * 0.1;
			graph.XSeriesValues=_xvalues;
			graph.YValues=_yvalues;
			graph.YLeftAxis.Visible=true;
			graph.Operate();
		}

		/// <summary>
		/// Same steps as repaintLinear but in Qn-relative units: min and max use measurement minus
		/// _qn, and the limit range is shifted by _qn to match.
		/// </summary>
		private void repaintLinear2() {
			double minimum=1e11;
			double maximum=0;
			double ssum=0;
			for(int a=0;a<_count;a++) {
				ssum+=(_pomiary[a]);
				if(_pomiary[a]-_qn<minimum) minimum=_pomiary[a]-_qn;
				if(_pomiary[a]-_qn>maximum) maximum=_pomiary[a]-_qn;
			}
			minimum=Math.Min(minimum, _minConst - _qn);
			maximum=Math.Max(maximum, _maxConst - _qn);
			// The sum is of absolute values, so _qn is subtracted after averaging when the mean
			// row is written.
			ssum/=_count;

			//AVG line
			for(int a=0;a<_count;a++) _yvalues2[SREDNIA, a]=ssum-_qn;

			graph.XAxis.MinValue=1;
			graph.XAxis.MaxValue=_pomiary!=null ? _pomiary.Length : 1;
			// No zero clamp here, since deviations below Qn are negative.
			graph.YLeftAxis.MinValue=minimum - (maximum - minimum) * 0.1;
			graph.YLeftAxis.MaxValue=maximum + (maximum - minimum) * 0.1;
			graph.XSeriesValues=_xvalues;
			graph.YValues=_yvalues2;
			// The left axis is hidden in this view.
			graph.YLeftAxis.Visible=false;
			graph.Operate();
		}

		#endregion
	}
	#endregion
}
