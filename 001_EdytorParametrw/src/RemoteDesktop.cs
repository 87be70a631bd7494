/*
 * Shows a live picture of a connected scale's screen and forwards keyboard, mouse and on-screen
 * keypad input to it as frames. A BackgroundWorker keeps fetching the screen image through the
 * form's own stream encoder and stores it in a shared bitmap, which a UI timer copies into the
 * picture box. The same timer tracks how long fetching has failed and moves from a wait splash to
 * a lost-connection dialog. Each input event starts its own thread, which claims a busy flag,
 * takes the shared communication lock and resends its frame until the scale answers "0" or a short
 * deadline passes. Load installs the encoder and starts the worker; FormClosing stops the worker,
 * waits for it and restores the earlier encoder.
 */
using Display.Static;

namespace Edytor_Parametrów
{
    using Rendatro.Communication;
    using Rendatro.Devices.PUE7;
    using Rendatro.Devices.PUE7.Synchronizer;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using Rendatro.Streaming;
    using DevicesControls;
    using PoloczenieLibrary;
    using Translations;
    using DevicesControls.WinformsHelpers;

    /// <summary>
    /// The timing fields, the access-time buffer and the splash manager are static, so values set
    /// by one instance carry over to the next one opened, such as WaitAfterConnection changed in
    /// Load.
    /// </summary>
    public class RemoteDesktop : Form
    {
        /// <summary>
        /// The constructor always overwrites this: "11" for the Pue 7L family and "10" for every
        /// other family. Every frame sent from this form uses it as the target address.
        /// </summary>
        public string _address = "11";

        private static int WaitAfterConnection = 300; //czas przerwy po odebraniu obrazu z wagi
        /// <summary>
        /// This is also part of the image fetch budget. Each SendAndWait gets TimeOut +
        /// AverageAcessTime, and GetBitmap retries until TimeOut + 3 * AverageAcessTime, which is
        /// 14000 ms with the starting average of 4000.
        /// </summary>
        private static int TimeOut = 2000; //czas na odbiór odpowiedzi
        private static int SleepPeriod = 150; //czas przerwy przed następną próbą

        /// <summary>
        /// The worker sets this when a fetch returns no image, and timer1_Tick reads it to decide
        /// whether to show the wait splash. The dialog's wait button sets it again.
        /// </summary>
        private static volatile bool ShowWaitingForm = false;
        /// <summary>
        /// Keeps the lost-connection dialog to one opening per outage; it is cleared in Load and
        /// when the timer sees the connection back.
        /// </summary>
        private static bool asked = false;
        private int key;
        /// <summary>
        /// Holds the key code of the last key sent and whether that key has been released. A
        /// KeyDown for the same key before its KeyUp is dropped, so holding a key sends one frame.
        /// </summary>
        private bool flagKeyUp = true;

        private volatile PUE7Encoder EncoderPUE7 = new PUE7Encoder();
        /// <summary>
        /// Holds the latest screen frame. The worker replaces the reference and the UI timer
        /// assigns it to pictureBox1 on each tick; 640x480 matches pictureBox1's size.
        /// </summary>
        private volatile Bitmap obraz = new Bitmap(640, 480);

        /// <summary>
        /// Runs while fetches fail. It starts on the first empty result and is stopped and reset on
        /// the next image; its elapsed time shows the splash after 1 s and the dialog after 5 s.
        /// </summary>
        private volatile Stopwatch BrakPoloczenia = new Stopwatch();

        /// <summary>
        /// The encoder that was on the link before Load; FormClosing puts it back.
        /// </summary>
        IStreamEncoder oldEncoder;
        private volatile bool Stop = false;
        /// <summary>
        /// Created signaled, so FormClosing does not block if the worker never started. Load resets
        /// it and the worker sets it when it exits.
        /// </summary>
        private readonly ManualResetEvent workerDone = new ManualResetEvent(true);

        private static volatile int index = 0; //tablica z czasami dostępu do wagi przydaje się do obliczania średniego czasu który musi poczekać pulpit na odpowiedź
        /// <summary>
        /// Together with AccessTime this is a ring buffer of the last 3 successful fetch durations
        /// in ms, seeded with 4000 each. AverageAcessTime is their integer mean and scales the
        /// reconnect delay and the fetch timeouts.
        /// </summary>
        private static volatile int count = 3;
        private static volatile int[] AccessTime = new int[count];
        private static volatile int AverageAcessTime = 4000;

        /// <summary>
        /// True when the scale's software passed the 2.7.2 check in Load. It selects the press,
        /// move and release mouse frames instead of a single press frame.
        /// </summary>
        private static volatile bool nowe272 = false;

        /// <summary>
        /// The lost-connection dialog. It is non-null while open, and its FormClosed handler sets
        /// it back to null.
        /// </summary>
        private volatile MessageForm MonitWindow = null;
        /// <summary>
        /// Retry budget in ms for every input frame loop. The release thread also waits up to twice
        /// this long for the press to be claimed.
        /// </summary>
        private volatile int MouseTimeout = 600;

        /// <summary>
        /// Static, so all instances share one manager. It is created on the first Load and set to
        /// null on close, so the next Load builds one for its own form.
        /// </summary>
        private static volatile DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = null;

        //MONITORY TO SEMAFORKI
        private volatile object KomunikacjaMonitor = new Object();
        /// <summary>
        /// KomunikacjaMonitor serializes every exchange with the scale, both image fetches and
        /// input frames. MouseDownMonitor makes the check-and-set of WaitForRefreshFlag and
        /// WaitForMouseUpFlag atomic across input threads; the next two monitors do the same for
        /// MouseUpFlag and MouseMoveFlag.
        /// </summary>
        private volatile object MouseDownMonitor = new Object();
        private volatile object MouseUpMonitor = new Object();
        private volatile object MouseMoveMonitor = new Object();

        /// <summary>
        /// Set when a press has been claimed in the newer protocol and its release is still owed.
        /// MouseMove only sends while this is set, and the release thread clears it.
        /// </summary>
        private volatile bool WaitForMouseUpFlag = false;
        /// <summary>
        /// Set when an input frame is claimed and cleared after the next image fetch attempt, so
        /// further clicks are ignored until the screen has refreshed once.
        /// </summary>
        private volatile bool WaitForRefreshFlag = false;
        /// <summary>
        /// Set while a release thread is active; further MouseUp events are dropped.
        /// </summary>
        private volatile bool MouseUpFlag = false;
        /// <summary>
        /// Set while a move thread is active. Move events that arrive meanwhile are dropped, so
        /// movement is sampled rather than queued.
        /// </summary>
        private volatile bool MouseMoveFlag = false;

        private IContainer components = null;
        private Label StatusLabel;
        private PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private BackgroundWorker backgroundWorker1;
        private Label Opuźnienia_label;
        private PictureBox pictureBox2;

        #region KONSTRUKTOR
        public RemoteDesktop()
        {
            InitializeComponent();
            this.KeyDown += RemoteDesktop_KeyDown;

            //trzeba poinicjalizować wszystkie elementy
            for (int i = 0; i < AccessTime.Length; i++)
                AccessTime[i] = 4000;

            // ScaleFamily here is whatever PoloczenieClass holds at construction time. Load reads
            // the family again and applies the HY layout again.
            if (PoloczenieLibrary.PoloczenieClass.ScaleFamily == "HY 10")
                SetSizeHY();

            if (PoloczenieLibrary.PoloczenieClass.ScaleFamily == "Pue 7L")
                _address = "11";
            else
                _address = "10";

            pictureBox2.SendToBack();
        }
#endregion
        #region KEY
        /// <summary>
        /// Runs on the UI thread and holds KomunikacjaMonitor while sending. A keystroke can
        /// therefore wait for an image fetch in progress and then for its own retry loop.
        /// </summary>
        void RemoteDesktop_KeyDown(object sender, KeyEventArgs e)
        {
            // A repeated KeyDown for the held key is ignored until RemoteDesktop_KeyUp sets
            // flagKeyUp again; a different key is sent at once.
            if (!flagKeyUp && e.KeyValue == key)
                return;

            flagKeyUp = false;
            key = e.KeyValue;
            // Command "2" carries a key code, and the scale's reply has "0" in field 3 when it
            // accepted the key.
            RendatroFrame query = new RendatroFrame(FrameDirection.W2S, PoloczenieLibrary.PoloczenieClass.RsAdres, _address, "2", key.ToString());
            Stopwatch watch = new Stopwatch();

            RendatroFrame resp;
            lock (KomunikacjaMonitor)
            {
                watch.Start();
                // At least one attempt is made. A non-zero reply is retried after SleepPeriod and
                // exceptions are swallowed, until MouseTimeout (600 ms) has passed.
                do
                {
                    try
                    {
                        resp = RendatroFrame.Create(PoloczenieClass.Send(query.Content.AsBinary, TimeOut, true));
                        if (resp.Fields[3].ToString() == "0")
                        {
                            break;
                        }
                        else
                            Thread.Sleep(SleepPeriod);
                    }
                    catch (Exception) { }
                } while (watch.ElapsedMilliseconds < MouseTimeout);
                watch.Stop();
            }
        }

        private void RemoteDesktop_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void RemoteDesktop_KeyUp(object sender, KeyEventArgs e)
        {
            flagKeyUp = true;
        }

#endregion
        #region CONNECTED_FUNCTIONS
        /// <summary>
        /// Testowania połączenia zacynająca od próby zestawienia go
        /// </summary>
        private bool Connected()
        {
            // Opens the link only when it is down. This runs on the worker thread, so the sleep of
            // 200 + AverageAcessTime (4200 ms with the starting average) delays only image
            // fetching.
            if (!PoloczenieClass.Connected)
            {
                Thread.Sleep(200 + AverageAcessTime); // dać czas na zestawienie połączenia //START 200MS

                bool flaga = PoloczenieClass.Open();

                if (flaga)
                    PoloczenieClass.link.StreamEncoder = EncoderPUE7; //Start wymus ustawienie właściwego enkodera

                return flaga;
            }

            return true;
        }

        /// <summary>
        /// Returns the decoded screen image, or null when not connected, when no OK reply came
        /// before the deadline, or when the payload is not a Bitmap.
        /// </summary>
        private Bitmap GetBitmap()
        {
            Bitmap res = null;
            if (Connected())
            {
                Stopwatch watch = new Stopwatch();
                try
                {
                    // The lock is held for the whole retry loop, so input threads wait until the
                    // fetch succeeds or its deadline passes.
                    Monitor.Enter(KomunikacjaMonitor);
                    watch.Start();
                    // wait stays 0, so each attempt's timeout is TimeOut + AverageAcessTime.
                    int wait = 0;
                    // Retries until an OK reply or until TimeOut + 3 * AverageAcessTime has
                    // elapsed since the lock was taken. Base64 or image decode errors are
                    // swallowed like send errors and lead to another attempt.
                    do
                    {
                        try
                        {
                            // Command "0" asks for the screen, and the reply's Param holds the
                            // image as Base64.
                            RendatroFrame query = new RendatroFrame(FrameDirection.W2S, PoloczenieLibrary.PoloczenieClass.RsAdres, _address, "0");
                            SynchContext context = new SynchContext(query);

                            long time = watch.ElapsedMilliseconds;

                            EncoderPUE7.SendAndWait(context, TimeOut + AverageAcessTime +  wait * 1000);


                            time = watch.ElapsedMilliseconds - time;

                            if (context.IsResponseOK())
                            {
                                // Only successful fetches update the average. Example: with 4000,
                                // 4000, 4000 and a 1000 ms fetch at index 0, the buffer becomes
                                // 1000, 4000, 4000, index moves to 1, and the average is 9000 / 3
                                // = 3000.
                                AccessTime[index] = (int)time;
                                index = (index + 1) % count;
                                AverageAcessTime = AccessTime.Sum() / count;
                                var b = Convert.FromBase64String(context.Response.Param);
                                var m = Image.FromStream(new MemoryStream(b));
                                res = m as Bitmap;
                                break;
                            }
                            else
                                System.Threading.Thread.Sleep(SleepPeriod);
                        }
                        catch { }
                    } while (watch.ElapsedMilliseconds < TimeOut + 3 * AverageAcessTime);
                    watch.Stop();
                }
                finally
                {
                    Monitor.Exit(KomunikacjaMonitor);
                }
                // Cleared after every fetch attempt made while connected, whether it succeeded or
                // not. This re-enables clicks held off by WaitForRefreshFlag.
                WaitForRefreshFlag = false;
            }

            return res;
        }


#endregion
        #region BACKGROUND_WORKER
        /// <summary>
        /// Checks for cancellation and Stop once per cycle, so leaving the loop can take one full
        /// fetch plus WaitAfterConnection.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
            while (true)
            {
                if ((sender as BackgroundWorker).CancellationPending || Stop)
                { 
                    return;
                }
                Bitmap res = GetBitmap();
                
                if (res == null)
                { 
                    ShowWaitingForm = true;
                    // Only the first failure starts the stopwatch, so its elapsed time covers the
                    // whole outage.
                    if (!BrakPoloczenia.IsRunning)
                        BrakPoloczenia.Start();
                }
                else
                {
                    ShowWaitingForm = false;
                    if (BrakPoloczenia.IsRunning)
                    {
                        BrakPoloczenia.Stop();
                        BrakPoloczenia.Reset();
                    }
                    obraz = new Bitmap(res); //Żeby były obiekty, a nie klonowałem bitmap!
                }
                // This pause sets the refresh rate: Load sets it to 500 ms for the Pue 7 families
                // and 700 ms for HY 10.
                Thread.Sleep(WaitAfterConnection);
            }
            }
            finally
            {
                // Signals FormClosing, which waits for this before disposing the worker and
                // restoring the encoder.
                workerDone.Set();
            }
        }
       #endregion
        #region HIGH_YIELD_TEST
        /// <summary>
        /// Layout for the HY 10 family. It drops the background picture, widens the screen area to
        /// 1024x600 and shows the keypad strip below it; clicks on that strip go to
        /// GoForMouseClickFormHY.
        /// </summary>
        private void SetSizeHY()
        {
            this.BackgroundImage = null;
            this.ClientSize = new Size(1024, 770);

            pictureBox1.Size = new Size(1024, 600);
            pictureBox1.Location = new Point(0, 0);

            pictureBox2.Size = new Size(1024, 170);
            pictureBox2.BringToFront();
            pictureBox2.Visible = true;
  
        }
        #endregion
        #region FORM_FUNCTION
        /// <summary>
        /// Startuje konwersacje z wagą. Wykorzystuje wątek Backgroundworkera.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //ZATRZYMAĆ SERVICE NA YSTREAM SERWER
            ServiceTool.StopService("RendatroService",1000);

            // The manager is static, so it is created only on first use or after a previous close
            // has cleared it.
            if (splashScreenManager1 == null)
                splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);

            if (BrakPoloczenia.IsRunning)
                BrakPoloczenia.Stop();
            BrakPoloczenia.Reset();

            asked = false;
            ShowWaitingForm = false;
            // Saved so FormClosing can put the previous encoder back.
            oldEncoder = PoloczenieClass.link.StreamEncoder;
            PoloczenieClass.link.StreamEncoder = EncoderPUE7;

            // Default window size; SetSizeHY overrides it for the HY 10 family.
            this.ClientSize = new Size(1080, 690);
            try
            {
                // Errors in the family lookup are swallowed. They leave the layout and
                // WaitAfterConnection as they were, including a value left by an earlier instance.
                PoloczenieClass.GetScaleFamily();
                if (PoloczenieClass.ScaleFamily == "HY 10")
                {
                    WaitAfterConnection = 700;
                    SetSizeHY();
                }
                if (PoloczenieClass.ScaleFamily == "Pue 7")
                { WaitAfterConnection = 500; }
                if (PoloczenieClass.ScaleFamily == "Pue 7L")
                { WaitAfterConnection = 500; }

            }
            catch (Exception) { }
            // Fixes the window at its current outer size.
            this.MinimumSize = this.MaximumSize = this.Size;

            nowe272 = false;
            try
            {
                PoloczenieClass.GetSoftwareVersion();
                // MouseUp is wired only for newer software, so older scales receive just one press
                // frame per click.
                if (PoloczenieClass.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.2"))
                {
                    pictureBox1.MouseUp += pictureBox1_MouseUp;
                    nowe272 = true;
                }
            }
            catch
            { }

            pictureBox1.MouseDown += pictureBox1_MouseDown;

            backgroundWorker1.WorkerSupportsCancellation = true;
            // Reset before starting, so FormClosing waits for this run of the worker.
            workerDone.Reset();
            backgroundWorker1.RunWorkerAsync();
            timer1.Start();
        }

        /// <summary>
        /// Runs on the UI thread at the timer's default 100 ms interval, since no Interval is set.
        /// All splash, dialog, label and picture updates happen here rather than in the worker.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            // A stopped stopwatch means the last fetch succeeded or none has failed yet. The timer
            // then hides the splash, shows the Online status and closes any open dialog.
            if (!BrakPoloczenia.IsRunning)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }                
                string str = "Online: ";
                str += PoloczenieClass.NazwaWagi + " @ " + PoloczenieClass.ConnectionString;
                if (StatusLabel.Text != str)
                    StatusLabel.Text = str;
                if (MonitWindow != null)
                {
                    MonitWindow.Close();
                    MonitWindow = null;
                }
                ShowWaitingForm = false;
                asked = false;
            }
            else
            {
                // After 1 s of failed fetches the splash appears, as long as no dialog is open and
                // the worker still reports waiting.
                if (MonitWindow == null && ShowWaitingForm && BrakPoloczenia.ElapsedMilliseconds > 1000 && !splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                }
                // After 5 s the splash gives way to the dialog, once per outage. Its wait button
                // sets ShowWaitingForm, so the splash can come back once the dialog has closed.
                if (MonitWindow == null && BrakPoloczenia.ElapsedMilliseconds > 5000 && !asked)
                {
                    asked = true;
                    ShowWaitingForm = false;
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                        obraz = new Bitmap(640, 480);
                    }
                    MonitWindow = new MessageForm(TransDict.Slownik.Translate("ID.Ostrzeżenie", false), TransDict.Slownik.Translate("ID.Utracono połączenie z wagą", false),
                             new Dictionary<string, MessageForm.Funkcja>()
                             {
                                { TransDict.Slownik.Translate("ID.Czekaj na połączenie", false),() => { ShowWaitingForm = true; }},
                                { TransDict.Slownik.Translate("ID.Zamknij Zdalny Pulpit", false),() => Close()}
                             }, DevExpress.XtraLayout.Utils.InsertType.Bottom) ;
                    MonitWindow.FormClosed += (s, ee) => MonitWindow = null;
                    MonitWindow.SetIcon(MessageForm.EIcon.Error);

                    foreach (var item in MonitWindow.Buttons) 
                    {
                        // A Size of 0,0 removes the button size limits in WinForms.
                        item.MinimumSize = item.MaximumSize = new Size(0,0);
                    }
                    MonitWindow.Show();
                    string str = "Offline: ";
                    str += PoloczenieClass.NazwaWagi + " @ " + PoloczenieClass.ConnectionString;
                    if (StatusLabel.Text != str)
                        StatusLabel.Text = str;
                }
            }
            // Assigned on every tick in either branch, so a new frame from the worker appears
            // within one tick.
            pictureBox1.Image = obraz;
        }

        /// <summary>
        /// Runs on the UI thread, so the WaitOne below holds the window until the worker's current
        /// fetch and its sleep are done.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            ServiceTool.StartService("RendatroService", 1000);
            timer1.Stop();

            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();
            splashScreenManager1 = null;
            if (backgroundWorker1.IsBusy)
                backgroundWorker1.CancelAsync();
            // Stop is set as well as CancelAsync because the loop checks both, and CancelAsync is
            // called only while the worker is busy.
            Stop = true;
            // Waits for the worker to see Stop and leave its loop before it is disposed and the
            // encoder is swapped back.
            workerDone.WaitOne();
            backgroundWorker1.Dispose();
            PoloczenieClass.link.StreamEncoder = oldEncoder;
            BrakPoloczenia.Stop();
            BrakPoloczenia.Reset();
        }
#endregion
        #region MOUSE_FUNCTION
        #region MOUSECLICK
        /// <summary>
        /// Kliknięcie myszą w ogólności.
        /// </summary>
        private void Form1_MouseClick(object sender, MouseEventArgs e)
        {
            // Handles clicks on the form itself, outside the picture boxes, and maps them to key
            // codes. The click is ignored until the screen refreshes after the previous input.
            if (WaitForRefreshFlag)
                return;
            if (!PoloczenieClass.Connected)
                return;

            // A new thread per click keeps the UI free while the send waits for
            // KomunikacjaMonitor.
            Thread t = new Thread(new ParameterizedThreadStart(GoForMouseClickForm));
            t.Start(e);


        }

        private void GoForMouseClickForm(object o)
        {
            MouseEventArgs e = o as MouseEventArgs;

            int keyCode = 27;  //27 - eskejp --> na wypadek jakby się nie udało znależć keycode :D
            // Two button columns (X 66-209 and 866-1009) by four rows (Y 236-294, 346-404,
            // 456-514, 566-624), with exclusive bounds. Example: (100, 250) falls in the left
            // column, first row, giving 112. A click outside every box keeps 27 and sends nothing.
            if (e.X < 210 && e.X > 65)
            {
                if (e.Y < 295 && e.Y > 235)
                    keyCode = 112;
                if (e.Y < 405 && e.Y > 345)
                    keyCode = 113;
                if (e.Y < 515 && e.Y > 455)
                    keyCode = 114;
                if (e.Y < 625 && e.Y > 565)
                    keyCode = 123;
            }
            if (e.X < 1010 && e.X > 865)
            {
                if (e.Y < 295 && e.Y > 235)
                    keyCode = 133;

                if (e.Y < 405 && e.Y > 345)
                    keyCode = 135;

                if (e.Y < 515 && e.Y > 455)
                    keyCode = 134;

                if (e.Y < 625 && e.Y > 565)
                    keyCode = 13;
            }

            if (keyCode != 27)
            {
                bool flaga = true;          //Sprawdzanie czy można rozpocząć wątek
                try
                {
                    // Check-and-set under MouseDownMonitor, so only one of several racing click
                    // threads claims the slot; the others return without sending.
                    Monitor.Enter(MouseDownMonitor);
                    if (!WaitForRefreshFlag)
                    {
                        WaitForRefreshFlag = true;
                        flaga = false;
                    }
                }
                finally
                {
                    Monitor.Exit(MouseDownMonitor);
                }

                if (flaga)      //Można wyjść i nic nie robić
                    return;

                try
                {
                    Monitor.Enter(KomunikacjaMonitor);
                    Stopwatch watch = new Stopwatch();
                    watch.Start();
                    do
                    {
                        try
                        {
                            // Same key command as RemoteDesktop_KeyDown, with success read from
                            // field 3.
                            RendatroFrame query = new RendatroFrame(FrameDirection.W2S, PoloczenieLibrary.PoloczenieClass.RsAdres, _address, "2", keyCode.ToString());
                            RendatroFrame response = RendatroFrame.Create(PoloczenieClass.Send(query.Content.AsBinary, TimeOut, true));
                            if (response.Fields[3].ToString() != "0")
                                Thread.Sleep(SleepPeriod);
                            else
                            {
                                break;
                            }
                        }
                        catch
                        {}
                    } while (watch.ElapsedMilliseconds < MouseTimeout);
                    watch.Stop();
                }
                finally
                {
                    Monitor.Exit(KomunikacjaMonitor);
                }
            }

        }
        #endregion
        #region MOUSEDOWN
        /// <summary>
        /// Wysłanie komunikatu kliknięcia dowolnego miejsca ekranu
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Accepts only left-button presses, and none while earlier input awaits a refresh or a
            // release.
            if (WaitForRefreshFlag || WaitForMouseUpFlag)
                return;
            if (e.Button != MouseButtons.Left)
                return;
            if (!PoloczenieClass.Connected)
                return;

            Thread t = new Thread(new ParameterizedThreadStart(GoForMouseKeyDown));
            t.Start(e);
        }

        [Obsolete("Nowak i Lis ma się dogadać co do kliknięcia u Nowaka jest click u Lisa push i up. Zrobiony drut")]
        private void GoForMouseKeyDown(Object o)
        {
            MouseEventArgs e = o as MouseEventArgs;
             RendatroFrame query;

            // Command "1" carries the screen coordinates. The newer protocol adds sub-command "1"
            // here; "3" is sent for moves and "2" on release, and these replies are checked in
            // field 2.
            if (!nowe272)
                query = new RendatroFrame(FrameDirection.W2S, PoloczenieLibrary.PoloczenieClass.RsAdres, _address, "1", e.X.ToString(), e.Y.ToString());
            else
                query = new RendatroFrame(FrameDirection.W2S, PoloczenieLibrary.PoloczenieClass.RsAdres, _address, "1", e.X.ToString(), e.Y.ToString(), "1");

            bool flaga = true;
            try
            {
                Monitor.Enter(MouseDownMonitor);
                // Claims the slot. With the newer protocol it also marks a release as owed, which
                // lets GoForMouseKeyUp and GoForMouseMove proceed.
                if (!(WaitForRefreshFlag || WaitForMouseUpFlag))
                {
                    WaitForRefreshFlag = true;
                    if (nowe272)
                        WaitForMouseUpFlag = true;
                    flaga = false;
                }
            }
            finally
            {
                Monitor.Exit(MouseDownMonitor);
            }

            if (flaga)
                return;


            // For the Pue 7L family no press frame is sent. The flags claimed above stay set until
            // the next fetch or a release clears them.
            if (PoloczenieClass.ScaleFamily == "Pue 7L") return;

            try
            {
                Monitor.Enter(KomunikacjaMonitor);
                Stopwatch watch = new Stopwatch();
                watch.Start();
                do
                {
                    try
                    {
                        RendatroFrame resp = RendatroFrame.Create(PoloczenieClass.Send(query.Content.AsBinary, TimeOut, true));
                        if (resp.Fields[2].ToString() != "0")
                            Thread.Sleep(SleepPeriod);
                        else
                        {
                            break;
                        }

                    }
                    catch
                    {}
                } while (watch.ElapsedMilliseconds < MouseTimeout);
                watch.Stop();
                if (nowe272 && PoloczenieClass.ScaleFamily != "Pue 7L")
                {
                    // Follows the press with a move one pixel down and right, held at 639 and 479
                    // at the edge. Example: (100, 200) sends (101, 201), and (640, 480) sends
                    // (639, 479).
                    int X = e.X == 640 ? 639 : e.X + 1;
                    int Y = e.Y == 480 ? 479 : e.Y + 1;
                    // The follow-up move gets its own MouseTimeout budget.
                    watch.Restart();
                    do
                    {
                        try
                        {
                            query = new RendatroFrame(FrameDirection.W2S, PoloczenieLibrary.PoloczenieClass.RsAdres, _address, "1", X.ToString(), Y.ToString(), "3");
                            RendatroFrame resp = RendatroFrame.Create(PoloczenieClass.Send(query.Content.AsBinary, TimeOut, true));
                            if (resp.Fields[2].ToString() != "0")
                                Thread.Sleep(SleepPeriod);
                            else
                            {
                                break;
                            }

                        }
                        catch
                        {}
                    } while (watch.ElapsedMilliseconds < MouseTimeout);
                    watch.Stop();
                }
            }
            finally
            {

                Monitor.Exit(KomunikacjaMonitor);
            }
        }
        #endregion
        #region MOUSEUP
        /// <summary>
        /// Wired only for newer software; ignored while a release thread is already running.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (MouseUpFlag || !nowe272)
                return;
            Thread t = new Thread(new ParameterizedThreadStart(GoForMouseKeyUp));
            t.Start(e);
        }

        private void GoForMouseKeyUp(Object o)
        {
            bool flaga = true;
            try
            {
                Monitor.Enter(MouseUpMonitor);
                if (!MouseUpFlag)
                {
                    MouseUpFlag = true;
                    flaga = false;
                }
            }
            finally
            {
                Monitor.Exit(MouseUpMonitor);
            }
            if (flaga)
                return;
            MouseEventArgs e = o as MouseEventArgs;

            Stopwatch watch = new Stopwatch();
            watch.Start();
            // The release can arrive before the press thread has claimed the slot. So this waits
            // up to 2 * MouseTimeout (1200 ms), in 50 ms steps, for WaitForMouseUpFlag; if it
            // never comes, the release is dropped.
            while (!WaitForMouseUpFlag && watch.ElapsedMilliseconds < MouseTimeout * 2)
                Thread.Sleep(50);
            watch.Reset();
            if (!WaitForMouseUpFlag)
            {
                MouseUpFlag = false;
            }
            else
            {
                try
                {
                    // Taking the lock here also makes the release wait until the press thread has
                    // sent its frames.
                    Monitor.Enter(KomunikacjaMonitor);
                    watch.Start();
                    do
                    {
                        try
                        {
                            RendatroFrame query = new RendatroFrame(FrameDirection.W2S, PoloczenieLibrary.PoloczenieClass.RsAdres, _address, "1", e.X.ToString(), e.Y.ToString(), "2");
                            RendatroFrame response = RendatroFrame.Create(PoloczenieClass.Send(query.Content.AsBinary, TimeOut, true));
                            if (response.Fields[2].ToString() != "0")
                                Thread.Sleep(SleepPeriod);
                            else
                                break;
                        }
                        catch (Exception)
                        {

                        }
                    } while (watch.ElapsedMilliseconds < MouseTimeout);
                    watch.Stop();
                    // Clearing both flags inside the lock ends the drag. A move thread waiting on
                    // the lock then sees WaitForMouseUpFlag false and sends nothing.
                    WaitForMouseUpFlag = false;
                    MouseUpFlag = false;
                }
                finally
                {
                    Monitor.Exit(KomunikacjaMonitor);
                }
            }
        }
        #endregion
        #region MOUSEMOVE

        /// <summary>
        /// Moves are forwarded only between a sent press and its release, one thread at a time.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMoveFlag || !WaitForMouseUpFlag || MouseUpFlag || !PoloczenieClass.Connected)
                return;
            Thread t = new Thread(new ParameterizedThreadStart(GoForMouseMove));
            t.Start(e);
        }

        private void GoForMouseMove(Object o)
        {
            MouseEventArgs e = o as MouseEventArgs;
            Stopwatch watch = new Stopwatch();
            bool flaga = true;
            try
            {
                Monitor.Enter(MouseMoveMonitor);
                if (!MouseMoveFlag)
                {
                    MouseMoveFlag = true;
                    flaga = false;
                }
            }
            finally
            {
                Monitor.Exit(MouseMoveMonitor);
            }
            if (flaga)
                return;
            try
            {
                Monitor.Enter(KomunikacjaMonitor);
                // Checked again after taking the lock, because the release may have finished while
                // this thread waited.
                if (!WaitForMouseUpFlag)
                {
                    MouseMoveFlag = false;
                    return;
                }
                watch.Start();
                do
                {
                    try
                    {
                        // Sends the pointer position with sub-command "3", the same one used for
                        // the move after the press.
                        RendatroFrame query = new RendatroFrame(FrameDirection.W2S, PoloczenieLibrary.PoloczenieClass.RsAdres, _address, "1", e.X.ToString(), e.Y.ToString(), "3");
                        RendatroFrame response = RendatroFrame.Create(PoloczenieClass.Send(query.Content.AsBinary, TimeOut, true));
                        if (response.Fields[2].ToString() != "0")
                            Thread.Sleep(SleepPeriod);
                        else
                            break;
                    }
                    catch 
                    {}
                } while (watch.ElapsedMilliseconds < MouseTimeout);
                watch.Stop();
                MouseMoveFlag = false;
            }
            finally
            {
                Monitor.Exit(KomunikacjaMonitor);
            }
        }
        #endregion
#endregion

        #region HY-PUE101
        /// <summary>
        /// Handles clicks on the HY keypad strip. Like Form1_MouseClick, the click is ignored until
        /// the screen refreshes after the previous input.
        /// </summary>
        private void pictureBox2_MouseClick(object sender, MouseEventArgs e)
        {
            if (WaitForRefreshFlag)
                return;
            if (!PoloczenieClass.Connected)
                return;

            Thread t = new Thread(new ParameterizedThreadStart(GoForMouseClickFormHY));
            t.Start(e);
        }

        private void GoForMouseClickFormHY(object o)
        {
            MouseEventArgs e = o as MouseEventArgs;

            int keyCode = 27;  //27 - eskejp --> na wypadek jakby się nie udało znależć keycode :D
            // Each rectangle is tested with its own if, so where rectangles overlap the last match
            // wins. Example: (680, 120) first matches the Y 37-705 band and gets 8, then the
            // 101-148 box and ends as 190. Unlike GoForMouseClickForm, a click that matches
            // nothing still sends 27.
            if (e.X > 591 && e.X < 637 && e.Y > 36 && e.Y < 85)
                keyCode = 48;
            if (e.X > 318 && e.X < 364 && e.Y > 36 && e.Y < 85)
                keyCode = 49;
            if (e.X > 387 && e.X < 432 && e.Y > 36 && e.Y < 85)
                keyCode = 50;
            if (e.X > 455 && e.X < 500 && e.Y > 36 && e.Y < 85)
                keyCode = 51;
            if (e.X > 523 && e.X < 569 && e.Y > 36 && e.Y < 85)
                keyCode = 52;
            if (e.X > 591 && e.X < 637 && e.Y > 36 && e.Y < 85)
                keyCode = 53;
            if (e.X > 318 && e.X < 364 && e.Y > 100 && e.Y < 149)
                keyCode = 54;
            if (e.X > 387 && e.X < 432 && e.Y > 100 && e.Y < 149)
                keyCode = 55;
            if (e.X > 455 && e.X < 500 && e.Y > 100 && e.Y < 149)
                keyCode = 56;
            if (e.X > 523 && e.X < 569 && e.Y > 100 && e.Y < 149)
                keyCode = 57;

            if (e.X > 660 && e.X < 705 && e.Y > 36 && e.Y < 706)
                keyCode = 8;
            if (e.X > 660 && e.X < 705 && e.Y > 100 && e.Y < 149)
                keyCode = 190;
            if (e.X > 137 && e.X < 195 && e.Y > 61 && e.Y < 110)       //FUNCTION
                keyCode = 128;
            if (e.X > 219 && e.X < 282 && e.Y > 61 && e.Y < 110)       //STAT -
                keyCode = 129;
            if (e.X > 591 && e.X < 637 && e.Y > 100 && e.Y < 149)
                keyCode = 0x30;
            if (e.X > 819 && e.X < 883 && e.Y > 61 && e.Y < 110)
                keyCode = 0x86;
            if (e.X > 896 && e.X < 969 && e.Y > 61 && e.Y < 110)       //ENTER
                keyCode = 0x0D;
            if (e.X > 55 && e.X < 114 && e.Y > 61 && e.Y < 110)       //ESCAPE
                keyCode = 0x1B;

            bool flaga = true;          //Sprawdzanie czy można rozpocząć wątek
            try
            {
                Monitor.Enter(MouseDownMonitor);
                if (!WaitForRefreshFlag)
                {
                    WaitForRefreshFlag = true;
                    flaga = false;
                }
            }
            finally
            {
                Monitor.Exit(MouseDownMonitor);
            }
            if (flaga)      //Można wyjść i nic nie robić
                return;



            try
            {
                Monitor.Enter(KomunikacjaMonitor);
                Stopwatch watch = new Stopwatch();
                watch.Start();
                do
                {
                    try
                    {
                        RendatroFrame query = new RendatroFrame(FrameDirection.W2S, PoloczenieLibrary.PoloczenieClass.RsAdres, _address, "2", keyCode.ToString());
                        RendatroFrame response = RendatroFrame.Create(PoloczenieClass.Send(query.Content.AsBinary, TimeOut, true));
                        if (response.Fields[3].ToString() != "0")
                            Thread.Sleep(SleepPeriod);
                        else
                        {
                            break;
                        }
                    }
                    catch
                    {
                        
                    }
                } while (watch.ElapsedMilliseconds < MouseTimeout);
                watch.Stop();
            }
            finally
            {
                Monitor.Exit(KomunikacjaMonitor);
            }

        }
        #endregion

        #region DESIGNER
        /// <summary>
        /// Disposes the designer components; backgroundWorker1 is disposed separately in
        /// Form1_FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pictureBox1 is 640x480, the size of a frame, and pictureBox2 stays hidden until
        /// SetSizeHY shows it. StretchImage scales the keypad picture to the strip, so
        /// GoForMouseClickFormHY's rectangles are in that control's client coordinates.
        /// </summary>
        private void InitializeComponent()
        {
            this.StatusLabel = new Label();
            this.pictureBox1 = new PictureBox();
            this.timer1 = new System.Windows.Forms.Timer();
            this.backgroundWorker1 = new BackgroundWorker();
            this.Opuźnienia_label = new Label();
            this.pictureBox2 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.BackColor = Color.Transparent;
            this.StatusLabel.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.StatusLabel.ForeColor = Color.White;
            this.StatusLabel.Location = new Point(367, 62);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new Size(75, 24);
            this.StatusLabel.TabIndex = 0;
            this.StatusLabel.Text = "Offline";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(220, 149);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(640, 480);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // Opuźnienia_label
            // 
            this.Opuźnienia_label.AutoSize = true;
            this.Opuźnienia_label.BackColor = Color.Transparent;
            this.Opuźnienia_label.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.Opuźnienia_label.ForeColor = Color.White;
            this.Opuźnienia_label.Location = new Point(367, 102);
            this.Opuźnienia_label.Name = "Opuźnienia_label";
            this.Opuźnienia_label.Size = new Size(0, 24);
            this.Opuźnienia_label.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = DockStyle.Bottom;
            this.pictureBox2.Image = Edytor_Parametrów.Properties.Resources.PUE_HY101;
            this.pictureBox2.Location = new Point(0, 482);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(1064, 170);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            this.pictureBox2.MouseClick += new MouseEventHandler(this.pictureBox2_MouseClick);
            // 
            // RemoteDesktop
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Edytor_Parametrów.Properties.Resources.pue7;
            this.ClientSize = new Size(1064, 652);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.Opuźnienia_label);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.StatusLabel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "RemoteDesktop";
            this.ShowIcon = false;
            this.Text = "RemoteDesktop";
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.Form1_Load);
            this.KeyDown += new KeyEventHandler(this.RemoteDesktop_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.RemoteDesktop_KeyPress);
            this.KeyUp += new KeyEventHandler(this.RemoteDesktop_KeyUp);
            this.MouseClick += new MouseEventHandler(this.Form1_MouseClick);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
