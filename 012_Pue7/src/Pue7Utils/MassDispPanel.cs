/*
 * Lays out up to four mass displays, each paired with a bargraph, in one of four fixed schemes
 * picked by Orientation, and sizes the panel to the area its shown controls cover. The constructor
 * creates all four pairs at once. It gives every display the device's four platforms and wires
 * each display's NewMeas event, so each measurement reaches the bargraph with the same index.
 * FactorX, FactorY, Orientation and PlatformsCount only store values. recalcValues must be called
 * afterwards to assign platforms, set the static MassDisplay flags and redo the layout.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using Pue7.MultiDeviceCommunication;
using Pue7XXXX;

namespace Pue7.Pue7Utils
{
    public class MassDispPanel : UserControl
    {
        #region Private Fields (14) 

        /// <summary>
        /// Sets the number of display/bargraph pairs built in the constructor; each plain scheme
        /// table has this many rectangles, and each combo table has twice as many.
        /// </summary>
        private const int MAX_PLATFORMS_COUNT = 4;

        /// <summary>
        /// A 2×2 grid of 320×56 cells in unscaled coordinates; Y and Height are multiplied by
        /// FactorY at layout time.
        /// </summary>
        private static readonly Rectangle[] SCHEME_H_FOUR = new Rectangle[]
        {
            new Rectangle(0, 0, 320, 56),
            new Rectangle(320, 0, 320, 56),
            new Rectangle(0, 56, 320, 56),
            new Rectangle(320, 56, 320, 56)
        };
        /// <summary>
        /// Chosen when one platform is shown: entry 0 spans the whole 640×112 area, while the other
        /// entries only position the hidden displays.
        /// </summary>
        private static readonly Rectangle[] SCHEME_H_ONE = new Rectangle[]
        {
            new Rectangle(0, 0, 640, 112),
            new Rectangle(320, 0, 320, 56),
            new Rectangle(0, 56, 320, 56),
            new Rectangle(320, 56, 320, 56)
        };
        /// <summary>
        /// A single column; each display sits 56 units below the previous one before scaling.
        /// </summary>
        private static readonly Rectangle[] SCHEME_V = new Rectangle[]
        {
            new Rectangle(0, 0, 320, 56),
            new Rectangle(0, 56, 320, 56),
            new Rectangle(0, 112, 320, 56),
            new Rectangle(0, 168, 320, 56)
        };
        /// <summary>
        /// Entries come in pairs: index i*2 is display i and i*2+1 is its bargraph, placed to the
        /// right in the same row. For example, platform 1 gets its display at (0,56) and its
        /// bargraph at (320,56).
        /// </summary>
        private static readonly Rectangle[] SCHEME_H_COMBO = new Rectangle[]
        {
            new Rectangle(0, 0, 320, 56),
            new Rectangle(320, 0, 320, 56),
            new Rectangle(0, 56, 320, 56),
            new Rectangle(320, 56, 320, 56),
            new Rectangle(0, 112, 320, 56),
            new Rectangle(320, 112, 320, 56),
            new Rectangle(0, 168, 320, 56),
            new Rectangle(320, 168, 320, 56)
        };
        /// <summary>
        /// Same pairing as the horizontal combo table, but in one column with each bargraph
        /// directly below its display, so platform 1 has its display at y 112 and its bargraph at y
        /// 168.
        /// </summary>
        private static readonly Rectangle[] SCHEME_V_COMBO = new Rectangle[]
        {
            new Rectangle(0, 0, 320, 56),
            new Rectangle(0, 56, 320, 56),
            new Rectangle(0, 112, 320, 56),
            new Rectangle(0, 168, 320, 56),
            new Rectangle(0, 224, 320, 56),
            new Rectangle(0, 280, 320, 56),
            new Rectangle(0, 336, 320, 56),
            new Rectangle(0, 392, 320, 56)
        };

        private System.ComponentModel.IContainer components;
        private EMassDispOrientation _orientation;
        private int _platformsCount;
        private int _platformsMaxCount;
        /// <summary>
        /// Parallel lists: bargraph i belongs to display i. onNewMeas and the combo layouts depend
        /// on this pairing.
        /// </summary>
        private List<MassDisplay> _displays = new List<MassDisplay>(MAX_PLATFORMS_COUNT);
        private List<Bargraf> _bargraphs = new List<Bargraf>(MAX_PLATFORMS_COUNT);
        private float _factorX = 1f;
        private float _factorY = 1f;

        #endregion Private Fields 

        #region Constructors (1) 

        /// <summary>
        /// Конструктор.
        /// </summary>
        public MassDispPanel()
        {
            InitializeComponent();

            _orientation = EMassDispOrientation.Horizontal;
            _platformsCount = 1;
            _platformsMaxCount = MAX_PLATFORMS_COUNT;

            for (int i = 0; i < MAX_PLATFORMS_COUNT; i++)
            {
                MassDisplay disp = new MassDisplay();
                
                //-- Add platforms
                Pue7Device dev = Pue7Device.Instance;
                // Every display receives the same four device platforms. When more than one
                // platform is shown, recalcValues picks display i's platform by calling
                // ChangePlatformNotSafe(i).
                disp.AddPlatform(dev[0]);
                disp.AddPlatform(dev[1]);
                disp.AddPlatform(dev[2]);
                disp.AddPlatform(dev[3]);
                
                _displays.Add(disp);
                this.Controls.Add(disp);
                // Bargraph i takes its settings from Config.DisplayBargrafConfig[i], so that
                // configuration needs an entry for each of the four indices.
                Bargraf bg = new Bargraf(Config.DisplayBargrafConfig[i]);
                _bargraphs.Add(bg);
                this.Controls.Add(bg);

                disp.NewMeas += new NewMeasOnDisplay(
                    onNewMeas);
                // Starts from the device's module count; setting PlatformsMaxCount later
                // overwrites this on every display.
                disp.PlatformCount = dev.WeighingModuleCount;
            }
            // Applies the initial state, which is a horizontal layout with one platform.
            recalcValues();
        }

        #endregion Constructors 

        #region Events (1) 

        /// <summary>
        /// Finds which display raised the event by reference comparison and passes the measurement
        /// to the bargraph at the same index; a sender that is not one of the four displays is
        /// ignored.
        /// </summary>
        private void onNewMeas(MassDisplay sender, IWeighingModule module, Meas meas)
        {
            if (sender == _displays[0])
            {
                _bargraphs[0].NewData(meas);
            }
            if (sender == _displays[1])
            {
                _bargraphs[1].NewData(meas);
            }
            if (sender == _displays[2])
            {
                _bargraphs[2].NewData(meas);
            }
            if (sender == _displays[3])
            {
                _bargraphs[3].NewData(meas);
            }
        }

        #endregion Events 

        #region Dispose (1) 
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose 

        #region Private Methods (5) 

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        private void recalcHorizontal()
        {
            // Width and Height are reset so the loop below can grow them to the extent of the
            // shown displays instead of keeping an earlier, larger size.
            this.Width = 0;
            this.Height = 0;

            Rectangle[] values = (_platformsCount == 1) ? SCHEME_H_ONE : SCHEME_H_FOUR;

            for (int i = 0; i < _displays.Count; i++)
            {
                MassDisplay d = _displays[i];
                // The plain layouts never show bargraphs.
                _bargraphs[i].Visible = false;

                if (i >= _platformsCount)
                {
                    d.Visible = false;
                }
                else
                {
                    d.Visible = true;
                }

                // Only Y and Height are scaled here. X and Width keep their table values, except
                // in the one-platform case below.
                Rectangle r = new Rectangle(values[i].X, values[i].Y, values[i].Width, values[i].Height);
                r.Y = (int)(r.Y * _factorY);
                r.Height = (int)(r.Height * _factorY);
                
                // With one platform, if the rectangle is shorter than the panel height so far
                // times FactorY, and the leftover height is under 20% of the rectangle's, the
                // rectangle takes that leftover height. this.Height is the extent reached so far
                // in this pass and starts at 0.
                if (_platformsCount == 1 && 
                    r.Height < this.Height * FactorY &&
                    (this.Height - r.Height) < (r.Height * 0.2f))
                {
                    r.Height = this.Height - r.Height;
                }
                // With one platform and FactorX exactly 0.5, display 0 is narrowed from 640 to
                // 320.
                if (_platformsCount == 1 && 
                    i == 0 && 
                    _factorX == 0.5)
                {
                    r.Width = (int)(r.Width * _factorX);
                }

                // Only shown displays extend the panel; hidden ones still get bounds. For two
                // platforms at factor 1, displays 0 and 1 give a panel of 640×56.
                if (i < _platformsCount)
                {
                    if (r.X + r.Width > this.Width)
                    {
                        this.Width = r.X + r.Width;
                    }
                    if (r.Y + r.Height > this.Height)
                    {
                        this.Height = r.Y + r.Height;
                    }
                }
                d.Bounds = r;
            }
        }

        private void recalcHorizontalCombo()
        {
            this.Width = 0;
            this.Height = 0;

            int width = 0;
            int height = 0;
            Rectangle[] values = SCHEME_H_COMBO;

            for (int i = 0; i < _displays.Count; i++)
            {
                MassDisplay d = _displays[i];
                Bargraf bg = _bargraphs[i];

                if (i >= _platformsCount)
                {
                    d.Visible = false;
                    bg.Visible = false;
                }
                else
                {
                    d.Visible = true;
                    bg.Visible = (bg.Type != EBargrafType.None);
                }

                // Display bounds come from the even entry and bargraph position from the odd one;
                // in this layout only vertical values are scaled, so with FactorY 1.5 display 1's
                // top goes from 56 to 84 and its height from 56 to 84.
                d.Bounds = values[i * 2];

                bg.Left = values[(i * 2) + 1].Left;
                bg.Top = values[(i * 2) + 1].Top;
                width = values[(i * 2) + 1].Width;
                height = values[(i * 2) + 1].Height;

                d.Top = (int)(d.Top * _factorY);
                d.Height = (int)(d.Height * _factorY);

                bg.Top = (int)(bg.Top * _factorY);
                height = (int)(height * _factorY);

                // The bargraph's current size is compared with the target, and Size is assigned
                // only when they differ.
                if (width != bg.Width || height != bg.Height)
                {
                    bg.Size = new Size(width, height);
                }

                // For each shown platform the bargraph's area counts toward the panel size even
                // when its Type is None and it is hidden.
                if (i < _platformsCount)
                {
                    if (d.Left + d.Width > this.Width)
                    {
                        this.Width = d.Left + d.Width;
                    }
                    if (d.Top + d.Height > this.Height)
                    {
                        this.Height = d.Top + d.Height;
                    }

                    if (bg.Left + bg.Width > this.Width)
                    {
                        this.Width = bg.Left + bg.Width;
                    }
                    if (bg.Top + bg.Height > this.Height)
                    {
                        this.Height = bg.Top + bg.Height;
                    }
                }
            }
        }

        private void recalcVertical()
        {
            this.Width = 0;
            this.Height = 0;

            Rectangle[] values = SCHEME_V;

            for (int i = 0; i < _displays.Count; i++)
            {
                MassDisplay d = _displays[i];
                _bargraphs[i].Visible = false;

                if (i >= _platformsCount)
                {
                    d.Visible = false;
                }
                else
                {
                    d.Visible = true;
                }

                // Left stays 0, while Top, Height and Width are all scaled.
                d.Bounds = values[i];
                d.Top = (int)(d.Top * _factorY);
                d.Height = (int)(d.Height * _factorY);
                d.Width = (int)(d.Width * _factorX);

                if (i < _platformsCount)
                {
                    if (d.Left + d.Width > this.Width)
                    {
                        this.Width = d.Left + d.Width;
                    }
                    if (d.Top + d.Height > this.Height)
                    {
                        this.Height = d.Top + d.Height;
                    }
                }
            }
        }

        private void recalcVerticalCombo()
        {
            this.Width = 0;
            this.Height = 0;

            int width = 0;
            int height = 0;
            Rectangle[] values = SCHEME_V_COMBO;

            for (int i = 0; i < _displays.Count; i++)
            {
                MassDisplay d = _displays[i];
                Bargraf bg = _bargraphs[i];

                if (i >= _platformsCount)
                {
                    d.Visible = false;
                    bg.Visible = false;
                }
                else
                {
                    d.Visible = true;
                    bg.Visible = (bg.Type != EBargrafType.None);
                }

                d.Bounds = values[i * 2];

                bg.Left = values[(i * 2) + 1].Left;
                bg.Top = values[(i * 2) + 1].Top;
                width = values[(i * 2) + 1].Width;
                height = values[(i * 2) + 1].Height;

                d.Top = (int)(d.Top * _factorY);
                d.Height = (int)(d.Height * _factorY);
                d.Width = (int)(d.Width * _factorX);

                bg.Top = (int)(bg.Top * _factorY);
                // Unlike the horizontal combo, bargraph width is scaled by FactorX as well. With
                // two platforms at factor 1, the panel ends up 320×224.
                width = (int)(width * _factorX);
                height = (int)(height * _factorY);

                if (width != bg.Width || height != bg.Height)
                {
                    bg.Size = new Size(width, height);
                }

                if (i < _platformsCount)
                {
                    if (d.Left + d.Width > this.Width)
                    {
                        this.Width = d.Left + d.Width;
                    }
                    if (d.Top + d.Height > this.Height)
                    {
                        this.Height = d.Top + d.Height;
                    }
                    if (bg.Left + bg.Width > this.Width)
                    {
                        this.Width = bg.Left + bg.Width;
                    }
                    if (bg.Top + bg.Height > this.Height)
                    {
                        this.Height = bg.Top + bg.Height;
                    }
                }
            }
        }

        #endregion Private Methods 

        #region Public Properties (7) 

        /// <summary>
        /// Множитель ширины. 
        /// Его можно менять вручную без пределов.
        /// </summary> 
        public float FactorX
        {
            get { return _factorX; }
            // Only stores the value; it affects layout at the next recalcValues call.
            set
            {
                if (_factorX == value)
                {
                    return;
                }

                _factorX = value;
            }
        }
        /// <summary>
        /// Множитель высоты. 
        /// Его можно менять вручную без пределов.
        /// </summary> 
        public float FactorY
        {
            get { return _factorY; }
            set
            {
                if (_factorY == value)
                {
                    return;
                }

                _factorY = value;
            }
        }
        public EMassDispOrientation Orientation
        {
            get
            {
                return _orientation;
            }
            // Only stores the value; a value that matches none of the four handled orientations
            // makes recalcValues leave the layout untouched.
            set
            {
                if (_orientation == value)
                {
                    return;
                }

                _orientation = value;
            }
        }
        public int PlatformsCount
        {
            get
            {
                return _platformsCount;
            }
            // Values above PlatformsMaxCount are ignored. There is no lower limit, and 0 hides
            // every display at the next layout.
            set
            {
                if (_platformsMaxCount < value)
                {
                    return;
                }
                if (_platformsCount == value)
                {
                    return;
                }
                _platformsCount = value;
            }
        }
        public int PlatformsMaxCount
        {
            get
            {
                return _platformsMaxCount;
            }
            // Pushes the new maximum to every display's PlatformCount, then lowers PlatformsCount
            // to it if the current count is larger.
            set
            {
                _platformsMaxCount = value;

                for (int i = 0; i < _displays.Count; i++)
                {
                    _displays[i].PlatformCount = _platformsMaxCount;
                }

                if (_platformsCount <= value)
                {
                    return;
                }
                _platformsCount = value;
            }
        }

        /// <summary>
        /// Разрешает выбор платформы.
        /// Устанавливает значение свойства AllowPlatformChanging для каждого дисплея.
        /// Говорить каждому ненужному дисплею "нельзя отключить платформу" смысла не имеет.
        /// Поэтому нужно указать максимальное количество дисплеев, отображающих соответствующую платформу.
        /// </summary>
        public bool AllowPlatformChanging
        {
            // Set-only. It reaches only the first PlatformsCount displays; the others keep their
            // earlier setting, so assign this after PlatformsCount.
            set
            {
                for (int i = 0; i < _platformsCount; i++)
                {
                    _displays[i].AllowPlatformChanging = value;
                }
            }
        }

        #endregion Public Properties 

        #region Public Methods (4) 

        /// <summary>
        /// Returns null for an out-of-range index instead of throwing.
        /// </summary>
        public MassDisplay getDisplay(int idx)
        {
            if (idx < 0)
            {
                return null;
            }

            if (idx >= _displays.Count)
            {
                return null;
            }

            return _displays[idx];
        }

        public Bargraf getBargraph(int idx)
        {
            if (idx < 0)
            {
                return null;
            }

            // The bound is checked against _displays, which always has the same length as
            // _bargraphs because the constructor adds them in pairs.
            if (idx >= _displays.Count)
            {
                return null;
            }

            return _bargraphs[idx];
        }

        /// <summary>
        /// Получение индекса данного индикатора.
        /// </summary>
        public int indexOf(MassDisplay disp)
        {
            // Gives -1 when the display does not belong to this panel.
            return _displays.IndexOf(disp);
        }

        public void recalcValues()
        {
            // The flags set here are static, so they affect every MassDisplay. With several
            // platforms, display i is bound to platform i and one-by-one changing is switched off;
            // AllowGlobalPlatformChanging is left as it was.
            if (_platformsCount > 1)
            {
                MassDisplay.AllowGlobalPlatformChangingOneByOne = false;
                for (int i = 0; i < _platformsCount; i++)
                {
                    _displays[i].ChangePlatformNotSafe(i);
                }
            }
            else
            {
                MassDisplay.AllowGlobalPlatformChanging = true;
                MassDisplay.AllowGlobalPlatformChangingOneByOne = true;
            }

            // Platform assignment must come before layout, because the layout methods only
            // position and show the displays.
            if (_orientation == EMassDispOrientation.Horizontal)
            {
                recalcHorizontal();
            }
            else if (_orientation == EMassDispOrientation.Vertical)
            {
                recalcVertical();
            }
            else if (_orientation == EMassDispOrientation.HorizontalCombo)
            {
                recalcHorizontalCombo();
            }
            else if (_orientation == EMassDispOrientation.VerticalCombo)
            {
                recalcVerticalCombo();
            }
        }

        #endregion Public Methods 
    }
}
