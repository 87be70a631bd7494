using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevicesControls;
using Display.DialogForms;
using Pue7;

namespace Display.PUE7
{
    /// <summary>
    /// Editor of a PUE 7 text pattern (printout, display line, additional display). The pattern is
    /// plain text in which "{n}" stands for variable n of Pue7.Var.Var.Varibles (as the terminal
    /// reads it, e.g. the default printout "{0}"); the list under the text inserts the chosen
    /// variable at the cursor. Every change is handed to the update function.
    /// </summary>
    public class TextWithVariables : LabeledEditControl
    {
        private static List<KeyValuePair<int, string>> nazwy;
        private static readonly object nazwyLock = new object();

        private readonly DevExpress.XtraEditors.MemoEdit text;
        private readonly ComboBox zmienne;

        public TextWithVariables(string label, string value, UpdateSource function)
        {
            LabelText = label;
            text = new DevExpress.XtraEditors.MemoEdit();
            ControlHeight = 60;
            ControlWidth = 250;
            SetMainControl(text, false);
            SetData(value ?? string.Empty, "EditValue", function);

            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, WrapContents = false, AutoSize = true };
            zmienne = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200, DisplayMember = "Value", ValueMember = "Key" };
            zmienne.DataSource = Nazwy();
            var wstaw = new DevExpress.XtraEditors.SimpleButton { Text = Translations.TransDict.Slownik.Translate("ID.TextWithVariables.Wstaw", false) };
            wstaw.Click += (s, e) => WstawZmienna();
            panel.Controls.Add(zmienne);
            panel.Controls.Add(wstaw);

            var item = new LayoutControlItem { Control = panel, TextVisible = false };
            MainLayout.BeginUpdate();
            MainGroup.AddItem(item, MainItem, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            MainLayout.EndUpdate();
            MinimumSize = new System.Drawing.Size(Math.Max(MinimumSize.Width, panel.PreferredSize.Width), MinimumSize.Height + panel.PreferredSize.Height + 4);
        }

        /// <summary>
        /// Puts "{n}" of the chosen variable at the cursor (in place of a selection).
        /// </summary>
        private void WstawZmienna()
        {
            if (zmienne.SelectedValue == null) return;
            int start = text.SelectionStart;
            string wstawka = "{" + (int)zmienne.SelectedValue + "}";
            text.SelectedText = wstawka;
            text.SelectionStart = start + wstawka.Length;
            text.Focus();
        }

        /// <summary>
        /// Sets the language of the variable names (Pue7.Txt) to the editor's language; with
        /// wczytajNazwy the list of names is built at once (MainForm does it on a background
        /// worker at start), otherwise on the first editor shown.
        /// </summary>
        public static void InitializeTranslation(LanguageSelected jezyk, bool wczytajNazwy)
        {
            lock (nazwyLock)
            {
                Txt.Language = Jezyk(jezyk);
                nazwy = null;
                if (wczytajNazwy) nazwy = Zbuduj();
            }
        }

        private static List<KeyValuePair<int, string>> Nazwy()
        {
            lock (nazwyLock)
            {
                if (nazwy == null) nazwy = Zbuduj();
                return nazwy;
            }
        }

        /// <summary>
        /// Index and name of every variable; the empty slots of the list are skipped.
        /// </summary>
        private static List<KeyValuePair<int, string>> Zbuduj()
        {
            var lista = new List<KeyValuePair<int, string>>();
            var varibles = Pue7.Var.Var.Varibles;
            for (int i = 0; i < varibles.Count; i++)
                if (varibles[i] != null) lista.Add(new KeyValuePair<int, string>(i, varibles[i].Name));
            return lista;
        }

        /// <summary>
        /// The terminal language of an editor language; languages the terminal lacks get English.
        /// </summary>
        private static ELanguage Jezyk(LanguageSelected jezyk)
        {
            switch (jezyk)
            {
                case LanguageSelected.PL: return ELanguage.Polski;
                case LanguageSelected.DE: return ELanguage.Niemiecki;
                case LanguageSelected.FR: return ELanguage.Francuski;
                case LanguageSelected.ES: return ELanguage.Hiszpanski;
                case LanguageSelected.TR: return ELanguage.Turecki;
                case LanguageSelected.CN: return ELanguage.Chinski;
                case LanguageSelected.IT: return ELanguage.Wloski;
                case LanguageSelected.CZ: return ELanguage.Czeski;
                case LanguageSelected.RO: return ELanguage.Rumunski;
                case LanguageSelected.HU: return ELanguage.Wegierski;
                case LanguageSelected.RU: return ELanguage.Rosyjski;
                default: return ELanguage.Angielski;
            }
        }
    }
}
