#pragma warning disable 1591

namespace DatabaseModel.PUE7_HY.DataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PUE71_HY_DataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PUE71_HY_DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ARTICLEDataTable : global::System.Data.TypedTableBase<ARTICLERow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnarticle_name = base.Columns["article_name"];
                this.columnarticle_code = base.Columns["article_code"];
                this.columnquantity_in_unit = base.Columns["quantity_in_unit"];
                this.columnunit = base.Columns["unit"];
                this.columntare_in_unit = base.Columns["tare_in_unit"];
                this.columnmin_in_unit = base.Columns["min_in_unit"];
                this.columnmax_in_unit = base.Columns["max_in_unit"];
                this.columnprice = base.Columns["price"];
                this.columnean = base.Columns["ean"];
                this.columnarticle_description = base.Columns["article_description"];
                this.columndosing_fast_quantity_in_unit = base.Columns["dosing_fast_quantity_in_unit"];
                this.columndose_mask = base.Columns["dose_mask"];
                this.columndose_mask_fast = base.Columns["dose_mask_fast"];
                this.columnmin_max_type = base.Columns["min_max_type"];
                this.columnmin_recipe = base.Columns["min_recipe"];
                this.columnmax_recipe = base.Columns["max_recipe"];
                this.columndose_threshold_fast_percent = base.Columns["dose_threshold_fast_percent"];
                this.columndose_correction1 = base.Columns["dose_correction1"];
                this.columndose_correction2 = base.Columns["dose_correction2"];
                this.columndose_correction3 = base.Columns["dose_correction3"];
                this.columndose_correction4 = base.Columns["dose_correction4"];
                this.columningredients = base.Columns["ingredients"];
                this.columncurrency = base.Columns["currency"];
                this.columnlabel_id = base.Columns["label_id"];
                this.columnlabel_id_z = base.Columns["label_id_z"];
                this.columnlabel_id_zz = base.Columns["label_id_zz"];
                this.columnvalidity_days = base.Columns["validity_days"];
                this.columnvalidity_days_add = base.Columns["validity_days_add"];
                this.columnvat = base.Columns["vat"];
                this.columndata = base.Columns["data"];
                this.columnpgc_control_type = base.Columns["pgc_control_type"];
                this.columnpgc_charge = base.Columns["pgc_charge"];
                this.columnpgc_density = base.Columns["pgc_density"];
                this.columndose_correction_max = base.Columns["dose_correction_max"];
                this.columnpgc_sample_count = base.Columns["pgc_sample_count"];
                this.columnpgc_t1_min = base.Columns["pgc_t1_min"];
                this.columnpgc_t1_max = base.Columns["pgc_t1_max"];
                this.columnpgc_disql_count_2t_Min = base.Columns["pgc_disql_count_2t_Min"];
                this.columnpgc_disql_count_2t_Max = base.Columns["pgc_disql_count_2t_Max"];
                this.columnpgc_disql_count_t_Min = base.Columns["pgc_disql_count_t_Min"];
                this.columnpgc_disql_count_t_Max = base.Columns["pgc_disql_count_t_Max"];
                this.columnpgc_average_min = base.Columns["pgc_average_min"];
                this.columnpgc_average_max = base.Columns["pgc_average_max"];
                this.columnpgc_package_count = base.Columns["pgc_package_count"];
                this.columnpgc_wk_min = base.Columns["pgc_wk_min"];
                this.columnpgc_wk_max = base.Columns["pgc_wk_max"];
                this.columnpgc_internal_control = base.Columns["pgc_internal_control"];
                this.columnpgc_batch_count = base.Columns["pgc_batch_count"];
                this.columnpgc_average_type = base.Columns["pgc_average_type"];
                this.columnpgc_time_average_tare_active = base.Columns["pgc_time_average_tare_active"];
                this.columnpgc_time_average_tare_hours = base.Columns["pgc_time_average_tare_hours"];
                this.columnpgc_time_average_tare_last_time = base.Columns["pgc_time_average_tare_last_time"];
                this.columnpgc_weighing_remember = base.Columns["pgc_weighing_remember"];
                this.columncategory_id = base.Columns["category_id"];
                this.columntraceability_id = base.Columns["traceability_id"];
                this.columnsqc_t_min = base.Columns["sqc_t_min"];
                this.columnsqc_t2_min = base.Columns["sqc_t2_min"];
                this.columnsqc_t_max = base.Columns["sqc_t_max"];
                this.columnsqc_t2_max = base.Columns["sqc_t2_max"];
                this.columnpgc_unit = base.Columns["pgc_unit"];
                this.columnpgc_blockade_t2_Max = base.Columns["pgc_blockade_t2_Max"];
                this.columnpgc_blockade_t2_Min = base.Columns["pgc_blockade_t2_Min"];
                this.columnpgc_blockade_t1_Min = base.Columns["pgc_blockade_t1_Min"];
                this.columnpgc_blockade_t1_Max = base.Columns["pgc_blockade_t1_Max"];
                this.columnNF_Calo = base.Columns["NF_Calo"];
                this.columnNF_Ener = base.Columns["NF_Ener"];
                this.columnNF_Fat = base.Columns["NF_Fat"];
                this.columnNF_FatS = base.Columns["NF_FatS"];
                this.columnNF_FatM = base.Columns["NF_FatM"];
                this.columnNF_FatP = base.Columns["NF_FatP"];
                this.columnNF_Carb = base.Columns["NF_Carb"];
                this.columnNF_Suga = base.Columns["NF_Suga"];
                this.columnNF_Prot = base.Columns["NF_Prot"];
                this.columnNF_Salt = base.Columns["NF_Salt"];
                this.columnNF_Alco = base.Columns["NF_Alco"];
                this.columnNF_Star = base.Columns["NF_Star"];
                this.columnNF_Roug = base.Columns["NF_Roug"];
                this.columnNF_Sodi = base.Columns["NF_Sodi"];
                this.columnNF_Vita = base.Columns["NF_Vita"];
                this.columnNF_Mine = base.Columns["NF_Mine"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnarticle_name = new global::System.Data.DataColumn("article_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarticle_name);
                this.columnarticle_code = new global::System.Data.DataColumn("article_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarticle_code);
                this.columnquantity_in_unit = new global::System.Data.DataColumn("quantity_in_unit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnquantity_in_unit);
                this.columnunit = new global::System.Data.DataColumn("unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunit);
                this.columntare_in_unit = new global::System.Data.DataColumn("tare_in_unit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntare_in_unit);
                this.columnmin_in_unit = new global::System.Data.DataColumn("min_in_unit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmin_in_unit);
                this.columnmax_in_unit = new global::System.Data.DataColumn("max_in_unit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmax_in_unit);
                this.columnprice = new global::System.Data.DataColumn("price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprice);
                this.columnean = new global::System.Data.DataColumn("ean", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnean);
                this.columnarticle_description = new global::System.Data.DataColumn("article_description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarticle_description);
                this.columndosing_fast_quantity_in_unit = new global::System.Data.DataColumn("dosing_fast_quantity_in_unit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndosing_fast_quantity_in_unit);
                this.columndose_mask = new global::System.Data.DataColumn("dose_mask", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndose_mask);
                this.columndose_mask_fast = new global::System.Data.DataColumn("dose_mask_fast", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndose_mask_fast);
                this.columnmin_max_type = new global::System.Data.DataColumn("min_max_type", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmin_max_type);
                this.columnmin_recipe = new global::System.Data.DataColumn("min_recipe", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmin_recipe);
                this.columnmax_recipe = new global::System.Data.DataColumn("max_recipe", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmax_recipe);
                this.columndose_threshold_fast_percent = new global::System.Data.DataColumn("dose_threshold_fast_percent", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndose_threshold_fast_percent);
                this.columndose_correction1 = new global::System.Data.DataColumn("dose_correction1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndose_correction1);
                this.columndose_correction2 = new global::System.Data.DataColumn("dose_correction2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndose_correction2);
                this.columndose_correction3 = new global::System.Data.DataColumn("dose_correction3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndose_correction3);
                this.columndose_correction4 = new global::System.Data.DataColumn("dose_correction4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndose_correction4);
                this.columningredients = new global::System.Data.DataColumn("ingredients", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columningredients);
                this.columncurrency = new global::System.Data.DataColumn("currency", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncurrency);
                this.columnlabel_id = new global::System.Data.DataColumn("label_id", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlabel_id);
                this.columnlabel_id_z = new global::System.Data.DataColumn("label_id_z", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlabel_id_z);
                this.columnlabel_id_zz = new global::System.Data.DataColumn("label_id_zz", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlabel_id_zz);
                this.columnvalidity_days = new global::System.Data.DataColumn("validity_days", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalidity_days);
                this.columnvalidity_days_add = new global::System.Data.DataColumn("validity_days_add", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalidity_days_add);
                this.columnvat = new global::System.Data.DataColumn("vat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvat);
                this.columndata = new global::System.Data.DataColumn("data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata);
                this.columnpgc_control_type = new global::System.Data.DataColumn("pgc_control_type", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_control_type);
                this.columnpgc_charge = new global::System.Data.DataColumn("pgc_charge", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_charge);
                this.columnpgc_density = new global::System.Data.DataColumn("pgc_density", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_density);
                this.columndose_correction_max = new global::System.Data.DataColumn("dose_correction_max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndose_correction_max);
                this.columnpgc_sample_count = new global::System.Data.DataColumn("pgc_sample_count", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_sample_count);
                this.columnpgc_t1_min = new global::System.Data.DataColumn("pgc_t1_min", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_t1_min);
                this.columnpgc_t1_max = new global::System.Data.DataColumn("pgc_t1_max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_t1_max);
                this.columnpgc_disql_count_2t_Min = new global::System.Data.DataColumn("pgc_disql_count_2t_Min", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_disql_count_2t_Min);
                this.columnpgc_disql_count_2t_Max = new global::System.Data.DataColumn("pgc_disql_count_2t_Max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_disql_count_2t_Max);
                this.columnpgc_disql_count_t_Min = new global::System.Data.DataColumn("pgc_disql_count_t_Min", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_disql_count_t_Min);
                this.columnpgc_disql_count_t_Max = new global::System.Data.DataColumn("pgc_disql_count_t_Max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_disql_count_t_Max);
                this.columnpgc_average_min = new global::System.Data.DataColumn("pgc_average_min", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_average_min);
                this.columnpgc_average_max = new global::System.Data.DataColumn("pgc_average_max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_average_max);
                this.columnpgc_package_count = new global::System.Data.DataColumn("pgc_package_count", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_package_count);
                this.columnpgc_wk_min = new global::System.Data.DataColumn("pgc_wk_min", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_wk_min);
                this.columnpgc_wk_max = new global::System.Data.DataColumn("pgc_wk_max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_wk_max);
                this.columnpgc_internal_control = new global::System.Data.DataColumn("pgc_internal_control", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_internal_control);
                this.columnpgc_batch_count = new global::System.Data.DataColumn("pgc_batch_count", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_batch_count);
                this.columnpgc_average_type = new global::System.Data.DataColumn("pgc_average_type", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_average_type);
                this.columnpgc_time_average_tare_active = new global::System.Data.DataColumn("pgc_time_average_tare_active", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_time_average_tare_active);
                this.columnpgc_time_average_tare_hours = new global::System.Data.DataColumn("pgc_time_average_tare_hours", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_time_average_tare_hours);
                this.columnpgc_time_average_tare_last_time = new global::System.Data.DataColumn("pgc_time_average_tare_last_time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_time_average_tare_last_time);
                this.columnpgc_weighing_remember = new global::System.Data.DataColumn("pgc_weighing_remember", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_weighing_remember);
                this.columncategory_id = new global::System.Data.DataColumn("category_id", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategory_id);
                this.columntraceability_id = new global::System.Data.DataColumn("traceability_id", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntraceability_id);
                this.columnsqc_t_min = new global::System.Data.DataColumn("sqc_t_min", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsqc_t_min);
                this.columnsqc_t2_min = new global::System.Data.DataColumn("sqc_t2_min", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsqc_t2_min);
                this.columnsqc_t_max = new global::System.Data.DataColumn("sqc_t_max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsqc_t_max);
                this.columnsqc_t2_max = new global::System.Data.DataColumn("sqc_t2_max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsqc_t2_max);
                this.columnpgc_unit = new global::System.Data.DataColumn("pgc_unit", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_unit);
                this.columnpgc_blockade_t2_Max = new global::System.Data.DataColumn("pgc_blockade_t2_Max", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_blockade_t2_Max);
                this.columnpgc_blockade_t2_Min = new global::System.Data.DataColumn("pgc_blockade_t2_Min", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_blockade_t2_Min);
                this.columnpgc_blockade_t1_Min = new global::System.Data.DataColumn("pgc_blockade_t1_Min", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_blockade_t1_Min);
                this.columnpgc_blockade_t1_Max = new global::System.Data.DataColumn("pgc_blockade_t1_Max", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpgc_blockade_t1_Max);
                this.columnNF_Calo = new global::System.Data.DataColumn("NF_Calo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Calo);
                this.columnNF_Ener = new global::System.Data.DataColumn("NF_Ener", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Ener);
                this.columnNF_Fat = new global::System.Data.DataColumn("NF_Fat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Fat);
                this.columnNF_FatS = new global::System.Data.DataColumn("NF_FatS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_FatS);
                this.columnNF_FatM = new global::System.Data.DataColumn("NF_FatM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_FatM);
                this.columnNF_FatP = new global::System.Data.DataColumn("NF_FatP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_FatP);
                this.columnNF_Carb = new global::System.Data.DataColumn("NF_Carb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Carb);
                this.columnNF_Suga = new global::System.Data.DataColumn("NF_Suga", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Suga);
                this.columnNF_Prot = new global::System.Data.DataColumn("NF_Prot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Prot);
                this.columnNF_Salt = new global::System.Data.DataColumn("NF_Salt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Salt);
                this.columnNF_Alco = new global::System.Data.DataColumn("NF_Alco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Alco);
                this.columnNF_Star = new global::System.Data.DataColumn("NF_Star", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Star);
                this.columnNF_Roug = new global::System.Data.DataColumn("NF_Roug", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Roug);
                this.columnNF_Sodi = new global::System.Data.DataColumn("NF_Sodi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Sodi);
                this.columnNF_Vita = new global::System.Data.DataColumn("NF_Vita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Vita);
                this.columnNF_Mine = new global::System.Data.DataColumn("NF_Mine", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNF_Mine);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columnarticle_name.MaxLength = 100;
                this.columnarticle_code.MaxLength = 50;
                this.columnunit.MaxLength = 10;
                this.columnarticle_description.MaxLength = 100;
                this.columningredients.MaxLength = 1000;
                this.columnNF_Calo.MaxLength = 2147483647;
                this.columnNF_Ener.MaxLength = 2147483647;
                this.columnNF_Fat.MaxLength = 2147483647;
                this.columnNF_FatS.MaxLength = 2147483647;
                this.columnNF_FatM.MaxLength = 2147483647;
                this.columnNF_FatP.MaxLength = 2147483647;
                this.columnNF_Carb.MaxLength = 2147483647;
                this.columnNF_Suga.MaxLength = 2147483647;
                this.columnNF_Prot.MaxLength = 2147483647;
                this.columnNF_Salt.MaxLength = 2147483647;
                this.columnNF_Alco.MaxLength = 2147483647;
                this.columnNF_Star.MaxLength = 2147483647;
                this.columnNF_Roug.MaxLength = 2147483647;
                this.columnNF_Sodi.MaxLength = 2147483647;
                this.columnNF_Vita.MaxLength = 2147483647;
                this.columnNF_Mine.MaxLength = 2147483647;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ARTICLERow NewARTICLERow() {
                return ((ARTICLERow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ARTICLERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ARTICLERow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ARTICLERowChanged != null)) {
                    this.ARTICLERowChanged(this, new ARTICLERowChangeEvent(((ARTICLERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ARTICLERowChanging != null)) {
                    this.ARTICLERowChanging(this, new ARTICLERowChangeEvent(((ARTICLERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ARTICLERowDeleted != null)) {
                    this.ARTICLERowDeleted(this, new ARTICLERowChangeEvent(((ARTICLERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ARTICLERowDeleting != null)) {
                    this.ARTICLERowDeleting(this, new ARTICLERowChangeEvent(((ARTICLERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveARTICLERow(ARTICLERow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PUE71_HY_DataSet ds = new PUE71_HY_DataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ARTICLEDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ESredniaDataTable : global::System.Data.TypedTableBase<ESredniaRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnname;

            private global::System.Data.DataColumn columnnameDisplay;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ESredniaDataTable() {
                this.TableName = "ESrednia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ESredniaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected ESredniaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            private global::DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.ESredniaRowChangeEventHandler ESredniaRowChanged;

            private global::DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.ESredniaRowChangeEventHandler ESredniaRowChanging;

            private global::DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.ESredniaRowChangeEventHandler ESredniaRowDeleted;

            private global::DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.ESredniaRowChangeEventHandler ESredniaRowDeleting;
        }
    }
}

#pragma warning restore 1591
