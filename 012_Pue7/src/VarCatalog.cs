using System.Windows.Forms;

namespace Pue7
{
    /// <summary>
    /// Menu of the template variables (Var.Vars): choosing one writes its placeholder, e.g. "{50}",
    /// into the text box that has the focus on the given form.
    /// </summary>
    public static class VarCatalog
    {
        public static void OpenMenuForSelect(Form form)
        {
            TextBox textBox = form.ActiveControl as TextBox;
            StdCatalog catalog = new StdCatalog(Etxt.uniwWartosc);
            catalog.PerformRecordList += delegate(StdCatalog cat)
            {
                for (int i = 0; i < Var.Vars.Length; i++)
                {
                    Var v = Var.Vars[i];
                    if (v == null)
                        continue;
                    string placeholder = "{" + i + "}";
                    StdRecord rec = new StdRecord(v.Name, placeholder, ERecordActions.Open, ERecordActions.Open);
                    rec.ActionEvent += delegate(ERecordActions a, int index)
                    {
                        if (textBox != null)
                            textBox.SelectedText = placeholder;
                        FormParMenu.CloseMenu();
                        return true;
                    };
                    cat.Add(rec);
                }
            };
            FormParMenu.OpenMenu(catalog, form);
        }
    }
}
