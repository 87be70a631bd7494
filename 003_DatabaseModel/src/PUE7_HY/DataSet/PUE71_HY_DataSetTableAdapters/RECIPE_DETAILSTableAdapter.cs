using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DatabaseModel.PUE7_HY.DataSet;

namespace DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters {
	
	
	/// <summary>
	///Represents the connection and commands used to retrieve and save data.
	///</summary>
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.DataObjectAttribute(true)]
	[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
		", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
	public class RECIPE_DETAILSTableAdapter : Component {
		
		private SQLiteDataAdapter _adapter;
		
		private SQLiteConnection _connection;

		private SQLiteTransaction _transaction;

		private SQLiteCommand[] _commandCollection;
		
		private bool _clearBeforeFill;

        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public RECIPE_DETAILSTableAdapter() {
			this.ClearBeforeFill = true;
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal SQLiteDataAdapter Adapter {
			get {
				if ((this._adapter == null)) {
					this.InitAdapter();
				}
				return this._adapter;
			}
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal SQLiteConnection Connection {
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
						((DbCommand)(this.CommandCollection[i])).Connection = value;
					}
				}
			}
		}

        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal SQLiteTransaction Transaction {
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
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected SQLiteCommand[] CommandCollection {
			get {
				if ((this._commandCollection == null)) {
					this.InitCommandCollection();
				}
				return this._commandCollection;
			}
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
			get {
				return this._clearBeforeFill;
			}
			set {
				this._clearBeforeFill = value;
			}
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
			this._adapter = new SQLiteDataAdapter();
			System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "RECIPE_DETAILS";
			tableMapping.ColumnMappings.Add("recipe_detail_id", "recipe_detail_id");
			tableMapping.ColumnMappings.Add("recipe_id", "recipe_id");
			tableMapping.ColumnMappings.Add("article_id", "article_id");
			tableMapping.ColumnMappings.Add("article_name", "article_name");
			tableMapping.ColumnMappings.Add("article_code", "article_code");
			tableMapping.ColumnMappings.Add("article_ean", "article_ean");
			tableMapping.ColumnMappings.Add("article_in_recipe_code", "article_in_recipe_code");
			tableMapping.ColumnMappings.Add("quantity_in_unit", "quantity_in_unit");
			tableMapping.ColumnMappings.Add("quantity_in_g", "quantity_in_g");
			tableMapping.ColumnMappings.Add("unit", "unit");
			tableMapping.ColumnMappings.Add("min", "min");
			tableMapping.ColumnMappings.Add("max", "max");
			tableMapping.ColumnMappings.Add("min_max_type", "min_max_type");
			tableMapping.ColumnMappings.Add("nrplatforma", "nrplatforma");
			tableMapping.ColumnMappings.Add("odwazanie", "odwazanie");
			tableMapping.ColumnMappings.Add("towarnadrzedny", "towarnadrzedny");
			tableMapping.ColumnMappings.Add("dose_auto", "dose_auto");
			tableMapping.ColumnMappings.Add("dose_mask", "dose_mask");
			tableMapping.ColumnMappings.Add("dose_mask_fast", "dose_mask_fast");
			tableMapping.ColumnMappings.Add("dose_threshold_fast_percent", "dose_threshold_fast_percent");
			tableMapping.ColumnMappings.Add("dose_correction", "dose_correction");
			tableMapping.ColumnMappings.Add("manual_weighting", "manual_weighting");
			tableMapping.ColumnMappings.Add("test_check", "test_check");
			tableMapping.ColumnMappings.Add("weighing_order", "weighing_order");
			tableMapping.ColumnMappings.Add("phase", "phase");
			tableMapping.ColumnMappings.Add("archival", "archival");
			this._adapter.TableMappings.Add(tableMapping);
			this._adapter.DeleteCommand = new SQLiteCommand();
			((DbCommand)(this._adapter.DeleteCommand)).Connection = this.Connection;
			((DbCommand)(this._adapter.DeleteCommand)).CommandText = @"DELETE FROM [main].[sqlite_default_schema].[RECIPE_DETAILS] WHERE (([recipe_detail_id] = @Original_recipe_detail_id) AND ((@IsNull_recipe_id = 1 AND [recipe_id] IS NULL) OR ([recipe_id] = @Original_recipe_id)) AND ((@IsNull_article_id = 1 AND [article_id] IS NULL) OR ([article_id] = @Original_article_id)) AND ((@IsNull_article_name = 1 AND [article_name] IS NULL) OR ([article_name] = @Original_article_name)) AND ((@IsNull_article_code = 1 AND [article_code] IS NULL) OR ([article_code] = @Original_article_code)) AND ((@IsNull_article_ean = 1 AND [article_ean] IS NULL) OR ([article_ean] = @Original_article_ean)) AND ((@IsNull_article_in_recipe_code = 1 AND [article_in_recipe_code] IS NULL) OR ([article_in_recipe_code] = @Original_article_in_recipe_code)) AND ((@IsNull_quantity_in_unit = 1 AND [quantity_in_unit] IS NULL) OR ([quantity_in_unit] = @Original_quantity_in_unit)) AND ((@IsNull_quantity_in_g = 1 AND [quantity_in_g] IS NULL) OR ([quantity_in_g] = @Original_quantity_in_g)) AND ((@IsNull_unit = 1 AND [unit] IS NULL) OR ([unit] = @Original_unit)) AND ((@IsNull_min = 1 AND [min] IS NULL) OR ([min] = @Original_min)) AND ((@IsNull_max = 1 AND [max] IS NULL) OR ([max] = @Original_max)) AND ((@IsNull_min_max_type = 1 AND [min_max_type] IS NULL) OR ([min_max_type] = @Original_min_max_type)) AND ((@IsNull_nrplatforma = 1 AND [nrplatforma] IS NULL) OR ([nrplatforma] = @Original_nrplatforma)) AND ((@IsNull_odwazanie = 1 AND [odwazanie] IS NULL) OR ([odwazanie] = @Original_odwazanie)) AND ((@IsNull_towarnadrzedny = 1 AND [towarnadrzedny] IS NULL) OR ([towarnadrzedny] = @Original_towarnadrzedny)) AND ((@IsNull_dose_auto = 1 AND [dose_auto] IS NULL) OR ([dose_auto] = @Original_dose_auto)) AND ((@IsNull_dose_mask = 1 AND [dose_mask] IS NULL) OR ([dose_mask] = @Original_dose_mask)) AND ((@IsNull_dose_mask_fast = 1 AND [dose_mask_fast] IS NULL) OR ([dose_mask_fast] = @Original_dose_mask_fast)) AND ((@IsNull_dose_threshold_fast_percent = 1 AND [dose_threshold_fast_percent] IS NULL) OR ([dose_threshold_fast_percent] = @Original_dose_threshold_fast_percent)) AND ((@IsNull_dose_correction = 1 AND [dose_correction] IS NULL) OR ([dose_correction] = @Original_dose_correction)) AND ((@IsNull_manual_weighting = 1 AND [manual_weighting] IS NULL) OR ([manual_weighting] = @Original_manual_weighting)) AND ((@IsNull_test_check = 1 AND [test_check] IS NULL) OR ([test_check] = @Original_test_check)) AND ((@IsNull_weighing_order = 1 AND [weighing_order] IS NULL) OR ([weighing_order] = @Original_weighing_order)) AND ((@IsNull_phase = 1 AND [phase] IS NULL) OR ([phase] = @Original_phase)) AND ([archival] = @Original_archival))";
			((DbCommand)(this._adapter.DeleteCommand)).CommandType = System.Data.CommandType.Text;
			SQLiteParameter parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_recipe_detail_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "recipe_detail_id";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_recipe_id";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "recipe_id";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_recipe_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "recipe_id";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_article_id";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "article_id";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_article_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "article_id";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_article_name";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "article_name";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_article_name";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_name";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_article_code";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "article_code";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_article_code";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_code";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_article_ean";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "article_ean";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_article_ean";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_ean";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_article_in_recipe_code";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "article_in_recipe_code";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_article_in_recipe_code";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_in_recipe_code";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_quantity_in_unit";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "quantity_in_unit";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_quantity_in_unit";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "quantity_in_unit";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_quantity_in_g";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "quantity_in_g";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_quantity_in_g";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "quantity_in_g";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_unit";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "unit";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_unit";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "unit";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_min";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "min";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_min";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "min";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_max";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "max";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_max";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "max";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_min_max_type";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "min_max_type";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_min_max_type";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "min_max_type";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_nrplatforma";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "nrplatforma";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_nrplatforma";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "nrplatforma";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_odwazanie";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "odwazanie";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_odwazanie";
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.SourceColumn = "odwazanie";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_towarnadrzedny";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "towarnadrzedny";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_towarnadrzedny";
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.SourceColumn = "towarnadrzedny";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_dose_auto";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "dose_auto";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_dose_auto";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_auto";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_dose_mask";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "dose_mask";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_dose_mask";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_mask";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_dose_mask_fast";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "dose_mask_fast";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_dose_mask_fast";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_mask_fast";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_dose_threshold_fast_percent";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "dose_threshold_fast_percent";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_dose_threshold_fast_percent";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_threshold_fast_percent";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_dose_correction";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "dose_correction";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_dose_correction";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "dose_correction";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_manual_weighting";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "manual_weighting";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_manual_weighting";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "manual_weighting";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_test_check";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "test_check";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_test_check";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "test_check";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_weighing_order";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "weighing_order";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_weighing_order";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "weighing_order";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_phase";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "phase";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_phase";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "phase";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_archival";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "archival";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(parameter);
			this._adapter.InsertCommand = new SQLiteCommand();
			((DbCommand)(this._adapter.InsertCommand)).Connection = this.Connection;
			((DbCommand)(this._adapter.InsertCommand)).CommandText = @"INSERT INTO [main].[sqlite_default_schema].[RECIPE_DETAILS] ([recipe_detail_id], [recipe_id], [article_id], [article_name], [article_code], [article_ean], [article_in_recipe_code], [quantity_in_unit], [quantity_in_g], [unit], [min], [max], [min_max_type], [nrplatforma], [odwazanie], [towarnadrzedny], [dose_auto], [dose_mask], [dose_mask_fast], [dose_threshold_fast_percent], [dose_correction], [manual_weighting], [test_check], [weighing_order], [phase], [archival]) VALUES (@recipe_detail_id, @recipe_id, @article_id, @article_name, @article_code, @article_ean, @article_in_recipe_code, @quantity_in_unit, @quantity_in_g, @unit, @min, @max, @min_max_type, @nrplatforma, @odwazanie, @towarnadrzedny, @dose_auto, @dose_mask, @dose_mask_fast, @dose_threshold_fast_percent, @dose_correction, @manual_weighting, @test_check, @weighing_order, @phase, @archival)";
			((DbCommand)(this._adapter.InsertCommand)).CommandType = System.Data.CommandType.Text;
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@recipe_detail_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "recipe_detail_id";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@recipe_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "recipe_id";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@article_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "article_id";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@article_name";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_name";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@article_code";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_code";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@article_ean";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_ean";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@article_in_recipe_code";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_in_recipe_code";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@quantity_in_unit";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "quantity_in_unit";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@quantity_in_g";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "quantity_in_g";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@unit";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "unit";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@min";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "min";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@max";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "max";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@min_max_type";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "min_max_type";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@nrplatforma";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "nrplatforma";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@odwazanie";
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.SourceColumn = "odwazanie";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@towarnadrzedny";
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.SourceColumn = "towarnadrzedny";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@dose_auto";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_auto";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@dose_mask";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_mask";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@dose_mask_fast";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_mask_fast";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@dose_threshold_fast_percent";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_threshold_fast_percent";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@dose_correction";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "dose_correction";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@manual_weighting";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "manual_weighting";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@test_check";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "test_check";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@weighing_order";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "weighing_order";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@phase";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "phase";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@archival";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "archival";
			this._adapter.InsertCommand.Parameters.Add(parameter);
			this._adapter.UpdateCommand = new SQLiteCommand();
			((DbCommand)(this._adapter.UpdateCommand)).Connection = this.Connection;
			((DbCommand)(this._adapter.UpdateCommand)).CommandText = @"UPDATE [main].[sqlite_default_schema].[RECIPE_DETAILS] SET [recipe_detail_id] = @recipe_detail_id, [recipe_id] = @recipe_id, [article_id] = @article_id, [article_name] = @article_name, [article_code] = @article_code, [article_ean] = @article_ean, [article_in_recipe_code] = @article_in_recipe_code, [quantity_in_unit] = @quantity_in_unit, [quantity_in_g] = @quantity_in_g, [unit] = @unit, [min] = @min, [max] = @max, [min_max_type] = @min_max_type, [nrplatforma] = @nrplatforma, [odwazanie] = @odwazanie, [towarnadrzedny] = @towarnadrzedny, [dose_auto] = @dose_auto, [dose_mask] = @dose_mask, [dose_mask_fast] = @dose_mask_fast, [dose_threshold_fast_percent] = @dose_threshold_fast_percent, [dose_correction] = @dose_correction, [manual_weighting] = @manual_weighting, [test_check] = @test_check, [weighing_order] = @weighing_order, [phase] = @phase, [archival] = @archival WHERE (([recipe_detail_id] = @Original_recipe_detail_id) AND ((@IsNull_recipe_id = 1 AND [recipe_id] IS NULL) OR ([recipe_id] = @Original_recipe_id)) AND ((@IsNull_article_id = 1 AND [article_id] IS NULL) OR ([article_id] = @Original_article_id)) AND ((@IsNull_article_name = 1 AND [article_name] IS NULL) OR ([article_name] = @Original_article_name)) AND ((@IsNull_article_code = 1 AND [article_code] IS NULL) OR ([article_code] = @Original_article_code)) AND ((@IsNull_article_ean = 1 AND [article_ean] IS NULL) OR ([article_ean] = @Original_article_ean)) AND ((@IsNull_article_in_recipe_code = 1 AND [article_in_recipe_code] IS NULL) OR ([article_in_recipe_code] = @Original_article_in_recipe_code)) AND ((@IsNull_quantity_in_unit = 1 AND [quantity_in_unit] IS NULL) OR ([quantity_in_unit] = @Original_quantity_in_unit)) AND ((@IsNull_quantity_in_g = 1 AND [quantity_in_g] IS NULL) OR ([quantity_in_g] = @Original_quantity_in_g)) AND ((@IsNull_unit = 1 AND [unit] IS NULL) OR ([unit] = @Original_unit)) AND ((@IsNull_min = 1 AND [min] IS NULL) OR ([min] = @Original_min)) AND ((@IsNull_max = 1 AND [max] IS NULL) OR ([max] = @Original_max)) AND ((@IsNull_min_max_type = 1 AND [min_max_type] IS NULL) OR ([min_max_type] = @Original_min_max_type)) AND ((@IsNull_nrplatforma = 1 AND [nrplatforma] IS NULL) OR ([nrplatforma] = @Original_nrplatforma)) AND ((@IsNull_odwazanie = 1 AND [odwazanie] IS NULL) OR ([odwazanie] = @Original_odwazanie)) AND ((@IsNull_towarnadrzedny = 1 AND [towarnadrzedny] IS NULL) OR ([towarnadrzedny] = @Original_towarnadrzedny)) AND ((@IsNull_dose_auto = 1 AND [dose_auto] IS NULL) OR ([dose_auto] = @Original_dose_auto)) AND ((@IsNull_dose_mask = 1 AND [dose_mask] IS NULL) OR ([dose_mask] = @Original_dose_mask)) AND ((@IsNull_dose_mask_fast = 1 AND [dose_mask_fast] IS NULL) OR ([dose_mask_fast] = @Original_dose_mask_fast)) AND ((@IsNull_dose_threshold_fast_percent = 1 AND [dose_threshold_fast_percent] IS NULL) OR ([dose_threshold_fast_percent] = @Original_dose_threshold_fast_percent)) AND ((@IsNull_dose_correction = 1 AND [dose_correction] IS NULL) OR ([dose_correction] = @Original_dose_correction)) AND ((@IsNull_manual_weighting = 1 AND [manual_weighting] IS NULL) OR ([manual_weighting] = @Original_manual_weighting)) AND ((@IsNull_test_check = 1 AND [test_check] IS NULL) OR ([test_check] = @Original_test_check)) AND ((@IsNull_weighing_order = 1 AND [weighing_order] IS NULL) OR ([weighing_order] = @Original_weighing_order)) AND ((@IsNull_phase = 1 AND [phase] IS NULL) OR ([phase] = @Original_phase)) AND ([archival] = @Original_archival))";
			((DbCommand)(this._adapter.UpdateCommand)).CommandType = System.Data.CommandType.Text;
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@recipe_detail_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "recipe_detail_id";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@recipe_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "recipe_id";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@article_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "article_id";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@article_name";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_name";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@article_code";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_code";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@article_ean";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_ean";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@article_in_recipe_code";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_in_recipe_code";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@quantity_in_unit";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "quantity_in_unit";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@quantity_in_g";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "quantity_in_g";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@unit";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "unit";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@min";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "min";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@max";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "max";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@min_max_type";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "min_max_type";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@nrplatforma";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "nrplatforma";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@odwazanie";
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.SourceColumn = "odwazanie";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@towarnadrzedny";
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.SourceColumn = "towarnadrzedny";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@dose_auto";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_auto";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@dose_mask";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_mask";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@dose_mask_fast";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_mask_fast";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@dose_threshold_fast_percent";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_threshold_fast_percent";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@dose_correction";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "dose_correction";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@manual_weighting";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "manual_weighting";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@test_check";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "test_check";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@weighing_order";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "weighing_order";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@phase";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "phase";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@archival";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "archival";
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_recipe_detail_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "recipe_detail_id";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_recipe_id";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "recipe_id";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_recipe_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "recipe_id";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_article_id";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "article_id";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_article_id";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "article_id";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_article_name";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "article_name";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_article_name";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_name";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_article_code";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "article_code";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_article_code";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_code";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_article_ean";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "article_ean";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_article_ean";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_ean";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_article_in_recipe_code";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "article_in_recipe_code";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_article_in_recipe_code";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "article_in_recipe_code";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_quantity_in_unit";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "quantity_in_unit";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_quantity_in_unit";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "quantity_in_unit";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_quantity_in_g";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "quantity_in_g";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_quantity_in_g";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "quantity_in_g";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_unit";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "unit";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_unit";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "unit";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_min";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "min";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_min";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "min";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_max";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "max";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_max";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "max";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_min_max_type";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "min_max_type";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_min_max_type";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "min_max_type";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_nrplatforma";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "nrplatforma";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_nrplatforma";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "nrplatforma";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_odwazanie";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "odwazanie";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_odwazanie";
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.SourceColumn = "odwazanie";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_towarnadrzedny";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "towarnadrzedny";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_towarnadrzedny";
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.DbType = System.Data.DbType.Boolean;
			parameter.SourceColumn = "towarnadrzedny";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_dose_auto";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "dose_auto";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_dose_auto";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_auto";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_dose_mask";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "dose_mask";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_dose_mask";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_mask";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_dose_mask_fast";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "dose_mask_fast";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_dose_mask_fast";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_mask_fast";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_dose_threshold_fast_percent";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "dose_threshold_fast_percent";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_dose_threshold_fast_percent";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "dose_threshold_fast_percent";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_dose_correction";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "dose_correction";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_dose_correction";
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.DbType = System.Data.DbType.Decimal;
			parameter.SourceColumn = "dose_correction";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_manual_weighting";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "manual_weighting";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_manual_weighting";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "manual_weighting";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_test_check";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "test_check";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_test_check";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "test_check";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_weighing_order";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "weighing_order";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_weighing_order";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "weighing_order";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@IsNull_phase";
			parameter.DbType = System.Data.DbType.Int32;
			parameter.DbType = System.Data.DbType.Int32;
			parameter.SourceColumn = "phase";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter.SourceColumnNullMapping = true;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_phase";
			parameter.DbType = System.Data.DbType.String;
			parameter.SourceColumn = "phase";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
			parameter = new SQLiteParameter();
			parameter.ParameterName = "@Original_archival";
			parameter.DbType = System.Data.DbType.Int64;
			parameter.DbType = System.Data.DbType.Int64;
			parameter.SourceColumn = "archival";
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(parameter);
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
			this._connection = new SQLiteConnection();
			((DbConnection)(this._connection)).ConnectionString = global::DatabaseModel.Properties.Settings.Default.pue71ConnectionString;
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
			this._commandCollection = new SQLiteCommand[1];
			this._commandCollection[0] = new SQLiteCommand();
			((DbCommand)(this._commandCollection[0])).Connection = this.Connection;
			((DbCommand)(this._commandCollection[0])).CommandText = "SELECT        recipe_detail_id, recipe_id, article_id, article_name, article_code, article_ean, article_in_recipe_code, quantity_in_unit, quantity_in_g, unit, [min], [max], min_max_type, nrplatforma, odwazanie, towarnadrzedny, \r\n" +
				"                         dose_auto, dose_mask, dose_mask_fast, dose_threshold_fast_percent, dose_correction, manual_weighting, test_check, weighing_order, phase, archival\r\n" +
				"FROM            RECIPE_DETAILS";
			((DbCommand)(this._commandCollection[0])).CommandType = System.Data.CommandType.Text;
		}

        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(PUE71_HY_DataSet.RECIPE_DETAILSDataTable dataTable) {
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((this.ClearBeforeFill == true)) {
				dataTable.Clear();
			}
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
		public virtual PUE71_HY_DataSet.RECIPE_DETAILSDataTable GetData() {
			this.Adapter.SelectCommand = this.CommandCollection[0];
			PUE71_HY_DataSet.RECIPE_DETAILSDataTable dataTable = new PUE71_HY_DataSet.RECIPE_DETAILSDataTable();
			this.Adapter.Fill(dataTable);
			return dataTable;
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(PUE71_HY_DataSet.RECIPE_DETAILSDataTable dataTable) {
			return this.Adapter.Update(dataTable);
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(PUE71_HY_DataSet dataSet) {
			return this.Adapter.Update(dataSet, "RECIPE_DETAILS");
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(DataRow dataRow) {
			return this.Adapter.Update(new DataRow[] {
						dataRow});
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(DataRow[] dataRows) {
			return this.Adapter.Update(dataRows);
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
		public virtual int Delete(long Original_recipe_detail_id, global::System.Nullable<long> Original_recipe_id, global::System.Nullable<long> Original_article_id, string Original_article_name, string Original_article_code, string Original_article_ean, string Original_article_in_recipe_code, global::System.Nullable<decimal> Original_quantity_in_unit, global::System.Nullable<long> Original_quantity_in_g, string Original_unit, global::System.Nullable<decimal> Original_min, global::System.Nullable<decimal> Original_max, string Original_min_max_type, global::System.Nullable<long> Original_nrplatforma, global::System.Nullable<bool> Original_odwazanie, global::System.Nullable<bool> Original_towarnadrzedny, global::System.Nullable<long> Original_dose_auto, global::System.Nullable<long> Original_dose_mask, global::System.Nullable<long> Original_dose_mask_fast, global::System.Nullable<long> Original_dose_threshold_fast_percent, global::System.Nullable<decimal> Original_dose_correction, global::System.Nullable<long> Original_manual_weighting, global::System.Nullable<long> Original_test_check, global::System.Nullable<long> Original_weighing_order, string Original_phase, long Original_archival) {
			this.Adapter.DeleteCommand.Parameters[0].Value = ((long)(Original_recipe_detail_id));
			if ((Original_recipe_id.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[2].Value = ((long)(Original_recipe_id.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
			}
			if ((Original_article_id.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[4].Value = ((long)(Original_article_id.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
			}
			if ((Original_article_name == null)) {
				this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[6].Value = ((string)(Original_article_name));
			}
			if ((Original_article_code == null)) {
				this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[8].Value = ((string)(Original_article_code));
			}
			if ((Original_article_ean == null)) {
				this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[10].Value = ((string)(Original_article_ean));
			}
			if ((Original_article_in_recipe_code == null)) {
				this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[12].Value = ((string)(Original_article_in_recipe_code));
			}
			if ((Original_quantity_in_unit.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[14].Value = ((decimal)(Original_quantity_in_unit.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
			}
			if ((Original_quantity_in_g.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[16].Value = ((long)(Original_quantity_in_g.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
			}
			if ((Original_unit == null)) {
				this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[18].Value = ((string)(Original_unit));
			}
			if ((Original_min.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[20].Value = ((decimal)(Original_min.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
			}
			if ((Original_max.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[22].Value = ((decimal)(Original_max.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
			}
			if ((Original_min_max_type == null)) {
				this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[24].Value = ((string)(Original_min_max_type));
			}
			if ((Original_nrplatforma.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[26].Value = ((long)(Original_nrplatforma.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
			}
			if ((Original_odwazanie.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[28].Value = ((bool)(Original_odwazanie.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
			}
			if ((Original_towarnadrzedny.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[30].Value = ((bool)(Original_towarnadrzedny.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[30].Value = global::System.DBNull.Value;
			}
			if ((Original_dose_auto.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[32].Value = ((long)(Original_dose_auto.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
			}
			if ((Original_dose_mask.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[34].Value = ((long)(Original_dose_mask.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[34].Value = global::System.DBNull.Value;
			}
			if ((Original_dose_mask_fast.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[36].Value = ((long)(Original_dose_mask_fast.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[36].Value = global::System.DBNull.Value;
			}
			if ((Original_dose_threshold_fast_percent.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[38].Value = ((long)(Original_dose_threshold_fast_percent.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[38].Value = global::System.DBNull.Value;
			}
			if ((Original_dose_correction.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[40].Value = ((decimal)(Original_dose_correction.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[40].Value = global::System.DBNull.Value;
			}
			if ((Original_manual_weighting.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[42].Value = ((long)(Original_manual_weighting.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[42].Value = global::System.DBNull.Value;
			}
			if ((Original_test_check.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[44].Value = ((long)(Original_test_check.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[44].Value = global::System.DBNull.Value;
			}
			if ((Original_weighing_order.HasValue == true)) {
				this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[46].Value = ((long)(Original_weighing_order.Value));
			}
			else {
				this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[46].Value = global::System.DBNull.Value;
			}
			if ((Original_phase == null)) {
				this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(1));
				this.Adapter.DeleteCommand.Parameters[48].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(0));
				this.Adapter.DeleteCommand.Parameters[48].Value = ((string)(Original_phase));
			}
			this.Adapter.DeleteCommand.Parameters[49].Value = ((long)(Original_archival));
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
			if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open)) {
				this.Adapter.DeleteCommand.Connection.Open();
			}
			int returnValue;
			try {
				returnValue = ((int)(this.Adapter.DeleteCommand.ExecuteNonQuery()));
			}
			finally {
				if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
					this.Adapter.DeleteCommand.Connection.Close();
				}
			}
			return returnValue;
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
		public virtual int Insert(long recipe_detail_id, global::System.Nullable<long> recipe_id, global::System.Nullable<long> article_id, string article_name, string article_code, string article_ean, string article_in_recipe_code, global::System.Nullable<decimal> quantity_in_unit, global::System.Nullable<long> quantity_in_g, string unit, global::System.Nullable<decimal> min, global::System.Nullable<decimal> max, string min_max_type, global::System.Nullable<long> nrplatforma, global::System.Nullable<bool> odwazanie, global::System.Nullable<bool> towarnadrzedny, global::System.Nullable<long> dose_auto, global::System.Nullable<long> dose_mask, global::System.Nullable<long> dose_mask_fast, global::System.Nullable<long> dose_threshold_fast_percent, global::System.Nullable<decimal> dose_correction, global::System.Nullable<long> manual_weighting, global::System.Nullable<long> test_check, global::System.Nullable<long> weighing_order, string phase, long archival) {
			this.Adapter.InsertCommand.Parameters[0].Value = ((long)(recipe_detail_id));
			if ((recipe_id.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[1].Value = ((long)(recipe_id.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
			}
			if ((article_id.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[2].Value = ((long)(article_id.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
			}
			if ((article_name == null)) {
				this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[3].Value = ((string)(article_name));
			}
			if ((article_code == null)) {
				this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[4].Value = ((string)(article_code));
			}
			if ((article_ean == null)) {
				this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[5].Value = ((string)(article_ean));
			}
			if ((article_in_recipe_code == null)) {
				this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[6].Value = ((string)(article_in_recipe_code));
			}
			if ((quantity_in_unit.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[7].Value = ((decimal)(quantity_in_unit.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
			}
			if ((quantity_in_g.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[8].Value = ((long)(quantity_in_g.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
			}
			if ((unit == null)) {
				this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[9].Value = ((string)(unit));
			}
			if ((min.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(min.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
			}
			if ((max.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(max.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
			}
			if ((min_max_type == null)) {
				this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[12].Value = ((string)(min_max_type));
			}
			if ((nrplatforma.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[13].Value = ((long)(nrplatforma.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
			}
			if ((odwazanie.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[14].Value = ((bool)(odwazanie.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
			}
			if ((towarnadrzedny.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[15].Value = ((bool)(towarnadrzedny.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
			}
			if ((dose_auto.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[16].Value = ((long)(dose_auto.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
			}
			if ((dose_mask.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[17].Value = ((long)(dose_mask.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
			}
			if ((dose_mask_fast.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[18].Value = ((long)(dose_mask_fast.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
			}
			if ((dose_threshold_fast_percent.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[19].Value = ((long)(dose_threshold_fast_percent.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
			}
			if ((dose_correction.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(dose_correction.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
			}
			if ((manual_weighting.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[21].Value = ((long)(manual_weighting.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
			}
			if ((test_check.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[22].Value = ((long)(test_check.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
			}
			if ((weighing_order.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[23].Value = ((long)(weighing_order.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
			}
			if ((phase == null)) {
				this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[24].Value = ((string)(phase));
			}
			this.Adapter.InsertCommand.Parameters[25].Value = ((long)(archival));
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
			if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open)) {
				this.Adapter.InsertCommand.Connection.Open();
			}
			int returnValue;
			try {
				returnValue = ((int)(this.Adapter.InsertCommand.ExecuteNonQuery()));
			}
			finally {
				if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
					this.Adapter.InsertCommand.Connection.Close();
				}
			}
			return returnValue;
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
		public virtual int Update(long recipe_detail_id, global::System.Nullable<long> recipe_id, global::System.Nullable<long> article_id, string article_name, string article_code, string article_ean, string article_in_recipe_code, global::System.Nullable<decimal> quantity_in_unit, global::System.Nullable<long> quantity_in_g, string unit, global::System.Nullable<decimal> min, global::System.Nullable<decimal> max, string min_max_type, global::System.Nullable<long> nrplatforma, global::System.Nullable<bool> odwazanie, global::System.Nullable<bool> towarnadrzedny, global::System.Nullable<long> dose_auto, global::System.Nullable<long> dose_mask, global::System.Nullable<long> dose_mask_fast, global::System.Nullable<long> dose_threshold_fast_percent, global::System.Nullable<decimal> dose_correction, global::System.Nullable<long> manual_weighting, global::System.Nullable<long> test_check, global::System.Nullable<long> weighing_order, string phase, long archival, long Original_recipe_detail_id, global::System.Nullable<long> Original_recipe_id, global::System.Nullable<long> Original_article_id, string Original_article_name, string Original_article_code, string Original_article_ean, string Original_article_in_recipe_code, global::System.Nullable<decimal> Original_quantity_in_unit, global::System.Nullable<long> Original_quantity_in_g, string Original_unit, global::System.Nullable<decimal> Original_min, global::System.Nullable<decimal> Original_max, string Original_min_max_type, global::System.Nullable<long> Original_nrplatforma, global::System.Nullable<bool> Original_odwazanie, global::System.Nullable<bool> Original_towarnadrzedny, global::System.Nullable<long> Original_dose_auto, global::System.Nullable<long> Original_dose_mask, global::System.Nullable<long> Original_dose_mask_fast, global::System.Nullable<long> Original_dose_threshold_fast_percent, global::System.Nullable<decimal> Original_dose_correction, global::System.Nullable<long> Original_manual_weighting, global::System.Nullable<long> Original_test_check, global::System.Nullable<long> Original_weighing_order, string Original_phase, long Original_archival) {
			this.Adapter.UpdateCommand.Parameters[0].Value = ((long)(recipe_detail_id));
			if ((recipe_id.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[1].Value = ((long)(recipe_id.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
			}
			if ((article_id.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[2].Value = ((long)(article_id.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
			}
			if ((article_name == null)) {
				this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(article_name));
			}
			if ((article_code == null)) {
				this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(article_code));
			}
			if ((article_ean == null)) {
				this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(article_ean));
			}
			if ((article_in_recipe_code == null)) {
				this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(article_in_recipe_code));
			}
			if ((quantity_in_unit.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[7].Value = ((decimal)(quantity_in_unit.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
			}
			if ((quantity_in_g.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[8].Value = ((long)(quantity_in_g.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
			}
			if ((unit == null)) {
				this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(unit));
			}
			if ((min.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[10].Value = ((decimal)(min.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
			}
			if ((max.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[11].Value = ((decimal)(max.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
			}
			if ((min_max_type == null)) {
				this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(min_max_type));
			}
			if ((nrplatforma.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[13].Value = ((long)(nrplatforma.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
			}
			if ((odwazanie.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[14].Value = ((bool)(odwazanie.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
			}
			if ((towarnadrzedny.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[15].Value = ((bool)(towarnadrzedny.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
			}
			if ((dose_auto.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[16].Value = ((long)(dose_auto.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
			}
			if ((dose_mask.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[17].Value = ((long)(dose_mask.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
			}
			if ((dose_mask_fast.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[18].Value = ((long)(dose_mask_fast.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
			}
			if ((dose_threshold_fast_percent.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[19].Value = ((long)(dose_threshold_fast_percent.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
			}
			if ((dose_correction.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[20].Value = ((decimal)(dose_correction.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
			}
			if ((manual_weighting.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[21].Value = ((long)(manual_weighting.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
			}
			if ((test_check.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[22].Value = ((long)(test_check.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
			}
			if ((weighing_order.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[23].Value = ((long)(weighing_order.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
			}
			if ((phase == null)) {
				this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(phase));
			}
			this.Adapter.UpdateCommand.Parameters[25].Value = ((long)(archival));
			this.Adapter.UpdateCommand.Parameters[26].Value = ((long)(Original_recipe_detail_id));
			if ((Original_recipe_id.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[28].Value = ((long)(Original_recipe_id.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
			}
			if ((Original_article_id.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[30].Value = ((long)(Original_article_id.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
			}
			if ((Original_article_name == null)) {
				this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(Original_article_name));
			}
			if ((Original_article_code == null)) {
				this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(Original_article_code));
			}
			if ((Original_article_ean == null)) {
				this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(Original_article_ean));
			}
			if ((Original_article_in_recipe_code == null)) {
				this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(Original_article_in_recipe_code));
			}
			if ((Original_quantity_in_unit.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[40].Value = ((decimal)(Original_quantity_in_unit.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
			}
			if ((Original_quantity_in_g.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[42].Value = ((long)(Original_quantity_in_g.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
			}
			if ((Original_unit == null)) {
				this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(Original_unit));
			}
			if ((Original_min.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[46].Value = ((decimal)(Original_min.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
			}
			if ((Original_max.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[48].Value = ((decimal)(Original_max.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
			}
			if ((Original_min_max_type == null)) {
				this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(Original_min_max_type));
			}
			if ((Original_nrplatforma.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[52].Value = ((long)(Original_nrplatforma.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
			}
			if ((Original_odwazanie.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[54].Value = ((bool)(Original_odwazanie.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
			}
			if ((Original_towarnadrzedny.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[56].Value = ((bool)(Original_towarnadrzedny.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
			}
			if ((Original_dose_auto.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[58].Value = ((long)(Original_dose_auto.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
			}
			if ((Original_dose_mask.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[60].Value = ((long)(Original_dose_mask.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
			}
			if ((Original_dose_mask_fast.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[62].Value = ((long)(Original_dose_mask_fast.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
			}
			if ((Original_dose_threshold_fast_percent.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[64].Value = ((long)(Original_dose_threshold_fast_percent.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
			}
			if ((Original_dose_correction.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[66].Value = ((decimal)(Original_dose_correction.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
			}
			if ((Original_manual_weighting.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[68].Value = ((long)(Original_manual_weighting.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
			}
			if ((Original_test_check.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[70].Value = ((long)(Original_test_check.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
			}
			if ((Original_weighing_order.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[72].Value = ((long)(Original_weighing_order.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
			}
			if ((Original_phase == null)) {
				this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(Original_phase));
			}
			this.Adapter.UpdateCommand.Parameters[75].Value = ((long)(Original_archival));
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
			if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open)) {
				this.Adapter.UpdateCommand.Connection.Open();
			}
			int returnValue;
			try {
				returnValue = ((int)(this.Adapter.UpdateCommand.ExecuteNonQuery()));
			}
			finally {
				if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
					this.Adapter.UpdateCommand.Connection.Close();
				}
			}
			return returnValue;
		}
		
		[DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
		public virtual int Update(global::System.Nullable<long> recipe_id, global::System.Nullable<long> article_id, string article_name, string article_code, string article_ean, string article_in_recipe_code, global::System.Nullable<decimal> quantity_in_unit, global::System.Nullable<long> quantity_in_g, string unit, global::System.Nullable<decimal> min, global::System.Nullable<decimal> max, string min_max_type, global::System.Nullable<long> nrplatforma, global::System.Nullable<bool> odwazanie, global::System.Nullable<bool> towarnadrzedny, global::System.Nullable<long> dose_auto, global::System.Nullable<long> dose_mask, global::System.Nullable<long> dose_mask_fast, global::System.Nullable<long> dose_threshold_fast_percent, global::System.Nullable<decimal> dose_correction, global::System.Nullable<long> manual_weighting, global::System.Nullable<long> test_check, global::System.Nullable<long> weighing_order, string phase, long archival, long Original_recipe_detail_id, global::System.Nullable<long> Original_recipe_id, global::System.Nullable<long> Original_article_id, string Original_article_name, string Original_article_code, string Original_article_ean, string Original_article_in_recipe_code, global::System.Nullable<decimal> Original_quantity_in_unit, global::System.Nullable<long> Original_quantity_in_g, string Original_unit, global::System.Nullable<decimal> Original_min, global::System.Nullable<decimal> Original_max, string Original_min_max_type, global::System.Nullable<long> Original_nrplatforma, global::System.Nullable<bool> Original_odwazanie, global::System.Nullable<bool> Original_towarnadrzedny, global::System.Nullable<long> Original_dose_auto, global::System.Nullable<long> Original_dose_mask, global::System.Nullable<long> Original_dose_mask_fast, global::System.Nullable<long> Original_dose_threshold_fast_percent, global::System.Nullable<decimal> Original_dose_correction, global::System.Nullable<long> Original_manual_weighting, global::System.Nullable<long> Original_test_check, global::System.Nullable<long> Original_weighing_order, string Original_phase, long Original_archival) {
			return this.Update(Original_recipe_detail_id, recipe_id, article_id, article_name, article_code, article_ean, article_in_recipe_code, quantity_in_unit, quantity_in_g, unit, min, max, min_max_type, nrplatforma, odwazanie, towarnadrzedny, dose_auto, dose_mask, dose_mask_fast, dose_threshold_fast_percent, dose_correction, manual_weighting, test_check, weighing_order, phase, archival, Original_recipe_detail_id, Original_recipe_id, Original_article_id, Original_article_name, Original_article_code, Original_article_ean, Original_article_in_recipe_code, Original_quantity_in_unit, Original_quantity_in_g, Original_unit, Original_min, Original_max, Original_min_max_type, Original_nrplatforma, Original_odwazanie, Original_towarnadrzedny, Original_dose_auto, Original_dose_mask, Original_dose_mask_fast, Original_dose_threshold_fast_percent, Original_dose_correction, Original_manual_weighting, Original_test_check, Original_weighing_order, Original_phase, Original_archival);
		}
	}
}
