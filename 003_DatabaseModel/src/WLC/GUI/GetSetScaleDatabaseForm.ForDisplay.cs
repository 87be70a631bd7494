using System;
using System.Windows.Forms;
using DatabaseModel.CommonBase;

namespace DatabaseModel.WLC.GUI
{
    /// <summary>
    /// The window 010's WLC controller opens to read the last records of the scale's alibi
    /// memory into its data set. The alibi read command of these scales is not described anywhere
    /// in the code base, so the window reads nothing: it tells the user so and the data set stays
    /// as it was.
    /// </summary>
    public class GetSetScaleDatabaseForm : Form
    {
        public GetSetScaleDatabaseForm(string connectionString, Direction direction, WLC.DataSet.WLC_DataSet dataSet, int amount)
        {
            Text = "Alibi";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(320, 90);
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Reading the alibi memory of this scale is not available." });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
