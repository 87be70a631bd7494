using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pue7;

namespace Display.PUE7_HY.View.Database.EditForms
{
    /// <summary>
    /// The dialog a nutrition-fact field of the product edit form opens: the field's text in a
    /// box of several lines; Result is the edited text once the dialog is confirmed.
    /// </summary>
    public class NutriEditForm : XtraForm
    {
        private readonly MemoEdit _text = new MemoEdit();
        private readonly SimpleButton _okButton = new SimpleButton();
        private readonly SimpleButton _cancelButton = new SimpleButton();

        public NutriEditForm(string text)
        {
            StartPosition = FormStartPosition.CenterParent;
            _text.Dock = DockStyle.Fill;
            _text.Text = text;
            _okButton.Dock = DockStyle.Bottom;
            _okButton.DialogResult = DialogResult.OK;
            _okButton.Text = Txt.Get(Etxt.buttonOK);
            _cancelButton.Dock = DockStyle.Bottom;
            _cancelButton.DialogResult = DialogResult.Cancel;
            _cancelButton.Text = Txt.Get(Etxt.buttonCancel);
            Controls.Add(_text);
            Controls.Add(_okButton);
            Controls.Add(_cancelButton);
            AcceptButton = _okButton;
            CancelButton = _cancelButton;
        }

        /// <summary>The edited text.</summary>
        public string Result
        {
            get { return _text.Text; }
        }
    }
}
