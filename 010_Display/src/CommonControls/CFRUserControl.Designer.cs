namespace Display.CommonControls
{
    partial class CFRUserControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.cFRRecordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDateAndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstTableName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecondTableName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstOperationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecondOperationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecondColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviousValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperatorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFRRecordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.cFRRecordBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(452, 393);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // cFRRecordBindingSource
            // 
            this.cFRRecordBindingSource.DataSource = typeof(Display.CommonObjects.CFRRecord);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDateAndTime,
            this.colFirstTableName,
            this.colSecondTableName,
            this.colFirstOperationType,
            this.colSecondOperationType,
            this.colRecordId,
            this.colRecordName,
            this.colFirstColumnName,
            this.colSecondColumnName,
            this.colPreviousValue,
            this.colNewValue,
            this.colOperatorId,
            this.colUser});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // colDateAndTime
            // 
            this.colDateAndTime.FieldName = "DateAndTime";
            this.colDateAndTime.Name = "colDateAndTime";
            this.colDateAndTime.Visible = true;
            this.colDateAndTime.VisibleIndex = 0;
            // 
            // colFirstTableName
            // 
            this.colFirstTableName.FieldName = "FirstTableName";
            this.colFirstTableName.Name = "colFirstTableName";
            this.colFirstTableName.Visible = true;
            this.colFirstTableName.VisibleIndex = 1;
            // 
            // colSecondTableName
            // 
            this.colSecondTableName.FieldName = "SecondTableName";
            this.colSecondTableName.Name = "colSecondTableName";
            this.colSecondTableName.Visible = true;
            this.colSecondTableName.VisibleIndex = 2;
            // 
            // colFirstOperationType
            // 
            this.colFirstOperationType.FieldName = "FirstOperationType";
            this.colFirstOperationType.Name = "colFirstOperationType";
            this.colFirstOperationType.Visible = true;
            this.colFirstOperationType.VisibleIndex = 3;
            // 
            // colSecondOperationType
            // 
            this.colSecondOperationType.FieldName = "SecondOperationType";
            this.colSecondOperationType.Name = "colSecondOperationType";
            this.colSecondOperationType.Visible = true;
            this.colSecondOperationType.VisibleIndex = 4;
            // 
            // colRecordId
            // 
            this.colRecordId.FieldName = "RecordId";
            this.colRecordId.Name = "colRecordId";
            this.colRecordId.Visible = true;
            this.colRecordId.VisibleIndex = 5;
            // 
            // colRecordName
            // 
            this.colRecordName.FieldName = "RecordName";
            this.colRecordName.Name = "colRecordName";
            this.colRecordName.Visible = true;
            this.colRecordName.VisibleIndex = 6;
            // 
            // colFirstColumnName
            // 
            this.colFirstColumnName.FieldName = "FirstColumnName";
            this.colFirstColumnName.Name = "colFirstColumnName";
            this.colFirstColumnName.Visible = true;
            this.colFirstColumnName.VisibleIndex = 7;
            // 
            // colSecondColumnName
            // 
            this.colSecondColumnName.FieldName = "SecondColumnName";
            this.colSecondColumnName.Name = "colSecondColumnName";
            this.colSecondColumnName.Visible = true;
            this.colSecondColumnName.VisibleIndex = 8;
            // 
            // colPreviousValue
            // 
            this.colPreviousValue.FieldName = "PreviousValue";
            this.colPreviousValue.Name = "colPreviousValue";
            this.colPreviousValue.Visible = true;
            this.colPreviousValue.VisibleIndex = 9;
            // 
            // colNewValue
            // 
            this.colNewValue.FieldName = "NewValue";
            this.colNewValue.Name = "colNewValue";
            this.colNewValue.Visible = true;
            this.colNewValue.VisibleIndex = 10;
            // 
            // colOperatorId
            // 
            this.colOperatorId.FieldName = "OperatorId";
            this.colOperatorId.Name = "colOperatorId";
            this.colOperatorId.Visible = true;
            this.colOperatorId.VisibleIndex = 11;
            // 
            // colUser
            // 
            this.colUser.FieldName = "User";
            this.colUser.Name = "colUser";
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 12;
            // 
            // CFRUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "CFRUserControl";
            this.Size = new System.Drawing.Size(452, 393);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFRRecordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource cFRRecordBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDateAndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstTableName;
        private DevExpress.XtraGrid.Columns.GridColumn colSecondTableName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstOperationType;
        private DevExpress.XtraGrid.Columns.GridColumn colSecondOperationType;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordId;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn colSecondColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviousValue;
        private DevExpress.XtraGrid.Columns.GridColumn colNewValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOperatorId;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
    }
}
