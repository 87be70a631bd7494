using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Display.DialogForms;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The editor's main window as the program shows it, at the 1280x1024 of a maximized window and after a resize:
    /// the button row (with the read button and the language/settings panel) on top, the side menu left, the page
    /// right of it and the status line at the bottom.
    /// </summary>
    public class EditorLayoutTests
    {
        [Fact]
        public void MainWindowPlacesButtonsMenuPageAndStatusAndFollowsAResize()
        {
            var w = new EditorWindow(new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "HY 10" }, main => { main.Show(); Application.Run(); });
            try
            {
                string[] names = { "simpleButton1", "WczytajWaga_simpleButton", "Zamknij_simpleButton", "panelControl1", "MenuLeft_panelControl", "MainPanel_panelControl", "Status_labelControl" };
                foreach (var size in new[] { new Size(1280, 1024), new Size(1000, 700) })
                {
                    Rectangle[] at = EditorWindow.Get(w.Main, () =>
                    {
                        w.Main.WindowState = FormWindowState.Normal;
                        w.Main.ClientSize = size;
                        return names.Select(n => (Control)EditorWindow.Field(w.Main, n)).Select(c => c.Visible ? c.Bounds : Rectangle.Empty).ToArray();
                    });
                    Rectangle connect = at[0], read = at[1], close = at[2], flags = at[3], menu = at[4], page = at[5], status = at[6];
                    Assert.All(new[] { connect, read, close, flags }, b => Assert.True(b.Width > 0 && b.Top < 10, b.ToString()));
                    Assert.True(connect.Right <= read.Left && read.Right <= close.Left && flags.Right > size.Width - 10, flags.ToString());
                    Assert.True(menu.Left < 10 && menu.Top >= connect.Bottom && menu.Width == 204, menu.ToString());
                    Assert.True(page.Left >= menu.Right && page.Right > size.Width - 10 && page.Top == menu.Top && page.Bottom <= status.Top, page.ToString());
                    Assert.True(status.Bottom > size.Height - 10 && status.Bottom <= size.Height, status.ToString());
                }
            }
            finally
            {
                w.Close();
            }
        }
    }
}
