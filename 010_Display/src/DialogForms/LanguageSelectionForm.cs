using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.DialogForms
{
    /// <summary>
    /// Lets the user pick the language of the window; LanguageChanged reports the choice (the main
    /// window then restarts in that language).
    /// </summary>
    public class LanguageSelectionForm : XtraForm
    {
        public event Action<LanguageSelected> LanguageChanged;

        public LanguageSelectionForm()
        {
            Text = "Language";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = new System.Drawing.Size(200, 80);
            var pl = new Button { Text = "Polski", Dock = DockStyle.Top };
            var en = new Button { Text = "English", Dock = DockStyle.Top };
            pl.Click += (s, e) => Choose(LanguageSelected.PL);
            en.Click += (s, e) => Choose(LanguageSelected.GB);
            Controls.Add(en);
            Controls.Add(pl);
        }

        private void Choose(LanguageSelected language)
        {
            Close();
            LanguageChanged?.Invoke(language);
        }
    }
}
