/*
 * Shows CFRRecord rows in a read-only, filterable grid whose column captions come from a
 * caller-supplied array. The constructor only stores the records and names; the Load handler
 * applies the captions by position and then binds the records to the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Display.CommonObjects;

namespace Display.CommonControls
{
    public partial class CFRUserControl : XtraUserControl
    {
        private string[] _columnNames;
        private List<CFRRecord> _records;
        private List<GridColumn> _gridColumns = new List<GridColumn>();

        public CFRUserControl(List<CFRRecord> records, string[] columnNames)
        {
            InitializeComponent();
            _columnNames = columnNames;
            _records = records;
            Load += CFRUserControl_Load;
        }

        private void CFRUserControl_Load(object sender, EventArgs e)
        {
            try
            {
                _gridColumns.AddRange(new[]
                {
                    colDateAndTime, colFirstTableName, colSecondTableName, colFirstOperationType, colSecondOperationType,
                    colRecordId, colRecordName, colFirstColumnName, colSecondColumnName, colPreviousValue, colNewValue,
                    colOperatorId, colUser
                });

                // Captions are matched by index, so an array shorter than the 13 columns leaves
                // every designer caption as is, and names beyond the 13th are ignored.
                if (_columnNames.Length < _gridColumns.Count)
                {
                    return;
                }

                for (var i = 0; i < _gridColumns.Count; i++)
                {
                    _gridColumns[i].Caption = _columnNames[i];
                }
            }
            finally
            {
                // This runs in finally, so the records are bound even when captions are skipped by
                // the early return or an exception is thrown.
                cFRRecordBindingSource.DataSource = _records;
            }
        }
    }
}
