/*
 * Hosts a horizontal strip of KBMenuTouchControl pages under a scrollable tab header, and only one
 * page is in view at a time. Each page added as a child control is moved into an inner MenuPanel,
 * kept sorted by Order, and given a matching KBMenuHeaderItemTouchControl tab in the header. Mouse
 * input on a page is scaled and forwarded to the header, and header movement is scaled back to
 * slide every page, so dragging either one scrolls both. When the header's CurrentControl changes,
 * pages are laid out so the chosen one sits at x = 0, and the up/down arrows follow its vertical
 * position. Layout stays off until OnCreateControl builds the control tree and clears
 * Initialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MiroVex.Touch
{
    public class KBExtendedMenuTouchControl : Panel, INotifyPropertyChanged
    {
        /// <summary>
        /// Index into _menus of the page whose LocationChanged drives the up/down arrows. The
        /// handler is moved to the new page on each switch.
        /// </summary>
        private int _currentMenu;
        /// <summary>
        /// True from construction until OnCreateControl. While it is set, SetSizeAndPosition does
        /// nothing.
        /// </summary>
        public bool Initialization;
        private Color _arrowColor;
        private Color _headerSelectedBackColor;
        private Color _headerHoveringBackColor;
        private Color _headerRegularTextColor;
        private int _headerFontSize;

        /// <summary>
        /// Pages in ascending Order, so list index i matches header tab i and Header.CurrentControl
        /// can index it directly.
        /// </summary>
        private List<KBMenuTouchControl> _menus;
        private System.Windows.Forms.Panel HeaderPanel;
        public KBMenuHeaderTouchControl Header;
        private PictureBox RightArrow;
        private PictureBox LeftArrow;
        private PictureBox UpArrow;
        private PictureBox DownArrow;
        private Panel MenuPanel;
        private Panel BodyPanel;

        public KBExtendedMenuTouchControl()
        {
            _currentMenu = 0;
            Initialization = true;
            _arrowColor = Color.FromArgb(200, 200, 200, 200);
            _headerSelectedBackColor = Color.FromArgb(255, 111, 123, 135);
            _headerHoveringBackColor = Color.Black;
            _headerRegularTextColor = Color.FromArgb(235, 255, 255, 255);
            _headerFontSize = ModuleText.DefaultFontSize;

            _menus = new List<KBMenuTouchControl>();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            Header = new KBMenuHeaderTouchControl();
            RightArrow = new PictureBox();
            LeftArrow = new PictureBox();
            UpArrow = new PictureBox();
            DownArrow = new PictureBox();
            this.MenuPanel = new System.Windows.Forms.Panel();
            this.BodyPanel = new System.Windows.Forms.Panel();

			// Designer setup runs first, and everything after it overrides the defaults it sets.
			InitializeComponent();

			this.DoubleBuffered = true;

            // Tabs use 80% of the module default size. For example, a default of 20 gives 16.
            _headerFontSize = (int)Math.Round(_headerFontSize * 0.8f);

            this.BackColor = Color.FromArgb(255, 41, 53, 65);
            HeaderPanel.BackColor = Color.Black;

            HeaderPanel.Name = "HeaderPanel";
            RightArrow.Dock = DockStyle.Right;
            RightArrow.SizeMode = PictureBoxSizeMode.CenterImage;
            RightArrow.Width = 10;
            HeaderPanel.Controls.Add(RightArrow);
            LeftArrow.Dock = DockStyle.Left;
            LeftArrow.SizeMode = PictureBoxSizeMode.CenterImage;
            LeftArrow.Width = 10;
            HeaderPanel.Controls.Add(LeftArrow);
            // The panel height tracks the header, so the fixed 100 set below holds only until the
            // header first resizes.
            Header.SizeChanged += (s, e) => HeaderPanel.Height = Header.Height;
            // HeaderRegularBackColor reads HeaderPanel.BackColor, so this copies the black set
            // just above onto the header. Swapping these lines would change the header colour.
            Header.BackColor = HeaderRegularBackColor;
            HeaderPanel.BackColor = HeaderRegularBackColor;
            HeaderPanel.Controls.Add(Header);
            HeaderPanel.BackColor = HeaderRegularBackColor;
            HeaderPanel.Dock = DockStyle.Top;
            HeaderPanel.Height = 100;
            UpArrow.Dock = DockStyle.Top;
            UpArrow.SizeMode = PictureBoxSizeMode.CenterImage;
            UpArrow.Height = 10;
            DownArrow.Dock = DockStyle.Bottom;
            DownArrow.SizeMode = PictureBoxSizeMode.CenterImage;
            DownArrow.Height = 10;
            MenuPanel.Dock = DockStyle.Fill;
            BodyPanel.Dock = DockStyle.Fill;
            // Draws the arrow bitmaps from _arrowColor, which must already be assigned.
            SetArrows();

            Header.LocationChanged += (s, e) =>
            {
                // The side arrows show when header tabs run past the left or right edge of
                // HeaderPanel.
                LeftArrow.Visible = Header.Location.X < 0;
                RightArrow.Visible = Header.Location.X + Header.Width > HeaderPanel.Width;

                if (_menus.Count == 0) return;

                // Ratio of tab width to page width, e.g. 100 / 400 = 0.25. First() needs at least
                // one header tab whenever a page exists.
                var modifier = (double)Header.MenuItems.First().Width / MenuPanel.Width;
                // The first page's target X is the header's shift from GetPosition(0) divided by
                // the ratio, and offset is how far the first page is from that target. For
                // example, with the header 25 px left of GetPosition(0), a ratio of 0.25 and the
                // first page at 0, offset = 0 - (-100) = 100, so every page moves 100 px left.
                var offset = (int)Math.Round(_menus.First().Location.X - (Header.Location.X - Header.GetPosition(0)) / modifier);

                foreach (var item in _menus)
                {
                    // Shifting every page by the same amount keeps their MenuPanel.Width spacing.
                    item.Location = new Point(item.Location.X - offset, item.Location.Y);
                }
            };
            Header.PropertyChanged += (s, e) =>
            {
                // Header.CurrentControl is the only source for which page is current.
                if (e.PropertyName == "CurrentControl") CurrentMenuChanged();
            };

            // Page widths and positions are recomputed on every resize.
            this.SizeChanged += (s, e) => SetSizeAndPosition();
        }

        /// <summary>
        /// Lays the pages out, then moves the arrow handler from the old page to the header's
        /// current one and refreshes the arrows. With no pages nothing is wired.
        /// Header.CurrentControl is used as an index without a range check of its own.
        /// </summary>
        public void CurrentMenuChanged()
        {
            SetSizeAndPosition();

            if(_menus.Count > _currentMenu)
            {
                // Unhooking the previous page first stops it from still toggling the arrows after
                // a switch.
                if(_currentMenu >= 0) _menus[_currentMenu].LocationChanged -= UpdateArrowsVisibility;
                _currentMenu = Header.CurrentControl;
                _menus[_currentMenu].LocationChanged += UpdateArrowsVisibility;
                // Called directly so the arrows are correct before the new page next moves.
                UpdateArrowsVisibility(_menus[_currentMenu], EventArgs.Empty);
            }
        }

        /// <summary>
        /// Sizes each page to MenuPanel and places it (i - current) widths from the left, keeping
        /// its Y so vertical scroll survives. For example, with three pages, width 300 and current
        /// 1, X = -300, 0, 300.
        /// </summary>
        public void SetSizeAndPosition()
        {
            // Skipped until OnCreateControl has built the panel tree.
            if (Initialization) return;
            for (int i = 0; i < _menus.Count; i++)
            {
                _menus[i].Width = MenuPanel.Width;
                _menus[i].Location = new Point((i - Header.CurrentControl) * MenuPanel.Width, _menus[i].Location.Y);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Initialization = false;

            // Fill panels are added after their Top/Bottom siblings because WinForms docks the
            // last-added controls first. The arrows and header claim their edges, and the Fill
            // panel gets the rest.
            BodyPanel.Controls.Add(UpArrow);
            BodyPanel.Controls.Add(DownArrow);
            BodyPanel.Controls.Add(MenuPanel);
            Controls.Add(BodyPanel);
            Controls.Add(HeaderPanel);
            // Every page returns to the origin before the first tab is selected, and
            // CurrentMenuChanged then spreads them horizontally.
            foreach (var item in _menus) item.Location = new Point();
            Header.CurrentControl = 0;
            CurrentMenuChanged();
        }

        /// <summary>
        /// Routes KBMenuTouchControl children into MenuPanel and gives each a header tab. In design
        /// mode, or for any other control, normal handling applies.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (this.DesignMode || !(e.Control is KBMenuTouchControl))
            {
                base.OnControlAdded(e);
                // A child named "MenuPanel" that takes this path is hidden.
                if (e.Control.Name == "MenuPanel") e.Control.Visible = false;
                return;
            }

            var menu = e.Control as KBMenuTouchControl;
            // Provisional spot, Order widths to the right. SetSizeAndPosition replaces it once
            // layout is enabled.
            menu.Location = new Point(menu.Order * MenuPanel.Width, 0);
            // Page X is scaled into tab coordinates and passed to the current tab with Y fixed at
            // 1, so dragging a page drives the header's own drag handling and, through its
            // LocationChanged, the pages. For example, 200 px on a 400 px page with 100 px tabs
            // becomes 50. Down and up are forwarded the same way.
            menu.MouseMove += (s, ep) =>
            {
                var modifier = (double)Header.MenuItems.First().Width / MenuPanel.Width;
                var args = new MouseEventArgs(ep.Button, ep.Clicks, (int)Math.Round(ep.X * modifier), 1, ep.Delta);
                Header.Control_MouseMove(Header.MenuItems[Header.CurrentControl], args);
            };
            menu.MouseDown += (s, ep) =>
            {
                var modifier = (double)Header.MenuItems.First().Width / MenuPanel.Width;
                var args = new MouseEventArgs(ep.Button, ep.Clicks, (int)Math.Round(ep.X * modifier), 1, ep.Delta);
                Header.Control_MouseDown(Header.MenuItems[Header.CurrentControl], args);
            };
            menu.MouseUp += (s, ep) =>
            {
                var modifier = (double)Header.MenuItems.First().Width / MenuPanel.Width;
                var args = new MouseEventArgs(ep.Button, ep.Clicks, (int)Math.Round(ep.X * modifier), 1, ep.Delta);
                Header.Control_MouseUp(Header.MenuItems[Header.CurrentControl], args);
            };
            _menus.Add(menu);
            // Re-sorted on every add, so pages may arrive in any Order.
            _menus = (_menus.OrderBy(x => x.Order)).ToList();
            // Adding the page to MenuPanel moves it out of this control's own Controls.
            MenuPanel.Controls.Add(menu);

            // The tab copies the page's size and Order plus the header text colour and font size.
            // Back colours reach tabs only through the header colour setters.
            var newItem = new KBMenuHeaderItemTouchControl();
            newItem.Size = menu.Size;
            newItem.Order = menu.Order;
            newItem.TextColor = HeaderTextColor;
            newItem.Text = menu.MenuName;
            newItem.FontSize = _headerFontSize;
            // Keeps the tab caption in step with later page renames.
            menu.PropertyChanged += (s, ee) =>
            {
                if (ee.PropertyName == "MenuName") newItem.Text = menu.MenuName;
            };
            Header.Controls.Add(newItem);
        }

        /// <summary>
        /// The up arrow shows when the current page is scrolled above the panel top, and the down
        /// arrow when its bottom lies below the panel. For example, with page height 500, panel 300
        /// and Y = -100, the bottom is at 400, so both are visible.
        /// </summary>
        private void UpdateArrowsVisibility(object sender, EventArgs e)
        {
            UpArrow.Visible = (_menus[_currentMenu].Location.Y < 0);
            DownArrow.Visible = (_menus[_currentMenu].Location.Y + _menus[_currentMenu].Height > MenuPanel.Height);
        }

        /// <summary>
        /// Builds one 200x10 strip and derives the other three by flipping and rotating copies, so
        /// all four share colour and notch shape.
        /// </summary>
        private void SetArrows()
        {
            Bitmap _upArrowBmp = new Bitmap(200, 10);

            using (Graphics gv = Graphics.FromImage(_upArrowBmp))
            {
                Module.SetGraphic(gv);
                // SourceCopy makes the transparent triangle replace pixels. Normal blending would
                // leave the fill unchanged.
                gv.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                gv.FillRectangle(new SolidBrush(_arrowColor), 0, 0, 200, 10);
                // Cuts a transparent notch whose tip touches the bottom edge, pointing down.
                gv.FillPolygon(new SolidBrush(Color.Transparent), new Point[]{new Point(100, 10),
                                                                            new Point(92, 1),
                                                                            new Point(108, 1)});
            }

            Bitmap _downArrowBmp = new Bitmap(_upArrowBmp);
            // Vertical flip, so the notch points up.
            _downArrowBmp.RotateFlip(RotateFlipType.Rotate180FlipX);

            Bitmap _leftArrowBmp = new Bitmap(_upArrowBmp);
            // A clockwise quarter turn gives a 10x200 strip with the notch pointing left.
            _leftArrowBmp.RotateFlip(RotateFlipType.Rotate90FlipNone);

            Bitmap _rightArrowBmp = new Bitmap(_leftArrowBmp);
            // Horizontal flip, so the notch points right.
            _rightArrowBmp.RotateFlip(RotateFlipType.RotateNoneFlipX);

            LeftArrow.Image = _leftArrowBmp;
            RightArrow.Image = _rightArrowBmp;
            // UpArrow gets the upward-pointing strip and DownArrow the original downward one.
            UpArrow.Image = _downArrowBmp;
            DownArrow.Image = _upArrowBmp;
        }

        /// <summary>
        /// Changing it redraws all four arrow bitmaps.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public Color ArrowColor
        {
            get { return _arrowColor; }
            set
            {
                if (_arrowColor == value) return;
                _arrowColor = value;
                SetArrows();
                NotifyPropertyChanged("ArrowColor");
            }
        }

        [System.ComponentModel.Browsable(true)]
        public bool HeaderVisible
        {
            get { return HeaderPanel.Visible; }
            set
            {
                HeaderPanel.Visible = value;
            }
        }

        /// <summary>
        /// Stored as HeaderPanel.BackColor itself. The setter pushes it to the header and to the
        /// tabs present at that moment.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public Color HeaderRegularBackColor
        {
            get { return HeaderPanel.BackColor; }
            set
            {
                if (HeaderPanel.BackColor == value) return;

                HeaderPanel.BackColor = value;
                Header.BackColor = value;

                foreach (var item in Header.MenuItems) item.RegularBackColor = value;
                NotifyPropertyChanged("HeaderRegularBackColor");
            }
        }

        /// <summary>
        /// Applied to the tabs that exist when set. Tabs created later keep their own default.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public Color HeaderSelectedBackColor
        {
            get { return _headerSelectedBackColor; }
            set
            {
                if (_headerSelectedBackColor == value) return;
                _headerSelectedBackColor = value;
                foreach (var item in Header.MenuItems) item.SelectedBackColor = value;
                NotifyPropertyChanged("HeaderSelectedBackColor");
            }
        }

        [System.ComponentModel.Browsable(true)]
        public Color HeaderHoveringBackColor
        {
            get { return _headerHoveringBackColor; }
            set
            {
                if (_headerHoveringBackColor == value) return;
                _headerHoveringBackColor = value;
                foreach (var item in Header.MenuItems) item.HoveringBackColor = value;
                NotifyPropertyChanged("HeaderHoveringBackColor");
            }
        }

        /// <summary>
        /// Also copied to each tab created later in OnControlAdded.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public Color HeaderTextColor
        {
            get { return _headerRegularTextColor; }
            set
            {
                if (_headerRegularTextColor == value) return;
                _headerRegularTextColor = value;
                foreach (var item in Header.MenuItems) item.TextColor = value;
                NotifyPropertyChanged("HeaderTextColor");
            }
        }

        /// <summary>
        /// Starts at the scaled constructor value and is also copied to tabs created later.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int HeaderFontSize
        {
            get { return _headerFontSize; }
            set
            {
                if (_headerFontSize == value) return;
                _headerFontSize = value;
                foreach (var item in Header.MenuItems) item.FontSize = value;
                NotifyPropertyChanged("HeaderFontSize");
            }
        }


        /// <summary>
        /// Wywoływany przy zmianie właściwości.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Powiadamia o wystąpieniu zmiany parametru.
        /// </summary>
        private void NotifyPropertyChanged(String tekst)
        {
            // Does nothing when there are no subscribers.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(tekst));
        }

        /// <summary>
        /// Padding of BodyPanel, which insets the arrows and pages but not the header.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public Padding PanelPadding
        {
            get { return BodyPanel.Padding; }
            set { BodyPanel.Padding = value; }
        }

        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Czyszczenie wszystkich używanych zasobów.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
			this.SuspendLayout();
            // 
            // KBExtendedMenuTouchControl
            // 
            this.Name = "KBExtendedMenuTouchControl";
            this.Size = new System.Drawing.Size(348, 323);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
