/*
 * Plays a video file inside a modal form by building a DirectShow filter graph and hosting its
 * video window in panelDS, with play, pause, stop, seek, fullscreen and volume controls. ShowMovie
 * reuses one static instance, sets the clip path and invokes the Play handler, which builds the
 * graph on first use through initDirectShow, getInterface and createComObj. While playing, timer1
 * repaints the progress bar every 500 ms and rewinds to the start when the position reaches the
 * end. The Play, Pause and Stop buttons and the video panel ignore clicks within waitTime ms of
 * lastClick. Stop releases the graph and clears the static instance so the next ShowMovie builds a
 * new form.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using InTheHand.Net.Sockets;
using InTheHand.Net;

using Pue7;
using Pue7.Pue7Utils;

namespace Elnotia
{

	// FormDS - Form wyświetlania wideo.

	public class FormDS : FormPue7Background
	{

        [DllImport("coredll.dll", SetLastError = true)]
        private static extern int waveOutSetVolume(IntPtr device, uint volume);

        /// <summary>
        /// Reads the current output volume; SetBtVolumeIcon treats a value of exactly zero as
        /// muted.
        /// </summary>
        [DllImport("coredll.dll", SetLastError = true)]
        static extern int waveOutGetVolume(IntPtr hwo, out uint dwVolume);

        #region GEN
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel panelDS;
		/// <summary>
		/// Class ID passed to createComObj; getInterface casts the resulting object to each graph
		/// interface.
		/// </summary>
		private Guid FilterGraph = new Guid("e436ebb3-524f-11ce-9f53-0020af0ba770");
        private System.Windows.Forms.Timer timer1;
        private PictureBox pbProgress;
        /// <summary>
        /// Full path of the clip to render; ShowMovie overwrites this default before each play, and
        /// initDirectShow passes it to RenderFile.
        /// </summary>
        string clipFile = @"\Storage Card\AVI\" ;
        /// <summary>
        /// Debounce window in milliseconds, compared with Environment.TickCount minus lastClick;
        /// e.g. a Play press 300 ms after a seek is ignored because 300 &lt; 500.
        /// </summary>
        int waitTime = 500;
        /// <summary>
        /// Message ID the graph is told to post to the owner window through SetNotifyWindow.
        /// </summary>
        private const int WM_GRAPHNOTIFY = 0x8001;
        /// <summary>
        /// Style bits applied to the video window so it becomes a child of its owner and does not
        /// paint over child or sibling windows.
        /// </summary>
        private const int WS_CHILD = 0x40000000;
        private const int WS_CLIPCHILDREN = 0x2000000;
        private const int WS_CLIPSIBLINGS = 0x4000000;
        Pen borderPen = new Pen(Color.Black, 2);
        Brush brushBlack = new SolidBrush(Color.Black);
        Brush brushFull = new SolidBrush(Color.MidnightBlue);
        Brush brushFull2 = new SolidBrush(Color.OrangeRed);
        Brush brushEmpty = new SolidBrush(Color.White);
        SolidBrush BrushTlo = new SolidBrush(Color.FromArgb(227, 227, 227));
        private ExtButton BtStop;
        private ExtButton btPause;
        private ExtButton BtPlay;
        private ExtButton BtVolume;
        private AudioBar audioBar1;
        /// <summary>
        /// Shared instance reused by ShowMovie; Stop sets it to null so the next call creates a
        /// fresh form.
        /// </summary>
        private static FormDS form;

		/// <summary>
		/// Holds the raw COM object only until graphBuilder owns it, so getInterface's finally
		/// block can release it if the first cast throws.
		/// </summary>
		private object comObject;
		/// <summary>
		/// The interfaces below are all casts of this one graph object and are nulled together when
		/// it is released; a null graphBuilder is the "no graph" test used by the handlers.
		/// </summary>
		private DirectShow.IGraphBuilder graphBuilder;
		private DirectShow.IVideoWindow videoWin;
		private DirectShow.IBasicVideo basicVideo;
		private DirectShow.IBasicAudio basicAudio;
		private DirectShow.IMediaControl mediaCtl;
		private DirectShow.IMediaEventEx mediaEvt;
		private DirectShow.IMediaSeeking mediaSek;
		/// <summary>
		/// TickCount of the last accepted action, used for the waitTime debounce.
		/// </summary>
		private int lastClick = 0;
		private long duration;
		private bool fullscreen = false;
        /// <summary>
        /// Form size before entering fullscreen, restored when leaving it.
        /// </summary>
        private Size oldSize;
        /// <summary>
        /// Offscreen buffer sized to the whole form and recreated on resize; pbProgress_Paint draws
        /// into it and then copies it to the progress box.
        /// </summary>
        private Bitmap _currentRender;
        private Graphics _currentRenderGraphics;
        /// <summary>
        /// True while the user has paused; the fullscreen toggle reads it to decide whether to
        /// resume running.
        /// </summary>
        private bool isPause;
        /// <summary>
        /// Throttles drag-seeking on the progress bar to at most one seek per second.
        /// </summary>
        private int lastMoveTime;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDS));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panelDS = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer();
            this.pbProgress = new System.Windows.Forms.PictureBox();
            this.BtStop = new ExtButton();
            this.btPause = new ExtButton();
            this.BtPlay = new ExtButton();
            this.BtVolume = new ExtButton();
            this.audioBar1 = new AudioBar();
            this.SuspendLayout();
            // 
            // panelDS
            // 
            this.panelDS.BackColor = System.Drawing.Color.MidnightBlue;
            this.panelDS.Location = new System.Drawing.Point(19, 50);
            this.panelDS.Name = "panelDS";
            this.panelDS.Size = new System.Drawing.Size(461, 230);
            this.panelDS.Click += new System.EventHandler(this.panelDS_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(19, 368);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(461, 22);
            this.pbProgress.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbProgress_MouseMove);
            this.pbProgress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbProgress_MouseDown);
            this.pbProgress.Paint += new System.Windows.Forms.PaintEventHandler(this.pbProgress_Paint);
            // 
            // BtStop
            // 
            this.BtStop.ImageActive = ((System.Drawing.Image)(resources.GetObject("BtStop.ImageActive")));
            this.BtStop.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("BtStop.ImageDisabled")));
            this.BtStop.Location = new System.Drawing.Point(248, 291);
            this.BtStop.Name = "BtStop";
            this.BtStop.Repeat = false;
            this.BtStop.Size = new System.Drawing.Size(66, 66);
            this.BtStop.SpecialColor = System.Drawing.Color.Empty;
            this.BtStop.TabIndex = 8;
            this.BtStop.Click += new System.EventHandler(this.BtStop_Click);
            // 
            // btPause
            // 
            this.btPause.ImageActive = ((System.Drawing.Image)(resources.GetObject("btPause.ImageActive")));
            this.btPause.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btPause.ImageDisabled")));
            this.btPause.Location = new System.Drawing.Point(162, 291);
            this.btPause.Name = "btPause";
            this.btPause.Repeat = false;
            this.btPause.Size = new System.Drawing.Size(66, 66);
            this.btPause.SpecialColor = System.Drawing.Color.Empty;
            this.btPause.TabIndex = 7;
            this.btPause.Visible = false;
            this.btPause.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btPause_MouseDown);
            // 
            // BtPlay
            // 
            this.BtPlay.ImageActive = ((System.Drawing.Image)(resources.GetObject("BtPlay.ImageActive")));
            this.BtPlay.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("BtPlay.ImageDisabled")));
            this.BtPlay.Location = new System.Drawing.Point(162, 291);
            this.BtPlay.Name = "BtPlay";
            this.BtPlay.Repeat = false;
            this.BtPlay.Size = new System.Drawing.Size(66, 66);
            this.BtPlay.SpecialColor = System.Drawing.Color.Empty;
            this.BtPlay.TabIndex = 9;
            this.BtPlay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtPlay_MouseDown);
            // 
            // BtVolume
            // 
            this.BtVolume.ImageActive = ((System.Drawing.Image)(resources.GetObject("BtVolume.ImageActive")));
            this.BtVolume.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("BtVolume.ImageDisabled")));
            this.BtVolume.Location = new System.Drawing.Point(390, 291);
            this.BtVolume.Name = "BtVolume";
            this.BtVolume.Repeat = false;
            this.BtVolume.Size = new System.Drawing.Size(66, 66);
            this.BtVolume.SpecialColor = System.Drawing.Color.Empty;
            this.BtVolume.TabIndex = 12;
            this.BtVolume.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtVolume_MouseDown);
            // 
            // audioBar1
            // 
            this.audioBar1.Location = new System.Drawing.Point(390, 158);
            this.audioBar1.Name = "audioBar1";
            this.audioBar1.Size = new System.Drawing.Size(66, 199);
            this.audioBar1.TabIndex = 16;
            this.audioBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.audioBar1_MouseUp);
            this.audioBar1.Paint += new System.Windows.Forms.PaintEventHandler(this.audioBar1_Paint);
            // 
            // FormDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(499, 378);
            this.ControlBox = false;
            this.Controls.Add(this.audioBar1);
            this.Controls.Add(this.BtVolume);
            this.Controls.Add(this.BtPlay);
            this.Controls.Add(this.BtStop);
            this.Controls.Add(this.btPause);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.panelDS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormDS";
            this.Text = "FormDS";
            this.ResumeLayout(false);

        }
        	#endregion GEN

		public FormDS()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            SetCenterPosition();

            // The buffer must exist before the first progress paint; OnResize replaces it later.
            _currentRender = new Bitmap(Width, Height);
            _currentRenderGraphics = Graphics.FromImage(_currentRender);

		}

        /// <summary>
        /// Resets the button state and calls the Play handler directly, which builds the graph and
        /// starts playback before the modal dialog opens. Passing null event args works because
        /// BtPlay_MouseDown never reads them.
        /// </summary>
        static public void ShowMovie(string file, string path)
        {
            if(form == null)
                form = new FormDS();

            form.clipFile = path;
            form.Text = file;

            form.BtPlay.Visible = true;
            form.btPause.Visible = false;
            form.BtPlay_MouseDown(form, null);

            form.SetBtVolumeIcon();
            form.audioBar1.Visible = false;

            form.ShowDialog();
        }

		/// <summary>
		/// Builds the graph for clipFile and hosts its video window inside the given panel. Any
		/// failing HRESULT throws through CHK; the catch shows the message, releases the graph and
		/// nulls every interface, so callers detect failure by graphBuilder being null.
		/// </summary>
		private void initDirectShow(Panel panel)
		{
		 	try 
			{ 
		     	getInterface();
				// RenderFile lets the graph choose the filters needed for the file; a negative
				// HRESULT aborts the whole setup.
				int hr = this.graphBuilder.RenderFile(clipFile, null);
			 	CHK(hr);
				IntPtr hwind = panel.Handle;	// = this.panelDS.Handle
			 	hr = this.mediaEvt.SetNotifyWindow(hwind, WM_GRAPHNOTIFY, IntPtr.Zero);
			 	CHK(hr);
			 	hr = this.videoWin.put_Owner(hwind);
			 	CHK(hr);
			 	hr = this.videoWin.put_WindowStyle(WS_CHILD | WS_CLIPCHILDREN | WS_CLIPSIBLINGS);
			 	CHK(hr);
			 	hr = this.videoWin.SetWindowPosition(0, 0, panel.Width, panel.Height);
			 	CHK(hr);
			 	this.videoWin.put_Width(panel.Width);
			 	this.videoWin.put_Height(panel.Height);
		     	// Sends the video window's mouse and keyboard messages to the panel, so clicks on
		     	// the video reach panelDS_Click.
		     	videoWin.put_MessageDrain(hwind);
				CHK(hr);
		 	}
			catch (Exception ee)
			{
				MessageBox.Show(ee.Message);
				if (this.graphBuilder != null)
					Marshal.ReleaseComObject(this.graphBuilder);
				this.graphBuilder = null;
				mediaCtl = null; mediaEvt = null; mediaSek = null; videoWin = null; basicVideo = null; basicAudio = null;
			}
		}

		/// <summary>
		/// Turns any negative HRESULT into a managed exception; zero and positive success codes
		/// pass through unchanged.
		/// </summary>
		private void CHK(int hr)
		{
		 	if (hr < 0)
				Marshal.ThrowExceptionForHR(hr);
	   	}

		/// <summary>
		/// Hard casts for control, events and seeking throw if unsupported, while the video window,
		/// basic video and basic audio casts use "as" and may yield null.
		/// </summary>
		private void getInterface()
		{
			try
		 	{
				this.comObject = createComObj(FilterGraph);
				this.graphBuilder = (DirectShow.IGraphBuilder)this.comObject;
				// Cleared once graphBuilder holds the reference, so the finally block releases the
				// object only when the IGraphBuilder cast itself threw.
				this.comObject = null;
				this.mediaCtl = (DirectShow.IMediaControl)this.graphBuilder;
				this.mediaEvt = (DirectShow.IMediaEventEx)this.graphBuilder;
				this.mediaSek = (DirectShow.IMediaSeeking)this.graphBuilder;
			 	this.videoWin = this.graphBuilder as DirectShow.IVideoWindow;
			 	this.basicVideo = this.graphBuilder as DirectShow.IBasicVideo;
			 	this.basicAudio = this.graphBuilder as DirectShow.IBasicAudio;
			}
			finally
			{
			 	if (this.comObject != null) 
				 	Marshal.ReleaseComObject(this.comObject);
			 	this.comObject = null;
			}
	   	}

		/// <summary>
		/// Shows the error and returns null rather than throwing when the type cannot be resolved
		/// or created.
		/// </summary>
		private object createComObj(Guid clsid)
		{
		 	Object obj = null;
		 	try 
			{
				Type type = System.Type.GetTypeFromCLSID(clsid);
			 	obj = Activator.CreateInstance(type);
			}
			catch (Exception ee) { MessageBox.Show(ee.Message); }
			return obj;
		}

       /// <summary>
        /// onResize
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Recreated at the new form size so progress drawing always has a large enough buffer.
            _currentRender = new Bitmap(Width, Height);
            _currentRenderGraphics = Graphics.FromImage(_currentRender);

            Refresh();
        }


        /// <summary>
        /// Fill width is the position scaled to the inner track width: a 461 px box gives 458 px of
        /// track, so halfway through len is 229.
        /// </summary>
        private void pbProgress_Paint(object sender, PaintEventArgs e)
        {
            if (mediaSek == null) return;
            long now, end;
            mediaSek.GetPositions(out now, out end);

            Graphics g = e.Graphics;
            Rectangle rectangle = new Rectangle(0,0, pbProgress.Width - 2, pbProgress.Height - 2);
            _currentRenderGraphics.DrawRectangle(borderPen, rectangle);

            int len = (int)((now * (pbProgress.Width - 3)) / end);

            Rectangle rectangle2 = new Rectangle(1, 1, len, pbProgress.Height - 3);
            _currentRenderGraphics.FillRectangle(brushFull, rectangle2);

            // The empty part starts where the fill stops, at x = 1 or later, so a zero-length fill
            // leaves the left border intact.
            Rectangle rectangle3 = new Rectangle(Math.Max(1,len), 1, pbProgress.Width - 3 - len, pbProgress.Height - 3);
            _currentRenderGraphics.FillRectangle(brushEmpty, rectangle3);

            g.DrawImage(_currentRender, 0, 0);
        }

        /// <summary>
        /// When the current position equals the stop position the clip is rewound and run again, so
        /// playback loops.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            pbProgress.Refresh();
            long now, end;
            mediaSek.GetPositions(out now, out end);
            if(now == end)
                RestartMovie();
        }

        /// <summary>
        /// Maps the click x to media time using the painter's track width; e.g. x = 228 on a 461 px
        /// box with end = 1000 seeks to 1000*229/458 = 500. Clicks on the border pixels are
        /// ignored. The graph is paused around the seek and resumed, and lastClick is updated so an
        /// immediate button press is debounced.
        /// </summary>
        private void pbProgress_MouseDown(object sender, MouseEventArgs e)
        {
            if (mediaSek == null) return;
            if (e.X <= 1) return;
            if (e.X >= pbProgress.Width - 1) return;
            long now, end;
            mediaSek.GetPositions(out now, out end);
            now = (end * (e.X + 1)) / (pbProgress.Width - 3);

            mediaCtl.Pause();
            // NoPositioning leaves the stop position unchanged.
            mediaSek.SetPositions(ref now, DirectShow.AMSeekingSeekingFlags.AbsolutePositioning, ref end, DirectShow.AMSeekingSeekingFlags.NoPositioning);
            mediaCtl.Run();
            lastClick = Environment.TickCount;
        }
        /// <summary>
        /// Seeks to time zero while keeping the stop position, pausing around the seek as the
        /// progress handler does.
        /// </summary>
        private void RestartMovie()
        {
            long now, end;
            mediaSek.GetPositions(out now, out end);
            now = 0;

            mediaCtl.Pause();
            mediaSek.SetPositions(ref now, DirectShow.AMSeekingSeekingFlags.AbsolutePositioning, ref end, DirectShow.AMSeekingSeekingFlags.NoPositioning);
            mediaCtl.Run();
        }

        /// <summary>
        /// Without a graph it only closes; otherwise it detaches the video window, releases the
        /// graph, nulls every interface, restores the Play button and clears the static instance.
        /// </summary>
        private void BtStop_Click(object sender, EventArgs e)
        {
            if (Environment.TickCount - lastClick < waitTime)
            {
                BtStop.Pressed = false;
                return;
            }

            timer1.Enabled = false;

            if(graphBuilder == null) 
            { 
                this.Close();
                form = null;
                return;
            }

            // The video window is detached from the panel before the graph is released so it no
            // longer references the panel handle.
            videoWin.put_Owner(IntPtr.Zero);
            videoWin.put_MessageDrain(IntPtr.Zero);

            comObject = this.graphBuilder; Marshal.ReleaseComObject(this.comObject); comObject = null;

            mediaCtl = null; mediaEvt = null; mediaSek = null; videoWin = null; basicVideo = null; basicAudio = null;

            BtPlay.Visible = true;
            btPause.Visible = false;

            Close();
            form = null;
            lastClick = Environment.TickCount;
        }

        /// <summary>
        /// Toggles fullscreen by moving the video window between panelDS and the whole form, only
        /// when a graph exists, the volume bar is hidden and the graph is not stopped. Entering
        /// saves the size and sets 640 x 480; leaving restores the saved size.
        /// </summary>
        private void panelDS_Click(object sender, EventArgs e)
        {
            if (Environment.TickCount - lastClick < waitTime)
                return;
            
            if(graphBuilder == null) return;

            if (audioBar1.Visible)
            {
                return;
            }

			DirectShow.FilterState pfs = DirectShow.FilterState.State_Running;
		 	// GetState waits up to 1000 ms for a pending state change to settle before reporting.
		 	mediaCtl.GetState(1000, out pfs);
			if(pfs == DirectShow.FilterState.State_Stopped)
				return;
        

            Control control = null;
            if (!fullscreen)
            {
                control = this;
                oldSize = this.Size;
                this.Size = new Size(640, 480);
            }
            else
            {
                control = panelDS;
                this.Size = oldSize;
            }

            fullscreen = !fullscreen;

            foreach(Control c in this.Controls)
            {
                c.Visible = !fullscreen;
                // The inactive play/pause button and audioBar1 stay hidden on both transitions.
                if (c == (isPause ? btPause : BtPlay) ||  c == audioBar1) c.Visible = false;
            }

            SetCenterPosition();
              
            {
                IntPtr hwind = control.Handle;
    	
                // The graph is paused while the video window changes owner and size, then resumed
                // unless the user had paused.
                int hr = mediaCtl.Pause();
	            hr = this.mediaEvt.SetNotifyWindow(hwind, WM_GRAPHNOTIFY, IntPtr.Zero);
	            CHK(hr);
	            hr = this.videoWin.put_Owner(hwind);
	            CHK(hr);
	            hr = this.videoWin.put_WindowStyle(WS_CHILD | WS_CLIPCHILDREN | WS_CLIPSIBLINGS);
	            CHK(hr);
	            hr = this.videoWin.SetWindowPosition(0, 0, control.Width, control.Height);
	            CHK(hr);
	            this.videoWin.put_Width(control.Width);
	            this.videoWin.put_Height(control.Height);

 
                if (!isPause)
                    hr = this.mediaCtl.Run();

                // Repeats only while GetState returns 0 and the state is not yet Running, unless
                // paused. Any other return code ends the loop.
                while (this.mediaCtl.GetState(1000, out pfs) == 0)
                {
                    if (pfs == DirectShow.FilterState.State_Running || isPause)
                        break;
                }

                lastClick = Environment.TickCount;
            }
        }

        private void volumeBar_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void volumeBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                volumeBar_MouseDown(sender, e);
            }
            lastClick = Environment.TickCount;
        }

        /// <summary>
        /// Calls the seek handler during a drag at most once per 1000 ms; e.g. moves at 0, 400 and
        /// 1100 ms seek only at 0 and 1100.
        /// </summary>
        private void pbProgress_MouseMove(object sender, MouseEventArgs e)
        {
            if (Environment.TickCount - lastMoveTime < 1000)
                return;
            lastMoveTime = Environment.TickCount;
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                pbProgress_MouseDown(sender, e);
            }
        }

        private void VolumeBarV_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void VolumeBarV_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                this.VolumeBarV_MouseDown(sender, e);
            }
        }

        /// <summary>
        /// Rechecks the volume icon each time the audio bar redraws.
        /// </summary>
        private void audioBar1_Paint(object sender, PaintEventArgs e)
        {
            SetBtVolumeIcon();
 
        }

        /// <summary>
        /// Reads the device volume and loads BtVolume's active image from resources: the silence
        /// image when the value is exactly 0, the normal image otherwise.
        /// </summary>
        public void SetBtVolumeIcon()
        {
            uint vol;
            waveOutGetVolume(IntPtr.Zero, out vol);
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormDS));
            
            if(vol == 0)
            {
                object o = resources.GetObject("BtVolume.ImageSilence");
                BtVolume.ImageActive = (Image)o;
            }
            else
            {
                object o = resources.GetObject("BtVolume.ImageActive");
                BtVolume.ImageActive = (Image)o;
            }

        }

        /// <summary>
        /// Restarts the debounce window so a click arriving within waitTime after releasing the bar
        /// is ignored.
        /// </summary>
        private void audioBar1_MouseUp(object sender, MouseEventArgs e)
        {
            lastClick = Environment.TickCount;
        }

        /// <summary>
        /// Builds the graph on first play; if setup failed it resets the button and does nothing
        /// more. Otherwise it records the duration, starts the progress timer, shows Pause in place
        /// of Play and runs the graph.
        /// </summary>
        private void BtPlay_MouseDown(object sender, MouseEventArgs e)
        {
            if (Environment.TickCount - lastClick < waitTime)
            {
                BtPlay.Pressed = false;
                return;
            }

            if (graphBuilder == null)
            {
                initDirectShow(panelDS);
                if (graphBuilder == null)
                {
                    BtPlay.Pressed = false;
                    return;
                }
            }

            isPause = false; 
            this.mediaSek.GetDuration(out duration);

            timer1.Enabled = true;
            BtPlay.Visible = false;
            btPause.Visible = true;

            mediaCtl.Run();

            lastClick = Environment.TickCount;
        }

        /// <summary>
        /// Toggles between running and paused according to isPause; in both cases the Play button
        /// is shown afterwards.
        /// </summary>
        private void btPause_MouseDown(object sender, MouseEventArgs e)
        {
            if (Environment.TickCount - lastClick < waitTime)
            {
                btPause.Pressed = false;
                return;
            }

            if (isPause)
            {
                this.mediaCtl.Run();
            }
            else
            {
                mediaCtl.Pause();
            }


            isPause = !isPause;

            BtPlay.Visible = true;
            btPause.Visible = false;

            lastClick = Environment.TickCount;
        }

        /// <summary>
        /// Shows the volume bar, sets its skipFirst flag and then calls MouseReClick.
        /// </summary>
        private void BtVolume_MouseDown(object sender, MouseEventArgs e)
        {
            audioBar1.Visible = true;
            audioBar1.skipFirst = true;
            Pue7Util.MouseReClick();
        }

	}

}
