using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.DialogForms
{
    /// <summary>
    /// Edits the columns of one database row (all but "id") as text; OK writes the values back
    /// into the row, converted to each column's type.
    /// </summary>
    public class RecordEditForm : XtraForm
    {
        private readonly DataRow _row;
        private readonly TableLayoutPanel _table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };

        public RecordEditForm(DataRow row)
        {
            _row = row;
            Text = row.Table.TableName;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(420, 420);
            foreach (DataColumn c in row.Table.Columns)
            {
                // The "id" column, matched in any case, is never shown or written by this form.
                if (c.ColumnName.Equals("id", StringComparison.OrdinalIgnoreCase)) continue;
                object v = row[c];
                _table.Controls.Add(new Label { Text = c.ColumnName, AutoSize = true });
                // The invariant culture is used both here and on OK, so numbers and dates read
                // back regardless of the user's locale. DBNull shows as empty. The box's Name is
                // the column name used to find the column again.
                _table.Controls.Add(new TextBox { Name = c.ColumnName, Width = 240, Text = v == DBNull.Value ? string.Empty : Convert.ToString(v, CultureInfo.InvariantCulture) });
            }
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // OK has no DialogResult of its own, so the form stays open until every value
            // converts.
            ok.Click += (s, e) =>
            {
                try
                {
                    foreach (Control box in _table.Controls)
                    {
                        if (!(box is TextBox)) continue;
                        DataColumn c = _row.Table.Columns[box.Name];
                        // Empty text becomes DBNull for non-string columns. A string column that
                        // held DBNull is written back as an empty string.
                        _row[c] = box.Text.Length == 0 && c.DataType != typeof(string)
                            ? (object)DBNull.Value
                            : Convert.ChangeType(box.Text, c.DataType, CultureInfo.InvariantCulture);
                    }
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // Columns converted before the failing one have already been written into the
                    // row.
                    MessageBox.Show(ex.Message);
                }
            };
            Controls.Add(_table);
            Controls.Add(cancel);
            Controls.Add(ok);
            CancelButton = cancel;
        }
    }
}
