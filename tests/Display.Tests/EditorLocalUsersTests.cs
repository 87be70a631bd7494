using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevicesControls;
using Display.DialogForms;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The login window against the local users of the editor's local base (in a new base): the
    /// first login creates its user, then another name, a wrong password and an empty name are
    /// refused with a message while the window stays, and the user's own password lets in again.
    /// </summary>
    public class EditorLocalUsersTests
    {
        static readonly string Base = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CFRReader", "Databases", "localDb.dat");

        /// <summary>Types into the login window and presses OK; returns the text of the message it shows, or null when it let in.</summary>
        static string Try(EditorWindow w, LoginFormForm login, string user, string password)
        {
            login.BeginInvoke((Action)(() =>
            {
                ((TextBox)EditorWindow.Field(login, "_user")).Text = user;
                ((TextBox)EditorWindow.Field(login, "_password")).Text = password;
                login.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }));
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
            {
                var box = w.Opened<MessageForm>();
                if (box != null)
                {
                    string said = EditorWindow.Get(box, () => ((Control)EditorWindow.Field(box, "labelControl1")).Text);
                    box.Invoke((Action)box.Close);
                    Assert.True(EditorWindow.Get(login, () => login.Visible));
                    return said;
                }
                if (w.Opened<LoginFormForm>() == null) return null;
            }
            throw new TimeoutException("the login window neither let in nor said why");
        }

        [Fact]
        public void FirstLoginCreatesTheUserOthersAreRefusedWithAMessage()
        {
            byte[] kept = File.Exists(Base) ? File.ReadAllBytes(Base) : null;
            SQLiteConnection.ClearAllPools();
            if (kept != null) File.Delete(Base);
            EditorWindow w = null;
            try
            {
                w = new EditorWindow(new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "Pue 7" }, Application.Run); // "operator", no password
                w.Press("loguotButton_Click");
                var login = w.Find<LoginFormForm>();
                string wrong = Translations.TransDict.Slownik.Translate("ID.LoginFormForm.Błędny użytkownik lub hasło", false);

                Assert.Equal(wrong, Try(w, login, "anna", ""));
                Assert.Equal(wrong, Try(w, login, "operator", "Tajne.1"));
                Assert.Equal(wrong, Try(w, login, "", "Tajne.1")); // the service login, with a wrong password
                Assert.Null(Try(w, login, "operator", ""));
            }
            finally
            {
                w?.Close();
                SQLiteConnection.ClearAllPools();
                if (File.Exists(Base)) File.Delete(Base);
                if (kept != null) File.WriteAllBytes(Base, kept);
            }
        }
    }
}
