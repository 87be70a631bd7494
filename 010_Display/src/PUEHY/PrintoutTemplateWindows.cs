using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.PUEHY
{
    /// <summary>The printers of the terminal (the devices page numbers them 1 to 3).</summary>
    public enum EDrukarka
    {
        Drukarka_1 = 1,
        Drukarka_2,
        Drukarka_3
    }

    /// <summary>The language code of the window, naming the folder of the language's template files.</summary>
    public static class Languages
    {
        public static string Language_Code
        {
            get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant(); }
        }
    }

    /// <summary>
    /// The printout template editor: shown at once (modal) on the given text; Changed and Text
    /// tell whether and how the user changed it.
    /// </summary>
    public class KBWzorzecEdit : IDisposable
    {
        private readonly XtraForm _form = new XtraForm();

        public KBWzorzecEdit(string text, string prefix, string languageFolder, string templateFolder, string importName)
        {
            Text = text ?? string.Empty;
            var box = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, Text = Text };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            _form.Text = templateFolder;
            _form.StartPosition = FormStartPosition.CenterScreen;
            _form.ClientSize = new System.Drawing.Size(520, 360);
            _form.Controls.Add(box);
            _form.Controls.Add(ok);
            _form.AcceptButton = null;
            if (_form.ShowDialog() == DialogResult.OK && box.Text != Text)
            {
                Text = box.Text;
                Changed = true;
            }
        }

        public bool Changed { get; private set; }

        public string Text { get; private set; }

        public void Dispose()
        {
            _form.Dispose();
        }
    }

    /// <summary>
    /// The test label window of a printer: it shows the template being tested. The terminal's
    /// test print command is not described in the code base, so nothing is sent.
    /// </summary>
    public class KBTestoweNaklejki_Wszystko : XtraForm
    {
        public KBTestoweNaklejki_Wszystko(EDrukarka printer, string template)
        {
            Text = printer.ToString();
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(420, 300);
            Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = template ?? string.Empty });
        }
    }
}
