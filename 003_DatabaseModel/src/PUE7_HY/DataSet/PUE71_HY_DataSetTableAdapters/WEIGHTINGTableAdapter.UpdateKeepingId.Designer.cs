#pragma warning disable 1591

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
    public partial class WEIGHTINGTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(
                    bool posted, 
                    global::System.Nullable<long> order_id, 
                    global::System.Nullable<long> recipe_id, 
                    global::System.Nullable<long> recipe_detail_id, 
                    global::System.Nullable<System.DateTime> date, 
                    global::System.Nullable<long> operator_id, 
                    global::System.Nullable<long> scale_platform_number, 
                    global::System.Nullable<long> article_id, 
                    global::System.Nullable<decimal> mass_in_g, 
                    global::System.Nullable<decimal> mass_in_unit, 
                    string unit, 
                    global::System.Nullable<decimal> tare_in_g, 
                    global::System.Nullable<long> batch_number, 
                    string lot_number, 
                    string series_number, 
                    global::System.Nullable<long> weighting_source, 
                    global::System.Nullable<long> order_detail_id, 
                    global::System.Nullable<long> precision, 
                    global::System.Nullable<long> precision_Cal, 
                    string unitCal, 
                    global::System.Nullable<long> oper_id, 
                    global::System.Nullable<long> client_id, 
                    global::System.Nullable<long> package_id, 
                    global::System.Nullable<long> source_wh_id, 
                    global::System.Nullable<long> dest_wh_id, 
                    global::System.Nullable<long> recipe_report_id, 
                    global::System.Nullable<long> ingredient_number, 
                    global::System.Nullable<decimal> expected_mass_g, 
                    global::System.Nullable<decimal> expected_mass_unit, 
                    global::System.Nullable<decimal> min_in_unit, 
                    global::System.Nullable<decimal> max_in_unit, 
                    global::System.Nullable<decimal> min_in_g, 
                    global::System.Nullable<decimal> max_in_g, 
                    string unit_cal, 
                    string article_name, 
                    global::System.Nullable<decimal> expected_mass_all_batches_g, 
                    global::System.Nullable<decimal> expected_mass_all_batches_unit, 
                    global::System.Nullable<decimal> min_all_batches_in_unit, 
                    global::System.Nullable<decimal> max_all_batches_in_unit, 
                    string min_max_type, 
                    global::System.Nullable<long> zmDod1_id, 
                    global::System.Nullable<long> zmDod2_id, 
                    global::System.Nullable<long> zmDod3_id, 
                    global::System.Nullable<long> zmDod4_id, 
                    global::System.Nullable<long> zmDod5_id, 
                    global::System.Nullable<long> z_counter, 
                    global::System.Nullable<long> global_counter, 
                    global::System.Nullable<long> weight_min_max_status, 
                    long archival, 
                    long Original_id, 
                    bool Original_posted, 
                    global::System.Nullable<long> Original_order_id, 
                    global::System.Nullable<long> Original_recipe_id, 
                    global::System.Nullable<long> Original_recipe_detail_id, 
                    global::System.Nullable<System.DateTime> Original_date, 
                    global::System.Nullable<long> Original_operator_id, 
                    global::System.Nullable<long> Original_scale_platform_number, 
                    global::System.Nullable<long> Original_article_id, 
                    global::System.Nullable<decimal> Original_mass_in_g, 
                    global::System.Nullable<decimal> Original_mass_in_unit, 
                    string Original_unit, 
                    global::System.Nullable<decimal> Original_tare_in_g, 
                    global::System.Nullable<long> Original_batch_number, 
                    string Original_lot_number, 
                    string Original_series_number, 
                    global::System.Nullable<long> Original_weighting_source, 
                    global::System.Nullable<long> Original_order_detail_id, 
                    global::System.Nullable<long> Original_precision, 
                    global::System.Nullable<long> Original_precision_Cal, 
                    string Original_unitCal, 
                    global::System.Nullable<long> Original_oper_id, 
                    global::System.Nullable<long> Original_client_id, 
                    global::System.Nullable<long> Original_package_id, 
                    global::System.Nullable<long> Original_source_wh_id, 
                    global::System.Nullable<long> Original_dest_wh_id, 
                    global::System.Nullable<long> Original_recipe_report_id, 
                    global::System.Nullable<long> Original_ingredient_number, 
                    global::System.Nullable<decimal> Original_expected_mass_g, 
                    global::System.Nullable<decimal> Original_expected_mass_unit, 
                    global::System.Nullable<decimal> Original_min_in_unit, 
                    global::System.Nullable<decimal> Original_max_in_unit, 
                    global::System.Nullable<decimal> Original_min_in_g, 
                    global::System.Nullable<decimal> Original_max_in_g, 
                    string Original_unit_cal, 
                    string Original_article_name, 
                    global::System.Nullable<decimal> Original_expected_mass_all_batches_g, 
                    global::System.Nullable<decimal> Original_expected_mass_all_batches_unit, 
                    global::System.Nullable<decimal> Original_min_all_batches_in_unit, 
                    global::System.Nullable<decimal> Original_max_all_batches_in_unit, 
                    string Original_min_max_type, 
                    global::System.Nullable<long> Original_zmDod1_id, 
                    global::System.Nullable<long> Original_zmDod2_id, 
                    global::System.Nullable<long> Original_zmDod3_id, 
                    global::System.Nullable<long> Original_zmDod4_id, 
                    global::System.Nullable<long> Original_zmDod5_id, 
                    global::System.Nullable<long> Original_z_counter, 
                    global::System.Nullable<long> Original_global_counter, 
                    global::System.Nullable<long> Original_weight_min_max_status, 
                    long Original_archival) {
            return this.Update(Original_id, posted, order_id, recipe_id, recipe_detail_id, date, operator_id, scale_platform_number, article_id, mass_in_g, mass_in_unit, unit, tare_in_g, batch_number, lot_number, series_number, weighting_source, order_detail_id, precision, precision_Cal, unitCal, oper_id, client_id, package_id, source_wh_id, dest_wh_id, recipe_report_id, ingredient_number, expected_mass_g, expected_mass_unit, min_in_unit, max_in_unit, min_in_g, max_in_g, unit_cal, article_name, expected_mass_all_batches_g, expected_mass_all_batches_unit, min_all_batches_in_unit, max_all_batches_in_unit, min_max_type, zmDod1_id, zmDod2_id, zmDod3_id, zmDod4_id, zmDod5_id, z_counter, global_counter, weight_min_max_status, archival, Original_id, Original_posted, Original_order_id, Original_recipe_id, Original_recipe_detail_id, Original_date, Original_operator_id, Original_scale_platform_number, Original_article_id, Original_mass_in_g, Original_mass_in_unit, Original_unit, Original_tare_in_g, Original_batch_number, Original_lot_number, Original_series_number, Original_weighting_source, Original_order_detail_id, Original_precision, Original_precision_Cal, Original_unitCal, Original_oper_id, Original_client_id, Original_package_id, Original_source_wh_id, Original_dest_wh_id, Original_recipe_report_id, Original_ingredient_number, Original_expected_mass_g, Original_expected_mass_unit, Original_min_in_unit, Original_max_in_unit, Original_min_in_g, Original_max_in_g, Original_unit_cal, Original_article_name, Original_expected_mass_all_batches_g, Original_expected_mass_all_batches_unit, Original_min_all_batches_in_unit, Original_max_all_batches_in_unit, Original_min_max_type, Original_zmDod1_id, Original_zmDod2_id, Original_zmDod3_id, Original_zmDod4_id, Original_zmDod5_id, Original_z_counter, Original_global_counter, Original_weight_min_max_status, Original_archival);
        }
    }
}

#pragma warning restore 1591
