using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Display.DialogForms;
using Display.Helpers.TextProtocolForSync;
using Display.ImportData;
using Display.PUE7_HY.Model.Databases.BOObjects;
using Display.PUE7_HY.View.Database;

namespace Display.PUEHY
{
    /// <summary>
    /// The editing of a database page (IDatabaseControl, called by its toolbar): each change goes into
    /// the device's DataSet and local base, and its terminal record is queued with its EditStatus in
    /// PUEHY_Device.ObjectToSendToDatabase, which "Send → Database → only changes" sends.
    /// </summary>
    public partial class PUEHY_DatabaseTableUserControl : IDatabaseControl
    {
        private readonly Func<DataRow, BaseDatabaseItem> _item;

        private DataTable Table { get { return _table(Device.DataSet); } }

        /// <summary>The row under the grid's cursor, or null.</summary>
        private DataRow Current
        {
            get
            {
                var view = _grid.CurrentRow == null ? null : _grid.CurrentRow.DataBoundItem as DataRowView;
                return view == null ? null : view.Row;
            }
        }

        public void Add()
        {
            DataRow row = NewRow();
            if (!EditRow(row)) return;
            Table.Rows.Add(row);
            Device.QueueChange(_item(row), EditStatus.Add);
        }

        public void Edit()
        {
            DataRow row = Current;
            if (row == null) return;
            // The form edits a copy, so a cancelled form leaves the row as it was.
            DataRow copy = Table.NewRow();
            copy.ItemArray = row.ItemArray;
            if (!EditRow(copy)) return;
            row.ItemArray = copy.ItemArray;
            Device.QueueChange(_item(row), EditStatus.Edit);
        }

        public void Delete()
        {
            DataRow row = Current;
            if (row == null) return;
            BaseDatabaseItem item = _item(row);
            row.Delete();
            Device.QueueChange(item, EditStatus.Delete);
        }

        /// <summary>Asks for a CSV file (a header line of column names, then records) and imports it.</summary>
        public void ImportData()
        {
            using (var dialog = new OpenFileDialog { Filter = "CSV (*.csv)|*.csv|*.*|*.*" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    ImportFile(dialog.FileName);
        }

        /// <summary>
        /// Adds a record for each line of a CSV file (';' or ',' between values): each column of the
        /// table takes the first file column matched to it (CustomImportInfo; matched by name).
        /// </summary>
        public int ImportFile(string path)
        {
            string[] lines = File.ReadAllLines(path).Where(l => l.Trim().Length > 0).ToArray();
            if (lines.Length == 0) return 0;
            char separator = lines[0].Contains(';') ? ';' : ',';
            string[] header = lines[0].Split(separator).Select(h => h.Trim()).ToArray();
            var info = new CustomImportInfo();
            foreach (DataColumn c in Table.Columns)
                foreach (string h in header.Where(h => h.Equals(c.ColumnName, StringComparison.OrdinalIgnoreCase) && !h.Equals("id", StringComparison.OrdinalIgnoreCase)))
                    info.Insert(c.ColumnName, h);
            foreach (string line in lines.Skip(1))
            {
                string[] cells = line.Split(separator);
                DataRow row = NewRow();
                foreach (var column in info.ColumnsToScale.Where(x => x.Value.Length > 0))
                {
                    int at = Array.IndexOf(header, column.Value[0]);
                    string text = at < cells.Length ? cells[at].Trim() : string.Empty;
                    DataColumn c = Table.Columns[column.Key];
                    row[c] = text.Length == 0 && c.DataType != typeof(string) ? (object)DBNull.Value : Convert.ChangeType(text, c.DataType, CultureInfo.InvariantCulture);
                }
                Table.Rows.Add(row);
                Device.QueueChange(_item(row), EditStatus.Add);
            }
            return lines.Length - 1;
        }

        /// <summary>A new row with the next id of the table.</summary>
        private DataRow NewRow()
        {
            DataRow row = Table.NewRow();
            row["id"] = Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                .Select(r => Convert.ToInt64(r["id"])).DefaultIfEmpty(0).Max() + 1;
            return row;
        }

        /// <summary>Opens the edit form of a row; true when it was confirmed. Columns as text unless the page has a form of its own.</summary>
        protected virtual bool EditRow(DataRow row)
        {
            using (var form = new RecordEditForm(row))
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
