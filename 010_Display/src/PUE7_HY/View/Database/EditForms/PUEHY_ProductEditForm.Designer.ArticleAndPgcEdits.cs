namespace Display.PUE7_HY.View.Database.EditForms
{
    public partial class PUEHY_ProductEditForm
    {
        /// <summary>
        /// metoda kontynuacyjna inicjalizacja niestandardowych elementuw formy
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.pgc_internal_controlCheckEditLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pgc_internal_controlCheckEditLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("displayName", "display Name", 73, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.pgc_internal_controlCheckEditLookUpEdit.Properties.DataSource = this.eNoYesRowBindingSource;
            this.pgc_internal_controlCheckEditLookUpEdit.Properties.DisplayMember = "displayName";
            this.pgc_internal_controlCheckEditLookUpEdit.Properties.NullText = "";
            this.pgc_internal_controlCheckEditLookUpEdit.Properties.ValueMember = "id";
            this.pgc_internal_controlCheckEditLookUpEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_internal_controlCheckEditLookUpEdit.StyleController = this.dataLayoutControl1;
            this.pgc_internal_controlCheckEditLookUpEdit.TabIndex = 54;
            // 
            // eNoYesRowBindingSource
            // 
            this.eNoYesRowBindingSource.DataSource = typeof(global::DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.ENoYesRow);
            // 
            // pgc_time_average_tare_activeLookUpEdit
            // 
            this.pgc_time_average_tare_activeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_time_average_tare_active", true));
            this.pgc_time_average_tare_activeLookUpEdit.Location = new System.Drawing.Point(165, 1036);
            this.pgc_time_average_tare_activeLookUpEdit.Name = "pgc_time_average_tare_activeLookUpEdit";
            this.pgc_time_average_tare_activeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pgc_time_average_tare_activeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("displayName", "display Name", 73, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.pgc_time_average_tare_activeLookUpEdit.Properties.DataSource = this.eNoYesRowBindingSource;
            this.pgc_time_average_tare_activeLookUpEdit.Properties.DisplayMember = "displayName";
            this.pgc_time_average_tare_activeLookUpEdit.Properties.NullText = "";
            this.pgc_time_average_tare_activeLookUpEdit.Properties.ValueMember = "id";
            this.pgc_time_average_tare_activeLookUpEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_time_average_tare_activeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.pgc_time_average_tare_activeLookUpEdit.TabIndex = 53;
            // 
            // article_nameTextEdit
            // 
            this.article_nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "article_name", true));
            this.article_nameTextEdit.Location = new System.Drawing.Point(165, 12);
            this.article_nameTextEdit.Name = "article_nameTextEdit";
            this.article_nameTextEdit.Size = new System.Drawing.Size(377, 20);
            this.article_nameTextEdit.StyleController = this.dataLayoutControl1;
            this.article_nameTextEdit.TabIndex = 4;
            // 
            // article_codeTextEdit
            // 
            this.article_codeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "article_code", true));
            this.article_codeTextEdit.Location = new System.Drawing.Point(165, 36);
            this.article_codeTextEdit.Name = "article_codeTextEdit";
            this.article_codeTextEdit.Size = new System.Drawing.Size(377, 20);
            this.article_codeTextEdit.StyleController = this.dataLayoutControl1;
            this.article_codeTextEdit.TabIndex = 5;
            // 
            // quantity_in_unitTextEdit
            // 
            this.quantity_in_unitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "quantity_in_unit", true));
            this.quantity_in_unitTextEdit.Location = new System.Drawing.Point(165, 60);
            this.quantity_in_unitTextEdit.Name = "quantity_in_unitTextEdit";
            this.quantity_in_unitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.quantity_in_unitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.quantity_in_unitTextEdit.Properties.Mask.EditMask = "G";
            this.quantity_in_unitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.quantity_in_unitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.quantity_in_unitTextEdit.Size = new System.Drawing.Size(377, 20);
            this.quantity_in_unitTextEdit.StyleController = this.dataLayoutControl1;
            this.quantity_in_unitTextEdit.TabIndex = 6;
            // 
            // tare_in_unitTextEdit
            // 
            this.tare_in_unitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "tare_in_unit", true));
            this.tare_in_unitTextEdit.Location = new System.Drawing.Point(165, 84);
            this.tare_in_unitTextEdit.Name = "tare_in_unitTextEdit";
            this.tare_in_unitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.tare_in_unitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tare_in_unitTextEdit.Properties.Mask.EditMask = "G";
            this.tare_in_unitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tare_in_unitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tare_in_unitTextEdit.Size = new System.Drawing.Size(377, 20);
            this.tare_in_unitTextEdit.StyleController = this.dataLayoutControl1;
            this.tare_in_unitTextEdit.TabIndex = 7;
            // 
            // min_in_unitTextEdit
            // 
            this.min_in_unitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "min_in_unit", true));
            this.min_in_unitTextEdit.Location = new System.Drawing.Point(165, 108);
            this.min_in_unitTextEdit.Name = "min_in_unitTextEdit";
            this.min_in_unitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.min_in_unitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.min_in_unitTextEdit.Properties.Mask.EditMask = "G";
            this.min_in_unitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.min_in_unitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.min_in_unitTextEdit.Size = new System.Drawing.Size(377, 20);
            this.min_in_unitTextEdit.StyleController = this.dataLayoutControl1;
            this.min_in_unitTextEdit.TabIndex = 8;
            // 
            // max_in_unitTextEdit
            // 
            this.max_in_unitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "max_in_unit", true));
            this.max_in_unitTextEdit.Location = new System.Drawing.Point(165, 132);
            this.max_in_unitTextEdit.Name = "max_in_unitTextEdit";
            this.max_in_unitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.max_in_unitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.max_in_unitTextEdit.Properties.Mask.EditMask = "G";
            this.max_in_unitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.max_in_unitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.max_in_unitTextEdit.Size = new System.Drawing.Size(377, 20);
            this.max_in_unitTextEdit.StyleController = this.dataLayoutControl1;
            this.max_in_unitTextEdit.TabIndex = 9;
            // 
            // priceTextEdit
            // 
            this.priceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "price", true));
            this.priceTextEdit.Location = new System.Drawing.Point(165, 156);
            this.priceTextEdit.Name = "priceTextEdit";
            this.priceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.priceTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.priceTextEdit.Properties.Mask.EditMask = "G";
            this.priceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.priceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.priceTextEdit.Size = new System.Drawing.Size(377, 20);
            this.priceTextEdit.StyleController = this.dataLayoutControl1;
            this.priceTextEdit.TabIndex = 10;
            // 
            // eanTextEdit
            // 
            this.eanTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "ean", true));
            this.eanTextEdit.Location = new System.Drawing.Point(165, 180);
            this.eanTextEdit.Name = "eanTextEdit";
            this.eanTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.eanTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.eanTextEdit.Properties.DisplayFormat.FormatString = "0";
            this.eanTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.eanTextEdit.Properties.EditFormat.FormatString = "0";
            this.eanTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.eanTextEdit.Properties.Mask.EditMask = "N0";
            this.eanTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.eanTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.eanTextEdit.Size = new System.Drawing.Size(377, 20);
            this.eanTextEdit.StyleController = this.dataLayoutControl1;
            this.eanTextEdit.TabIndex = 11;
            // 
            // dosing_fast_quantity_in_unitTextEdit
            // 
            this.dosing_fast_quantity_in_unitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "dosing_fast_quantity_in_unit", true));
            this.dosing_fast_quantity_in_unitTextEdit.Location = new System.Drawing.Point(165, 224);
            this.dosing_fast_quantity_in_unitTextEdit.Name = "dosing_fast_quantity_in_unitTextEdit";
            this.dosing_fast_quantity_in_unitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.dosing_fast_quantity_in_unitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dosing_fast_quantity_in_unitTextEdit.Properties.Mask.EditMask = "G";
            this.dosing_fast_quantity_in_unitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dosing_fast_quantity_in_unitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dosing_fast_quantity_in_unitTextEdit.Size = new System.Drawing.Size(377, 20);
            this.dosing_fast_quantity_in_unitTextEdit.StyleController = this.dataLayoutControl1;
            this.dosing_fast_quantity_in_unitTextEdit.TabIndex = 13;
            // 
            // dose_maskTextEdit
            // 
            this.dose_maskTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "dose_mask", true));
            this.dose_maskTextEdit.Location = new System.Drawing.Point(165, 248);
            this.dose_maskTextEdit.Name = "dose_maskTextEdit";
            this.dose_maskTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.dose_maskTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dose_maskTextEdit.Properties.Mask.EditMask = "N0";
            this.dose_maskTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dose_maskTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dose_maskTextEdit.Size = new System.Drawing.Size(377, 20);
            this.dose_maskTextEdit.StyleController = this.dataLayoutControl1;
            this.dose_maskTextEdit.TabIndex = 14;
            // 
            // dose_mask_fastTextEdit
            // 
            this.dose_mask_fastTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "dose_mask_fast", true));
            this.dose_mask_fastTextEdit.Location = new System.Drawing.Point(165, 272);
            this.dose_mask_fastTextEdit.Name = "dose_mask_fastTextEdit";
            this.dose_mask_fastTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.dose_mask_fastTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dose_mask_fastTextEdit.Properties.Mask.EditMask = "N0";
            this.dose_mask_fastTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dose_mask_fastTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dose_mask_fastTextEdit.Size = new System.Drawing.Size(377, 20);
            this.dose_mask_fastTextEdit.StyleController = this.dataLayoutControl1;
            this.dose_mask_fastTextEdit.TabIndex = 15;
            // 
            // min_max_typeLookUpEdit
            // 
            this.min_max_typeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "min_max_type", true));
            this.min_max_typeLookUpEdit.Location = new System.Drawing.Point(165, 296);
            this.min_max_typeLookUpEdit.Name = "min_max_typeLookUpEdit";
            this.min_max_typeLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.min_max_typeLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.min_max_typeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.min_max_typeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nameDisplay", "name Display", 73, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.min_max_typeLookUpEdit.Properties.DataSource = this.eTypOdchylkiRowBindingSource;
            this.min_max_typeLookUpEdit.Properties.DisplayMember = "nameDisplay";
            this.min_max_typeLookUpEdit.Properties.NullText = "";
            this.min_max_typeLookUpEdit.Properties.ValueMember = "id";
            this.min_max_typeLookUpEdit.Size = new System.Drawing.Size(377, 20);
            this.min_max_typeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.min_max_typeLookUpEdit.TabIndex = 16;
            // 
            // eTypOdchylkiRowBindingSource
            // 
            this.eTypOdchylkiRowBindingSource.DataSource = typeof(global::DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.ETypOdchylkiRow);
            // 
            // min_recipeTextEdit
            // 
            this.min_recipeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "min_recipe", true));
            this.min_recipeTextEdit.Location = new System.Drawing.Point(165, 320);
            this.min_recipeTextEdit.Name = "min_recipeTextEdit";
            this.min_recipeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.min_recipeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.min_recipeTextEdit.Properties.Mask.EditMask = "G";
            this.min_recipeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.min_recipeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.min_recipeTextEdit.Size = new System.Drawing.Size(377, 20);
            this.min_recipeTextEdit.StyleController = this.dataLayoutControl1;
            this.min_recipeTextEdit.TabIndex = 17;
            // 
            // max_recipeTextEdit
            // 
            this.max_recipeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "max_recipe", true));
            this.max_recipeTextEdit.Location = new System.Drawing.Point(165, 344);
            this.max_recipeTextEdit.Name = "max_recipeTextEdit";
            this.max_recipeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.max_recipeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.max_recipeTextEdit.Properties.Mask.EditMask = "G";
            this.max_recipeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.max_recipeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.max_recipeTextEdit.Size = new System.Drawing.Size(377, 20);
            this.max_recipeTextEdit.StyleController = this.dataLayoutControl1;
            this.max_recipeTextEdit.TabIndex = 18;
            // 
            // currencyLookUpEdit
            // 
            this.currencyLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "currency", true));
            this.currencyLookUpEdit.Location = new System.Drawing.Point(165, 388);
            this.currencyLookUpEdit.Name = "currencyLookUpEdit";
            this.currencyLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.currencyLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.currencyLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currencyLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nameDisplay", "name Display", 73, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.currencyLookUpEdit.Properties.DataSource = this.eWalutaRowBindingSource;
            this.currencyLookUpEdit.Properties.DisplayMember = "nameDisplay";
            this.currencyLookUpEdit.Properties.NullText = "";
            this.currencyLookUpEdit.Properties.ValueMember = "id";
            this.currencyLookUpEdit.Size = new System.Drawing.Size(377, 20);
            this.currencyLookUpEdit.StyleController = this.dataLayoutControl1;
            this.currencyLookUpEdit.TabIndex = 20;
            // 
            // eWalutaRowBindingSource
            // 
            this.eWalutaRowBindingSource.DataSource = typeof(global::DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.EWalutaRow);
            // 
            // label_idLookUpEdit
            // 
            this.label_idLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "label_id", true));
            this.label_idLookUpEdit.Location = new System.Drawing.Point(165, 412);
            this.label_idLookUpEdit.Name = "label_idLookUpEdit";
            this.label_idLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.label_idLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_idLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.label_idLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 31, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.label_idLookUpEdit.Properties.DataSource = this.lABELRowBindingSource;
            this.label_idLookUpEdit.Properties.DisplayMember = "name";
            this.label_idLookUpEdit.Properties.NullText = "";
            this.label_idLookUpEdit.Properties.ValueMember = "id";
            this.label_idLookUpEdit.Size = new System.Drawing.Size(377, 20);
            this.label_idLookUpEdit.StyleController = this.dataLayoutControl1;
            this.label_idLookUpEdit.TabIndex = 21;
            // 
            // lABELRowBindingSource
            // 
            this.lABELRowBindingSource.DataSource = typeof(global::DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.LABELRow);
            // 
            // label_id_zLookUpEdit
            // 
            this.label_id_zLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "label_id_z", true));
            this.label_id_zLookUpEdit.Location = new System.Drawing.Point(165, 436);
            this.label_id_zLookUpEdit.Name = "label_id_zLookUpEdit";
            this.label_id_zLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.label_id_zLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_id_zLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.label_id_zLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 31, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.label_id_zLookUpEdit.Properties.DataSource = this.lABELRowBindingSource1;
            this.label_id_zLookUpEdit.Properties.DisplayMember = "name";
            this.label_id_zLookUpEdit.Properties.NullText = "";
            this.label_id_zLookUpEdit.Properties.ValueMember = "id";
            this.label_id_zLookUpEdit.Size = new System.Drawing.Size(377, 20);
            this.label_id_zLookUpEdit.StyleController = this.dataLayoutControl1;
            this.label_id_zLookUpEdit.TabIndex = 22;
            // 
            // lABELRowBindingSource1
            // 
            this.lABELRowBindingSource1.DataSource = typeof(global::DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.LABELRow);
            // 
            // label_id_zzLookUpEdit
            // 
            this.label_id_zzLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "label_id_zz", true));
            this.label_id_zzLookUpEdit.Location = new System.Drawing.Point(165, 460);
            this.label_id_zzLookUpEdit.Name = "label_id_zzLookUpEdit";
            this.label_id_zzLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.label_id_zzLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_id_zzLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.label_id_zzLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 31, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.label_id_zzLookUpEdit.Properties.DataSource = this.lABELRowBindingSource2;
            this.label_id_zzLookUpEdit.Properties.DisplayMember = "name";
            this.label_id_zzLookUpEdit.Properties.NullText = "";
            this.label_id_zzLookUpEdit.Properties.ValueMember = "id";
            this.label_id_zzLookUpEdit.Size = new System.Drawing.Size(377, 20);
            this.label_id_zzLookUpEdit.StyleController = this.dataLayoutControl1;
            this.label_id_zzLookUpEdit.TabIndex = 23;
            // 
            // lABELRowBindingSource2
            // 
            this.lABELRowBindingSource2.DataSource = typeof(global::DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.LABELRow);
            // 
            // validity_daysTextEdit
            // 
            this.validity_daysTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "validity_days", true));
            this.validity_daysTextEdit.Location = new System.Drawing.Point(165, 484);
            this.validity_daysTextEdit.Name = "validity_daysTextEdit";
            this.validity_daysTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.validity_daysTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.validity_daysTextEdit.Properties.Mask.EditMask = "N0";
            this.validity_daysTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.validity_daysTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.validity_daysTextEdit.Size = new System.Drawing.Size(377, 20);
            this.validity_daysTextEdit.StyleController = this.dataLayoutControl1;
            this.validity_daysTextEdit.TabIndex = 24;
            // 
            // validity_days_addTextEdit
            // 
            this.validity_days_addTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "validity_days_add", true));
            this.validity_days_addTextEdit.Location = new System.Drawing.Point(165, 508);
            this.validity_days_addTextEdit.Name = "validity_days_addTextEdit";
            this.validity_days_addTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.validity_days_addTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.validity_days_addTextEdit.Properties.Mask.EditMask = "N0";
            this.validity_days_addTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.validity_days_addTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.validity_days_addTextEdit.Size = new System.Drawing.Size(377, 20);
            this.validity_days_addTextEdit.StyleController = this.dataLayoutControl1;
            this.validity_days_addTextEdit.TabIndex = 25;
            // 
            // vatTextEdit
            // 
            this.vatTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "vat", true));
            this.vatTextEdit.Location = new System.Drawing.Point(165, 532);
            this.vatTextEdit.Name = "vatTextEdit";
            this.vatTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.vatTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.vatTextEdit.Properties.Mask.EditMask = "N0";
            this.vatTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.vatTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.vatTextEdit.Size = new System.Drawing.Size(377, 20);
            this.vatTextEdit.StyleController = this.dataLayoutControl1;
            this.vatTextEdit.TabIndex = 26;
            // 
            // dataDateEdit
            // 
            this.dataDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "data", true));
            this.dataDateEdit.EditValue = null;
            this.dataDateEdit.Location = new System.Drawing.Point(165, 556);
            this.dataDateEdit.Name = "dataDateEdit";
            this.dataDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDateEdit.Size = new System.Drawing.Size(377, 20);
            this.dataDateEdit.StyleController = this.dataLayoutControl1;
            this.dataDateEdit.TabIndex = 27;
            // 
            // pgc_control_typeLookUpEdit
            // 
            this.pgc_control_typeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_control_type", true));
            this.pgc_control_typeLookUpEdit.Location = new System.Drawing.Point(165, 580);
            this.pgc_control_typeLookUpEdit.Name = "pgc_control_typeLookUpEdit";
            this.pgc_control_typeLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_control_typeLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_control_typeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pgc_control_typeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("displayText", "display Text", 68, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.pgc_control_typeLookUpEdit.Properties.DataSource = this.eTypKontroliKTPRowBindingSource;
            this.pgc_control_typeLookUpEdit.Properties.DisplayMember = "displayText";
            this.pgc_control_typeLookUpEdit.Properties.NullText = "";
            this.pgc_control_typeLookUpEdit.Properties.ValueMember = "id";
            this.pgc_control_typeLookUpEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_control_typeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.pgc_control_typeLookUpEdit.TabIndex = 28;
            // 
            // eTypKontroliKTPRowBindingSource
            // 
            this.eTypKontroliKTPRowBindingSource.DataSource = typeof(global::DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet.ETypKontroliKTPRow);
            // 
            // pgc_chargeTextEdit
            // 
            this.pgc_chargeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_charge", true));
            this.pgc_chargeTextEdit.Location = new System.Drawing.Point(165, 604);
            this.pgc_chargeTextEdit.Name = "pgc_chargeTextEdit";
            this.pgc_chargeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_chargeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_chargeTextEdit.Properties.Mask.EditMask = "N0";
            this.pgc_chargeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_chargeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_chargeTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_chargeTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_chargeTextEdit.TabIndex = 29;
            // 
            // pgc_densityTextEdit
            // 
            this.pgc_densityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_density", true));
            this.pgc_densityTextEdit.Location = new System.Drawing.Point(165, 628);
            this.pgc_densityTextEdit.Name = "pgc_densityTextEdit";
            this.pgc_densityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_densityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_densityTextEdit.Properties.Mask.EditMask = "G";
            this.pgc_densityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_densityTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_densityTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_densityTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_densityTextEdit.TabIndex = 30;
            // 
            // dose_correction_maxTextEdit
            // 
            this.dose_correction_maxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "dose_correction_max", true));
            this.dose_correction_maxTextEdit.Location = new System.Drawing.Point(165, 652);
            this.dose_correction_maxTextEdit.Name = "dose_correction_maxTextEdit";
            this.dose_correction_maxTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.dose_correction_maxTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dose_correction_maxTextEdit.Properties.Mask.EditMask = "G";
            this.dose_correction_maxTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dose_correction_maxTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dose_correction_maxTextEdit.Size = new System.Drawing.Size(377, 20);
            this.dose_correction_maxTextEdit.StyleController = this.dataLayoutControl1;
            this.dose_correction_maxTextEdit.TabIndex = 31;
            // 
            // pgc_sample_countTextEdit
            // 
            this.pgc_sample_countTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_sample_count", true));
            this.pgc_sample_countTextEdit.Location = new System.Drawing.Point(165, 676);
            this.pgc_sample_countTextEdit.Name = "pgc_sample_countTextEdit";
            this.pgc_sample_countTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_sample_countTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_sample_countTextEdit.Properties.Mask.EditMask = "N0";
            this.pgc_sample_countTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_sample_countTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_sample_countTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_sample_countTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_sample_countTextEdit.TabIndex = 32;
            // 
            // pgc_t1_minTextEdit
            // 
            this.pgc_t1_minTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_t1_min", true));
            this.pgc_t1_minTextEdit.Location = new System.Drawing.Point(165, 700);
            this.pgc_t1_minTextEdit.Name = "pgc_t1_minTextEdit";
            this.pgc_t1_minTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_t1_minTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_t1_minTextEdit.Properties.Mask.EditMask = "G";
            this.pgc_t1_minTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_t1_minTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_t1_minTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_t1_minTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_t1_minTextEdit.TabIndex = 33;
            // 
            // pgc_t1_maxTextEdit
            // 
            this.pgc_t1_maxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_t1_max", true));
            this.pgc_t1_maxTextEdit.Location = new System.Drawing.Point(165, 724);
            this.pgc_t1_maxTextEdit.Name = "pgc_t1_maxTextEdit";
            this.pgc_t1_maxTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_t1_maxTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_t1_maxTextEdit.Properties.Mask.EditMask = "G";
            this.pgc_t1_maxTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_t1_maxTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_t1_maxTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_t1_maxTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_t1_maxTextEdit.TabIndex = 34;
            // 
            // pgc_disql_count_2t_MinTextEdit
            // 
            this.pgc_disql_count_2t_MinTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_disql_count_2t_Min", true));
            this.pgc_disql_count_2t_MinTextEdit.Location = new System.Drawing.Point(165, 748);
            this.pgc_disql_count_2t_MinTextEdit.Name = "pgc_disql_count_2t_MinTextEdit";
            this.pgc_disql_count_2t_MinTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_disql_count_2t_MinTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_disql_count_2t_MinTextEdit.Properties.Mask.EditMask = "G";
            this.pgc_disql_count_2t_MinTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_disql_count_2t_MinTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_disql_count_2t_MinTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_disql_count_2t_MinTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_disql_count_2t_MinTextEdit.TabIndex = 35;
            // 
            // pgc_disql_count_2t_MaxTextEdit
            // 
            this.pgc_disql_count_2t_MaxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_disql_count_2t_Max", true));
            this.pgc_disql_count_2t_MaxTextEdit.Location = new System.Drawing.Point(165, 772);
            this.pgc_disql_count_2t_MaxTextEdit.Name = "pgc_disql_count_2t_MaxTextEdit";
            this.pgc_disql_count_2t_MaxTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_disql_count_2t_MaxTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_disql_count_2t_MaxTextEdit.Properties.Mask.EditMask = "G";
            this.pgc_disql_count_2t_MaxTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_disql_count_2t_MaxTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_disql_count_2t_MaxTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_disql_count_2t_MaxTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_disql_count_2t_MaxTextEdit.TabIndex = 36;
            // 
            // pgc_disql_count_t_MinTextEdit
            // 
            this.pgc_disql_count_t_MinTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_disql_count_t_Min", true));
            this.pgc_disql_count_t_MinTextEdit.Location = new System.Drawing.Point(165, 796);
            this.pgc_disql_count_t_MinTextEdit.Name = "pgc_disql_count_t_MinTextEdit";
            this.pgc_disql_count_t_MinTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_disql_count_t_MinTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_disql_count_t_MinTextEdit.Properties.Mask.EditMask = "G";
            this.pgc_disql_count_t_MinTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_disql_count_t_MinTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_disql_count_t_MinTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_disql_count_t_MinTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_disql_count_t_MinTextEdit.TabIndex = 37;
            // 
            // pgc_disql_count_t_MaxTextEdit
            // 
            this.pgc_disql_count_t_MaxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_disql_count_t_Max", true));
            this.pgc_disql_count_t_MaxTextEdit.Location = new System.Drawing.Point(165, 820);
            this.pgc_disql_count_t_MaxTextEdit.Name = "pgc_disql_count_t_MaxTextEdit";
            this.pgc_disql_count_t_MaxTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_disql_count_t_MaxTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_disql_count_t_MaxTextEdit.Properties.Mask.EditMask = "G";
            this.pgc_disql_count_t_MaxTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_disql_count_t_MaxTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_disql_count_t_MaxTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_disql_count_t_MaxTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_disql_count_t_MaxTextEdit.TabIndex = 38;
            // 
            // pgc_average_minTextEdit
            // 
            this.pgc_average_minTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_average_min", true));
            this.pgc_average_minTextEdit.Location = new System.Drawing.Point(165, 844);
            this.pgc_average_minTextEdit.Name = "pgc_average_minTextEdit";
            this.pgc_average_minTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_average_minTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_average_minTextEdit.Properties.Mask.EditMask = "G";
            this.pgc_average_minTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_average_minTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_average_minTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_average_minTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_average_minTextEdit.TabIndex = 39;
            // 
            // pgc_average_maxTextEdit
            // 
            this.pgc_average_maxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_average_max", true));
            this.pgc_average_maxTextEdit.Location = new System.Drawing.Point(165, 868);
            this.pgc_average_maxTextEdit.Name = "pgc_average_maxTextEdit";
            this.pgc_average_maxTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_average_maxTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_average_maxTextEdit.Properties.Mask.EditMask = "G";
            this.pgc_average_maxTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_average_maxTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_average_maxTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_average_maxTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_average_maxTextEdit.TabIndex = 40;
            // 
            // pgc_package_countTextEdit
            // 
            this.pgc_package_countTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_package_count", true));
            this.pgc_package_countTextEdit.Location = new System.Drawing.Point(165, 892);
            this.pgc_package_countTextEdit.Name = "pgc_package_countTextEdit";
            this.pgc_package_countTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_package_countTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_package_countTextEdit.Properties.Mask.EditMask = "N0";
            this.pgc_package_countTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pgc_package_countTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pgc_package_countTextEdit.Size = new System.Drawing.Size(377, 20);
            this.pgc_package_countTextEdit.StyleController = this.dataLayoutControl1;
            this.pgc_package_countTextEdit.TabIndex = 41;
            // 
            // pgc_wk_minTextEdit
            // 
            this.pgc_wk_minTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "pgc_wk_min", true));
            this.pgc_wk_minTextEdit.Location = new System.Drawing.Point(165, 916);
            this.pgc_wk_minTextEdit.Name = "pgc_wk_minTextEdit";
            this.pgc_wk_minTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pgc_wk_minTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pgc_wk_minTextEdit.Properties.Mask.EditMask = "G";
        }
    }
}
