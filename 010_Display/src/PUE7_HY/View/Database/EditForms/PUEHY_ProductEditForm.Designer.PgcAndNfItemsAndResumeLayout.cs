using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using DevExpress.XtraEditors.Mask;
using Display.Model;
using Display.Properties;
using DevExpress.XtraSplashScreen;

namespace Display.PUE7_HY.View.Database.EditForms
{
    public partial class PUEHY_ProductEditForm : PUEHY_ProductGenericEditForm
    {
        /// <summary>
        /// Rows sit on a 24-pixel grid; ClientSize is bound to a saved setting, and
        /// EndInit/ResumeLayout finish initialization.
        /// </summary>
        void InitializeComponentPart5()
        {
            // 
            // ItemForpgc_average_max
            // 
            this.ItemForpgc_average_max.Control = this.pgc_average_maxTextEdit;
            this.ItemForpgc_average_max.Location = new System.Drawing.Point(0, 856);
            this.ItemForpgc_average_max.Name = "ItemForpgc_average_max";
            this.ItemForpgc_average_max.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_average_max.Text = "pgc_average_max";
            this.ItemForpgc_average_max.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_package_count
            // 
            this.ItemForpgc_package_count.Control = this.pgc_package_countTextEdit;
            this.ItemForpgc_package_count.Location = new System.Drawing.Point(0, 880);
            this.ItemForpgc_package_count.Name = "ItemForpgc_package_count";
            this.ItemForpgc_package_count.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_package_count.Text = "pgc_package_count";
            this.ItemForpgc_package_count.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_wk_min
            // 
            this.ItemForpgc_wk_min.Control = this.pgc_wk_minTextEdit;
            this.ItemForpgc_wk_min.Location = new System.Drawing.Point(0, 904);
            this.ItemForpgc_wk_min.Name = "ItemForpgc_wk_min";
            this.ItemForpgc_wk_min.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_wk_min.Text = "pgc_wk_min";
            this.ItemForpgc_wk_min.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_wk_max
            // 
            this.ItemForpgc_wk_max.Control = this.pgc_wk_maxTextEdit;
            this.ItemForpgc_wk_max.Location = new System.Drawing.Point(0, 928);
            this.ItemForpgc_wk_max.Name = "ItemForpgc_wk_max";
            this.ItemForpgc_wk_max.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_wk_max.Text = "pgc_wk_max";
            this.ItemForpgc_wk_max.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_batch_count
            // 
            this.ItemForpgc_batch_count.Control = this.pgc_batch_countTextEdit;
            this.ItemForpgc_batch_count.Location = new System.Drawing.Point(0, 976);
            this.ItemForpgc_batch_count.Name = "ItemForpgc_batch_count";
            this.ItemForpgc_batch_count.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_batch_count.Text = "pgc_batch_count";
            this.ItemForpgc_batch_count.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_average_type
            // 
            this.ItemForpgc_average_type.Control = this.pgc_average_typeLookUpEdit;
            this.ItemForpgc_average_type.Location = new System.Drawing.Point(0, 1000);
            this.ItemForpgc_average_type.Name = "ItemForpgc_average_type";
            this.ItemForpgc_average_type.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_average_type.Text = "pgc_average_type";
            this.ItemForpgc_average_type.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_time_average_tare_hours
            // 
            this.ItemForpgc_time_average_tare_hours.Control = this.pgc_time_average_tare_hoursTextEdit;
            this.ItemForpgc_time_average_tare_hours.Location = new System.Drawing.Point(0, 1048);
            this.ItemForpgc_time_average_tare_hours.Name = "ItemForpgc_time_average_tare_hours";
            this.ItemForpgc_time_average_tare_hours.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_time_average_tare_hours.Text = "pgc_time_average_tare_hours";
            this.ItemForpgc_time_average_tare_hours.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_weighing_remember
            // 
            this.ItemForpgc_weighing_remember.Control = this.pgc_weighing_rememberTextEdit;
            this.ItemForpgc_weighing_remember.Location = new System.Drawing.Point(0, 1072);
            this.ItemForpgc_weighing_remember.Name = "ItemForpgc_weighing_remember";
            this.ItemForpgc_weighing_remember.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_weighing_remember.Text = "pgc_weighing_remember";
            this.ItemForpgc_weighing_remember.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForcategory_id
            // 
            this.ItemForcategory_id.Control = this.category_idLookUpEdit;
            this.ItemForcategory_id.Location = new System.Drawing.Point(0, 1096);
            this.ItemForcategory_id.Name = "ItemForcategory_id";
            this.ItemForcategory_id.Size = new System.Drawing.Size(534, 24);
            this.ItemForcategory_id.Text = "category_id";
            this.ItemForcategory_id.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFortraceability_id
            // 
            this.ItemFortraceability_id.Control = this.traceability_idLookUpEdit;
            this.ItemFortraceability_id.Location = new System.Drawing.Point(0, 1120);
            this.ItemFortraceability_id.Name = "ItemFortraceability_id";
            this.ItemFortraceability_id.Size = new System.Drawing.Size(534, 24);
            this.ItemFortraceability_id.Text = "traceability_id";
            this.ItemFortraceability_id.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_unit
            // 
            this.ItemForpgc_unit.Control = this.pgc_unitLookUpEdit;
            this.ItemForpgc_unit.Location = new System.Drawing.Point(0, 1144);
            this.ItemForpgc_unit.Name = "ItemForpgc_unit";
            this.ItemForpgc_unit.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_unit.Text = "pgc_unit";
            this.ItemForpgc_unit.TextSize = new System.Drawing.Size(150, 13);
            // 
            // pgc_time_average_tare_active
            // 
            this.pgc_time_average_tare_active.Control = this.pgc_time_average_tare_activeLookUpEdit;
            this.pgc_time_average_tare_active.Location = new System.Drawing.Point(0, 1024);
            this.pgc_time_average_tare_active.Name = "pgc_time_average_tare_active";
            this.pgc_time_average_tare_active.Size = new System.Drawing.Size(534, 24);
            this.pgc_time_average_tare_active.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_internal_control
            // 
            this.ItemForpgc_internal_control.Control = this.pgc_internal_controlCheckEditLookUpEdit;
            this.ItemForpgc_internal_control.Location = new System.Drawing.Point(0, 952);
            this.ItemForpgc_internal_control.Name = "ItemForpgc_internal_control";
            this.ItemForpgc_internal_control.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_internal_control.Text = "pgc_internal_control";
            this.ItemForpgc_internal_control.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Calo
            // 
            this.ItemForNF_Calo.Control = this.NF_CaloTextEdit;
            this.ItemForNF_Calo.Location = new System.Drawing.Point(0, 1168);
            this.ItemForNF_Calo.Name = "ItemForNF_Calo";
            this.ItemForNF_Calo.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Calo.Text = "NF_Calo";
            this.ItemForNF_Calo.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Ener
            // 
            this.ItemForNF_Ener.Control = this.NF_EnerTextEdit;
            this.ItemForNF_Ener.Location = new System.Drawing.Point(0, 1192);
            this.ItemForNF_Ener.Name = "ItemForNF_Ener";
            this.ItemForNF_Ener.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Ener.Text = "NF_Ener";
            this.ItemForNF_Ener.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Fat
            // 
            this.ItemForNF_Fat.Control = this.NF_FatTextEdit;
            this.ItemForNF_Fat.Location = new System.Drawing.Point(0, 1216);
            this.ItemForNF_Fat.Name = "ItemForNF_Fat";
            this.ItemForNF_Fat.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Fat.Text = "NF_Fat";
            this.ItemForNF_Fat.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_FatS
            // 
            this.ItemForNF_FatS.Control = this.NF_FatSTextEdit;
            this.ItemForNF_FatS.Location = new System.Drawing.Point(0, 1240);
            this.ItemForNF_FatS.Name = "ItemForNF_FatS";
            this.ItemForNF_FatS.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_FatS.Text = "NF_Fat S";
            this.ItemForNF_FatS.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_FatM
            // 
            this.ItemForNF_FatM.Control = this.NF_FatMTextEdit;
            this.ItemForNF_FatM.Location = new System.Drawing.Point(0, 1264);
            this.ItemForNF_FatM.Name = "ItemForNF_FatM";
            this.ItemForNF_FatM.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_FatM.Text = "NF_Fat M";
            this.ItemForNF_FatM.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_FatP
            // 
            this.ItemForNF_FatP.Control = this.NF_FatPTextEdit;
            this.ItemForNF_FatP.Location = new System.Drawing.Point(0, 1288);
            this.ItemForNF_FatP.Name = "ItemForNF_FatP";
            this.ItemForNF_FatP.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_FatP.Text = "NF_Fat P";
            this.ItemForNF_FatP.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Carb
            // 
            this.ItemForNF_Carb.Control = this.NF_CarbTextEdit;
            this.ItemForNF_Carb.Location = new System.Drawing.Point(0, 1312);
            this.ItemForNF_Carb.Name = "ItemForNF_Carb";
            this.ItemForNF_Carb.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Carb.Text = "NF_Carb";
            this.ItemForNF_Carb.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Suga
            // 
            this.ItemForNF_Suga.Control = this.NF_SugaTextEdit;
            this.ItemForNF_Suga.Location = new System.Drawing.Point(0, 1336);
            this.ItemForNF_Suga.Name = "ItemForNF_Suga";
            this.ItemForNF_Suga.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Suga.Text = "NF_Suga";
            this.ItemForNF_Suga.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Prot
            // 
            this.ItemForNF_Prot.Control = this.NF_ProtTextEdit;
            this.ItemForNF_Prot.Location = new System.Drawing.Point(0, 1360);
            this.ItemForNF_Prot.Name = "ItemForNF_Prot";
            this.ItemForNF_Prot.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Prot.Text = "NF_Prot";
            this.ItemForNF_Prot.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Salt
            // 
            this.ItemForNF_Salt.Control = this.NF_SaltTextEdit;
            this.ItemForNF_Salt.Location = new System.Drawing.Point(0, 1384);
            this.ItemForNF_Salt.Name = "ItemForNF_Salt";
            this.ItemForNF_Salt.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Salt.Text = "NF_Salt";
            this.ItemForNF_Salt.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Alco
            // 
            this.ItemForNF_Alco.Control = this.NF_AlcoTextEdit;
            this.ItemForNF_Alco.Location = new System.Drawing.Point(0, 1408);
            this.ItemForNF_Alco.Name = "ItemForNF_Alco";
            this.ItemForNF_Alco.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Alco.Text = "NF_Alco";
            this.ItemForNF_Alco.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Star
            // 
            this.ItemForNF_Star.Control = this.NF_StarTextEdit;
            this.ItemForNF_Star.Location = new System.Drawing.Point(0, 1432);
            this.ItemForNF_Star.Name = "ItemForNF_Star";
            this.ItemForNF_Star.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Star.Text = "NF_Star";
            this.ItemForNF_Star.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Roug
            // 
            this.ItemForNF_Roug.Control = this.NF_RougTextEdit;
            this.ItemForNF_Roug.Location = new System.Drawing.Point(0, 1456);
            this.ItemForNF_Roug.Name = "ItemForNF_Roug";
            this.ItemForNF_Roug.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Roug.Text = "NF_Roug";
            this.ItemForNF_Roug.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Sodi
            // 
            this.ItemForNF_Sodi.Control = this.NF_SodiTextEdit;
            this.ItemForNF_Sodi.Location = new System.Drawing.Point(0, 1480);
            this.ItemForNF_Sodi.Name = "ItemForNF_Sodi";
            this.ItemForNF_Sodi.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Sodi.Text = "NF_Sodi";
            this.ItemForNF_Sodi.TextSize = new System.Drawing.Size(150, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AllowDrawBackground = false;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNF_Vita,
            this.ItemForNF_Mine});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 1504);
            this.layoutControlGroup3.Name = "autoGeneratedGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(534, 48);
            // 
            // ItemForNF_Vita
            // 
            this.ItemForNF_Vita.Control = this.NF_VitaTextEdit;
            this.ItemForNF_Vita.Location = new System.Drawing.Point(0, 0);
            this.ItemForNF_Vita.Name = "ItemForNF_Vita";
            this.ItemForNF_Vita.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Vita.Text = "NF_Vita";
            this.ItemForNF_Vita.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForNF_Mine
            // 
            this.ItemForNF_Mine.Control = this.NF_MineTextEdit;
            this.ItemForNF_Mine.Location = new System.Drawing.Point(0, 24);
            this.ItemForNF_Mine.Name = "ItemForNF_Mine";
            this.ItemForNF_Mine.Size = new System.Drawing.Size(534, 24);
            this.ItemForNF_Mine.Text = "NF_Mine";
            this.ItemForNF_Mine.TextSize = new System.Drawing.Size(150, 13);
            // 
            // PUEHY_ProductEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 699);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::Display.Properties.Settings.Default, "ProductEditFormSizePueHy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Name = "PUEHY_ProductEditForm";
            this.Text = "PUEHY_ProductEditForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgc_internal_controlCheckEditLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eNoYesRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_time_average_tare_activeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.article_nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.article_codeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantity_in_unitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tare_in_unitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_in_unitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_in_unitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eanTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dosing_fast_quantity_in_unitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dose_maskTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dose_mask_fastTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_max_typeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eTypOdchylkiRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_recipeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_recipeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eWalutaRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_idLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lABELRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_id_zLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lABELRowBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_id_zzLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lABELRowBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validity_daysTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validity_days_addTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_control_typeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eTypKontroliKTPRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_chargeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_densityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dose_correction_maxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_sample_countTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_t1_minTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_t1_maxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_disql_count_2t_MinTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_disql_count_2t_MaxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_disql_count_t_MinTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_disql_count_t_MaxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_average_minTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_average_maxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_package_countTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_wk_minTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_wk_maxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_batch_countTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_average_typeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eSredniaRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_time_average_tare_hoursTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_weighing_rememberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.category_idLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.traceability_idLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_unitLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eUnitKTPRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_energy_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_fats_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_saturated_fatty_acids_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_carbohydrates_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_sugar_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_proteins_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_salt_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_monounsaturated_fatty_acids_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_polyunsaturated_fatty_acids_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_polyalcohols_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_starch_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_cellulose_in_100gTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_energy_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_fats_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_saturated_fatty_acids_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_carbohydrates_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_sugar_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_proteins_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_salt_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_monounsaturated_fatty_acids_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_polyunsaturated_fatty_acids_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_polyalcohols_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_starch_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_cellulose_in_portionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_energy_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_fats_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_saturated_fatty_acids_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_carbohydrates_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_sugar_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_proteins_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_salt_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_monounsaturated_fatty_acids_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_polyunsaturated_fatty_acids_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_polyalcohols_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_starch_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutritional_cellulose_percent_RWSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_CaloTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_EnerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_FatTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_FatSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_FatMTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_FatPTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_CarbTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_SugaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_ProtTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_SaltTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_AlcoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_StarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_RougTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_SodiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_VitaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NF_MineTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.article_descriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ingredientsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_energy_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_fats_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_saturated_fatty_acids_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_carbohydrates_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_sugar_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_proteins_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_salt_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_monounsaturated_fatty_acids_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_polyunsaturated_fatty_acids_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_polyalcohols_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_starch_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_cellulose_in_100g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_energy_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_fats_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_saturated_fatty_acids_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_carbohydrates_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_sugar_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_proteins_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_salt_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_monounsaturated_fatty_acids_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_polyunsaturated_fatty_acids_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_polyalcohols_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_starch_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_cellulose_in_portion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_energy_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_fats_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_saturated_fatty_acids_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_carbohydrates_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_sugar_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_proteins_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_salt_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_monounsaturated_fatty_acids_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_polyunsaturated_fatty_acids_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_polyalcohols_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_starch_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornutritional_cellulose_percent_RWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForarticle_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForarticle_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForquantity_in_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortare_in_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFormin_in_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFormax_in_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForarticle_description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordosing_fast_quantity_in_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordose_mask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordose_mask_fast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFormin_max_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFormin_recipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFormax_recipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForingredients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForlabel_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForlabel_id_z)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForlabel_id_zz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForvalidity_days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForvalidity_days_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForvat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_control_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_charge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_density)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordose_correction_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_sample_count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_t1_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_t1_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_disql_count_2t_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_disql_count_2t_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_disql_count_t_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_disql_count_t_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_average_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_average_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_package_count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_wk_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_wk_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_batch_count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_average_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_time_average_tare_hours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_weighing_remember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcategory_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortraceability_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_time_average_tare_active)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpgc_internal_control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Calo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Ener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Fat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_FatS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_FatM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_FatP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Carb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Suga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Prot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Salt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Alco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Star)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Roug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Sodi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Vita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNF_Mine)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
