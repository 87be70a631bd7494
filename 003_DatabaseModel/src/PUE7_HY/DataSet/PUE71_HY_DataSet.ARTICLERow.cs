/*
 * Gives the product row typed, named properties over its untyped columns, so the product edit form
 * can bind to each column by name. Every getter goes through Get<T>, which turns a DBNull column
 * into the default value of T. Every setter writes the given value straight into the column. One
 * generic helper therefore holds the empty-column rule for all properties, and changing it changes
 * what the form shows for every field.
 */
namespace DatabaseModel.PUE7_HY.DataSet
{
    public partial class PUE71_HY_DataSet
    {
        /// <summary>The typed columns of a product row, which the product edit form binds by name; an empty
        /// (DBNull) column reads as the type's default, as the form shows it empty.</summary>
        public partial class ARTICLERow
        {
            /// <summary>
            /// IsNull is checked first because casting DBNull.Value to T throws
            /// InvalidCastException. The later cast unboxes, so the stored value must be exactly of
            /// type T, and a column name the table lacks makes IsNull throw ArgumentException.
            /// Example: an empty price reads as 0m, an empty article_name as null, and an empty
            /// data as DateTime.MinValue.
            /// </summary>
            private T Get<T>(string column) { return IsNull(column) ? default(T) : (T)this[column]; }

            /// <summary>
            /// String columns read as null when empty, not as an empty string, so bound controls
            /// and callers must accept null.
            /// </summary>
            public string article_name { get => Get<string>("article_name"); set => this["article_name"] = value; }
            public string article_code { get => Get<string>("article_code"); set => this["article_code"] = value; }
            /// <summary>
            /// Decimal getters read 0 when the column is empty, so an empty quantity and a stored 0
            /// look the same; callers that must tell them apart need IsNull("quantity_in_unit")
            /// rather than the property. Writing back what was read turns an empty column into 0,
            /// because no setter here writes DBNull.
            /// </summary>
            public decimal quantity_in_unit { get => Get<decimal>("quantity_in_unit"); set => this["quantity_in_unit"] = value; }
            public string unit { get => Get<string>("unit"); set => this["unit"] = value; }
            public decimal tare_in_unit { get => Get<decimal>("tare_in_unit"); set => this["tare_in_unit"] = value; }
            public decimal min_in_unit { get => Get<decimal>("min_in_unit"); set => this["min_in_unit"] = value; }
            public decimal max_in_unit { get => Get<decimal>("max_in_unit"); set => this["max_in_unit"] = value; }
            public decimal price { get => Get<decimal>("price"); set => this["price"] = value; }
            /// <summary>
            /// ean is read through int, so the column must hold Int32 values for the unboxing cast
            /// in Get&lt;T&gt; to succeed; an empty ean reads as 0.
            /// </summary>
            public int ean { get => Get<int>("ean"); set => this["ean"] = value; }
            public string article_description { get => Get<string>("article_description"); set => this["article_description"] = value; }
            public decimal dosing_fast_quantity_in_unit { get => Get<decimal>("dosing_fast_quantity_in_unit"); set => this["dosing_fast_quantity_in_unit"] = value; }
            /// <summary>
            /// The long getters also read 0 when empty; as with the decimals, a read-then-write
            /// cycle stores 0 where the column had been empty.
            /// </summary>
            public long dose_mask { get => Get<long>("dose_mask"); set => this["dose_mask"] = value; }
            public long dose_mask_fast { get => Get<long>("dose_mask_fast"); set => this["dose_mask_fast"] = value; }
            public long min_max_type { get => Get<long>("min_max_type"); set => this["min_max_type"] = value; }
            public decimal min_recipe { get => Get<decimal>("min_recipe"); set => this["min_recipe"] = value; }
            public decimal max_recipe { get => Get<decimal>("max_recipe"); set => this["max_recipe"] = value; }
            public long dose_threshold_fast_percent { get => Get<long>("dose_threshold_fast_percent"); set => this["dose_threshold_fast_percent"] = value; }
            /// <summary>
            /// The four numbered corrections are separate decimal columns with identical handling,
            /// each reading 0 when empty and set on its own.
            /// </summary>
            public decimal dose_correction1 { get => Get<decimal>("dose_correction1"); set => this["dose_correction1"] = value; }
            public decimal dose_correction2 { get => Get<decimal>("dose_correction2"); set => this["dose_correction2"] = value; }
            public decimal dose_correction3 { get => Get<decimal>("dose_correction3"); set => this["dose_correction3"] = value; }
            public decimal dose_correction4 { get => Get<decimal>("dose_correction4"); set => this["dose_correction4"] = value; }
            /// <summary>
            /// ingredients follows the string rule: it reads null when empty and stores whatever
            /// string is set.
            /// </summary>
            public string ingredients { get => Get<string>("ingredients"); set => this["ingredients"] = value; }
            public long currency { get => Get<long>("currency"); set => this["currency"] = value; }
            public long label_id { get => Get<long>("label_id"); set => this["label_id"] = value; }
            public long label_id_z { get => Get<long>("label_id_z"); set => this["label_id_z"] = value; }
            public long label_id_zz { get => Get<long>("label_id_zz"); set => this["label_id_zz"] = value; }
            public long validity_days { get => Get<long>("validity_days"); set => this["validity_days"] = value; }
            public long validity_days_add { get => Get<long>("validity_days_add"); set => this["validity_days_add"] = value; }
            public decimal vat { get => Get<decimal>("vat"); set => this["vat"] = value; }
            /// <summary>
            /// An empty data reads as DateTime.MinValue, so only IsNull("data") tells a missing
            /// date from a stored DateTime.MinValue.
            /// </summary>
            public System.DateTime data { get => Get<System.DateTime>("data"); set => this["data"] = value; }
            /// <summary>
            /// The pgc_ columns from here on follow the same per-type rule: long and decimal read 0
            /// when empty, and DateTime reads DateTime.MinValue.
            /// </summary>
            public long pgc_control_type { get => Get<long>("pgc_control_type"); set => this["pgc_control_type"] = value; }
            public long pgc_charge { get => Get<long>("pgc_charge"); set => this["pgc_charge"] = value; }
            public decimal pgc_density { get => Get<decimal>("pgc_density"); set => this["pgc_density"] = value; }
            public decimal dose_correction_max { get => Get<decimal>("dose_correction_max"); set => this["dose_correction_max"] = value; }
            public long pgc_sample_count { get => Get<long>("pgc_sample_count"); set => this["pgc_sample_count"] = value; }
            public decimal pgc_t1_min { get => Get<decimal>("pgc_t1_min"); set => this["pgc_t1_min"] = value; }
            public decimal pgc_t1_max { get => Get<decimal>("pgc_t1_max"); set => this["pgc_t1_max"] = value; }
            public decimal pgc_disql_count_2t_Min { get => Get<decimal>("pgc_disql_count_2t_Min"); set => this["pgc_disql_count_2t_Min"] = value; }
            public decimal pgc_disql_count_2t_Max { get => Get<decimal>("pgc_disql_count_2t_Max"); set => this["pgc_disql_count_2t_Max"] = value; }
            public decimal pgc_disql_count_t_Min { get => Get<decimal>("pgc_disql_count_t_Min"); set => this["pgc_disql_count_t_Min"] = value; }
            public decimal pgc_disql_count_t_Max { get => Get<decimal>("pgc_disql_count_t_Max"); set => this["pgc_disql_count_t_Max"] = value; }
            public decimal pgc_average_min { get => Get<decimal>("pgc_average_min"); set => this["pgc_average_min"] = value; }
            public decimal pgc_average_max { get => Get<decimal>("pgc_average_max"); set => this["pgc_average_max"] = value; }
            public long pgc_package_count { get => Get<long>("pgc_package_count"); set => this["pgc_package_count"] = value; }
            public decimal pgc_wk_min { get => Get<decimal>("pgc_wk_min"); set => this["pgc_wk_min"] = value; }
            public decimal pgc_wk_max { get => Get<decimal>("pgc_wk_max"); set => this["pgc_wk_max"] = value; }
            public long pgc_internal_control { get => Get<long>("pgc_internal_control"); set => this["pgc_internal_control"] = value; }
            public long pgc_batch_count { get => Get<long>("pgc_batch_count"); set => this["pgc_batch_count"] = value; }
            public long pgc_average_type { get => Get<long>("pgc_average_type"); set => this["pgc_average_type"] = value; }
            public long pgc_time_average_tare_active { get => Get<long>("pgc_time_average_tare_active"); set => this["pgc_time_average_tare_active"] = value; }
            public long pgc_time_average_tare_hours { get => Get<long>("pgc_time_average_tare_hours"); set => this["pgc_time_average_tare_hours"] = value; }
            /// <summary>
            /// This is the second DateTime property; like data, it reads DateTime.MinValue when the
            /// column is empty.
            /// </summary>
            public System.DateTime pgc_time_average_tare_last_time { get => Get<System.DateTime>("pgc_time_average_tare_last_time"); set => this["pgc_time_average_tare_last_time"] = value; }
            public long pgc_weighing_remember { get => Get<long>("pgc_weighing_remember"); set => this["pgc_weighing_remember"] = value; }
            public long category_id { get => Get<long>("category_id"); set => this["category_id"] = value; }
            public long traceability_id { get => Get<long>("traceability_id"); set => this["traceability_id"] = value; }
            /// <summary>
            /// The four sqc_ limits are decimals, so an unset limit reads 0 and cannot be told from
            /// a real limit of 0 through the property.
            /// </summary>
            public decimal sqc_t_min { get => Get<decimal>("sqc_t_min"); set => this["sqc_t_min"] = value; }
            public decimal sqc_t2_min { get => Get<decimal>("sqc_t2_min"); set => this["sqc_t2_min"] = value; }
            public decimal sqc_t_max { get => Get<decimal>("sqc_t_max"); set => this["sqc_t_max"] = value; }
            public decimal sqc_t2_max { get => Get<decimal>("sqc_t2_max"); set => this["sqc_t2_max"] = value; }
            public long pgc_unit { get => Get<long>("pgc_unit"); set => this["pgc_unit"] = value; }
            /// <summary>
            /// The four blockade flags are long columns; an empty one reads 0, like the other long
            /// properties.
            /// </summary>
            public long pgc_blockade_t2_Max { get => Get<long>("pgc_blockade_t2_Max"); set => this["pgc_blockade_t2_Max"] = value; }
            public long pgc_blockade_t2_Min { get => Get<long>("pgc_blockade_t2_Min"); set => this["pgc_blockade_t2_Min"] = value; }
            public long pgc_blockade_t1_Min { get => Get<long>("pgc_blockade_t1_Min"); set => this["pgc_blockade_t1_Min"] = value; }
            public long pgc_blockade_t1_Max { get => Get<long>("pgc_blockade_t1_Max"); set => this["pgc_blockade_t1_Max"] = value; }
            /// <summary>
            /// All NF_ properties are strings, so an empty one reads null; the setters store the
            /// text as given, with no numeric parsing or checking.
            /// </summary>
            public string NF_Calo { get => Get<string>("NF_Calo"); set => this["NF_Calo"] = value; }
            public string NF_Ener { get => Get<string>("NF_Ener"); set => this["NF_Ener"] = value; }
            public string NF_Fat { get => Get<string>("NF_Fat"); set => this["NF_Fat"] = value; }
            public string NF_FatS { get => Get<string>("NF_FatS"); set => this["NF_FatS"] = value; }
            public string NF_FatM { get => Get<string>("NF_FatM"); set => this["NF_FatM"] = value; }
            public string NF_FatP { get => Get<string>("NF_FatP"); set => this["NF_FatP"] = value; }
            public string NF_Carb { get => Get<string>("NF_Carb"); set => this["NF_Carb"] = value; }
            public string NF_Suga { get => Get<string>("NF_Suga"); set => this["NF_Suga"] = value; }
            public string NF_Prot { get => Get<string>("NF_Prot"); set => this["NF_Prot"] = value; }
            public string NF_Salt { get => Get<string>("NF_Salt"); set => this["NF_Salt"] = value; }
            public string NF_Alco { get => Get<string>("NF_Alco"); set => this["NF_Alco"] = value; }
            public string NF_Star { get => Get<string>("NF_Star"); set => this["NF_Star"] = value; }
            public string NF_Roug { get => Get<string>("NF_Roug"); set => this["NF_Roug"] = value; }
            public string NF_Sodi { get => Get<string>("NF_Sodi"); set => this["NF_Sodi"] = value; }
            public string NF_Vita { get => Get<string>("NF_Vita"); set => this["NF_Vita"] = value; }
            public string NF_Mine { get => Get<string>("NF_Mine"); set => this["NF_Mine"] = value; }
        }
    }
}
