/*
 * Lays out seven 128×95 status tiles: five main tiles in a row inside this panel, and two extra
 * tiles stacked above it on the parent form. Initialize moves the extras onto the form.
 * SetTileType changes a tile's type, and Rebuild then positions every tile and shows or hides the
 * extras by type. _extraTop records where the visible extras landed. HideExtras hides both extras
 * and parks them at x 640.
 */
namespace Pue7.Pue7Utils
{
    using System.Drawing;
    using System.Windows.Forms;

    internal class StatusTilePanel : UserControl
    {
        #region Fields

        /// <summary>
        /// Indices 0–4 are children of this panel. Indices 5 and 6 are the extras: the constructor
        /// does not add them here, and Initialize adds them to the form.
        /// </summary>
        private readonly StatusTile[] _tiles = new StatusTile[7];

        /// <summary>
        /// Form-relative top that Rebuild last gave a visible extra tile; it keeps its old value
        /// when a rebuild shows no extras.
        /// </summary>
        private int _extraTop;

        #endregion

        #region Constructors and Destructors

        public StatusTilePanel()
        {
            for (int i = 0; i < this._tiles.Length; i++)
            {
                this._tiles[i] = new StatusTile { Size = new Size(128, 95), Type = ETileType.None };
                if (i <= 4)
                {
                    this.Controls.Add(this._tiles[i]);
                }
            }
        }

        #endregion

        #region Public Properties

        public int ExtraTiles
        {
            get
            {
                // Counts extras whose type is not None, from 0 to 2, whatever their current
                // visibility.
                return (this._tiles[5].Type == ETileType.None ? 0 : 1) + (this._tiles[6].Type == ETileType.None ? 0 : 1);
            }
        }

        public StatusTile[] Tiles
        {
            get
            {
                return this._tiles;
            }
        }

        public int ExtraTop
        {
            get
            {
                return this._extraTop;
            }
        }

        #endregion

        #region Properties

        public static int HEIGHT
        {
            get
            {
                return 95;
            }
        }

        #endregion

        #region Public Methods and Operators

        public void Initialize(Form parent)
        {
            // The extras belong to the form, not the panel, so the coordinates Rebuild gives them
            // are form coordinates and can lie above this panel.
            parent.Controls.Add(this._tiles[5]);
            parent.Controls.Add(this._tiles[6]);
        }

        public bool SetTileType(int idx, ETileType type)
        {
            // An out-of-range index changes nothing and returns false. For the extras, visibility
            // follows the new type only after the next Rebuild.
            if (idx < 0 || idx >= this._tiles.Length)
            {
                return false;
            }

            this._tiles[idx].Type = type;

            return true;
        }

        /// <summary>
        ///   The hide extras.
        /// </summary>
        public void HideExtras()
        {
            this._tiles[5].Visible = false;
            // 640 is 5 × 128, the x just past the five main tiles.
            this._tiles[5].Left = 640;
            this._tiles[5].Refresh();
            this._tiles[6].Visible = false;
            this._tiles[6].Left = 640;
            this._tiles[6].Refresh();
        }

        #endregion

        #region Methods

        /// <summary>
        ///   The rebuild.
        /// </summary>
        public void Rebuild()
        {
            int height = StatusTilePanel.HEIGHT;
            int top = 0;
            int left = 0;

            this.Height = height;
            for (int i = 0; i < this._tiles.Length; i++)
            {
                this._tiles[i].Left = left;
                this._tiles[i].Top = top;
                // Main tiles get x 0, 128, 256, 384, 512. After tile 4, top becomes this.Top − 95
                // and left goes back to 512. Tile 5 then sits at x 512 and tile 6 at 384, or at
                // 512 if tile 5 is None. With Top 400, the extras sit at y 305.
                if (i > 4)
                {
                    if (this._tiles[i].Type == ETileType.None)
                    {
                        this._tiles[i].Visible = false;
                    }
                    else
                    {
                        this._tiles[i].Visible = true;
                        left -= 128;
                        this._extraTop = top;
                    }

                    // Keeps each extra drawn over the form's other controls.
                    this._tiles[i].BringToFront();
                }
                else
                {
                    left += 128;
                    if (i == 4)
                    {
                        top = this.Top - HEIGHT;
                        left -= 128;
                    }
                }
            }

            // Repaints all seven tiles after every position and visibility change.
            for (int k = 0; k < this._tiles.Length; k++)
            {
                this._tiles[k].Refresh();
            }
        }

        private void RebuildOld()
        {
            int height = HEIGHT;
            int top = 0;
            int left = 0;

            // If any extra has a type, the panel height becomes 190 and rows start at y 128. The
            // step at tile 4 then moves the extras' top to 33.
            if (this._tiles[5].Type != ETileType.None || this._tiles[6].Type != ETileType.None)
            {
                height = 190;
                top = 128;
            }

            this.Height = height;
            for (int i = 0; i < this._tiles.Length; i++)
            {
                this._tiles[i].Left = left;
                this._tiles[i].Top = top;
                if (i > 4)
                {
                    if (this._tiles[i].Type == ETileType.None)
                    {
                        this._tiles[i].Visible = false;
                    }
                    else
                    {
                        this._tiles[i].Visible = true;
                        left -= 128;
                    }
                }
                else
                {
                    left += 128;
                    if (i == 4)
                    {
                        top -= 95;
                        left -= 128;
                    }
                }
            }
        }

        #endregion
    }
}
