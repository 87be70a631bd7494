/*
 * Writes one new row through the insert command held by the adapter's Adapter property. Insert
 * copies its 81 arguments into that command's parameter list strictly by position, turning null
 * strings and empty nullable values into DBNull. It then runs the command and returns the count
 * that ExecuteNonQuery reports. The connection is opened only when it is not already open, and it
 * is closed afterwards only when it started out closed, so a caller that opened it beforehand
 * keeps it open. Every call rewrites the same shared command object, so calls on one instance must
 * not overlap.
 */
namespace DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters {
    
    
    public partial class ARTICLETableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        ///Insert command.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long id, string article_name, string article_code, decimal? quantity_in_unit, string unit, decimal? tare_in_unit, decimal? min_in_unit, decimal? max_in_unit, decimal? price, decimal? ean, string article_description, decimal? dosing_fast_quantity_in_unit, long? dose_mask, long? dose_mask_fast, long? min_max_type, decimal? min_recipe, decimal? max_recipe, long? dose_threshold_fast_percent, decimal? dose_correction1, decimal? dose_correction2, decimal? dose_correction3, decimal? dose_correction4, string ingredients, long? currency, long? label_id, long? label_id_z, long? label_id_zz, long? validity_days, long? validity_days_add, decimal? vat, System.DateTime? data, long? pgc_control_type, long? pgc_charge, decimal? pgc_density, decimal? dose_correction_max, long? pgc_sample_count, decimal? pgc_t1_min, decimal? pgc_t1_max, decimal? pgc_disql_count_2t_Min, decimal? pgc_disql_count_2t_Max, decimal? pgc_disql_count_t_Min, decimal? pgc_disql_count_t_Max, decimal? pgc_average_min, decimal? pgc_average_max, long? pgc_package_count, decimal? pgc_wk_min, decimal? pgc_wk_max, long? pgc_internal_control, long? pgc_batch_count, long? pgc_average_type, long? pgc_time_average_tare_active, long? pgc_time_average_tare_hours, System.DateTime? pgc_time_average_tare_last_time, long? pgc_weighing_remember, long? category_id, long? traceability_id, decimal? sqc_t_min, decimal? sqc_t2_min, decimal? sqc_t_max, decimal? sqc_t2_max, long? pgc_unit, long? pgc_blockade_t2_Max, long? pgc_blockade_t2_Min, long? pgc_blockade_t1_Min, long? pgc_blockade_t1_Max, string NF_Calo, string NF_Ener, string NF_Fat, string NF_FatS, string NF_FatM, string NF_FatP, string NF_Carb, string NF_Suga, string NF_Prot, string NF_Salt, string NF_Alco, string NF_Star, string NF_Roug, string NF_Sodi, string NF_Vita, string NF_Mine) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((long)(id));
            // The id above is a plain long, so it is always bound and never becomes NULL. String
            // arguments are tested only against null. A null string becomes DBNull.Value and is
            // written as SQL NULL, but an empty string is not null and is stored as empty text.
            // Index 1 must stay aligned with the second parameter of the insert command. Arguments
            // and command parameters are matched only by order, never by name, so moving either
            // side shifts every later value into the wrong placeholder.
            if ((article_name == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(article_name));
            }
            // article_code follows the same string rule at index 2. For example, "A1" is bound as
            // "A1", while null is bound as DBNull and stored as NULL.
            if ((article_code == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(article_code));
            }
            // Nullable numbers use HasValue rather than a null test. If a value is present, it is
            // unwrapped and boxed as a decimal, so 2.5m binds 2.5. If it is absent, DBNull is
            // bound. A value of 0 still has HasValue true, so it is stored as 0, not as NULL.
            if ((quantity_in_unit.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((decimal)(quantity_in_unit.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            // unit is a string at index 4, so only null maps to NULL here; whitespace or empty
            // text is written exactly as passed.
            if ((unit == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(unit));
            }
            // tare_in_unit at index 5 uses the decimal rule. The value is written as given, with
            // no sign or range check.
            if ((tare_in_unit.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((decimal)(tare_in_unit.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // min_in_unit at index 6 is bound independently of max_in_unit. Nothing here compares
            // the two values.
            if ((min_in_unit.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((decimal)(min_in_unit.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // max_in_unit at index 7 takes the same decimal path. A minimum above the maximum
            // reaches the database unchanged.
            if ((max_in_unit.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((decimal)(max_in_unit.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            // price at index 8 keeps full decimal precision up to this point. Any rounding happens
            // in the SQLite provider or the column, not in this method.
            if ((price.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((decimal)(price.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // ean at index 9 is typed as a decimal, not as a string, so it is bound as a number.
            // For example, 123m binds 123.
            if ((ean.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((decimal)(ean.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            // article_description at index 10 is a string, so null becomes NULL and any other
            // text, including empty text, is stored as passed.
            if ((article_description == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((string)(article_description));
            }
            // dosing_fast_quantity_in_unit at index 11 is a decimal bound as passed, or as DBNull
            // when it has no value.
            if ((dosing_fast_quantity_in_unit.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((decimal)(dosing_fast_quantity_in_unit.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            // dose_mask is the first nullable long, at index 12. Present values are cast to long
            // before boxing, so the parameter holds an Int64, not an Int32.
            if ((dose_mask.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((long)(dose_mask.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            // dose_mask_fast at index 13 follows the same long rule and does not depend on
            // dose_mask.
            if ((dose_mask_fast.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((long)(dose_mask_fast.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            // min_max_type at index 14 is passed through as a long. No set of allowed values is
            // checked here.
            if ((min_max_type.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((long)(min_max_type.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            // min_recipe at index 15 is a decimal. Like the unit limits above, it is not compared
            // with max_recipe.
            if ((min_recipe.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((decimal)(min_recipe.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            // max_recipe at index 16 is a decimal bound as given, or NULL when empty.
            if ((max_recipe.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((decimal)(max_recipe.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // dose_threshold_fast_percent at index 17 is a long. Nothing limits it to 0–100, so
            // 150 is bound as 150.
            if ((dose_threshold_fast_percent.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((long)(dose_threshold_fast_percent.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            // The four dose corrections fill indexes 18 to 21 in order. Each one is handled
            // independently, so any subset may be NULL.
            if ((dose_correction1.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((decimal)(dose_correction1.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            // dose_correction2 goes to index 19.
            if ((dose_correction2.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((decimal)(dose_correction2.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            // dose_correction3 goes to index 20.
            if ((dose_correction3.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((decimal)(dose_correction3.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            // dose_correction4 goes to index 21 and is the last of the four corrections.
            if ((dose_correction4.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((decimal)(dose_correction4.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            // ingredients at index 22 is a string, so null becomes NULL and text of any length is
            // passed to the provider unchanged.
            if ((ingredients == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((string)(ingredients));
            }
            // currency at index 23 is a long and is bound as a number, not as a code string.
            if ((currency.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((long)(currency.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            // The three label ids fill indexes 24 to 26. Each one may independently be NULL.
            if ((label_id.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((long)(label_id.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            // label_id_z goes to index 25.
            if ((label_id_z.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((long)(label_id_z.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            // label_id_zz goes to index 26.
            if ((label_id_zz.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((long)(label_id_zz.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            // validity_days at index 27 is a long bound as passed. Negative values are not
            // rejected.
            if ((validity_days.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((long)(validity_days.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            // validity_days_add at index 28 is stored separately. This method never adds it to
            // validity_days.
            if ((validity_days_add.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = ((long)(validity_days_add.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            // vat at index 29 is a decimal bound exactly as given, for example 19m as 19.
            if ((vat.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = ((decimal)(vat.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            // data at index 30 is the first DateTime. The value is boxed as a DateTime, and its
            // conversion to a storage format is left to the SQLite provider.
            if ((data.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = ((System.DateTime)(data.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            // The run of pgc_ arguments starts at index 31. They are bound in declaration order,
            // each with the null rule for its type.
            if ((pgc_control_type.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = ((long)(pgc_control_type.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            // pgc_charge at index 32 is a long.
            if ((pgc_charge.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = ((long)(pgc_charge.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            // pgc_density at index 33 is a decimal.
            if ((pgc_density.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = ((decimal)(pgc_density.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            // dose_correction_max at index 34 sits between pgc_ arguments. Its position follows
            // the argument list, not the name grouping.
            if ((dose_correction_max.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = ((decimal)(dose_correction_max.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            // pgc_sample_count at index 35 is a long. A value of 0 is stored as 0; it does not
            // become NULL.
            if ((pgc_sample_count.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = ((long)(pgc_sample_count.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            // pgc_t1_min and pgc_t1_max fill indexes 36 and 37 and are not compared with each
            // other.
            if ((pgc_t1_min.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = ((decimal)(pgc_t1_min.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            // pgc_t1_max at index 37 is a decimal.
            if ((pgc_t1_max.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = ((decimal)(pgc_t1_max.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            // The four pgc_disql_count bounds fill indexes 38 to 41. Each is typed as a decimal
            // even though the names mention counts.
            if ((pgc_disql_count_2t_Min.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = ((decimal)(pgc_disql_count_2t_Min.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            // pgc_disql_count_2t_Max goes to index 39.
            if ((pgc_disql_count_2t_Max.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = ((decimal)(pgc_disql_count_2t_Max.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            // pgc_disql_count_t_Min goes to index 40.
            if ((pgc_disql_count_t_Min.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = ((decimal)(pgc_disql_count_t_Min.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            // pgc_disql_count_t_Max goes to index 41.
            if ((pgc_disql_count_t_Max.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = ((decimal)(pgc_disql_count_t_Max.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            // pgc_average_min and pgc_average_max fill indexes 42 and 43.
            if ((pgc_average_min.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = ((decimal)(pgc_average_min.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            // pgc_average_max at index 43 is a decimal.
            if ((pgc_average_max.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = ((decimal)(pgc_average_max.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            // pgc_package_count at index 44 is a long.
            if ((pgc_package_count.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = ((long)(pgc_package_count.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            // pgc_wk_min and pgc_wk_max fill indexes 45 and 46 as decimals.
            if ((pgc_wk_min.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = ((decimal)(pgc_wk_min.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            // pgc_wk_max goes to index 46.
            if ((pgc_wk_max.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = ((decimal)(pgc_wk_max.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            // pgc_internal_control at index 47 is a long. Any value, not just 0 or 1, is accepted.
            if ((pgc_internal_control.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = ((long)(pgc_internal_control.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            // pgc_batch_count at index 48 is a long.
            if ((pgc_batch_count.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = ((long)(pgc_batch_count.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            // pgc_average_type at index 49 is a long passed through without range checks.
            if ((pgc_average_type.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[49])).Value = ((long)(pgc_average_type.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            // pgc_time_average_tare_active at index 50 is a long rather than a bool, so any
            // integer is stored.
            if ((pgc_time_average_tare_active.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[50])).Value = ((long)(pgc_time_average_tare_active.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            // pgc_time_average_tare_hours at index 51 is a long.
            if ((pgc_time_average_tare_hours.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[51])).Value = ((long)(pgc_time_average_tare_hours.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            // pgc_time_average_tare_last_time at index 52 is the second DateTime. It uses the same
            // boxed-DateTime path as data.
            if ((pgc_time_average_tare_last_time.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[52])).Value = ((System.DateTime)(pgc_time_average_tare_last_time.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            // pgc_weighing_remember at index 53 is a long.
            if ((pgc_weighing_remember.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[53])).Value = ((long)(pgc_weighing_remember.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            // category_id at index 54 is a long. Whether a matching row exists elsewhere is not
            // checked here.
            if ((category_id.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[54])).Value = ((long)(category_id.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[54])).Value = global::System.DBNull.Value;
            }
            // traceability_id at index 55 is a long. It is also written without any existence
            // check.
            if ((traceability_id.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[55])).Value = ((long)(traceability_id.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            // The four sqc_ bounds fill indexes 56 to 59 in the order t_min, t2_min, t_max,
            // t2_max, not grouped by kind.
            if ((sqc_t_min.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[56])).Value = ((decimal)(sqc_t_min.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            // sqc_t2_min goes to index 57.
            if ((sqc_t2_min.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[57])).Value = ((decimal)(sqc_t2_min.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            // sqc_t_max goes to index 58.
            if ((sqc_t_max.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[58])).Value = ((decimal)(sqc_t_max.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            // sqc_t2_max goes to index 59.
            if ((sqc_t2_max.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[59])).Value = ((decimal)(sqc_t2_max.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            // pgc_unit at index 60 is a long, unlike the string unit at index 4.
            if ((pgc_unit.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[60])).Value = ((long)(pgc_unit.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            // The four pgc_blockade values fill indexes 61 to 64 in the order t2_Max, t2_Min,
            // t1_Min, t1_Max. A maintainer matching them to the command must follow this order.
            if ((pgc_blockade_t2_Max.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[61])).Value = ((long)(pgc_blockade_t2_Max.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            // pgc_blockade_t2_Min goes to index 62.
            if ((pgc_blockade_t2_Min.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[62])).Value = ((long)(pgc_blockade_t2_Min.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[62])).Value = global::System.DBNull.Value;
            }
            // pgc_blockade_t1_Min goes to index 63.
            if ((pgc_blockade_t1_Min.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[63])).Value = ((long)(pgc_blockade_t1_Min.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            // pgc_blockade_t1_Max goes to index 64, the last numeric parameter.
            if ((pgc_blockade_t1_Max.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[64])).Value = ((long)(pgc_blockade_t1_Max.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[64])).Value = global::System.DBNull.Value;
            }
            // The sixteen NF_ strings fill indexes 65 to 80. They are bound as text, never parsed
            // as numbers, so a value such as "12,5" is stored exactly as written.
            if ((NF_Calo == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[65])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[65])).Value = ((string)(NF_Calo));
            }
            // NF_Ener goes to index 66.
            if ((NF_Ener == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[66])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[66])).Value = ((string)(NF_Ener));
            }
            // NF_Fat goes to index 67.
            if ((NF_Fat == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[67])).Value = ((string)(NF_Fat));
            }
            // NF_FatS goes to index 68.
            if ((NF_FatS == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[68])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[68])).Value = ((string)(NF_FatS));
            }
            // NF_FatM goes to index 69.
            if ((NF_FatM == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[69])).Value = ((string)(NF_FatM));
            }
            // NF_FatP goes to index 70.
            if ((NF_FatP == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[70])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[70])).Value = ((string)(NF_FatP));
            }
            // NF_Carb goes to index 71.
            if ((NF_Carb == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[71])).Value = ((string)(NF_Carb));
            }
            // NF_Suga goes to index 72.
            if ((NF_Suga == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[72])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[72])).Value = ((string)(NF_Suga));
            }
            // NF_Prot goes to index 73.
            if ((NF_Prot == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[73])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[73])).Value = ((string)(NF_Prot));
            }
            // NF_Salt goes to index 74.
            if ((NF_Salt == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[74])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[74])).Value = ((string)(NF_Salt));
            }
            // NF_Alco goes to index 75.
            if ((NF_Alco == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[75])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[75])).Value = ((string)(NF_Alco));
            }
            // NF_Star goes to index 76.
            if ((NF_Star == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[76])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[76])).Value = ((string)(NF_Star));
            }
            // NF_Roug goes to index 77.
            if ((NF_Roug == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[77])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[77])).Value = ((string)(NF_Roug));
            }
            // NF_Sodi goes to index 78.
            if ((NF_Sodi == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[78])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[78])).Value = ((string)(NF_Sodi));
            }
            // NF_Vita goes to index 79.
            if ((NF_Vita == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[79])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[79])).Value = ((string)(NF_Vita));
            }
            // NF_Mine at index 80 is the final parameter. Every index from 0 to 80 is overwritten
            // on each call, so values from an earlier call never carry over into these positions.
            if ((NF_Mine == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[80])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[80])).Value = ((string)(NF_Mine));
            }
            // The state is captured before any Open call. This lets the finally block tell whether
            // this method opened the connection itself, so it closes only what it opened.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks out the Open bit. A state such as
            // Open combined with Executing still counts as open and is not reopened.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // This opens the connection attached to the insert command itself. That connection
                // is not necessarily shared with the adapter's other commands.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // The result is declared outside the try block so it can still be returned after the
            // finally block has run.
            int returnValue;
            // The try/finally ensures the connection is restored even when execution throws. The
            // exception then propagates to the caller, and no value is returned.
            try {
                // ExecuteNonQuery reports the number of rows affected. No result set is read.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only an exact Closed state triggers closing. A connection the caller had already
                // opened, for example to group several inserts, is left open for that caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Closing here returns the connection to the state it was in before the call.
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The affected-row count is passed back unchanged. No check compares it with an
            // expected value.
            return returnValue;
        }
    }
}
