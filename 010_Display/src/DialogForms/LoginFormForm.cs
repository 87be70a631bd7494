using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DatabaseModel.Helper;
using DevExpress.XtraEditors;
using DevicesControls;
using Translations;

namespace Display.DialogForms
{
    /// <summary>
    /// The login window shown at start and after the automatic logout. The users of the editor
    /// are the local users of 003 (SQLiteHelper, the local base): with no user yet, the first
    /// login creates its user; otherwise the name and password must match, and an empty name is
    /// the service login (CheckUserAndPassword). A refused login says so and the window stays.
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
                UserName = _user.Text.Trim();
                IsLogedCorrect = LogIn(UserName, _password.Text);
                if (IsLogedCorrect)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                var m = new MessageForm(TransDict.Slownik.Translate("ID.Błąd", false),
                    TransDict.Slownik.Translate("ID.LoginFormForm.Błędny użytkownik lub hasło", false),
                    new Dictionary<string, MessageForm.Funkcja>() { { TransDict.Slownik.Translate("ID.OK", false), null } });
                m.SetIcon(MessageForm.EIcon.Error);
                m.ShowDialog(this);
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

        private static bool LogIn(string user, string password)
        {
            bool any = SQLiteHelper.UserExists();
            if (user.Length > 0 && !any)
                return SQLiteHelper.AddNewUser(user, password);
            return SQLiteHelper.CheckUserAndPassword(user, password);
        }

        public bool IsLogedCorrect { get; private set; }

        public string UserName { get; private set; }
    }
}
