using System.Windows.Forms;

namespace DatabaseModel.CommonBase
{
    /// <summary>
    /// The alibi window of the R and WLC scales (their GetSetScaleDatabaseForm): the alibi read
    /// command of these scales is not described anywhere in the code base, so the window reads
    /// nothing: it tells the user so and the data set stays as it was.
    /// </summary>
    public class AlibiUnavailableForm : Form
    {
        public AlibiUnavailableForm()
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
