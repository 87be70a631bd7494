/*
 * Writes one edited row back to the database by filling the positional parameters of the adapter's
 * UPDATE command and executing it once. The Update method takes 100 arguments: the 50 new column
 * values, then the same 50 columns' original values. It writes them into parameters 0 through 146,
 * with one slot per new value, one slot per non-nullable original, and a flag-plus-value pair per
 * nullable original. The command's connection is opened only when it is not already open, closed
 * afterwards only when it started closed, and the affected-row count is returned unchanged.
 */
namespace DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters {
    public partial class WEIGHTINGTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// DataObjectMethod(Update, true) marks this as the default update method for data-source
        /// controls that bind to the adapter, and DebuggerNonUserCode makes the debugger step over
        /// the body. Every call assigns all 147 parameters before executing, so no value from an
        /// earlier call is reused. Between assignment and execution, though, the values live on the
        /// adapter's one UpdateCommand object, so two callers must not drive the same adapter at
        /// once. Adapter, its UpdateCommand and that command's Connection must all be non-null, or
        /// the first assignment or the state read throws NullReferenceException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(long id, bool posted, global::System.Nullable<long> order_id, global::System.Nullable<long> recipe_id, global::System.Nullable<long> recipe_detail_id, global::System.Nullable<System.DateTime> date, global::System.Nullable<long> operator_id, global::System.Nullable<long> scale_platform_number, global::System.Nullable<long> article_id, global::System.Nullable<decimal> mass_in_g, global::System.Nullable<decimal> mass_in_unit, string unit, global::System.Nullable<decimal> tare_in_g, global::System.Nullable<long> batch_number, string lot_number, string series_number, global::System.Nullable<long> weighting_source, global::System.Nullable<long> order_detail_id, global::System.Nullable<long> precision, global::System.Nullable<long> precision_Cal, string unitCal, global::System.Nullable<long> oper_id, global::System.Nullable<long> client_id, global::System.Nullable<long> package_id, global::System.Nullable<long> source_wh_id, global::System.Nullable<long> dest_wh_id, global::System.Nullable<long> recipe_report_id, global::System.Nullable<long> ingredient_number, global::System.Nullable<decimal> expected_mass_g, global::System.Nullable<decimal> expected_mass_unit, global::System.Nullable<decimal> min_in_unit, global::System.Nullable<decimal> max_in_unit, global::System.Nullable<decimal> min_in_g, global::System.Nullable<decimal> max_in_g, string unit_cal, string article_name, global::System.Nullable<decimal> expected_mass_all_batches_g, global::System.Nullable<decimal> expected_mass_all_batches_unit, global::System.Nullable<decimal> min_all_batches_in_unit, global::System.Nullable<decimal> max_all_batches_in_unit, string min_max_type, global::System.Nullable<long> zmDod1_id, global::System.Nullable<long> zmDod2_id, global::System.Nullable<long> zmDod3_id, global::System.Nullable<long> zmDod4_id, global::System.Nullable<long> zmDod5_id, global::System.Nullable<long> z_counter, global::System.Nullable<long> global_counter, global::System.Nullable<long> weight_min_max_status, long archival, long Original_id, bool Original_posted, global::System.Nullable<long> Original_order_id, global::System.Nullable<long> Original_recipe_id, global::System.Nullable<long> Original_recipe_detail_id, global::System.Nullable<System.DateTime> Original_date, global::System.Nullable<long> Original_operator_id, global::System.Nullable<long> Original_scale_platform_number, global::System.Nullable<long> Original_article_id, global::System.Nullable<decimal> Original_mass_in_g, global::System.Nullable<decimal> Original_mass_in_unit, string Original_unit, global::System.Nullable<decimal> Original_tare_in_g, global::System.Nullable<long> Original_batch_number, string Original_lot_number, string Original_series_number, global::System.Nullable<long> Original_weighting_source, global::System.Nullable<long> Original_order_detail_id, global::System.Nullable<long> Original_precision, global::System.Nullable<long> Original_precision_Cal, string Original_unitCal, global::System.Nullable<long> Original_oper_id, global::System.Nullable<long> Original_client_id, global::System.Nullable<long> Original_package_id, global::System.Nullable<long> Original_source_wh_id, global::System.Nullable<long> Original_dest_wh_id, global::System.Nullable<long> Original_recipe_report_id, global::System.Nullable<long> Original_ingredient_number, global::System.Nullable<decimal> Original_expected_mass_g, global::System.Nullable<decimal> Original_expected_mass_unit, global::System.Nullable<decimal> Original_min_in_unit, global::System.Nullable<decimal> Original_max_in_unit, global::System.Nullable<decimal> Original_min_in_g, global::System.Nullable<decimal> Original_max_in_g, string Original_unit_cal, string Original_article_name, global::System.Nullable<decimal> Original_expected_mass_all_batches_g, global::System.Nullable<decimal> Original_expected_mass_all_batches_unit, global::System.Nullable<decimal> Original_min_all_batches_in_unit, global::System.Nullable<decimal> Original_max_all_batches_in_unit, string Original_min_max_type, global::System.Nullable<long> Original_zmDod1_id, global::System.Nullable<long> Original_zmDod2_id, global::System.Nullable<long> Original_zmDod3_id, global::System.Nullable<long> Original_zmDod4_id, global::System.Nullable<long> Original_zmDod5_id, global::System.Nullable<long> Original_z_counter, global::System.Nullable<long> Original_global_counter, global::System.Nullable<long> Original_weight_min_max_status, long Original_archival) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((long)(id));
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((bool)(posted));
            // id and posted, just above, are non-nullable and go straight into parameters 0 and 1.
            // From here to parameter 48, each nullable argument fills exactly one parameter. If it
            // has a value, that value is boxed and stored; otherwise DBNull.Value is stored,
            // because ADO.NET sends SQL NULL only for DBNull.Value, not for a C# null. Example:
            // order_id = 42 puts 42L into parameter 2; order_id = null puts DBNull.Value there, so
            // the column is set to NULL.
            if ((order_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((long)(order_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // Parameters are addressed by index, not by name, so recipe_id must stay at slot 3.
            // Inserting or removing a column in the command's parameter list shifts every later
            // index in this method, and values would then land in the wrong columns without any
            // error.
            if ((recipe_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((long)(recipe_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            // recipe_detail_id goes to slot 4 by the same HasValue test; a null argument clears
            // the column rather than leaving the stored value alone, because every column in the
            // statement is always written.
            if ((recipe_detail_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((long)(recipe_detail_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // The DateTime is passed as given, with no time-zone conversion, Kind check or
            // truncation here. Any rounding of fractional seconds depends on the provider and the
            // column type, and a null date writes NULL into slot 5.
            if ((date.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((System.DateTime)(date.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // operator_id fills slot 6. oper_id, further down at slot 21, is a separate argument
            // and parameter, and nothing here links the two values.
            if ((operator_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((long)(operator_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // scale_platform_number is a long in slot 7; the value is written as given, with no
            // range check against any set of known platforms.
            if ((scale_platform_number.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((long)(scale_platform_number.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            // article_id goes to slot 8. Like the other ids in this method, it is not checked here
            // against any other table; any such rule must come from the database itself.
            if ((article_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((long)(article_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // Decimal masses are stored with whatever scale the caller supplies. For example,
            // 12.3456m stays 12.3456m in slot 9, and any rounding to the column's scale happens in
            // the provider or the database, not in this code.
            if ((mass_in_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((decimal)(mass_in_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            // mass_in_unit in slot 10 is written independently of mass_in_g in slot 9. This method
            // does not convert one into the other or check that they agree.
            if ((mass_in_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((decimal)(mass_in_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // For reference-type strings the test is on null, so the branches appear in the
            // opposite order from the Nullable blocks while giving the same result. Only null
            // becomes DBNull.Value; an empty string "" is sent as an empty string, so the column
            // receives '' and not NULL.
            if ((unit == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(unit));
            }
            // tare_in_g fills slot 12. A zero tare and a missing tare are distinct here: 0m is
            // written as the value 0, and null writes NULL.
            if ((tare_in_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((decimal)(tare_in_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            // batch_number, a long, goes to slot 13; no check is made that it is positive or that
            // it fits any batch count stored elsewhere in the row.
            if ((batch_number.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((long)(batch_number.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            // lot_number in slot 14 follows the string rule above: null writes NULL, and any other
            // string, including "" or one with only spaces, is sent unchanged and untrimmed.
            if ((lot_number == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(lot_number));
            }
            // series_number goes to slot 15 under the same string rule. Its length is not checked
            // here, so a string longer than the column allows fails only when the command
            // executes.
            if ((series_number == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(series_number));
            }
            // weighting_source fills slot 16 as a plain long; the code treats it as a number and
            // puts no meaning or allowed set on its values.
            if ((weighting_source.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((long)(weighting_source.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // order_detail_id goes to slot 17; the code does not check that it matches order_id in
            // slot 2.
            if ((order_detail_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((long)(order_detail_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            // precision goes to slot 18 as a long. It is stored only; nothing in this method uses
            // it to round the decimal masses written in the other slots.
            if ((precision.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((long)(precision.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            // precision_Cal fills slot 19 under the same HasValue test; its name differs from
            // precision only in suffix, so keep the argument order straight when calling.
            if ((precision_Cal.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((long)(precision_Cal.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            // unitCal goes to slot 20, and the similarly named unit_cal goes to slot 34. They are
            // two distinct arguments and parameters, and this code never copies one into the
            // other.
            if ((unitCal == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((string)(unitCal));
            }
            // oper_id fills slot 21; see operator_id at slot 6, which is written separately.
            if ((oper_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((long)(oper_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            // client_id goes to slot 22 under the same HasValue-or-DBNull rule as the other
            // nullable longs.
            if ((client_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((long)(client_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            // package_id fills slot 23; null writes NULL into the column, so passing null on
            // purpose clears any package link the row had.
            if ((package_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((long)(package_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            // source_wh_id fills slot 24, and dest_wh_id, next, fills slot 25.
            if ((source_wh_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((long)(source_wh_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            // No check is made here that dest_wh_id differs from source_wh_id, or that either is
            // set when the other is.
            if ((dest_wh_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((long)(dest_wh_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            // recipe_report_id goes to slot 26 under the same nullable rule.
            if ((recipe_report_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((long)(recipe_report_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            // ingredient_number fills slot 27 as a long; its ordering or uniqueness within a
            // recipe is not enforced here.
            if ((ingredient_number.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((long)(ingredient_number.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            // expected_mass_g fills slot 28 and expected_mass_unit fills slot 29; as with the
            // measured masses, neither is derived from the other.
            if ((expected_mass_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((decimal)(expected_mass_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            // expected_mass_unit goes to slot 29 with the caller's decimal scale kept as given.
            if ((expected_mass_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((decimal)(expected_mass_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            // min_in_unit and max_in_unit fill slots 30 and 31. This method does not check that
            // min is at most max, so min 5.0m with max 3.0m is written as given.
            if ((min_in_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((decimal)(min_in_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            // max_in_unit fills slot 31; passing null clears only this bound and leaves
            // min_in_unit as whatever value was passed for slot 30.
            if ((max_in_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((decimal)(max_in_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            // min_in_g and max_in_g fill slots 32 and 33, the gram counterparts of slots 30 and
            // 31, and are not computed from them.
            if ((min_in_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((decimal)(min_in_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            // max_in_g goes to slot 33 under the same unchecked rule.
            if ((max_in_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((decimal)(max_in_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            // unit_cal fills slot 34, distinct from unitCal at slot 20; null writes NULL and ""
            // writes an empty string.
            if ((unit_cal == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((string)(unit_cal));
            }
            // article_name goes to slot 35 as given. It is written alongside article_id in slot 8,
            // and this method does not keep the two consistent.
            if ((article_name == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((string)(article_name));
            }
            // Slots 36 to 39 carry the whole-batch totals and bounds, each written separately from
            // the per-batch values in slots 28 to 33 and never derived from them here.
            if ((expected_mass_all_batches_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((decimal)(expected_mass_all_batches_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            // expected_mass_all_batches_unit fills slot 37 under the nullable decimal rule.
            if ((expected_mass_all_batches_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((decimal)(expected_mass_all_batches_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            // min_all_batches_in_unit fills slot 38; as with slots 30 and 31, its order against
            // max_all_batches_in_unit is not checked.
            if ((min_all_batches_in_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((decimal)(min_all_batches_in_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            // max_all_batches_in_unit fills slot 39, the last of the decimal current values.
            if ((max_all_batches_in_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((decimal)(max_all_batches_in_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            // min_max_type goes to slot 40 as a string: null writes NULL, and any other text is
            // passed unchanged with no validation against a fixed set of values.
            if ((min_max_type == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((string)(min_max_type));
            }
            // zmDod1_id through zmDod5_id fill slots 41 to 45 in that order. Each is tested
            // independently, so any mix of set and null ids is allowed.
            if ((zmDod1_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((long)(zmDod1_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            // zmDod2_id fills slot 42.
            if ((zmDod2_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((long)(zmDod2_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            // zmDod3_id fills slot 43.
            if ((zmDod3_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((long)(zmDod3_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            // zmDod4_id fills slot 44.
            if ((zmDod4_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((long)(zmDod4_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            // zmDod5_id fills slot 45, the last of the five.
            if ((zmDod5_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((long)(zmDod5_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            // z_counter goes to slot 46 as given. The method does not increment or compute it, so
            // the caller supplies the new counter value.
            if ((z_counter.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((long)(z_counter.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            // global_counter fills slot 47 under the same rule and is likewise not advanced here.
            if ((global_counter.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((long)(global_counter.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            // weight_min_max_status fills slot 48, the last nullable current value. Just below,
            // archival is a plain long written straight into slot 49, ending the new-value
            // section. Original_id and Original_posted then take slots 50 and 51, since they have
            // no null case and need no flag.
            if ((weight_min_max_status.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((long)(weight_min_max_status.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((long)(archival));
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((long)(Original_id));
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((bool)(Original_posted));
            // From slot 52 onward, each nullable original uses two parameters: a flag at the even
            // index and the value at the odd index. A present value stores flag 0 and the value;
            // an absent one stores flag 1 and DBNull.Value. Example: Original_order_id = 42 gives
            // slot 52 = 0 and slot 53 = 42L, while null gives 52 = 1 and 53 = DBNull. A WHERE test
            // comparing a column with NULL by = never matches, which is why the generator's
            // concurrency pattern uses the flag to allow a NULL original.
            if ((Original_order_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((long)(Original_order_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            // Original_recipe_id uses slots 54 and 55. The flag values are boxed Int32 0 and 1,
            // not booleans; keep them as written, because the command's SQL compares the flag as a
            // number.
            if ((Original_recipe_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((long)(Original_recipe_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            // Original_recipe_detail_id uses slots 56 and 57. Each original pair lies exactly 50
            // slots after its current value: recipe_detail_id is slot 4, and its original value is
            // slot 4 × 2 + 49 = 57.
            if ((Original_recipe_detail_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((long)(Original_recipe_detail_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            // Original_date uses slots 58 and 59. The DateTime must equal the stored value exactly
            // for a match, so a caller whose date lost precision on the way round will find that
            // no row matches.
            if ((Original_date.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((System.DateTime)(Original_date.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            // Original_operator_id fills flag 60 and value 61 under the pair rule.
            if ((Original_operator_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((long)(Original_operator_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            // Original_scale_platform_number fills slots 62 and 63.
            if ((Original_scale_platform_number.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((long)(Original_scale_platform_number.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            // Original_article_id fills slots 64 and 65. Passing the row's true original here,
            // rather than its new value, is what lets the command detect that another writer
            // changed the row since it was read.
            if ((Original_article_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((long)(Original_article_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = global::System.DBNull.Value;
            }
            // Original_mass_in_g fills slots 66 and 67; the decimal is compared as passed, so
            // 1.50m and 1.5m carry the same numeric value.
            if ((Original_mass_in_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((decimal)(Original_mass_in_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            // Original_mass_in_unit fills slots 68 and 69.
            if ((Original_mass_in_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((decimal)(Original_mass_in_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            // For string originals the null test comes first, so the flag 1 branch is written
            // before the flag 0 branch; the mapping matches the Nullable blocks. Original_unit =
            // "" stores flag 0 and "" in slots 70 and 71, so an empty original is matched as a
            // value, not as NULL.
            if ((Original_unit == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((string)(Original_unit));
            }
            // Original_tare_in_g fills slots 72 and 73; an original of 0m stores flag 0 and value
            // 0, not flag 1.
            if ((Original_tare_in_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = ((decimal)(Original_tare_in_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = global::System.DBNull.Value;
            }
            // Original_batch_number fills slots 74 and 75.
            if ((Original_batch_number.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = ((long)(Original_batch_number.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = global::System.DBNull.Value;
            }
            // Original_lot_number fills slots 76 and 77 under the string rule: null gives flag 1,
            // and anything else, including "", gives flag 0 and the text.
            if ((Original_lot_number == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = ((string)(Original_lot_number));
            }
            // Original_series_number fills slots 78 and 79 by the same string rule.
            if ((Original_series_number == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = ((string)(Original_series_number));
            }
            // Original_weighting_source fills slots 80 and 81.
            if ((Original_weighting_source.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = ((long)(Original_weighting_source.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = global::System.DBNull.Value;
            }
            // Original_order_detail_id fills slots 82 and 83.
            if ((Original_order_detail_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = ((long)(Original_order_detail_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = global::System.DBNull.Value;
            }
            // Original_precision fills slots 84 and 85.
            if ((Original_precision.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = ((long)(Original_precision.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = global::System.DBNull.Value;
            }
            // Original_precision_Cal fills slots 86 and 87.
            if ((Original_precision_Cal.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = ((long)(Original_precision_Cal.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = global::System.DBNull.Value;
            }
            // Original_unitCal fills slots 88 and 89; it is paired with unitCal at slot 20, not
            // with unit_cal.
            if ((Original_unitCal == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = ((string)(Original_unitCal));
            }
            // Original_oper_id fills slots 90 and 91.
            if ((Original_oper_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = ((long)(Original_oper_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = global::System.DBNull.Value;
            }
            // Original_client_id fills slots 92 and 93.
            if ((Original_client_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = ((long)(Original_client_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = global::System.DBNull.Value;
            }
            // Original_package_id fills slots 94 and 95.
            if ((Original_package_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = ((long)(Original_package_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = global::System.DBNull.Value;
            }
            // Original_source_wh_id fills slots 96 and 97.
            if ((Original_source_wh_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = ((long)(Original_source_wh_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = global::System.DBNull.Value;
            }
            // Original_dest_wh_id fills slots 98 and 99.
            if ((Original_dest_wh_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = ((long)(Original_dest_wh_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = global::System.DBNull.Value;
            }
            // Original_recipe_report_id fills slots 100 and 101.
            if ((Original_recipe_report_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = ((long)(Original_recipe_report_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = global::System.DBNull.Value;
            }
            // Original_ingredient_number fills slots 102 and 103.
            if ((Original_ingredient_number.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = ((long)(Original_ingredient_number.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = global::System.DBNull.Value;
            }
            // Original_expected_mass_g fills slots 104 and 105.
            if ((Original_expected_mass_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = ((decimal)(Original_expected_mass_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = global::System.DBNull.Value;
            }
            // Original_expected_mass_unit fills slots 106 and 107.
            if ((Original_expected_mass_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = ((decimal)(Original_expected_mass_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = global::System.DBNull.Value;
            }
            // Original_min_in_unit fills slots 108 and 109.
            if ((Original_min_in_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = ((decimal)(Original_min_in_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = global::System.DBNull.Value;
            }
            // Original_max_in_unit fills slots 110 and 111.
            if ((Original_max_in_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = ((decimal)(Original_max_in_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = global::System.DBNull.Value;
            }
            // Original_min_in_g fills slots 112 and 113.
            if ((Original_min_in_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = ((decimal)(Original_min_in_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = global::System.DBNull.Value;
            }
            // Original_max_in_g fills slots 114 and 115.
            if ((Original_max_in_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = ((decimal)(Original_max_in_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = global::System.DBNull.Value;
            }
            // Original_unit_cal fills slots 116 and 117 under the string rule, paired with
            // unit_cal at slot 34.
            if ((Original_unit_cal == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = ((string)(Original_unit_cal));
            }
            // Original_article_name fills slots 118 and 119; if the stored name has trailing
            // spaces or different case, whether it matches depends on the database's comparison
            // rules, not on this code.
            if ((Original_article_name == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = ((string)(Original_article_name));
            }
            // Original_expected_mass_all_batches_g fills slots 120 and 121.
            if ((Original_expected_mass_all_batches_g.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = ((decimal)(Original_expected_mass_all_batches_g.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = global::System.DBNull.Value;
            }
            // Original_expected_mass_all_batches_unit fills slots 122 and 123.
            if ((Original_expected_mass_all_batches_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = ((decimal)(Original_expected_mass_all_batches_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = global::System.DBNull.Value;
            }
            // Original_min_all_batches_in_unit fills slots 124 and 125.
            if ((Original_min_all_batches_in_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = ((decimal)(Original_min_all_batches_in_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = global::System.DBNull.Value;
            }
            // Original_max_all_batches_in_unit fills slots 126 and 127.
            if ((Original_max_all_batches_in_unit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = ((decimal)(Original_max_all_batches_in_unit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = global::System.DBNull.Value;
            }
            // Original_min_max_type fills slots 128 and 129 under the string rule.
            if ((Original_min_max_type == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = ((string)(Original_min_max_type));
            }
            // Original_zmDod1_id through Original_zmDod5_id fill slots 130 to 139 as five
            // consecutive flag-value pairs.
            if ((Original_zmDod1_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[131])).Value = ((long)(Original_zmDod1_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[131])).Value = global::System.DBNull.Value;
            }
            // Original_zmDod2_id fills slots 132 and 133.
            if ((Original_zmDod2_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[132])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[133])).Value = ((long)(Original_zmDod2_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[132])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[133])).Value = global::System.DBNull.Value;
            }
            // Original_zmDod3_id fills slots 134 and 135.
            if ((Original_zmDod3_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[134])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[135])).Value = ((long)(Original_zmDod3_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[134])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[135])).Value = global::System.DBNull.Value;
            }
            // Original_zmDod4_id fills slots 136 and 137.
            if ((Original_zmDod4_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[136])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[137])).Value = ((long)(Original_zmDod4_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[136])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[137])).Value = global::System.DBNull.Value;
            }
            // Original_zmDod5_id fills slots 138 and 139.
            if ((Original_zmDod5_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[138])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[139])).Value = ((long)(Original_zmDod5_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[138])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[139])).Value = global::System.DBNull.Value;
            }
            // Original_z_counter fills slots 140 and 141. Because the counter is part of the
            // original values, a row whose counter moved since it was read will not match.
            if ((Original_z_counter.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[140])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[141])).Value = ((long)(Original_z_counter.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[140])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[141])).Value = global::System.DBNull.Value;
            }
            // Original_global_counter fills slots 142 and 143.
            if ((Original_global_counter.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[142])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[143])).Value = ((long)(Original_global_counter.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[142])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[143])).Value = global::System.DBNull.Value;
            }
            // Original_weight_min_max_status fills slots 144 and 145, the last pair. Just below,
            // Original_archival is written into slot 146 as a plain long with no flag, giving 147
            // parameters in all.
            if ((Original_weight_min_max_status.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[144])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[145])).Value = ((long)(Original_weight_min_max_status.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[144])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[145])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[146])).Value = ((long)(Original_archival));
            // The state is saved before anything is opened, so the finally block can restore it. A
            // connection the caller already opened, for example to share a transaction, stays open
            // after this call.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a bitwise AND. A
            // connection that is open and also executing or fetching still counts as open and is
            // not opened a second time.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening happens before the try block, so if Open throws, the exception
                // propagates and the finally block that would close the connection never runs.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // The try/finally makes sure a connection opened here is closed again even when the
            // command throws; the exception itself still reaches the caller unchanged.
            try {
                // ExecuteNonQuery returns the number of rows the UPDATE changed. If the command
                // matches rows on the id and original values, as this generator's concurrency
                // pattern does, 0 means no row still held those values.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                // The count is returned as it is; no exception is raised for 0 rows, so callers
                // must check the result themselves to detect a lost or conflicting update.
                return returnValue;
            }
            finally {
                // The connection is closed only when it was exactly Closed on entry. Example:
                // entering Closed gives open, execute, close; entering Open leaves the connection
                // open for the caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Closing here returns the connection to the state the caller had; with
                    // provider connection pooling, the physical connection normally goes back to
                    // the pool rather than being torn down.
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591
