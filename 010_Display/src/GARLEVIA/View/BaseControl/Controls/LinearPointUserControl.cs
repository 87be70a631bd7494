/*
 * Edits one point as a row of a counter label, a mass field and a correction field. Any text
 * change in either field raises the control's ValueChanged. The getters parse the text on every
 * read, so the text fields are the only storage. On load, each field gets a regular-expression
 * mask built from the current culture's decimal separator.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.GARLEVIA.View.BaseControl.Controls
{
    public class LinearPointUserControl : XtraUserControl
    {
        private DevExpress.XtraEditors.TextEdit textEditMass;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditCorrection;
        private DevExpress.XtraEditors.LabelControl labelControlCounter;

        private System.ComponentModel.IContainer components = null;

        public event EventHandler ValueChanged;

        /// <summary>
        /// Empty or unparsable text reads as 0, because TryParse sets the out value to 0 on
        /// failure. The setter formats with the current culture and so raises ValueChanged.
        /// </summary>
        public double Mass
        {
            get
            {
                double value;
                double.TryParse(this.textEditMass.Text, out value);
        
                return value;
            }
            set
            {
                this.textEditMass.Text = value.ToString();
            }
        }
        /// <summary>
        /// Parses and formats the same way as Mass.
        /// </summary>
        public double Correction
        {
            get
            {
                double value;
                double.TryParse(this.textEditCorrection.Text, out value);
        
                return value;
            }
            set
            {
                this.textEditCorrection.Text = value.ToString();
            }
        }
        /// <summary>
        /// Write-only. It replaces the designer's "00" placeholder, so for example 5 shows as "5".
        /// </summary>
        public byte CountNumber
        {
            set
            {
                this.labelControlCounter.Text = value.ToString();
            }
        }
        
        #region Constructor

        public LinearPointUserControl()
        {
            InitializeComponent();

            // Masks are applied on Load, so they follow the culture that is current when the
            // control first loads.
            this.Load += LinearPointUserControl_Load;

            this.textEditCorrection.TextChanged += textEdit_TextChanged;
            this.textEditMass.TextChanged += textEdit_TextChanged;
        }


        #endregion

        /// <summary>
        /// Shared by both fields. The sender passed on is the control itself, so subscribers can't
        /// tell which field changed.
        /// </summary>
        void textEdit_TextChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
        
        private void LinearPointUserControl_Load(object sender, EventArgs e)
        {
            textEditCorrection.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // With "." as separator the mask is -?\d+(\.\d+)?|\d*, and with "," it is
            // -?\d+(,\d+)?|\d*. The \d* alternative also accepts empty text or bare digits.
            textEditCorrection.Properties.Mask.EditMask = @"-?\d+(" + (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." ? @"\." : Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d+)?|\d*";
            textEditMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditMass.Properties.Mask.EditMask = @"-?\d+(" + (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." ? @"\." : Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d+)?|\d*";
        }

        #region Component Designer generated code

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
            this.textEditMass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCorrection = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCounter = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorrection.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditMass
            // 
            this.textEditMass.Location = new System.Drawing.Point(30, 0);
            this.textEditMass.Name = "textEditMass";
            this.textEditMass.Size = new System.Drawing.Size(100, 20);
            this.textEditMass.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(136, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = ":";
            // 
            // textEditCorrection
            // 
            this.textEditCorrection.Location = new System.Drawing.Point(146, 0);
            this.textEditCorrection.Name = "textEditCorrection";
            this.textEditCorrection.Size = new System.Drawing.Size(100, 20);
            this.textEditCorrection.TabIndex = 2;
            // 
            // labelControlCounter
            // 
            this.labelControlCounter.Location = new System.Drawing.Point(3, 3);
            this.labelControlCounter.Name = "labelControlCounter";
            this.labelControlCounter.Size = new System.Drawing.Size(12, 13);
            this.labelControlCounter.TabIndex = 3;
            this.labelControlCounter.Text = "00";
            // 
            // LinearPointUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlCounter);
            this.Controls.Add(this.textEditCorrection);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditMass);
            this.Name = "LinearPointUserControl";
            this.Size = new System.Drawing.Size(250, 20);
            ((System.ComponentModel.ISupportInitialize)(this.textEditMass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorrection.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
