/*
 * Binds product editors to recordBindingSource fields, setting numeric masks, lookup lists and
 * layout.
 */
namespace Display.PUE7_HY.View.Database.EditForms {
	partial class PUEHY_ProductEditForm {
		/// <summary>
		/// The NF_ editors bind Text instead of EditValue and are read-only.
		/// </summary>
		private void InitializeComponentPart3() {
			this.pgc_wk_minTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.pgc_wk_minTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.pgc_wk_minTextEdit.Size = new System.Drawing.Size(377, 20);
			this.pgc_wk_minTextEdit.StyleController = this.dataLayoutControl1;
			this.pgc_wk_minTextEdit.TabIndex = 42;
			// 
			// pgc_wk_maxTextEdit
			// 
			this.pgc_wk_maxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_wk_max", true));
			this.pgc_wk_maxTextEdit.Location = new System.Drawing.Point(165, 940);
			this.pgc_wk_maxTextEdit.Name = "pgc_wk_maxTextEdit";
			this.pgc_wk_maxTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.pgc_wk_maxTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.pgc_wk_maxTextEdit.Properties.Mask.EditMask = "G";
			this.pgc_wk_maxTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.pgc_wk_maxTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.pgc_wk_maxTextEdit.Size = new System.Drawing.Size(377, 20);
			this.pgc_wk_maxTextEdit.StyleController = this.dataLayoutControl1;
			this.pgc_wk_maxTextEdit.TabIndex = 43;
			// 
			// pgc_batch_countTextEdit
			// 
			this.pgc_batch_countTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_batch_count", true));
			this.pgc_batch_countTextEdit.Location = new System.Drawing.Point(165, 988);
			this.pgc_batch_countTextEdit.Name = "pgc_batch_countTextEdit";
			this.pgc_batch_countTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.pgc_batch_countTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.pgc_batch_countTextEdit.Properties.Mask.EditMask = "N0";
			this.pgc_batch_countTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.pgc_batch_countTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.pgc_batch_countTextEdit.Size = new System.Drawing.Size(377, 20);
			this.pgc_batch_countTextEdit.StyleController = this.dataLayoutControl1;
			this.pgc_batch_countTextEdit.TabIndex = 45;
			// 
			// pgc_average_typeLookUpEdit
			// 
			this.pgc_average_typeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_average_type", true));
			this.pgc_average_typeLookUpEdit.Location = new System.Drawing.Point(165, 1012);
			this.pgc_average_typeLookUpEdit.Name = "pgc_average_typeLookUpEdit";
			this.pgc_average_typeLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.pgc_average_typeLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.pgc_average_typeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pgc_average_typeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nameDisplay", "name Display", 73, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.pgc_average_typeLookUpEdit.Properties.DataSource = this.eSredniaRowBindingSource;
			this.pgc_average_typeLookUpEdit.Properties.DisplayMember = "nameDisplay";
			this.pgc_average_typeLookUpEdit.Properties.NullText = "";
			this.pgc_average_typeLookUpEdit.Properties.ValueMember = "id";
			this.pgc_average_typeLookUpEdit.Size = new System.Drawing.Size(377, 20);
			this.pgc_average_typeLookUpEdit.StyleController = this.dataLayoutControl1;
			this.pgc_average_typeLookUpEdit.TabIndex = 46;
			// 
			// eSredniaRowBindingSource
			// 
			this.eSredniaRowBindingSource.DataSource = typeof(DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.ESredniaRow);
			// 
			// pgc_time_average_tare_hoursTextEdit
			// 
			this.pgc_time_average_tare_hoursTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_time_average_tare_hours", true));
			this.pgc_time_average_tare_hoursTextEdit.Location = new System.Drawing.Point(165, 1060);
			this.pgc_time_average_tare_hoursTextEdit.Name = "pgc_time_average_tare_hoursTextEdit";
			this.pgc_time_average_tare_hoursTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.pgc_time_average_tare_hoursTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.pgc_time_average_tare_hoursTextEdit.Properties.Mask.EditMask = "N0";
			this.pgc_time_average_tare_hoursTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.pgc_time_average_tare_hoursTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.pgc_time_average_tare_hoursTextEdit.Size = new System.Drawing.Size(377, 20);
			this.pgc_time_average_tare_hoursTextEdit.StyleController = this.dataLayoutControl1;
			this.pgc_time_average_tare_hoursTextEdit.TabIndex = 48;
			// 
			// pgc_weighing_rememberTextEdit
			// 
			this.pgc_weighing_rememberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_weighing_remember", true));
			this.pgc_weighing_rememberTextEdit.Location = new System.Drawing.Point(165, 1084);
			this.pgc_weighing_rememberTextEdit.Name = "pgc_weighing_rememberTextEdit";
			this.pgc_weighing_rememberTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.pgc_weighing_rememberTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.pgc_weighing_rememberTextEdit.Properties.Mask.EditMask = "N0";
			this.pgc_weighing_rememberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.pgc_weighing_rememberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.pgc_weighing_rememberTextEdit.Size = new System.Drawing.Size(377, 20);
			this.pgc_weighing_rememberTextEdit.StyleController = this.dataLayoutControl1;
			this.pgc_weighing_rememberTextEdit.TabIndex = 49;
			// 
			// category_idLookUpEdit
			// 
			this.category_idLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "category_id", true));
			this.category_idLookUpEdit.Location = new System.Drawing.Point(165, 1108);
			this.category_idLookUpEdit.Name = "category_idLookUpEdit";
			this.category_idLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.category_idLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.category_idLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.category_idLookUpEdit.Properties.NullText = "";
			this.category_idLookUpEdit.Size = new System.Drawing.Size(377, 20);
			this.category_idLookUpEdit.StyleController = this.dataLayoutControl1;
			this.category_idLookUpEdit.TabIndex = 50;
			// 
			// traceability_idLookUpEdit
			// 
			this.traceability_idLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "traceability_id", true));
			this.traceability_idLookUpEdit.Location = new System.Drawing.Point(165, 1132);
			this.traceability_idLookUpEdit.Name = "traceability_idLookUpEdit";
			this.traceability_idLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.traceability_idLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.traceability_idLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.traceability_idLookUpEdit.Properties.NullText = "";
			this.traceability_idLookUpEdit.Size = new System.Drawing.Size(377, 20);
			this.traceability_idLookUpEdit.StyleController = this.dataLayoutControl1;
			this.traceability_idLookUpEdit.TabIndex = 51;
			// 
			// pgc_unitLookUpEdit
			// 
			this.pgc_unitLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_unit", true));
			this.pgc_unitLookUpEdit.Location = new System.Drawing.Point(165, 1156);
			this.pgc_unitLookUpEdit.Name = "pgc_unitLookUpEdit";
			this.pgc_unitLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.pgc_unitLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.pgc_unitLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pgc_unitLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("displayName", "display Name", 73, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.pgc_unitLookUpEdit.Properties.DataSource = this.eUnitKTPRowBindingSource;
			this.pgc_unitLookUpEdit.Properties.DisplayMember = "displayName";
			this.pgc_unitLookUpEdit.Properties.NullText = "";
			this.pgc_unitLookUpEdit.Properties.ValueMember = "id";
			this.pgc_unitLookUpEdit.Size = new System.Drawing.Size(377, 20);
			this.pgc_unitLookUpEdit.StyleController = this.dataLayoutControl1;
			this.pgc_unitLookUpEdit.TabIndex = 52;
			// 
			// eUnitKTPRowBindingSource
			// 
			this.eUnitKTPRowBindingSource.DataSource = typeof(DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.EUnitKTPRow);
			// 
			// nutritional_energy_in_100gTextEdit
			// 
			this.nutritional_energy_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_energy_in_100g", true));
			this.nutritional_energy_in_100gTextEdit.Location = new System.Drawing.Point(286, 1188);
			this.nutritional_energy_in_100gTextEdit.Name = "nutritional_energy_in_100gTextEdit";
			this.nutritional_energy_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_energy_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_energy_in_100gTextEdit.TabIndex = 55;
			// 
			// nutritional_fats_in_100gTextEdit
			// 
			this.nutritional_fats_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_fats_in_100g", true));
			this.nutritional_fats_in_100gTextEdit.Location = new System.Drawing.Point(286, 1212);
			this.nutritional_fats_in_100gTextEdit.Name = "nutritional_fats_in_100gTextEdit";
			this.nutritional_fats_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_fats_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_fats_in_100gTextEdit.TabIndex = 56;
			// 
			// nutritional_saturated_fatty_acids_in_100gTextEdit
			// 
			this.nutritional_saturated_fatty_acids_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_saturated_fatty_acids_in_100g", true));
			this.nutritional_saturated_fatty_acids_in_100gTextEdit.Location = new System.Drawing.Point(286, 1236);
			this.nutritional_saturated_fatty_acids_in_100gTextEdit.Name = "nutritional_saturated_fatty_acids_in_100gTextEdit";
			this.nutritional_saturated_fatty_acids_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_saturated_fatty_acids_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_saturated_fatty_acids_in_100gTextEdit.TabIndex = 57;
			// 
			// nutritional_carbohydrates_in_100gTextEdit
			// 
			this.nutritional_carbohydrates_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_carbohydrates_in_100g", true));
			this.nutritional_carbohydrates_in_100gTextEdit.Location = new System.Drawing.Point(286, 1260);
			this.nutritional_carbohydrates_in_100gTextEdit.Name = "nutritional_carbohydrates_in_100gTextEdit";
			this.nutritional_carbohydrates_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_carbohydrates_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_carbohydrates_in_100gTextEdit.TabIndex = 58;
			// 
			// nutritional_sugar_in_100gTextEdit
			// 
			this.nutritional_sugar_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_sugar_in_100g", true));
			this.nutritional_sugar_in_100gTextEdit.Location = new System.Drawing.Point(286, 1284);
			this.nutritional_sugar_in_100gTextEdit.Name = "nutritional_sugar_in_100gTextEdit";
			this.nutritional_sugar_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_sugar_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_sugar_in_100gTextEdit.TabIndex = 59;
			// 
			// nutritional_proteins_in_100gTextEdit
			// 
			this.nutritional_proteins_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_proteins_in_100g", true));
			this.nutritional_proteins_in_100gTextEdit.Location = new System.Drawing.Point(286, 1308);
			this.nutritional_proteins_in_100gTextEdit.Name = "nutritional_proteins_in_100gTextEdit";
			this.nutritional_proteins_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_proteins_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_proteins_in_100gTextEdit.TabIndex = 60;
			// 
			// nutritional_salt_in_100gTextEdit
			// 
			this.nutritional_salt_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_salt_in_100g", true));
			this.nutritional_salt_in_100gTextEdit.Location = new System.Drawing.Point(286, 1332);
			this.nutritional_salt_in_100gTextEdit.Name = "nutritional_salt_in_100gTextEdit";
			this.nutritional_salt_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_salt_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_salt_in_100gTextEdit.TabIndex = 61;
			// 
			// nutritional_monounsaturated_fatty_acids_in_100gTextEdit
			// 
			this.nutritional_monounsaturated_fatty_acids_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_monounsaturated_fatty_acids_in_100g", true));
			this.nutritional_monounsaturated_fatty_acids_in_100gTextEdit.Location = new System.Drawing.Point(286, 1356);
			this.nutritional_monounsaturated_fatty_acids_in_100gTextEdit.Name = "nutritional_monounsaturated_fatty_acids_in_100gTextEdit";
			this.nutritional_monounsaturated_fatty_acids_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_monounsaturated_fatty_acids_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_monounsaturated_fatty_acids_in_100gTextEdit.TabIndex = 62;
			// 
			// nutritional_polyunsaturated_fatty_acids_in_100gTextEdit
			// 
			this.nutritional_polyunsaturated_fatty_acids_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_polyunsaturated_fatty_acids_in_100g", true));
			this.nutritional_polyunsaturated_fatty_acids_in_100gTextEdit.Location = new System.Drawing.Point(286, 1380);
			this.nutritional_polyunsaturated_fatty_acids_in_100gTextEdit.Name = "nutritional_polyunsaturated_fatty_acids_in_100gTextEdit";
			this.nutritional_polyunsaturated_fatty_acids_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_polyunsaturated_fatty_acids_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_polyunsaturated_fatty_acids_in_100gTextEdit.TabIndex = 63;
			// 
			// nutritional_polyalcohols_in_100gTextEdit
			// 
			this.nutritional_polyalcohols_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_polyalcohols_in_100g", true));
			this.nutritional_polyalcohols_in_100gTextEdit.Location = new System.Drawing.Point(286, 1404);
			this.nutritional_polyalcohols_in_100gTextEdit.Name = "nutritional_polyalcohols_in_100gTextEdit";
			this.nutritional_polyalcohols_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_polyalcohols_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_polyalcohols_in_100gTextEdit.TabIndex = 64;
			// 
			// nutritional_starch_in_100gTextEdit
			// 
			this.nutritional_starch_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_starch_in_100g", true));
			this.nutritional_starch_in_100gTextEdit.Location = new System.Drawing.Point(286, 1428);
			this.nutritional_starch_in_100gTextEdit.Name = "nutritional_starch_in_100gTextEdit";
			this.nutritional_starch_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_starch_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_starch_in_100gTextEdit.TabIndex = 65;
			// 
			// nutritional_cellulose_in_100gTextEdit
			// 
			this.nutritional_cellulose_in_100gTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_cellulose_in_100g", true));
			this.nutritional_cellulose_in_100gTextEdit.Location = new System.Drawing.Point(286, 1452);
			this.nutritional_cellulose_in_100gTextEdit.Name = "nutritional_cellulose_in_100gTextEdit";
			this.nutritional_cellulose_in_100gTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_cellulose_in_100gTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_cellulose_in_100gTextEdit.TabIndex = 66;
			// 
			// nutritional_energy_in_portionTextEdit
			// 
			this.nutritional_energy_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_energy_in_portion", true));
			this.nutritional_energy_in_portionTextEdit.Location = new System.Drawing.Point(286, 1476);
			this.nutritional_energy_in_portionTextEdit.Name = "nutritional_energy_in_portionTextEdit";
			this.nutritional_energy_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_energy_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_energy_in_portionTextEdit.TabIndex = 67;
			// 
			// nutritional_fats_in_portionTextEdit
			// 
			this.nutritional_fats_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_fats_in_portion", true));
			this.nutritional_fats_in_portionTextEdit.Location = new System.Drawing.Point(286, 1500);
			this.nutritional_fats_in_portionTextEdit.Name = "nutritional_fats_in_portionTextEdit";
			this.nutritional_fats_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_fats_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_fats_in_portionTextEdit.TabIndex = 68;
			// 
			// nutritional_saturated_fatty_acids_in_portionTextEdit
			// 
			this.nutritional_saturated_fatty_acids_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_saturated_fatty_acids_in_portion", true));
			this.nutritional_saturated_fatty_acids_in_portionTextEdit.Location = new System.Drawing.Point(286, 1524);
			this.nutritional_saturated_fatty_acids_in_portionTextEdit.Name = "nutritional_saturated_fatty_acids_in_portionTextEdit";
			this.nutritional_saturated_fatty_acids_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_saturated_fatty_acids_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_saturated_fatty_acids_in_portionTextEdit.TabIndex = 69;
			// 
			// nutritional_carbohydrates_in_portionTextEdit
			// 
			this.nutritional_carbohydrates_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_carbohydrates_in_portion", true));
			this.nutritional_carbohydrates_in_portionTextEdit.Location = new System.Drawing.Point(286, 1548);
			this.nutritional_carbohydrates_in_portionTextEdit.Name = "nutritional_carbohydrates_in_portionTextEdit";
			this.nutritional_carbohydrates_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_carbohydrates_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_carbohydrates_in_portionTextEdit.TabIndex = 70;
			// 
			// nutritional_sugar_in_portionTextEdit
			// 
			this.nutritional_sugar_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_sugar_in_portion", true));
			this.nutritional_sugar_in_portionTextEdit.Location = new System.Drawing.Point(286, 1572);
			this.nutritional_sugar_in_portionTextEdit.Name = "nutritional_sugar_in_portionTextEdit";
			this.nutritional_sugar_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_sugar_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_sugar_in_portionTextEdit.TabIndex = 71;
			// 
			// nutritional_proteins_in_portionTextEdit
			// 
			this.nutritional_proteins_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_proteins_in_portion", true));
			this.nutritional_proteins_in_portionTextEdit.Location = new System.Drawing.Point(286, 1596);
			this.nutritional_proteins_in_portionTextEdit.Name = "nutritional_proteins_in_portionTextEdit";
			this.nutritional_proteins_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_proteins_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_proteins_in_portionTextEdit.TabIndex = 72;
			// 
			// nutritional_salt_in_portionTextEdit
			// 
			this.nutritional_salt_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_salt_in_portion", true));
			this.nutritional_salt_in_portionTextEdit.Location = new System.Drawing.Point(286, 1620);
			this.nutritional_salt_in_portionTextEdit.Name = "nutritional_salt_in_portionTextEdit";
			this.nutritional_salt_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_salt_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_salt_in_portionTextEdit.TabIndex = 73;
			// 
			// nutritional_monounsaturated_fatty_acids_in_portionTextEdit
			// 
			this.nutritional_monounsaturated_fatty_acids_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_monounsaturated_fatty_acids_in_portion", true));
			this.nutritional_monounsaturated_fatty_acids_in_portionTextEdit.Location = new System.Drawing.Point(286, 1644);
			this.nutritional_monounsaturated_fatty_acids_in_portionTextEdit.Name = "nutritional_monounsaturated_fatty_acids_in_portionTextEdit";
			this.nutritional_monounsaturated_fatty_acids_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_monounsaturated_fatty_acids_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_monounsaturated_fatty_acids_in_portionTextEdit.TabIndex = 74;
			// 
			// nutritional_polyunsaturated_fatty_acids_in_portionTextEdit
			// 
			this.nutritional_polyunsaturated_fatty_acids_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_polyunsaturated_fatty_acids_in_portion", true));
			this.nutritional_polyunsaturated_fatty_acids_in_portionTextEdit.Location = new System.Drawing.Point(286, 1668);
			this.nutritional_polyunsaturated_fatty_acids_in_portionTextEdit.Name = "nutritional_polyunsaturated_fatty_acids_in_portionTextEdit";
			this.nutritional_polyunsaturated_fatty_acids_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_polyunsaturated_fatty_acids_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_polyunsaturated_fatty_acids_in_portionTextEdit.TabIndex = 75;
			// 
			// nutritional_polyalcohols_in_portionTextEdit
			// 
			this.nutritional_polyalcohols_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_polyalcohols_in_portion", true));
			this.nutritional_polyalcohols_in_portionTextEdit.Location = new System.Drawing.Point(286, 1692);
			this.nutritional_polyalcohols_in_portionTextEdit.Name = "nutritional_polyalcohols_in_portionTextEdit";
			this.nutritional_polyalcohols_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_polyalcohols_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_polyalcohols_in_portionTextEdit.TabIndex = 76;
			// 
			// nutritional_starch_in_portionTextEdit
			// 
			this.nutritional_starch_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_starch_in_portion", true));
			this.nutritional_starch_in_portionTextEdit.Location = new System.Drawing.Point(286, 1716);
			this.nutritional_starch_in_portionTextEdit.Name = "nutritional_starch_in_portionTextEdit";
			this.nutritional_starch_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_starch_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_starch_in_portionTextEdit.TabIndex = 77;
			// 
			// nutritional_cellulose_in_portionTextEdit
			// 
			this.nutritional_cellulose_in_portionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_cellulose_in_portion", true));
			this.nutritional_cellulose_in_portionTextEdit.Location = new System.Drawing.Point(286, 1740);
			this.nutritional_cellulose_in_portionTextEdit.Name = "nutritional_cellulose_in_portionTextEdit";
			this.nutritional_cellulose_in_portionTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_cellulose_in_portionTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_cellulose_in_portionTextEdit.TabIndex = 78;
			// 
			// nutritional_energy_percent_RWSTextEdit
			// 
			this.nutritional_energy_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_energy_percent_RWS", true));
			this.nutritional_energy_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 1764);
			this.nutritional_energy_percent_RWSTextEdit.Name = "nutritional_energy_percent_RWSTextEdit";
			this.nutritional_energy_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_energy_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_energy_percent_RWSTextEdit.TabIndex = 79;
			// 
			// nutritional_fats_percent_RWSTextEdit
			// 
			this.nutritional_fats_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_fats_percent_RWS", true));
			this.nutritional_fats_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 1788);
			this.nutritional_fats_percent_RWSTextEdit.Name = "nutritional_fats_percent_RWSTextEdit";
			this.nutritional_fats_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_fats_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_fats_percent_RWSTextEdit.TabIndex = 80;
			// 
			// nutritional_saturated_fatty_acids_percent_RWSTextEdit
			// 
			this.nutritional_saturated_fatty_acids_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_saturated_fatty_acids_percent_RWS", true));
			this.nutritional_saturated_fatty_acids_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 1812);
			this.nutritional_saturated_fatty_acids_percent_RWSTextEdit.Name = "nutritional_saturated_fatty_acids_percent_RWSTextEdit";
			this.nutritional_saturated_fatty_acids_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_saturated_fatty_acids_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_saturated_fatty_acids_percent_RWSTextEdit.TabIndex = 81;
			// 
			// nutritional_carbohydrates_percent_RWSTextEdit
			// 
			this.nutritional_carbohydrates_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_carbohydrates_percent_RWS", true));
			this.nutritional_carbohydrates_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 1836);
			this.nutritional_carbohydrates_percent_RWSTextEdit.Name = "nutritional_carbohydrates_percent_RWSTextEdit";
			this.nutritional_carbohydrates_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_carbohydrates_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_carbohydrates_percent_RWSTextEdit.TabIndex = 82;
			// 
			// nutritional_sugar_percent_RWSTextEdit
			// 
			this.nutritional_sugar_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_sugar_percent_RWS", true));
			this.nutritional_sugar_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 1860);
			this.nutritional_sugar_percent_RWSTextEdit.Name = "nutritional_sugar_percent_RWSTextEdit";
			this.nutritional_sugar_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_sugar_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_sugar_percent_RWSTextEdit.TabIndex = 83;
			// 
			// nutritional_proteins_percent_RWSTextEdit
			// 
			this.nutritional_proteins_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_proteins_percent_RWS", true));
			this.nutritional_proteins_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 1884);
			this.nutritional_proteins_percent_RWSTextEdit.Name = "nutritional_proteins_percent_RWSTextEdit";
			this.nutritional_proteins_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_proteins_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_proteins_percent_RWSTextEdit.TabIndex = 84;
			// 
			// nutritional_salt_percent_RWSTextEdit
			// 
			this.nutritional_salt_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_salt_percent_RWS", true));
			this.nutritional_salt_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 1908);
			this.nutritional_salt_percent_RWSTextEdit.Name = "nutritional_salt_percent_RWSTextEdit";
			this.nutritional_salt_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_salt_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_salt_percent_RWSTextEdit.TabIndex = 85;
			// 
			// nutritional_monounsaturated_fatty_acids_percent_RWSTextEdit
			// 
			this.nutritional_monounsaturated_fatty_acids_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_monounsaturated_fatty_acids_percent_RWS", true));
			this.nutritional_monounsaturated_fatty_acids_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 1932);
			this.nutritional_monounsaturated_fatty_acids_percent_RWSTextEdit.Name = "nutritional_monounsaturated_fatty_acids_percent_RWSTextEdit";
			this.nutritional_monounsaturated_fatty_acids_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_monounsaturated_fatty_acids_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_monounsaturated_fatty_acids_percent_RWSTextEdit.TabIndex = 86;
			// 
			// nutritional_polyunsaturated_fatty_acids_percent_RWSTextEdit
			// 
			this.nutritional_polyunsaturated_fatty_acids_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_polyunsaturated_fatty_acids_percent_RWS", true));
			this.nutritional_polyunsaturated_fatty_acids_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 1956);
			this.nutritional_polyunsaturated_fatty_acids_percent_RWSTextEdit.Name = "nutritional_polyunsaturated_fatty_acids_percent_RWSTextEdit";
			this.nutritional_polyunsaturated_fatty_acids_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_polyunsaturated_fatty_acids_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_polyunsaturated_fatty_acids_percent_RWSTextEdit.TabIndex = 87;
			// 
			// nutritional_polyalcohols_percent_RWSTextEdit
			// 
			this.nutritional_polyalcohols_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_polyalcohols_percent_RWS", true));
			this.nutritional_polyalcohols_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 1980);
			this.nutritional_polyalcohols_percent_RWSTextEdit.Name = "nutritional_polyalcohols_percent_RWSTextEdit";
			this.nutritional_polyalcohols_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_polyalcohols_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_polyalcohols_percent_RWSTextEdit.TabIndex = 88;
			// 
			// nutritional_starch_percent_RWSTextEdit
			// 
			this.nutritional_starch_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_starch_percent_RWS", true));
			this.nutritional_starch_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 2004);
			this.nutritional_starch_percent_RWSTextEdit.Name = "nutritional_starch_percent_RWSTextEdit";
			this.nutritional_starch_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_starch_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_starch_percent_RWSTextEdit.TabIndex = 89;
			// 
			// nutritional_cellulose_percent_RWSTextEdit
			// 
			this.nutritional_cellulose_percent_RWSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "nutritional_cellulose_percent_RWS", true));
			this.nutritional_cellulose_percent_RWSTextEdit.Location = new System.Drawing.Point(286, 2028);
			this.nutritional_cellulose_percent_RWSTextEdit.Name = "nutritional_cellulose_percent_RWSTextEdit";
			this.nutritional_cellulose_percent_RWSTextEdit.Size = new System.Drawing.Size(256, 20);
			this.nutritional_cellulose_percent_RWSTextEdit.StyleController = this.dataLayoutControl1;
			this.nutritional_cellulose_percent_RWSTextEdit.TabIndex = 90;
			// 
			// NF_CaloTextEdit
			// 
			this.NF_CaloTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Calo", true));
			this.NF_CaloTextEdit.Location = new System.Drawing.Point(165, 1180);
			this.NF_CaloTextEdit.Name = "NF_CaloTextEdit";
			this.NF_CaloTextEdit.Properties.ReadOnly = true;
			this.NF_CaloTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_CaloTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_CaloTextEdit.TabIndex = 91;
			// 
			// NF_EnerTextEdit
			// 
			this.NF_EnerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Ener", true));
			this.NF_EnerTextEdit.Location = new System.Drawing.Point(165, 1204);
			this.NF_EnerTextEdit.Name = "NF_EnerTextEdit";
			this.NF_EnerTextEdit.Properties.ReadOnly = true;
			this.NF_EnerTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_EnerTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_EnerTextEdit.TabIndex = 92;
			// 
			// NF_FatTextEdit
			// 
			this.NF_FatTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Fat", true));
			this.NF_FatTextEdit.Location = new System.Drawing.Point(165, 1228);
			this.NF_FatTextEdit.Name = "NF_FatTextEdit";
			this.NF_FatTextEdit.Properties.ReadOnly = true;
			this.NF_FatTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_FatTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_FatTextEdit.TabIndex = 93;
			// 
			// NF_FatSTextEdit
			// 
			this.NF_FatSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_FatS", true));
			this.NF_FatSTextEdit.Location = new System.Drawing.Point(165, 1252);
			this.NF_FatSTextEdit.Name = "NF_FatSTextEdit";
			this.NF_FatSTextEdit.Properties.ReadOnly = true;
			this.NF_FatSTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_FatSTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_FatSTextEdit.TabIndex = 94;
			// 
			// NF_FatMTextEdit
			// 
			this.NF_FatMTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_FatM", true));
			this.NF_FatMTextEdit.Location = new System.Drawing.Point(165, 1276);
			this.NF_FatMTextEdit.Name = "NF_FatMTextEdit";
			this.NF_FatMTextEdit.Properties.ReadOnly = true;
			this.NF_FatMTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_FatMTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_FatMTextEdit.TabIndex = 95;
			// 
			// NF_FatPTextEdit
			// 
			this.NF_FatPTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_FatP", true));
			this.NF_FatPTextEdit.Location = new System.Drawing.Point(165, 1300);
			this.NF_FatPTextEdit.Name = "NF_FatPTextEdit";
			this.NF_FatPTextEdit.Properties.ReadOnly = true;
			this.NF_FatPTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_FatPTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_FatPTextEdit.TabIndex = 96;
			// 
			// NF_CarbTextEdit
			// 
			this.NF_CarbTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Carb", true));
			this.NF_CarbTextEdit.Location = new System.Drawing.Point(165, 1324);
			this.NF_CarbTextEdit.Name = "NF_CarbTextEdit";
			this.NF_CarbTextEdit.Properties.ReadOnly = true;
			this.NF_CarbTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_CarbTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_CarbTextEdit.TabIndex = 97;
			// 
			// NF_SugaTextEdit
			// 
			this.NF_SugaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Suga", true));
			this.NF_SugaTextEdit.Location = new System.Drawing.Point(165, 1348);
			this.NF_SugaTextEdit.Name = "NF_SugaTextEdit";
			this.NF_SugaTextEdit.Properties.ReadOnly = true;
			this.NF_SugaTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_SugaTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_SugaTextEdit.TabIndex = 98;
			// 
			// NF_ProtTextEdit
			// 
			this.NF_ProtTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Prot", true));
			this.NF_ProtTextEdit.Location = new System.Drawing.Point(165, 1372);
			this.NF_ProtTextEdit.Name = "NF_ProtTextEdit";
			this.NF_ProtTextEdit.Properties.ReadOnly = true;
			this.NF_ProtTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_ProtTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_ProtTextEdit.TabIndex = 99;
			// 
			// NF_SaltTextEdit
			// 
			this.NF_SaltTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Salt", true));
			this.NF_SaltTextEdit.Location = new System.Drawing.Point(165, 1396);
			this.NF_SaltTextEdit.Name = "NF_SaltTextEdit";
			this.NF_SaltTextEdit.Properties.ReadOnly = true;
			this.NF_SaltTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_SaltTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_SaltTextEdit.TabIndex = 100;
			// 
			// NF_AlcoTextEdit
			// 
			this.NF_AlcoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Alco", true));
			this.NF_AlcoTextEdit.Location = new System.Drawing.Point(165, 1420);
			this.NF_AlcoTextEdit.Name = "NF_AlcoTextEdit";
			this.NF_AlcoTextEdit.Properties.ReadOnly = true;
			this.NF_AlcoTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_AlcoTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_AlcoTextEdit.TabIndex = 101;
			// 
			// NF_StarTextEdit
			// 
			this.NF_StarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Star", true));
			this.NF_StarTextEdit.Location = new System.Drawing.Point(165, 1444);
			this.NF_StarTextEdit.Name = "NF_StarTextEdit";
			this.NF_StarTextEdit.Properties.ReadOnly = true;
			this.NF_StarTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_StarTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_StarTextEdit.TabIndex = 102;
			// 
			// NF_RougTextEdit
			// 
			this.NF_RougTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Roug", true));
			this.NF_RougTextEdit.Location = new System.Drawing.Point(165, 1468);
			this.NF_RougTextEdit.Name = "NF_RougTextEdit";
			this.NF_RougTextEdit.Properties.ReadOnly = true;
			this.NF_RougTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_RougTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_RougTextEdit.TabIndex = 103;
			// 
			// NF_SodiTextEdit
			// 
			this.NF_SodiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Sodi", true));
			this.NF_SodiTextEdit.Location = new System.Drawing.Point(165, 1492);
			this.NF_SodiTextEdit.Name = "NF_SodiTextEdit";
			this.NF_SodiTextEdit.Properties.ReadOnly = true;
			this.NF_SodiTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_SodiTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_SodiTextEdit.TabIndex = 104;
			// 
			// NF_VitaTextEdit
			// 
			this.NF_VitaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Vita", true));
			this.NF_VitaTextEdit.Location = new System.Drawing.Point(165, 1516);
			this.NF_VitaTextEdit.Name = "NF_VitaTextEdit";
			this.NF_VitaTextEdit.Properties.ReadOnly = true;
			this.NF_VitaTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_VitaTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_VitaTextEdit.TabIndex = 105;
			// 
			// NF_MineTextEdit
			// 
			this.NF_MineTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recordBindingSource, "NF_Mine", true));
			this.NF_MineTextEdit.Location = new System.Drawing.Point(165, 1540);
			this.NF_MineTextEdit.Name = "NF_MineTextEdit";
			this.NF_MineTextEdit.Properties.ReadOnly = true;
			this.NF_MineTextEdit.Size = new System.Drawing.Size(377, 20);
			this.NF_MineTextEdit.StyleController = this.dataLayoutControl1;
			this.NF_MineTextEdit.TabIndex = 106;
		}
	}
}
