/*
 * Writes one article row to the database through the adapter's update command, taking every column
 * value as a method argument rather than from a data table. The single Update method copies 81 new
 * values into command parameters 0 to 80. It then writes Original_id into parameter 81 and each of
 * the other 80 Original_ arguments as a pair, a null flag plus a value, into parameters 82 to 241.
 * A null string or an empty nullable becomes DBNull.Value throughout. The method opens the
 * command's connection only if it is not already open, runs the command once, and closes the
 * connection afterwards only if it was Closed beforehand. It returns the affected-row count, and
 * its only shared state is the parameter collection of the adapter's update command.
 */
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
    public partial class ARTICLETableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Takes 162 arguments: id and 80 further column values to write, then Original_id and the
        /// same 80 columns again with an Original_ prefix. The DataObjectMethodAttribute with true
        /// marks this overload as the default update method for designers and data-source controls
        /// that look for one. The method is virtual, so a subclass can wrap it. Because every value
        /// is written into the parameter objects of one shared command before that command runs,
        /// calls on the same adapter instance must run one at a time, or one call's values can be
        /// overwritten by another's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(long id, string article_name, string article_code, System.Nullable<decimal> quantity_in_unit, string unit, System.Nullable<decimal> tare_in_unit, System.Nullable<decimal> min_in_unit, System.Nullable<decimal> max_in_unit, System.Nullable<decimal> price, System.Nullable<decimal> ean, string article_description, System.Nullable<decimal> dosing_fast_quantity_in_unit, System.Nullable<long> dose_mask, System.Nullable<long> dose_mask_fast, System.Nullable<long> min_max_type, System.Nullable<decimal> min_recipe, System.Nullable<decimal> max_recipe, System.Nullable<long> dose_threshold_fast_percent, System.Nullable<decimal> dose_correction1, System.Nullable<decimal> dose_correction2, System.Nullable<decimal> dose_correction3, System.Nullable<decimal> dose_correction4, string ingredients, System.Nullable<long> currency, System.Nullable<long> label_id, System.Nullable<long> label_id_z, System.Nullable<long> label_id_zz, System.Nullable<long> validity_days, System.Nullable<long> validity_days_add, System.Nullable<decimal> vat, System.Nullable<System.DateTime> data, System.Nullable<long> pgc_control_type, System.Nullable<long> pgc_charge, System.Nullable<decimal> pgc_density, System.Nullable<decimal> dose_correction_max, System.Nullable<long> pgc_sample_count, System.Nullable<decimal> pgc_t1_min, System.Nullable<decimal> pgc_t1_max, System.Nullable<decimal> pgc_disql_count_2t_Min, System.Nullable<decimal> pgc_disql_count_2t_Max, System.Nullable<decimal> pgc_disql_count_t_Min, System.Nullable<decimal> pgc_disql_count_t_Max, System.Nullable<decimal> pgc_average_min, System.Nullable<decimal> pgc_average_max, System.Nullable<long> pgc_package_count, System.Nullable<decimal> pgc_wk_min, System.Nullable<decimal> pgc_wk_max, System.Nullable<long> pgc_internal_control, System.Nullable<long> pgc_batch_count, System.Nullable<long> pgc_average_type, System.Nullable<long> pgc_time_average_tare_active, System.Nullable<long> pgc_time_average_tare_hours, System.Nullable<System.DateTime> pgc_time_average_tare_last_time, System.Nullable<long> pgc_weighing_remember, System.Nullable<long> category_id, System.Nullable<long> traceability_id, System.Nullable<decimal> sqc_t_min, System.Nullable<decimal> sqc_t2_min, System.Nullable<decimal> sqc_t_max, System.Nullable<decimal> sqc_t2_max, System.Nullable<long> pgc_unit, System.Nullable<long> pgc_blockade_t2_Max, System.Nullable<long> pgc_blockade_t2_Min, System.Nullable<long> pgc_blockade_t1_Min, System.Nullable<long> pgc_blockade_t1_Max, string NF_Calo, string NF_Ener, string NF_Fat, string NF_FatS, string NF_FatM, string NF_FatP, string NF_Carb, string NF_Suga, string NF_Prot, string NF_Salt, string NF_Alco, string NF_Star, string NF_Roug, string NF_Sodi, string NF_Vita, string NF_Mine, long Original_id, string Original_article_name, string Original_article_code, System.Nullable<decimal> Original_quantity_in_unit, string Original_unit, System.Nullable<decimal> Original_tare_in_unit, System.Nullable<decimal> Original_min_in_unit, System.Nullable<decimal> Original_max_in_unit, System.Nullable<decimal> Original_price, System.Nullable<decimal> Original_ean, string Original_article_description, System.Nullable<decimal> Original_dosing_fast_quantity_in_unit, System.Nullable<long> Original_dose_mask, System.Nullable<long> Original_dose_mask_fast, System.Nullable<long> Original_min_max_type, System.Nullable<decimal> Original_min_recipe, System.Nullable<decimal> Original_max_recipe, System.Nullable<long> Original_dose_threshold_fast_percent, System.Nullable<decimal> Original_dose_correction1, System.Nullable<decimal> Original_dose_correction2, System.Nullable<decimal> Original_dose_correction3, System.Nullable<decimal> Original_dose_correction4, string Original_ingredients, System.Nullable<long> Original_currency, System.Nullable<long> Original_label_id, System.Nullable<long> Original_label_id_z, System.Nullable<long> Original_label_id_zz, System.Nullable<long> Original_validity_days, System.Nullable<long> Original_validity_days_add, System.Nullable<decimal> Original_vat, System.Nullable<System.DateTime> Original_data, System.Nullable<long> Original_pgc_control_type, System.Nullable<long> Original_pgc_charge, System.Nullable<decimal> Original_pgc_density, System.Nullable<decimal> Original_dose_correction_max, System.Nullable<long> Original_pgc_sample_count, System.Nullable<decimal> Original_pgc_t1_min, System.Nullable<decimal> Original_pgc_t1_max, System.Nullable<decimal> Original_pgc_disql_count_2t_Min, System.Nullable<decimal> Original_pgc_disql_count_2t_Max, System.Nullable<decimal> Original_pgc_disql_count_t_Min, System.Nullable<decimal> Original_pgc_disql_count_t_Max, System.Nullable<decimal> Original_pgc_average_min, System.Nullable<decimal> Original_pgc_average_max, System.Nullable<long> Original_pgc_package_count, System.Nullable<decimal> Original_pgc_wk_min, System.Nullable<decimal> Original_pgc_wk_max, System.Nullable<long> Original_pgc_internal_control, System.Nullable<long> Original_pgc_batch_count, System.Nullable<long> Original_pgc_average_type, System.Nullable<long> Original_pgc_time_average_tare_active, System.Nullable<long> Original_pgc_time_average_tare_hours, System.Nullable<System.DateTime> Original_pgc_time_average_tare_last_time, System.Nullable<long> Original_pgc_weighing_remember, System.Nullable<long> Original_category_id, System.Nullable<long> Original_traceability_id, System.Nullable<decimal> Original_sqc_t_min, System.Nullable<decimal> Original_sqc_t2_min, System.Nullable<decimal> Original_sqc_t_max, System.Nullable<decimal> Original_sqc_t2_max, System.Nullable<long> Original_pgc_unit, System.Nullable<long> Original_pgc_blockade_t2_Max, System.Nullable<long> Original_pgc_blockade_t2_Min, System.Nullable<long> Original_pgc_blockade_t1_Min, System.Nullable<long> Original_pgc_blockade_t1_Max, string Original_NF_Calo, string Original_NF_Ener, string Original_NF_Fat, string Original_NF_FatS, string Original_NF_FatM, string Original_NF_FatP, string Original_NF_Carb, string Original_NF_Suga, string Original_NF_Prot, string Original_NF_Salt, string Original_NF_Alco, string Original_NF_Star, string Original_NF_Roug, string Original_NF_Sodi, string Original_NF_Vita, string Original_NF_Mine) {
            // The key goes to index 0 with no null branch because id is a plain long. For every
            // new value, the parameter index equals the argument's position after id: article_name
            // is 1, unit is 4 and NF_Mine is 80. All binding here is by position, not by name. If
            // the command's parameter collection were ever reordered or had a parameter inserted,
            // values would bind to the wrong columns without any error from this method.
            this.Adapter.UpdateCommand.Parameters[0].Value = ((long)(id));
            // A string argument is tested against null, and null becomes DBNull.Value, the ADO.NET
            // marker for a database NULL. An empty string is not null, so article_name = "" is
            // sent as an empty string, not as NULL. No trimming or length check happens, and
            // whatever text the caller passes reaches the parameter unchanged.
            if ((article_name == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(article_name));
            }
            // Both branches of each if assign the same index. Every call therefore overwrites the
            // slot no matter which branch runs, and no value from an earlier call is left behind
            // in the shared parameter.
            if ((article_code == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(article_code));
            }
            // Nullable numbers test HasValue instead of comparing with null, and put the unwrapped
            // value in the parameter when one is present. For example, quantity_in_unit = 2.5m
            // puts 2.5m at index 3, while a quantity_in_unit with no value puts DBNull.Value
            // there. The branch order is the reverse of the string checks, but the result is the
            // same: a value or a database NULL.
            if ((quantity_in_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((decimal)(quantity_in_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // unit is the fourth argument after id, so it lands at index 4. It gets the same
            // null-to-DBNull rule as the other strings.
            if ((unit == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(unit));
            }
            // tare_in_unit, min_in_unit and max_in_unit take indices 5, 6 and 7 in argument order.
            // The method does not compare the minimum with the maximum or check any range, so
            // min_in_unit = 10 with max_in_unit = 5 is written as given.
            if ((tare_in_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((decimal)(tare_in_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((min_in_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((decimal)(min_in_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((max_in_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((decimal)(max_in_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // price, at index 8, is boxed as a decimal with no rounding in this method. A value
            // such as 12.345m reaches the parameter as 12.345m, and any scale limit applies only
            // after the command runs.
            if ((price.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((decimal)(price.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // ean is a nullable decimal, not a string, so index 9 receives a number. A decimal
            // keeps no leading zeros, so a caller that builds it from text such as 0012 passes 12.
            if ((ean.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((decimal)(ean.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // article_description, index 10, is the second free-text column after article_code. It
            // is passed whole, with no truncation or trimming here.
            if ((article_description == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(article_description));
            }
            // dosing_fast_quantity_in_unit takes index 11. It is the last decimal before the run
            // of long-typed columns that starts at index 12.
            if ((dosing_fast_quantity_in_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((decimal)(dosing_fast_quantity_in_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // dose_mask and dose_mask_fast at indices 12 and 13 are the first long parameters. The
            // boxed long is passed unchanged, so no bits are masked, shifted or validated here,
            // and a value of 0 is written as 0, not as NULL.
            if ((dose_mask.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((long)(dose_mask.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((dose_mask_fast.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((long)(dose_mask_fast.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // min_max_type at index 14 is a long, and any value the caller gives is written. Only
            // an empty nullable turns into DBNull.
            if ((min_max_type.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((long)(min_max_type.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // min_recipe and max_recipe take indices 15 and 16 as decimals. As with min_in_unit
            // and max_in_unit, their order is not enforced, so the database receives whatever pair
            // is passed.
            if ((min_recipe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((decimal)(min_recipe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((max_recipe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(max_recipe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // dose_threshold_fast_percent at index 17 is a long and is not clamped to any range. A
            // caller passing 150 or -5 has that exact number written.
            if ((dose_threshold_fast_percent.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((long)(dose_threshold_fast_percent.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // dose_correction1 to dose_correction4 fill the consecutive indices 18 to 21. Index =
            // 17 + n for dose_correction n, for example dose_correction3 at 20. The matching
            // dose_correction_max sits much later, at index 34, because indices follow argument
            // order, not name grouping.
            if ((dose_correction1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(dose_correction1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((dose_correction2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((decimal)(dose_correction2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((dose_correction3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((decimal)(dose_correction3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((dose_correction4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((decimal)(dose_correction4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            // ingredients, at index 22, is the third free-text column. A null string becomes
            // DBNull, and an empty string stays an empty string, so the two are stored
            // differently.
            if ((ingredients == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(ingredients));
            }
            // currency at index 23 is a long, not a code string. A value of 0 is kept as 0, and
            // only an empty nullable is sent as NULL.
            if ((currency.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((long)(currency.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // label_id, label_id_z and label_id_zz take indices 24, 25 and 26. Each is handled
            // independently, so some can be NULL while others carry values. The method does not
            // check whether any id refers to an existing row.
            if ((label_id.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((long)(label_id.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((label_id_z.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((long)(label_id_z.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((label_id_zz.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((long)(label_id_zz.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // validity_days and validity_days_add are separate long parameters at 27 and 28.
            // Nothing here adds or otherwise combines them; each is written as passed.
            if ((validity_days.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((long)(validity_days.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((validity_days_add.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((long)(validity_days_add.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // vat at index 29 is a decimal written exactly as given. The method does not interpret
            // it as a percentage or a fraction, so 23m and 0.23m are both stored unchanged.
            if ((vat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((decimal)(vat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            // data at index 30 is the first DateTime parameter. The value is boxed with its Kind
            // untouched: no conversion to local time or UTC is done here, so a caller mixing Kinds
            // stores mixed values.
            if ((data.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((System.DateTime)(data.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // pgc_control_type and pgc_charge take indices 31 and 32 as longs. From here most
            // columns carry the pgc_ prefix, but dose_correction_max is interleaved at 34, so
            // argument position decides each index.
            if ((pgc_control_type.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((long)(pgc_control_type.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((pgc_charge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((long)(pgc_charge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // pgc_density at 33 and dose_correction_max at 34 are decimals. Swapping these two
            // arguments at a call site would not fail to compile, because both are nullable
            // decimals, and each value would be stored in the other column.
            if ((pgc_density.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((decimal)(pgc_density.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((dose_correction_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((decimal)(dose_correction_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // pgc_sample_count at index 35 is a long, and 0 is written as 0, not as NULL.
            if ((pgc_sample_count.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((long)(pgc_sample_count.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            // pgc_t1_min and pgc_t1_max occupy 36 and 37. No check that the minimum is below the
            // maximum is made here.
            if ((pgc_t1_min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((decimal)(pgc_t1_min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((pgc_t1_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((decimal)(pgc_t1_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // The four pgc_disql_count_ parameters at 38 to 41 are decimals, in the order 2t_Min,
            // 2t_Max, t_Min, t_Max. The argument list uses the same order, and it must match the
            // command's parameter order one for one.
            if ((pgc_disql_count_2t_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((decimal)(pgc_disql_count_2t_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((pgc_disql_count_2t_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((decimal)(pgc_disql_count_2t_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((pgc_disql_count_t_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((decimal)(pgc_disql_count_t_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((pgc_disql_count_t_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((decimal)(pgc_disql_count_t_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // pgc_average_min and pgc_average_max take 42 and 43 as decimals, written as passed.
            if ((pgc_average_min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((decimal)(pgc_average_min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((pgc_average_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((decimal)(pgc_average_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            // pgc_package_count at index 44 is a long, written unchanged.
            if ((pgc_package_count.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((long)(pgc_package_count.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // pgc_wk_min and pgc_wk_max at 45 and 46 are decimals, with no range comparison
            // between them.
            if ((pgc_wk_min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((decimal)(pgc_wk_min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((pgc_wk_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((decimal)(pgc_wk_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // pgc_internal_control, pgc_batch_count and pgc_average_type fill 47, 48 and 49 as
            // longs. Each one is independently nullable.
            if ((pgc_internal_control.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((long)(pgc_internal_control.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((pgc_batch_count.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((long)(pgc_batch_count.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((pgc_average_type.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((long)(pgc_average_type.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            // pgc_time_average_tare_active and pgc_time_average_tare_hours take 50 and 51 as
            // longs. The related timestamp follows at 52, and no consistency between the three is
            // enforced here.
            if ((pgc_time_average_tare_active.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((long)(pgc_time_average_tare_active.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((pgc_time_average_tare_hours.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((long)(pgc_time_average_tare_hours.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            // pgc_time_average_tare_last_time at 52 is the second DateTime parameter and, like
            // data, keeps its Kind as passed.
            if ((pgc_time_average_tare_last_time.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((System.DateTime)(pgc_time_average_tare_last_time.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // pgc_weighing_remember at index 53 is a long, passed as given.
            if ((pgc_weighing_remember.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((long)(pgc_weighing_remember.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            // category_id and traceability_id take 54 and 55 as longs. Neither is checked against
            // another table here; an empty nullable writes NULL.
            if ((category_id.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((long)(category_id.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((traceability_id.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((long)(traceability_id.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // The sqc_ decimals use indices 56 to 59 in the order t_min, t2_min, t_max, t2_max.
            // That order interleaves the minima and maxima instead of pairing them, and it must
            // stay aligned with the command's parameter order.
            if ((sqc_t_min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((decimal)(sqc_t_min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((sqc_t2_min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((decimal)(sqc_t2_min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((sqc_t_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((decimal)(sqc_t_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((sqc_t2_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((decimal)(sqc_t2_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            // pgc_unit at 60 is a long column, separate from the string unit column at index 4.
            // The two are written independently, with no check that they agree.
            if ((pgc_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((long)(pgc_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // The four pgc_blockade_ longs occupy 61 to 64 in the order t2_Max, t2_Min, t1_Min,
            // t1_Max. Index = 61 + position within that list, for example t1_Min at 63.
            if ((pgc_blockade_t2_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((long)(pgc_blockade_t2_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((pgc_blockade_t2_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((long)(pgc_blockade_t2_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((pgc_blockade_t1_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((long)(pgc_blockade_t1_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((pgc_blockade_t1_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((long)(pgc_blockade_t1_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // The sixteen NF_ strings fill indices 65 to 80, the last block of new values. Each
            // follows the string rule: null becomes DBNull and any other string, empty included,
            // is written as given.
            if ((NF_Calo == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(NF_Calo));
            }
            if ((NF_Ener == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(NF_Ener));
            }
            if ((NF_Fat == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(NF_Fat));
            }
            if ((NF_FatS == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(NF_FatS));
            }
            if ((NF_FatM == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(NF_FatM));
            }
            if ((NF_FatP == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(NF_FatP));
            }
            if ((NF_Carb == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(NF_Carb));
            }
            if ((NF_Suga == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(NF_Suga));
            }
            if ((NF_Prot == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(NF_Prot));
            }
            if ((NF_Salt == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(NF_Salt));
            }
            if ((NF_Alco == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(NF_Alco));
            }
            if ((NF_Star == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(NF_Star));
            }
            if ((NF_Roug == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(NF_Roug));
            }
            if ((NF_Sodi == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(NF_Sodi));
            }
            if ((NF_Vita == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(NF_Vita));
            }
            // NF_Mine at 80 is the last new-value slot. The next index, 81, starts the
            // original-value section, so the new-value section covers exactly 81 parameters.
            if ((NF_Mine == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(NF_Mine));
            }
            // Original_id goes to 81 without a flag because a long cannot be null. It is the only
            // original value with one slot, and the other 80 originals each use two. That accounts
            // for indices 82 to 241: 81 + 80 × 2 = 241.
            this.Adapter.UpdateCommand.Parameters[81].Value = ((long)(Original_id));
            // Each nullable original fills two slots. For the column at position k after id (1 to
            // 80), the flag goes to 80 + 2k and the value to 81 + 2k. For article_name, k = 1
            // gives 82 and 83; for NF_Mine, k = 80 gives 240 and 241. The flag is 1 with a DBNull
            // value when the original is null, and 0 with the value otherwise, so the command
            // receives both whether the original was null and what it was.
            if ((Original_article_name == null)) {
                // The flag is boxed from an int literal, so the parameter receives an Int32 1 or
                // 0, not a long or a bool, whatever type the parameter itself declares.
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[83].Value = ((string)(Original_article_name));
            }
            // Original_article_code, k = 2, fills the pair 84 and 85. A null original gives 84 = 1
            // and 85 = DBNull; "ABC" gives 84 = 0 and 85 = "ABC".
            if ((Original_article_code == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(Original_article_code));
            }
            // For nullable originals the branches are inverted: HasValue true sets flag 0 first.
            // The resulting pair is the same as in the string case. For example,
            // Original_quantity_in_unit with no value gives 86 = 1 and 87 = DBNull, and 2.5m gives
            // 86 = 0 and 87 = 2.5m.
            if ((Original_quantity_in_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((decimal)(Original_quantity_in_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            // Original_unit, k = 4, fills 88 and 89, again one above twice the new-value index 4
            // plus 80.
            if ((Original_unit == null)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[89].Value = ((string)(Original_unit));
            }
            // Original_tare_in_unit, Original_min_in_unit and Original_max_in_unit, k = 5 to 7,
            // fill the pairs 90 and 91, 92 and 93, and 94 and 95.
            if ((Original_tare_in_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[91].Value = ((decimal)(Original_tare_in_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((Original_min_in_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((decimal)(Original_min_in_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((Original_max_in_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((decimal)(Original_max_in_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            // Original_price, k = 8, fills 96 and 97. An empty nullable sets flag 1 even if the
            // new price is set, because the original and new sections are filled independently.
            if ((Original_price.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((decimal)(Original_price.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            // Original_ean, k = 9, fills 98 and 99 as a decimal, like the new-value ean at index
            // 9.
            if ((Original_ean.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((decimal)(Original_ean.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            // Original_article_description, k = 10, fills 100 and 101. An empty original string
            // sets flag 0 and sends "", which is not the same as the null case.
            if ((Original_article_description == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(Original_article_description));
            }
            // Original_dosing_fast_quantity_in_unit, k = 11, fills 102 and 103, the last decimal
            // before the original long columns.
            if ((Original_dosing_fast_quantity_in_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((decimal)(Original_dosing_fast_quantity_in_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            // Original_dose_mask and Original_dose_mask_fast, k = 12 and 13, fill 104 to 107 with
            // long values next to their flags.
            if ((Original_dose_mask.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((long)(Original_dose_mask.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            if ((Original_dose_mask_fast.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((long)(Original_dose_mask_fast.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            // Original_min_max_type, k = 14, fills 108 and 109.
            if ((Original_min_max_type.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((long)(Original_min_max_type.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            // Original_min_recipe and Original_max_recipe, k = 15 and 16, fill 110 to 113.
            if ((Original_min_recipe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((decimal)(Original_min_recipe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((Original_max_recipe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((decimal)(Original_max_recipe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            // Original_dose_threshold_fast_percent, k = 17, fills 114 and 115.
            if ((Original_dose_threshold_fast_percent.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((long)(Original_dose_threshold_fast_percent.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            // The four Original_dose_correction pairs, k = 18 to 21, take 116 to 123.
            // Original_dose_correction n uses flag 114 + 2n and value 115 + 2n, for example n = 4
            // gives 122 and 123.
            if ((Original_dose_correction1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((decimal)(Original_dose_correction1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            if ((Original_dose_correction2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((decimal)(Original_dose_correction2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((Original_dose_correction3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((decimal)(Original_dose_correction3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((Original_dose_correction4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((decimal)(Original_dose_correction4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            // Original_ingredients, k = 22, fills 124 and 125 with the same string null rule.
            if ((Original_ingredients == null)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((string)(Original_ingredients));
            }
            // Original_currency, k = 23, fills 126 and 127.
            if ((Original_currency.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((long)(Original_currency.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            // The three Original_label_id pairs, k = 24 to 26, fill 128 to 133, one flag and one
            // value each.
            if ((Original_label_id.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[129].Value = ((long)(Original_label_id.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            if ((Original_label_id_z.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((long)(Original_label_id_z.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((Original_label_id_zz.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((long)(Original_label_id_zz.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            // Original_validity_days and Original_validity_days_add, k = 27 and 28, fill 134 to
            // 137.
            if ((Original_validity_days.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((long)(Original_validity_days.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((Original_validity_days_add.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((long)(Original_validity_days_add.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            // Original_vat, k = 29, fills 138 and 139.
            if ((Original_vat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((decimal)(Original_vat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            // Original_data, k = 30, fills 140 and 141 with a DateTime value, its Kind unchanged.
            if ((Original_data.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((System.DateTime)(Original_data.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            // Original_pgc_control_type and Original_pgc_charge, k = 31 and 32, fill 142 to 145.
            if ((Original_pgc_control_type.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((long)(Original_pgc_control_type.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_charge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[145].Value = ((long)(Original_pgc_charge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            // Original_pgc_density, k = 33, fills 146 and 147, and Original_dose_correction_max, k
            // = 34, follows at 148 and 149.
            if ((Original_pgc_density.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((decimal)(Original_pgc_density.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            if ((Original_dose_correction_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((decimal)(Original_dose_correction_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            // Original_pgc_sample_count, k = 35, fills 150 and 151.
            if ((Original_pgc_sample_count.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((long)(Original_pgc_sample_count.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            // Original_pgc_t1_min and Original_pgc_t1_max, k = 36 and 37, fill 152 to 155.
            if ((Original_pgc_t1_min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((decimal)(Original_pgc_t1_min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_t1_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((decimal)(Original_pgc_t1_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            // The four Original_pgc_disql_count_ pairs, k = 38 to 41, fill 156 to 163 in the same
            // interleaved order as their new values.
            if ((Original_pgc_disql_count_2t_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((decimal)(Original_pgc_disql_count_2t_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_disql_count_2t_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((decimal)(Original_pgc_disql_count_2t_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_disql_count_t_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((decimal)(Original_pgc_disql_count_t_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_disql_count_t_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((decimal)(Original_pgc_disql_count_t_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            // Original_pgc_average_min and Original_pgc_average_max, k = 42 and 43, fill 164 to
            // 167.
            if ((Original_pgc_average_min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((decimal)(Original_pgc_average_min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_average_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((decimal)(Original_pgc_average_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            // Original_pgc_package_count, k = 44, fills 168 and 169.
            if ((Original_pgc_package_count.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((long)(Original_pgc_package_count.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            // Original_pgc_wk_min and Original_pgc_wk_max, k = 45 and 46, fill 170 to 173.
            if ((Original_pgc_wk_min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((decimal)(Original_pgc_wk_min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_wk_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((decimal)(Original_pgc_wk_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            // Original_pgc_internal_control, Original_pgc_batch_count and
            // Original_pgc_average_type, k = 47 to 49, fill 174 to 179.
            if ((Original_pgc_internal_control.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((long)(Original_pgc_internal_control.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_batch_count.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((long)(Original_pgc_batch_count.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_average_type.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((long)(Original_pgc_average_type.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            // The two long Original_pgc_time_average_tare_ values, k = 50 and 51, fill 180 to 183.
            // The DateTime at k = 52 fills 184 and 185.
            if ((Original_pgc_time_average_tare_active.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((long)(Original_pgc_time_average_tare_active.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_time_average_tare_hours.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((long)(Original_pgc_time_average_tare_hours.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_time_average_tare_last_time.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((System.DateTime)(Original_pgc_time_average_tare_last_time.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            // Original_pgc_weighing_remember, k = 53, fills 186 and 187.
            if ((Original_pgc_weighing_remember.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((long)(Original_pgc_weighing_remember.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            // Original_category_id and Original_traceability_id, k = 54 and 55, fill 188 to 191.
            if ((Original_category_id.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((long)(Original_category_id.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            if ((Original_traceability_id.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((long)(Original_traceability_id.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            // The four Original_sqc_ pairs, k = 56 to 59, fill 192 to 199 in the order t_min,
            // t2_min, t_max, t2_max.
            if ((Original_sqc_t_min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((decimal)(Original_sqc_t_min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            if ((Original_sqc_t2_min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((decimal)(Original_sqc_t2_min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            if ((Original_sqc_t_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((decimal)(Original_sqc_t_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            if ((Original_sqc_t2_max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((decimal)(Original_sqc_t2_max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            // Original_pgc_unit, k = 60, fills 200 and 201.
            if ((Original_pgc_unit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((long)(Original_pgc_unit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            // The four Original_pgc_blockade_ pairs, k = 61 to 64, fill 202 to 209 in the order
            // t2_Max, t2_Min, t1_Min, t1_Max.
            if ((Original_pgc_blockade_t2_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((long)(Original_pgc_blockade_t2_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_blockade_t2_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((long)(Original_pgc_blockade_t2_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_blockade_t1_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((long)(Original_pgc_blockade_t1_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            if ((Original_pgc_blockade_t1_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((long)(Original_pgc_blockade_t1_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            // The sixteen Original_NF_ strings, k = 65 to 80, fill the pairs 210 to 241.
            // Original_NF_Calo uses 210 and 211.
            if ((Original_NF_Calo == null)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((string)(Original_NF_Calo));
            }
            if ((Original_NF_Ener == null)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((string)(Original_NF_Ener));
            }
            if ((Original_NF_Fat == null)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((string)(Original_NF_Fat));
            }
            if ((Original_NF_FatS == null)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((string)(Original_NF_FatS));
            }
            if ((Original_NF_FatM == null)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((string)(Original_NF_FatM));
            }
            if ((Original_NF_FatP == null)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((string)(Original_NF_FatP));
            }
            if ((Original_NF_Carb == null)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((string)(Original_NF_Carb));
            }
            if ((Original_NF_Suga == null)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((string)(Original_NF_Suga));
            }
            if ((Original_NF_Prot == null)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((string)(Original_NF_Prot));
            }
            if ((Original_NF_Salt == null)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((string)(Original_NF_Salt));
            }
            if ((Original_NF_Alco == null)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((string)(Original_NF_Alco));
            }
            if ((Original_NF_Star == null)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((string)(Original_NF_Star));
            }
            if ((Original_NF_Roug == null)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((string)(Original_NF_Roug));
            }
            if ((Original_NF_Sodi == null)) {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[237].Value = ((string)(Original_NF_Sodi));
            }
            if ((Original_NF_Vita == null)) {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[239].Value = ((string)(Original_NF_Vita));
            }
            // Original_NF_Mine, k = 80, fills 240 and 241. After this block every index from 0 to
            // 241 has been assigned in this call, so all 242 parameters hold this call's values.
            if ((Original_NF_Mine == null)) {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[241].Value = ((string)(Original_NF_Mine));
            }
            // The state is read before anything touches the connection, so the finally block can
            // tell whether this call was the one that opened it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks the Open bit instead of comparing
            // for equality. With a state of Open | Executing, the mask yields Open and no second
            // Open call is made. With Closed, which is 0, the mask yields 0 and Open is called.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is declared outside the try block so it is still in scope for the return
            // after the finally block has run.
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows affected. That count, including 0, is
                // handed to the caller unchanged; this method neither checks it nor throws because
                // of it.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when it was Closed before the call, so a
                // connection the caller already had open stays open afterwards. A prior state that
                // is neither Open nor Closed, such as Broken, leads to an Open call above and no
                // Close here. If ExecuteNonQuery throws, this block still runs first.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count is returned only when ExecuteNonQuery completes. Any exception from
            // opening or executing propagates to the caller after the finally block has run.
            return returnValue;
        }
    }
}
