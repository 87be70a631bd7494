/*
 * Wraps a DevExpress CheckEdit as the labeled editor and lets only presses near its left edge
 * toggle it. SetMainControl accepts only a CheckEdit, clears its caption and hooks three handlers.
 * A mouse press records in Change whether it fell within 15 pixels of the left. EditValueChanging
 * cancels the change when it did not, and CheckedChanged copies Checked to DataValue and raises
 * this control's CheckedChanged event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace DevicesControls
{
    /// <summary>
    /// Kontrolka do edycji danych z kontrolka boolean
    /// </summary>
    public class LabeledCheckEditControl : LabeledEditControl
    {
        //Event który jest wywoływany jeżeli wartość zmieni się
        public event EventHandler CheckedChanged = new EventHandler(delegate { });
        //Zmienna stanowiąca o tym czy można zmienić wartość
        private Boolean Change = true;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Konstruktor domyślny kontrolki
        /// </summary>
        public LabeledCheckEditControl()
        {
            InitializeComponent();

            SetMainControl(new DevExpress.XtraEditors.CheckEdit(), false);
            if (mainControl != null)
                LabelText = "LabeledCheckEditControl:";
        }

        public override void SetMainControl(Control value, bool newSizeOfControl = true)
        {
            // Any other control type is ignored without error.
            if (!(value is DevExpress.XtraEditors.CheckEdit))
                return;
            DevExpress.XtraEditors.CheckEdit auxin = value as DevExpress.XtraEditors.CheckEdit;
            // The box shows no caption of its own; the visible text comes from LabelText.
            auxin.Text = String.Empty;

            base.SetMainControl(value, newSizeOfControl);

            mainControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainControl_MouseClick);
            // Change is updated only on a mouse press, so a keyboard toggle follows the last
            // recorded press.
            auxin.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(delegate(Object s, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { if (!Change) e.Cancel = true; });
            // CheckedChanged starts with an empty handler, so it can be raised without a null
            // check.
            auxin.CheckedChanged += new EventHandler(delegate(Object sender, EventArgs e) { DataValue=Checked; CheckedChanged(this, EventArgs.Empty); });
        }
        /// <summary>
        /// Właściwość zczytująca wartość kontrolki
        /// </summary>
        public Boolean Checked
        {
            get { return (mainControl as DevExpress.XtraEditors.CheckEdit).Checked; }
            set { (mainControl as DevExpress.XtraEditors.CheckEdit).Checked = value; }
        }
        /// <summary>
        /// Metoda używana do zczytywania współrzędnej który określa
        /// czy można edytować wartość, anie wywoływać przycisk
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainControl_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // E.g. a press at X = 10 allows the toggle, while one at X = 40 blocks it.
            if (e.X > 15)
                Change = false;
            else
                Change = true;
        }
        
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace)).BeginInit();
            this.SuspendLayout();
            // 
            // this
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "LabeledCheckEditControl";
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
