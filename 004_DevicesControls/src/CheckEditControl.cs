namespace DevicesControls
{
    /// <summary>
    /// A labelled check box; SetData binds its "Checked" property.
    /// </summary>
    public class CheckEditControl : CustomEditControl
    {
        public CheckEditControl()
        {
            var check = new DevExpress.XtraEditors.CheckEdit();
            check.Text = string.Empty;
            check.CheckedChanged += (s, e) =>
            {
                DataValue = check.Checked;
                if (CheckChanged != null) CheckChanged(this, e);
            };
            SetMainControl(check, false);
        }

        /// <summary>
        /// Raised after a change of Checked, once DataValue holds the new state.
        /// </summary>
        public event System.EventHandler CheckChanged;

        /// <summary>
        /// Binds Checked to the given state, as 010 calls it with a bool alone.
        /// </summary>
        public void SetData(bool data)
        {
            SetData(data, "Checked");
        }

        public bool Checked
        {
            get { return ((DevExpress.XtraEditors.CheckEdit)mainControl).Checked; }
            set { ((DevExpress.XtraEditors.CheckEdit)mainControl).Checked = value; }
        }
    }
}
