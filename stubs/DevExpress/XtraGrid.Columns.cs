// Stands in for DevExpress WinForms grids (DevExpress.XtraGrid): the columns and members that 010 Display
// (CommonControls/CFRUserControl) uses, written from those callers. A grid view shows its visible
// columns, in VisibleIndex order, as the columns of the grid control it belongs to.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        private BaseView mainView;

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.Attach(this); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView : System.ComponentModel.ISupportInitialize
    {
        private GridControl gridControl;

        public void BeginInit() { }

        /// <summary>Shows the view in its grid once the designer has set up its columns.</summary>
        public void EndInit() { if (gridControl != null) Attach(gridControl); }

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; Attach(value); }
        }

        internal virtual void Attach(GridControl grid) { gridControl = grid; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        public GridView() { Columns = new GridColumnCollection(this); OptionsBehavior = new GridOptionsBehavior(this); }

        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; }

        /// <summary>Builds the grid's columns from the visible columns of this view.</summary>
        internal override void Attach(GridControl grid)
        {
            base.Attach(grid);
            if (grid == null) return;
            grid.AutoGenerateColumns = false;
            grid.Columns.Clear();
            foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                column.GridColumnView = new DataGridViewTextBoxColumn
                {
                    Name = column.Name,
                    DataPropertyName = column.FieldName,
                    HeaderText = column.Caption ?? column.FieldName,
                    ReadOnly = !OptionsBehavior.Editable,
                };
                grid.Columns.Add(column.GridColumnView);
            }
            grid.ReadOnly = !OptionsBehavior.Editable;
            grid.AllowUserToAddRows = OptionsBehavior.Editable;
        }
    }

    public partial class GridOptionsBehavior
    {
        private readonly GridView view;
        private bool editable = true;
        internal GridOptionsBehavior(GridView view) { this.view = view; }

        public bool Editable
        {
            get { return editable; }
            set { editable = value; if (view.GridControl != null) view.Attach(view.GridControl); }
        }
    }

    public partial class GridOptionsView
    {
        /// <summary>Whether a filter row is offered; only stored.</summary>
        public bool ShowAutoFilterRow { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a grid view: the field it shows and its caption.</summary>
    public partial class GridColumn
    {
        private string caption;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        internal DataGridViewColumn GridColumnView { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; if (GridColumnView != null) GridColumnView.HeaderText = value ?? FieldName; }
        }
    }

    public partial class GridColumnCollection : List<GridColumn>
    {
        private readonly DevExpress.XtraGrid.Views.Grid.GridView view;
        internal GridColumnCollection(DevExpress.XtraGrid.Views.Grid.GridView view) { this.view = view; }

        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            base.AddRange(columns);
            if (view.GridControl != null) view.Attach(view.GridControl);
        }
    }
}
