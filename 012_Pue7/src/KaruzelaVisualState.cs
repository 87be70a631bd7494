/*
 * Draws a three-weight carousel with previous, current and next captions plus a centred
 * description into an offscreen bitmap the size of the control, and OnPaint only copies that
 * bitmap to the screen. PokazEtap and Clear replace the shown Etap through the EtapKomparacji
 * setter, which stores and redraws only when Equals reports a difference. Resize replaces the
 * bitmap with one of the new size and draws the current Etap into it again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pue7
{
    public class KaruzelaVisualState : UserControl
    {
        /// <summary>
        /// f1 is for the side captions, f2 for the larger middle caption and f3 for the description
        /// line.
        /// </summary>
        Font f1 = new Font(FontFamily.GenericSansSerif, 30, FontStyle.Bold);
        Font f2 = new Font(FontFamily.GenericSansSerif, 42, FontStyle.Bold);
        Font f3 = new Font(FontFamily.GenericSansSerif, 26, FontStyle.Bold);
        Brush brush = new SolidBrush(Color.Blue);
        Size minControlSize = new Size(230, 192);
        Etap etap = new Etap();
        Etap EtapKomparacji
        {
            get 
            { 
                return etap; 
            }
            set 
            {
                // An equal value changes nothing, so the field is not replaced and no redraw or
                // invalidate happens.
                if (!etap.Equals(value))
                {
                    EtapChanged(value);
                }
            }
        }
        #region --- Bitmap -----------------
        private Bitmap bitmap = null;
        public KaruzelaVisualState()
        {
            InitializeComponent();
            // Width and Height here are the designer size of 230x250 set by InitializeComponent.
            bitmap = new Bitmap(Width, Height);
            Clear();
        }
        private void EtapChanged(Etap etap)
        {
            this.etap = etap;
            Redraw();
            Invalidate();
        }
        /// <summary>
        /// Left empty so no background is painted under the bitmap, which already covers the whole
        /// control.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) { }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Limits drawing to the invalidated rectangle, so copying the full-size bitmap only
            // touches that area.
            e.Graphics.Clip = new Region(e.ClipRectangle);
            e.Graphics.DrawImage(bitmap, 0, 0);
            base.OnPaint(e);
        }

        void Redraw()
        {
            Graphics gr = Graphics.FromImage(bitmap);
            // The grey fill covers the whole bitmap and wipes out the previous frame before the
            // new one is drawn.
            gr.FillRectangle(new SolidBrush(Color.FromArgb(208, 208, 208)), 0, 0, Width, Height);

            // The two side weights sit at y 50 (x 10 and 164), and the larger middle one sits
            // higher at (76, 10); each caption is drawn over its weight, red for the neighbours
            // and lime for the current one.
            gr.DrawImage(ResourcesDLL.Properties.Resources.odwaznik100tlo, 10, 50);
            gr.DrawImage(ResourcesDLL.Properties.Resources.odwaznik140tlo, 76, 10);
            gr.DrawImage(ResourcesDLL.Properties.Resources.odwaznik100tlo, 164, 50);
            gr.DrawString(etap.prev, f1, new SolidBrush(Color.Red), 14, 95);
            gr.DrawString(etap.act, f2, new SolidBrush(Color.Lime), 83, 70);
            gr.DrawString(etap.next, f1, new SolidBrush(Color.Red), 169, 95);

            // The text is centred by measuring it first: with Width 230 and a measured width of
            // 100, x is 115 - 50 = 65, always on line y 150.
            SizeF size = gr.MeasureString(etap.desc, f3);
            gr.DrawString(etap.desc, f3, new SolidBrush(Color.Black), Width / 2 - size.Width / 2, 150);
            gr.Dispose();
        }
        public void Clear()
        {
            EtapKomparacji = new Etap("", "", "", "");
        }
        public void PokazEtap(string w1, string w2, string w3, string desc)
        {
            EtapKomparacji = new Etap(w1, w2, w3, desc);
        }
        /// <summary>
        /// Looks up a named object in the ResourcesDLL resource manager and casts it to Image; any
        /// exception, such as an object that is not an image, gives null instead.
        /// </summary>
        public static Image GetImage(string name)
        {
            try
            {
                System.Resources.ResourceManager rm = ResourcesDLL.Properties.Resources.ResourceManager;
                Image res = (Image)rm.GetObject(name);
                return res;
            }
            catch (Exception) { }
            return null;
        }
        #endregion

        private void KaruzelaVisualState_Resize(object sender, EventArgs e)
        {
            // The new bitmap matches the new size, and Redraw fills it with the current Etap
            // before Invalidate shows it.
            bitmap = new Bitmap(Width, Height);
            Redraw();
            Invalidate();
        }

        private void KaruzelaVisualState_Click(object sender, EventArgs e)
        {

        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Czyszczenie wszelkich używanych zasobów.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przypadku przeciwnym.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KaruzelaVisualState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "KaruzelaVisualState";
            this.Size = new System.Drawing.Size(230, 250);
            this.Click += new System.EventHandler(this.KaruzelaVisualState_Click);
            this.Resize += new System.EventHandler(this.KaruzelaVisualState_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }

}
