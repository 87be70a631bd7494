namespace DatabaseModel.R.DataSet.R_DataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class AlibiTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public AlibiTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SQLite.SQLiteTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Alibi";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("NetAct", "NetAct");
            tableMapping.ColumnMappings.Add("Tare", "Tare");
            tableMapping.ColumnMappings.Add("DateTime", "DateTime");
            tableMapping.ColumnMappings.Add("Stab", "Stab");
            tableMapping.ColumnMappings.Add("Future1", "Future1");
            tableMapping.ColumnMappings.Add("UserCode", "UserCode");
            tableMapping.ColumnMappings.Add("ProductCode", "ProductCode");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[Alibi] WHERE (([ID] = @Original_ID) A" +
                "ND ((@IsNull_NetAct = 1 AND [NetAct] IS NULL) OR ([NetAct] = @Original_NetAct)) " +
                "AND ((@IsNull_Tare = 1 AND [Tare] IS NULL) OR ([Tare] = @Original_Tare)) AND ((@" +
                "IsNull_DateTime = 1 AND [DateTime] IS NULL) OR ([DateTime] = @Original_DateTime" +
                ")) AND ((@IsNull_Stab = 1 AND [Stab] IS NULL) OR ([Stab] = @Original_Stab)) AND " +
                "((@IsNull_Future1 = 1 AND [Future1] IS NULL) OR ([Future1] = @Original_Future1))" +
                " AND ((@IsNull_UserCode = 1 AND [UserCode] IS NULL) OR ([UserCode] = @Original_U" +
                "serCode)) AND ((@IsNull_ProductCode = 1 AND [ProductCode] IS NULL) OR ([ProductC" +
                "ode] = @Original_ProductCode)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter sqliteParameter;
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_ID";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "ID";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_NetAct";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "NetAct";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_NetAct";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "NetAct";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_Tare";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "Tare";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_Tare";
            sqliteParameter.DbType = global::System.Data.DbType.Double;
            sqliteParameter.DbType = global::System.Data.DbType.Double;
            sqliteParameter.SourceColumn = "Tare";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_DateTime";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "DateTime";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_DateTime";
            sqliteParameter.DbType = global::System.Data.DbType.DateTime;
            sqliteParameter.DbType = global::System.Data.DbType.DateTime;
            sqliteParameter.SourceColumn = "DateTime";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_Stab";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "Stab";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_Stab";
            sqliteParameter.DbType = global::System.Data.DbType.Boolean;
            sqliteParameter.DbType = global::System.Data.DbType.Boolean;
            sqliteParameter.SourceColumn = "Stab";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_Future1";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "Future1";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_Future1";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "Future1";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_UserCode";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "UserCode";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_UserCode";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "UserCode";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_ProductCode";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "ProductCode";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_ProductCode";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "ProductCode";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[Alibi] ([ID], [NetAct], [Tare], [Date" +
                "Time], [Stab], [Future1], [UserCode], [ProductCode]) VALUES (@ID, @NetAct, @Tare" +
                ", @DateTime, @Stab, @Future1, @UserCode, @ProductCode)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@ID";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@NetAct";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "NetAct";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Tare";
            sqliteParameter.DbType = global::System.Data.DbType.Double;
            sqliteParameter.DbType = global::System.Data.DbType.Double;
            sqliteParameter.SourceColumn = "Tare";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@DateTime";
            sqliteParameter.DbType = global::System.Data.DbType.DateTime;
            sqliteParameter.DbType = global::System.Data.DbType.DateTime;
            sqliteParameter.SourceColumn = "DateTime";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Stab";
            sqliteParameter.DbType = global::System.Data.DbType.Boolean;
            sqliteParameter.DbType = global::System.Data.DbType.Boolean;
            sqliteParameter.SourceColumn = "Stab";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Future1";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "Future1";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@UserCode";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "UserCode";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@ProductCode";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "ProductCode";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE [main].[sqlite_default_schema].[Alibi] SET [ID] = @ID, [NetAct] = @NetAct, [Tare] = @Tare, [DateTime] = @DateTime, [Stab] = @Stab, [Future1] = @Future1, [UserCode] = @UserCode, [ProductCode] = @ProductCode WHERE (([ID] = @Original_ID) AND ((@IsNull_NetAct = 1 AND [NetAct] IS NULL) OR ([NetAct] = @Original_NetAct)) AND ((@IsNull_Tare = 1 AND [Tare] IS NULL) OR ([Tare] = @Original_Tare)) AND ((@IsNull_DateTime = 1 AND [DateTime] IS NULL) OR ([DateTime] = @Original_DateTime)) AND ((@IsNull_Stab = 1 AND [Stab] IS NULL) OR ([Stab] = @Original_Stab)) AND ((@IsNull_Future1 = 1 AND [Future1] IS NULL) OR ([Future1] = @Original_Future1)) AND ((@IsNull_UserCode = 1 AND [UserCode] IS NULL) OR ([UserCode] = @Original_UserCode)) AND ((@IsNull_ProductCode = 1 AND [ProductCode] IS NULL) OR ([ProductCode] = @Original_ProductCode)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@ID";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@NetAct";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "NetAct";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Tare";
            sqliteParameter.DbType = global::System.Data.DbType.Double;
            sqliteParameter.DbType = global::System.Data.DbType.Double;
            sqliteParameter.SourceColumn = "Tare";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@DateTime";
            sqliteParameter.DbType = global::System.Data.DbType.DateTime;
            sqliteParameter.DbType = global::System.Data.DbType.DateTime;
            sqliteParameter.SourceColumn = "DateTime";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Stab";
            sqliteParameter.DbType = global::System.Data.DbType.Boolean;
            sqliteParameter.DbType = global::System.Data.DbType.Boolean;
            sqliteParameter.SourceColumn = "Stab";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Future1";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "Future1";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@UserCode";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "UserCode";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@ProductCode";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "ProductCode";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_ID";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "ID";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_NetAct";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "NetAct";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_NetAct";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "NetAct";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_Tare";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "Tare";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_Tare";
            sqliteParameter.DbType = global::System.Data.DbType.Double;
            sqliteParameter.DbType = global::System.Data.DbType.Double;
            sqliteParameter.SourceColumn = "Tare";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_DateTime";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "DateTime";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_DateTime";
            sqliteParameter.DbType = global::System.Data.DbType.DateTime;
            sqliteParameter.DbType = global::System.Data.DbType.DateTime;
            sqliteParameter.SourceColumn = "DateTime";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_Stab";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "Stab";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_Stab";
            sqliteParameter.DbType = global::System.Data.DbType.Boolean;
            sqliteParameter.DbType = global::System.Data.DbType.Boolean;
            sqliteParameter.SourceColumn = "Stab";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_Future1";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "Future1";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_Future1";
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.DbType = global::System.Data.DbType.Int64;
            sqliteParameter.SourceColumn = "Future1";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_UserCode";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "UserCode";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_UserCode";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "UserCode";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@IsNull_ProductCode";
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.DbType = global::System.Data.DbType.Int32;
            sqliteParameter.SourceColumn = "ProductCode";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            sqliteParameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
            sqliteParameter = new global::System.Data.SQLite.SQLiteParameter();
            sqliteParameter.ParameterName = "@Original_ProductCode";
            sqliteParameter.DbType = global::System.Data.DbType.String;
            sqliteParameter.SourceColumn = "ProductCode";
            sqliteParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = global::DatabaseModel.Properties.Settings.Default.rConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT        ID, NetAct, Tare, DateTime, Stab, Future1, UserCode, ProductCod" +
                "e\r\nFROM            Alibi";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(R_DataSet.AlibiDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual R_DataSet.AlibiDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            R_DataSet.AlibiDataTable dataTable = new R_DataSet.AlibiDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(R_DataSet.AlibiDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(R_DataSet dataSet) {
            return this.Adapter.Update(dataSet, "Alibi");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_ID, string Original_NetAct, global::System.Nullable<double> Original_Tare, global::System.Nullable<System.DateTime> Original_DateTime, global::System.Nullable<bool> Original_Stab, global::System.Nullable<long> Original_Future1, string Original_UserCode, string Original_ProductCode) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_ID));
            if ((Original_NetAct == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((string)(Original_NetAct));
            }
            if ((Original_Tare.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((double)(Original_Tare.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((Original_DateTime.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((System.DateTime)(Original_DateTime.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Original_Stab.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((bool)(Original_Stab.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((Original_Future1.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((long)(Original_Future1.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((Original_UserCode == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((string)(Original_UserCode));
            }
            if ((Original_ProductCode == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((string)(Original_ProductCode));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long ID, string NetAct, global::System.Nullable<double> Tare, global::System.Nullable<System.DateTime> DateTime, global::System.Nullable<bool> Stab, global::System.Nullable<long> Future1, string UserCode, string ProductCode) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((long)(ID));
            if ((NetAct == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(NetAct));
            }
            if ((Tare.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((double)(Tare.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((DateTime.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((System.DateTime)(DateTime.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((Stab.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((bool)(Stab.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((Future1.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((long)(Future1.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((UserCode == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(UserCode));
            }
            if ((ProductCode == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(ProductCode));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(long ID, string NetAct, global::System.Nullable<double> Tare, global::System.Nullable<System.DateTime> DateTime, global::System.Nullable<bool> Stab, global::System.Nullable<long> Future1, string UserCode, string ProductCode, long Original_ID, string Original_NetAct, global::System.Nullable<double> Original_Tare, global::System.Nullable<System.DateTime> Original_DateTime, global::System.Nullable<bool> Original_Stab, global::System.Nullable<long> Original_Future1, string Original_UserCode, string Original_ProductCode) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((long)(ID));
            if ((NetAct == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(NetAct));
            }
            if ((Tare.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((double)(Tare.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((DateTime.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((System.DateTime)(DateTime.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((Stab.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((bool)(Stab.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((Future1.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((long)(Future1.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((UserCode == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(UserCode));
            }
            if ((ProductCode == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(ProductCode));
            }
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((long)(Original_ID));
            if ((Original_NetAct == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((string)(Original_NetAct));
            }
            if ((Original_Tare.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((double)(Original_Tare.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_DateTime.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((System.DateTime)(Original_DateTime.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((Original_Stab.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((bool)(Original_Stab.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((Original_Future1.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((long)(Original_Future1.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((Original_UserCode == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((string)(Original_UserCode));
            }
            if ((Original_ProductCode == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((string)(Original_ProductCode));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string NetAct, global::System.Nullable<double> Tare, global::System.Nullable<System.DateTime> DateTime, global::System.Nullable<bool> Stab, global::System.Nullable<long> Future1, string UserCode, string ProductCode, long Original_ID, string Original_NetAct, global::System.Nullable<double> Original_Tare, global::System.Nullable<System.DateTime> Original_DateTime, global::System.Nullable<bool> Original_Stab, global::System.Nullable<long> Original_Future1, string Original_UserCode, string Original_ProductCode) {
            return this.Update(Original_ID, NetAct, Tare, DateTime, Stab, Future1, UserCode, ProductCode, Original_ID, Original_NetAct, Original_Tare, Original_DateTime, Original_Stab, Original_Future1, Original_UserCode, Original_ProductCode);
        }
    }
}

#pragma warning restore 1591
