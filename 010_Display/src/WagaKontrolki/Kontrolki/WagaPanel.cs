using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WagaKontrolki.Komunikacja;

namespace WagaKontrolki.Kontrolki
{
    /// <summary>
    /// The live weight panel of the main window: while started it asks its Communicator for a
    /// reading in the background and shows mass, unit, platform and the stable/zero/tare marks.
    /// </summary>
    public class WagaPanel : UserControl
    {
        private readonly Label _masa = new Label();
        private readonly Label _opis = new Label();
        private Thread _worker;
        private volatile bool _started;

        public WagaPanel()
        {
            _masa.Dock = DockStyle.Fill;
            _masa.TextAlign = ContentAlignment.MiddleRight;
            _masa.Font = new Font(FontFamily.GenericSansSerif, 28f, FontStyle.Bold);
            _masa.Text = "---";
            _opis.Dock = DockStyle.Bottom;
            _opis.Height = 20;
            Controls.Add(_masa);
            Controls.Add(_opis);
            // Clicks on the labels count as clicks on the panel (the main window switches the platform).
            _masa.MouseClick += (s, e) => OnMouseClick(e);
            _opis.MouseClick += (s, e) => OnMouseClick(e);
        }

        /// <summary>The source of the readings.</summary>
        public Communicator Komunikator { get; set; }

        /// <summary>True between Start and Stop.</summary>
        public bool Started { get { return _started; } }

        /// <summary>Number of the platform shown (from 1).</summary>
        public int Platforma { get { return Komunikator == null ? 1 : Komunikator.NumerPlatformy; } }

        /// <summary>Milliseconds between two readings.</summary>
        public int Interval { get; set; } = 300;

        public void Start()
        {
            if (_started || Komunikator == null) return;
            _started = true;
            _worker = new Thread(Loop) { IsBackground = true, Name = "WagaPanel" };
            _worker.Start();
        }

        public void Stop()
        {
            _started = false;
        }

        private void Loop()
        {
            while (_started)
            {
                Communicator k = Komunikator;
                if (k != null)
                {
                    try
                    {
                        k.Pomiar();
                        string masa = k.Masa;
                        string opis = string.Format("P{0}  {1}{2}{3}", k.NumerPlatformy, k.Stabilny ? "[stab] " : "", k.Zero ? "[0] " : "", k.Tara != 0 ? "[T " + k.Tara + "]" : "");
                        string jednostka = k.Jednostka;
                        if (IsHandleCreated && !IsDisposed)
                            BeginInvoke((Action)(() => { _masa.Text = masa + " " + jednostka; _opis.Text = opis; }));
                    }
                    catch (Exception)
                    {
                    }
                }
                Thread.Sleep(Interval);
            }
        }

        protected override void Dispose(bool disposing)
        {
            _started = false;
            base.Dispose(disposing);
        }
    }
}
