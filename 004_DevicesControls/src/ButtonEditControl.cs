using System;

namespace DevicesControls
{
    /// <summary>
    /// A labelled button; ButtonClicked is raised on its click.
    /// </summary>
    public class ButtonEditControl : LabeledEditControl
    {
        public event EventHandler ButtonClicked;

        public ButtonEditControl()
        {
            var button = new DevExpress.XtraEditors.SimpleButton();
            button.Text = "...";
            button.Click += (s, e) => { if (ButtonClicked != null) ButtonClicked(this, e); };
            SetMainControl(button, false);
        }

        public DevExpress.XtraEditors.SimpleButton Button
        {
            get { return mainControl as DevExpress.XtraEditors.SimpleButton; }
        }

        /// <summary>
        /// The text on the button.
        /// </summary>
        public string ButtonLabel
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }
    }
}
