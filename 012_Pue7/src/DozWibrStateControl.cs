/*
 * Shows a 320x51 status strip: a picture for the current dosing state on the left, two
 * right-aligned bold text lines in the middle and a fixed image on the right. The constructor
 * builds the child controls and then shows the Stop picture. After that, callers change the
 * picture with SetState and the text with UpdateTextInfo.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
    public class DozWibrStateControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelCorrection;
        private System.Windows.Forms.Label labelLastMeas;
        private System.Windows.Forms.PictureBox pictureBoxOpis;
        private System.Windows.Forms.PictureBox pictureBoxState;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DozWibrStateControl));
            this.labelCorrection = new System.Windows.Forms.Label();
            this.labelLastMeas = new System.Windows.Forms.Label();
            this.pictureBoxOpis = new System.Windows.Forms.PictureBox();
            this.pictureBoxState = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // labelCorrection
            // 
            this.labelCorrection.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.labelCorrection.Location = new System.Drawing.Point(146, 5);
            this.labelCorrection.Name = "labelCorrection";
            this.labelCorrection.Size = new System.Drawing.Size(105, 20);
            this.labelCorrection.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLastMeas
            // 
            this.labelLastMeas.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.labelLastMeas.Location = new System.Drawing.Point(146, 26);
            this.labelLastMeas.Name = "labelLastMeas";
            this.labelLastMeas.Size = new System.Drawing.Size(105, 20);
            this.labelLastMeas.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBoxOpis
            // 
            this.pictureBoxOpis.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxOpis.Image")));
            this.pictureBoxOpis.Location = new System.Drawing.Point(257, 0);
            this.pictureBoxOpis.Name = "pictureBoxOpis";
            this.pictureBoxOpis.Size = new System.Drawing.Size(51, 51);
            // 
            // pictureBoxState
            // 
            this.pictureBoxState.Location = new System.Drawing.Point(20, 0);
            this.pictureBoxState.Name = "pictureBoxState";
            this.pictureBoxState.Size = new System.Drawing.Size(84, 51);
            // 
            // DozWibrStateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(199)))), ((int)(((byte)(231)))));
            this.Controls.Add(this.pictureBoxState);
            this.Controls.Add(this.pictureBoxOpis);
            this.Controls.Add(this.labelLastMeas);
            this.Controls.Add(this.labelCorrection);
            this.Name = "DozWibrStateControl";
            this.Size = new System.Drawing.Size(320, 51);
            this.ResumeLayout(false);

        }
        public DozWibrStateControl()
        {
            InitializeComponent();
            // This has to run after InitializeComponent, because pictureBoxState only exists from
            // then on, and it makes the control open showing the Stop picture rather than an empty
            // box.
            SetState(EDozowWibrState.Stop);
        }
        public void SetState(EDozowWibrState state)
        {
            // Each listed state picks its own resource image; any other value leaves img null,
            // which clears the picture.
            Image img = null;
            switch (state)
            {
                case EDozowWibrState.Stop: img = ResourcesDLL.Properties.Resources.WibrPostoj; break;
                case EDozowWibrState.Zerowanie: img = ResourcesDLL.Properties.Resources.WibrZerowanie; break;
                case EDozowWibrState.Dozowanie: img = ResourcesDLL.Properties.Resources.WibrDozowanie; break;
                case EDozowWibrState.Zapisywanie: img = ResourcesDLL.Properties.Resources.WibrWazenie; break;
                case EDozowWibrState.OczekiwanieNaZsyp: img = ResourcesDLL.Properties.Resources.WibrZezwZsypu; break;
                case EDozowWibrState.Zsypywanie: img = ResourcesDLL.Properties.Resources.WibrZsyp; break;
            }
            pictureBoxState.Image = img;
        }

        /// <summary>
        /// Both strings are shown exactly as passed, with no formatting; lastMeas goes to the lower
        /// label (y 26) and correction to the upper one (y 5).
        /// </summary>
        public void UpdateTextInfo(string lastMeas, string correction)
        {
            labelLastMeas.Text = lastMeas;
            labelCorrection.Text = correction;
        }
    }
}
