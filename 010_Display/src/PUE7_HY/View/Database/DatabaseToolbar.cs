using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.PUE7_HY.View.Database
{
    /// <summary>
    /// The toolbar over a database page: Add, Edit, Delete and Import call the page's
    /// IDatabaseControl, whichever page it is.
    /// </summary>
    internal class DatabaseToolbar : PanelControl
    {
        public DatabaseToolbar(IDatabaseControl page)
        {
            Dock = DockStyle.Top;
            Height = 34;
            AddButton("Import", page.ImportData);
            AddButton("Delete", page.Delete);
            AddButton("Edit", page.Edit);
            AddButton("Add", page.Add);
        }

        private void AddButton(string text, System.Action click)
        {
            var button = new SimpleButton { Text = text, Name = text, Dock = DockStyle.Left, Width = 90 };
            button.Click += (s, e) => click();
            Controls.Add(button);
        }
    }
}
