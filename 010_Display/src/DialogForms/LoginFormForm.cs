using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.DialogForms
{
    /// <summary>
    /// The login window shown at start and after the automatic logout. The users of the editor
    /// are kept in the E2R database, which cannot be reached here; the window takes the user name
    /// (the Windows user by default) and the login counts as correct when a name is given.
    /// </summary>
    public class LoginFormForm : XtraForm
    {
        private readonly TextBox _user = new TextBox { Dock = DockStyle.Top, Text = Environment.UserName };
        private readonly TextBox _password = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };

        public LoginFormForm()
        {
            Text = "Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(280, 130);
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                IsLogedCorrect = _user.Text.Trim().Length > 0;
                UserName = _user.Text.Trim();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(_password);
            Controls.Add(new Label { Text = "Password", Dock = DockStyle.Top, Height = 16 });
            Controls.Add(_user);
            Controls.Add(new Label { Text = "User", Dock = DockStyle.Top, Height = 16 });
            Controls.Add(cancel);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public bool IsLogedCorrect { get; private set; }

        public string UserName { get; private set; }
    }
}
