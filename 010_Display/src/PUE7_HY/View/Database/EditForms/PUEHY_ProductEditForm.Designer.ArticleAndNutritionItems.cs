/*
 * Sets up part of the product edit form: binds two text editors to record columns, and places the
 * nutrition, article and control rows in layout groups.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DatabaseModel;
using Display.PUE7_HY.View.Database.EditForms;

namespace Display.PUE7_HY.View.Database.EditForms
{
    public partial class PUEHY_ProductEditForm : PUEHY_ProductGenericEditForm
    {
        /// <summary>
        /// Each row in layoutControlGroup2 starts where the row above ends. For example, the
        /// description row at 192 is 20 high, so the dosing row starts at 212.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // article_descriptionTextEdit
            // 
            this.article_descriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "article_description", true));
            this.article_descriptionTextEdit.Location = new System.Drawing.Point(165, 204);
            this.article_descriptionTextEdit.Name = "article_descriptionTextEdit";
            this.article_descriptionTextEdit.Size = new System.Drawing.Size(377, 16);
            this.article_descriptionTextEdit.StyleController = this.dataLayoutControl1;
            this.article_descriptionTextEdit.TabIndex = 12;
            // 
            // ingredientsTextEdit
            // 
            this.ingredientsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recordBindingSource, "ingredients", true));
            this.ingredientsTextEdit.Location = new System.Drawing.Point(165, 368);
            this.ingredientsTextEdit.Name = "ingredientsTextEdit";
            this.ingredientsTextEdit.Size = new System.Drawing.Size(377, 16);
            this.ingredientsTextEdit.StyleController = this.dataLayoutControl1;
            this.ingredientsTextEdit.TabIndex = 19;
            // 
            // ItemFornutritional_energy_in_100g
            // 
            this.ItemFornutritional_energy_in_100g.Control = this.nutritional_energy_in_100gTextEdit;
            this.ItemFornutritional_energy_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_energy_in_100g.Name = "ItemFornutritional_energy_in_100g";
            this.ItemFornutritional_energy_in_100g.Size = new System.Drawing.Size(534, 24);
            this.ItemFornutritional_energy_in_100g.Text = "nutritional_energy_in_100g";
            this.ItemFornutritional_energy_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_fats_in_100g
            // 
            this.ItemFornutritional_fats_in_100g.Control = this.nutritional_fats_in_100gTextEdit;
            this.ItemFornutritional_fats_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_fats_in_100g.Name = "ItemFornutritional_fats_in_100g";
            this.ItemFornutritional_fats_in_100g.Size = new System.Drawing.Size(534, 48);
            this.ItemFornutritional_fats_in_100g.Text = "nutritional_fats_in_100g";
            this.ItemFornutritional_fats_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_saturated_fatty_acids_in_100g
            // 
            this.ItemFornutritional_saturated_fatty_acids_in_100g.Control = this.nutritional_saturated_fatty_acids_in_100gTextEdit;
            this.ItemFornutritional_saturated_fatty_acids_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_saturated_fatty_acids_in_100g.Name = "ItemFornutritional_saturated_fatty_acids_in_100g";
            this.ItemFornutritional_saturated_fatty_acids_in_100g.Size = new System.Drawing.Size(534, 72);
            this.ItemFornutritional_saturated_fatty_acids_in_100g.Text = "nutritional_saturated_fatty_acids_in_100g";
            this.ItemFornutritional_saturated_fatty_acids_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_carbohydrates_in_100g
            // 
            this.ItemFornutritional_carbohydrates_in_100g.Control = this.nutritional_carbohydrates_in_100gTextEdit;
            this.ItemFornutritional_carbohydrates_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_carbohydrates_in_100g.Name = "ItemFornutritional_carbohydrates_in_100g";
            this.ItemFornutritional_carbohydrates_in_100g.Size = new System.Drawing.Size(534, 96);
            this.ItemFornutritional_carbohydrates_in_100g.Text = "nutritional_carbohydrates_in_100g";
            this.ItemFornutritional_carbohydrates_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_sugar_in_100g
            // 
            this.ItemFornutritional_sugar_in_100g.Control = this.nutritional_sugar_in_100gTextEdit;
            this.ItemFornutritional_sugar_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_sugar_in_100g.Name = "ItemFornutritional_sugar_in_100g";
            this.ItemFornutritional_sugar_in_100g.Size = new System.Drawing.Size(534, 120);
            this.ItemFornutritional_sugar_in_100g.Text = "nutritional_sugar_in_100g";
            this.ItemFornutritional_sugar_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_proteins_in_100g
            // 
            this.ItemFornutritional_proteins_in_100g.Control = this.nutritional_proteins_in_100gTextEdit;
            this.ItemFornutritional_proteins_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_proteins_in_100g.Name = "ItemFornutritional_proteins_in_100g";
            this.ItemFornutritional_proteins_in_100g.Size = new System.Drawing.Size(534, 144);
            this.ItemFornutritional_proteins_in_100g.Text = "nutritional_proteins_in_100g";
            this.ItemFornutritional_proteins_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_salt_in_100g
            // 
            this.ItemFornutritional_salt_in_100g.Control = this.nutritional_salt_in_100gTextEdit;
            this.ItemFornutritional_salt_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_salt_in_100g.Name = "ItemFornutritional_salt_in_100g";
            this.ItemFornutritional_salt_in_100g.Size = new System.Drawing.Size(534, 168);
            this.ItemFornutritional_salt_in_100g.Text = "nutritional_salt_in_100g";
            this.ItemFornutritional_salt_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_monounsaturated_fatty_acids_in_100g
            // 
            this.ItemFornutritional_monounsaturated_fatty_acids_in_100g.Control = this.nutritional_monounsaturated_fatty_acids_in_100gTextEdit;
            this.ItemFornutritional_monounsaturated_fatty_acids_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_monounsaturated_fatty_acids_in_100g.Name = "ItemFornutritional_monounsaturated_fatty_acids_in_100g";
            this.ItemFornutritional_monounsaturated_fatty_acids_in_100g.Size = new System.Drawing.Size(534, 192);
            this.ItemFornutritional_monounsaturated_fatty_acids_in_100g.Text = "nutritional_monounsaturated_fatty_acids_in_100g";
            this.ItemFornutritional_monounsaturated_fatty_acids_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_polyunsaturated_fatty_acids_in_100g
            // 
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_100g.Control = this.nutritional_polyunsaturated_fatty_acids_in_100gTextEdit;
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_100g.Name = "ItemFornutritional_polyunsaturated_fatty_acids_in_100g";
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_100g.Size = new System.Drawing.Size(534, 216);
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_100g.Text = "nutritional_polyunsaturated_fatty_acids_in_100g";
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_polyalcohols_in_100g
            // 
            this.ItemFornutritional_polyalcohols_in_100g.Control = this.nutritional_polyalcohols_in_100gTextEdit;
            this.ItemFornutritional_polyalcohols_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_polyalcohols_in_100g.Name = "ItemFornutritional_polyalcohols_in_100g";
            this.ItemFornutritional_polyalcohols_in_100g.Size = new System.Drawing.Size(534, 240);
            this.ItemFornutritional_polyalcohols_in_100g.Text = "nutritional_polyalcohols_in_100g";
            this.ItemFornutritional_polyalcohols_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_starch_in_100g
            // 
            this.ItemFornutritional_starch_in_100g.Control = this.nutritional_starch_in_100gTextEdit;
            this.ItemFornutritional_starch_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_starch_in_100g.Name = "ItemFornutritional_starch_in_100g";
            this.ItemFornutritional_starch_in_100g.Size = new System.Drawing.Size(534, 264);
            this.ItemFornutritional_starch_in_100g.Text = "nutritional_starch_in_100g";
            this.ItemFornutritional_starch_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_cellulose_in_100g
            // 
            this.ItemFornutritional_cellulose_in_100g.Control = this.nutritional_cellulose_in_100gTextEdit;
            this.ItemFornutritional_cellulose_in_100g.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_cellulose_in_100g.Name = "ItemFornutritional_cellulose_in_100g";
            this.ItemFornutritional_cellulose_in_100g.Size = new System.Drawing.Size(534, 288);
            this.ItemFornutritional_cellulose_in_100g.Text = "nutritional_cellulose_in_100g";
            this.ItemFornutritional_cellulose_in_100g.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_energy_in_portion
            // 
            this.ItemFornutritional_energy_in_portion.Control = this.nutritional_energy_in_portionTextEdit;
            this.ItemFornutritional_energy_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_energy_in_portion.Name = "ItemFornutritional_energy_in_portion";
            this.ItemFornutritional_energy_in_portion.Size = new System.Drawing.Size(534, 312);
            this.ItemFornutritional_energy_in_portion.Text = "nutritional_energy_in_portion";
            this.ItemFornutritional_energy_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_fats_in_portion
            // 
            this.ItemFornutritional_fats_in_portion.Control = this.nutritional_fats_in_portionTextEdit;
            this.ItemFornutritional_fats_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_fats_in_portion.Name = "ItemFornutritional_fats_in_portion";
            this.ItemFornutritional_fats_in_portion.Size = new System.Drawing.Size(534, 336);
            this.ItemFornutritional_fats_in_portion.Text = "nutritional_fats_in_portion";
            this.ItemFornutritional_fats_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_saturated_fatty_acids_in_portion
            // 
            this.ItemFornutritional_saturated_fatty_acids_in_portion.Control = this.nutritional_saturated_fatty_acids_in_portionTextEdit;
            this.ItemFornutritional_saturated_fatty_acids_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_saturated_fatty_acids_in_portion.Name = "ItemFornutritional_saturated_fatty_acids_in_portion";
            this.ItemFornutritional_saturated_fatty_acids_in_portion.Size = new System.Drawing.Size(534, 360);
            this.ItemFornutritional_saturated_fatty_acids_in_portion.Text = "nutritional_saturated_fatty_acids_in_portion";
            this.ItemFornutritional_saturated_fatty_acids_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_carbohydrates_in_portion
            // 
            this.ItemFornutritional_carbohydrates_in_portion.Control = this.nutritional_carbohydrates_in_portionTextEdit;
            this.ItemFornutritional_carbohydrates_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_carbohydrates_in_portion.Name = "ItemFornutritional_carbohydrates_in_portion";
            this.ItemFornutritional_carbohydrates_in_portion.Size = new System.Drawing.Size(534, 384);
            this.ItemFornutritional_carbohydrates_in_portion.Text = "nutritional_carbohydrates_in_portion";
            this.ItemFornutritional_carbohydrates_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_sugar_in_portion
            // 
            this.ItemFornutritional_sugar_in_portion.Control = this.nutritional_sugar_in_portionTextEdit;
            this.ItemFornutritional_sugar_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_sugar_in_portion.Name = "ItemFornutritional_sugar_in_portion";
            this.ItemFornutritional_sugar_in_portion.Size = new System.Drawing.Size(534, 408);
            this.ItemFornutritional_sugar_in_portion.Text = "nutritional_sugar_in_portion";
            this.ItemFornutritional_sugar_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_proteins_in_portion
            // 
            this.ItemFornutritional_proteins_in_portion.Control = this.nutritional_proteins_in_portionTextEdit;
            this.ItemFornutritional_proteins_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_proteins_in_portion.Name = "ItemFornutritional_proteins_in_portion";
            this.ItemFornutritional_proteins_in_portion.Size = new System.Drawing.Size(534, 432);
            this.ItemFornutritional_proteins_in_portion.Text = "nutritional_proteins_in_portion";
            this.ItemFornutritional_proteins_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_salt_in_portion
            // 
            this.ItemFornutritional_salt_in_portion.Control = this.nutritional_salt_in_portionTextEdit;
            this.ItemFornutritional_salt_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_salt_in_portion.Name = "ItemFornutritional_salt_in_portion";
            this.ItemFornutritional_salt_in_portion.Size = new System.Drawing.Size(534, 456);
            this.ItemFornutritional_salt_in_portion.Text = "nutritional_salt_in_portion";
            this.ItemFornutritional_salt_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_monounsaturated_fatty_acids_in_portion
            // 
            this.ItemFornutritional_monounsaturated_fatty_acids_in_portion.Control = this.nutritional_monounsaturated_fatty_acids_in_portionTextEdit;
            this.ItemFornutritional_monounsaturated_fatty_acids_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_monounsaturated_fatty_acids_in_portion.Name = "ItemFornutritional_monounsaturated_fatty_acids_in_portion";
            this.ItemFornutritional_monounsaturated_fatty_acids_in_portion.Size = new System.Drawing.Size(534, 480);
            this.ItemFornutritional_monounsaturated_fatty_acids_in_portion.Text = "nutritional_monounsaturated_fatty_acids_in_portion";
            this.ItemFornutritional_monounsaturated_fatty_acids_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_polyunsaturated_fatty_acids_in_portion
            // 
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_portion.Control = this.nutritional_polyunsaturated_fatty_acids_in_portionTextEdit;
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_portion.Name = "ItemFornutritional_polyunsaturated_fatty_acids_in_portion";
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_portion.Size = new System.Drawing.Size(534, 504);
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_portion.Text = "nutritional_polyunsaturated_fatty_acids_in_portion";
            this.ItemFornutritional_polyunsaturated_fatty_acids_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_polyalcohols_in_portion
            // 
            this.ItemFornutritional_polyalcohols_in_portion.Control = this.nutritional_polyalcohols_in_portionTextEdit;
            this.ItemFornutritional_polyalcohols_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_polyalcohols_in_portion.Name = "ItemFornutritional_polyalcohols_in_portion";
            this.ItemFornutritional_polyalcohols_in_portion.Size = new System.Drawing.Size(534, 528);
            this.ItemFornutritional_polyalcohols_in_portion.Text = "nutritional_polyalcohols_in_portion";
            this.ItemFornutritional_polyalcohols_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_starch_in_portion
            // 
            this.ItemFornutritional_starch_in_portion.Control = this.nutritional_starch_in_portionTextEdit;
            this.ItemFornutritional_starch_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_starch_in_portion.Name = "ItemFornutritional_starch_in_portion";
            this.ItemFornutritional_starch_in_portion.Size = new System.Drawing.Size(534, 552);
            this.ItemFornutritional_starch_in_portion.Text = "nutritional_starch_in_portion";
            this.ItemFornutritional_starch_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_cellulose_in_portion
            // 
            this.ItemFornutritional_cellulose_in_portion.Control = this.nutritional_cellulose_in_portionTextEdit;
            this.ItemFornutritional_cellulose_in_portion.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_cellulose_in_portion.Name = "ItemFornutritional_cellulose_in_portion";
            this.ItemFornutritional_cellulose_in_portion.Size = new System.Drawing.Size(534, 576);
            this.ItemFornutritional_cellulose_in_portion.Text = "nutritional_cellulose_in_portion";
            this.ItemFornutritional_cellulose_in_portion.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_energy_percent_RWS
            // 
            this.ItemFornutritional_energy_percent_RWS.Control = this.nutritional_energy_percent_RWSTextEdit;
            this.ItemFornutritional_energy_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_energy_percent_RWS.Name = "ItemFornutritional_energy_percent_RWS";
            this.ItemFornutritional_energy_percent_RWS.Size = new System.Drawing.Size(534, 600);
            this.ItemFornutritional_energy_percent_RWS.Text = "nutritional_energy_percent_RWS";
            this.ItemFornutritional_energy_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_fats_percent_RWS
            // 
            this.ItemFornutritional_fats_percent_RWS.Control = this.nutritional_fats_percent_RWSTextEdit;
            this.ItemFornutritional_fats_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_fats_percent_RWS.Name = "ItemFornutritional_fats_percent_RWS";
            this.ItemFornutritional_fats_percent_RWS.Size = new System.Drawing.Size(534, 624);
            this.ItemFornutritional_fats_percent_RWS.Text = "nutritional_fats_percent_RWS";
            this.ItemFornutritional_fats_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_saturated_fatty_acids_percent_RWS
            // 
            this.ItemFornutritional_saturated_fatty_acids_percent_RWS.Control = this.nutritional_saturated_fatty_acids_percent_RWSTextEdit;
            this.ItemFornutritional_saturated_fatty_acids_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_saturated_fatty_acids_percent_RWS.Name = "ItemFornutritional_saturated_fatty_acids_percent_RWS";
            this.ItemFornutritional_saturated_fatty_acids_percent_RWS.Size = new System.Drawing.Size(534, 648);
            this.ItemFornutritional_saturated_fatty_acids_percent_RWS.Text = "nutritional_saturated_fatty_acids_percent_RWS";
            this.ItemFornutritional_saturated_fatty_acids_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_carbohydrates_percent_RWS
            // 
            this.ItemFornutritional_carbohydrates_percent_RWS.Control = this.nutritional_carbohydrates_percent_RWSTextEdit;
            this.ItemFornutritional_carbohydrates_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_carbohydrates_percent_RWS.Name = "ItemFornutritional_carbohydrates_percent_RWS";
            this.ItemFornutritional_carbohydrates_percent_RWS.Size = new System.Drawing.Size(534, 672);
            this.ItemFornutritional_carbohydrates_percent_RWS.Text = "nutritional_carbohydrates_percent_RWS";
            this.ItemFornutritional_carbohydrates_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_sugar_percent_RWS
            // 
            this.ItemFornutritional_sugar_percent_RWS.Control = this.nutritional_sugar_percent_RWSTextEdit;
            this.ItemFornutritional_sugar_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_sugar_percent_RWS.Name = "ItemFornutritional_sugar_percent_RWS";
            this.ItemFornutritional_sugar_percent_RWS.Size = new System.Drawing.Size(534, 696);
            this.ItemFornutritional_sugar_percent_RWS.Text = "nutritional_sugar_percent_RWS";
            this.ItemFornutritional_sugar_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_proteins_percent_RWS
            // 
            this.ItemFornutritional_proteins_percent_RWS.Control = this.nutritional_proteins_percent_RWSTextEdit;
            this.ItemFornutritional_proteins_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_proteins_percent_RWS.Name = "ItemFornutritional_proteins_percent_RWS";
            this.ItemFornutritional_proteins_percent_RWS.Size = new System.Drawing.Size(534, 720);
            this.ItemFornutritional_proteins_percent_RWS.Text = "nutritional_proteins_percent_RWS";
            this.ItemFornutritional_proteins_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_salt_percent_RWS
            // 
            this.ItemFornutritional_salt_percent_RWS.Control = this.nutritional_salt_percent_RWSTextEdit;
            this.ItemFornutritional_salt_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_salt_percent_RWS.Name = "ItemFornutritional_salt_percent_RWS";
            this.ItemFornutritional_salt_percent_RWS.Size = new System.Drawing.Size(534, 744);
            this.ItemFornutritional_salt_percent_RWS.Text = "nutritional_salt_percent_RWS";
            this.ItemFornutritional_salt_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_monounsaturated_fatty_acids_percent_RWS
            // 
            this.ItemFornutritional_monounsaturated_fatty_acids_percent_RWS.Control = this.nutritional_monounsaturated_fatty_acids_percent_RWSTextEdit;
            this.ItemFornutritional_monounsaturated_fatty_acids_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_monounsaturated_fatty_acids_percent_RWS.Name = "ItemFornutritional_monounsaturated_fatty_acids_percent_RWS";
            this.ItemFornutritional_monounsaturated_fatty_acids_percent_RWS.Size = new System.Drawing.Size(534, 768);
            this.ItemFornutritional_monounsaturated_fatty_acids_percent_RWS.Text = "nutritional_monounsaturated_fatty_acids_percent_RWS";
            this.ItemFornutritional_monounsaturated_fatty_acids_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_polyunsaturated_fatty_acids_percent_RWS
            // 
            this.ItemFornutritional_polyunsaturated_fatty_acids_percent_RWS.Control = this.nutritional_polyunsaturated_fatty_acids_percent_RWSTextEdit;
            this.ItemFornutritional_polyunsaturated_fatty_acids_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_polyunsaturated_fatty_acids_percent_RWS.Name = "ItemFornutritional_polyunsaturated_fatty_acids_percent_RWS";
            this.ItemFornutritional_polyunsaturated_fatty_acids_percent_RWS.Size = new System.Drawing.Size(534, 792);
            this.ItemFornutritional_polyunsaturated_fatty_acids_percent_RWS.Text = "nutritional_polyunsaturated_fatty_acids_percent_RWS";
            this.ItemFornutritional_polyunsaturated_fatty_acids_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_polyalcohols_percent_RWS
            // 
            this.ItemFornutritional_polyalcohols_percent_RWS.Control = this.nutritional_polyalcohols_percent_RWSTextEdit;
            this.ItemFornutritional_polyalcohols_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_polyalcohols_percent_RWS.Name = "ItemFornutritional_polyalcohols_percent_RWS";
            this.ItemFornutritional_polyalcohols_percent_RWS.Size = new System.Drawing.Size(534, 816);
            this.ItemFornutritional_polyalcohols_percent_RWS.Text = "nutritional_polyalcohols_percent_RWS";
            this.ItemFornutritional_polyalcohols_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_starch_percent_RWS
            // 
            this.ItemFornutritional_starch_percent_RWS.Control = this.nutritional_starch_percent_RWSTextEdit;
            this.ItemFornutritional_starch_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_starch_percent_RWS.Name = "ItemFornutritional_starch_percent_RWS";
            this.ItemFornutritional_starch_percent_RWS.Size = new System.Drawing.Size(534, 840);
            this.ItemFornutritional_starch_percent_RWS.Text = "nutritional_starch_percent_RWS";
            this.ItemFornutritional_starch_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // ItemFornutritional_cellulose_percent_RWS
            // 
            this.ItemFornutritional_cellulose_percent_RWS.Control = this.nutritional_cellulose_percent_RWSTextEdit;
            this.ItemFornutritional_cellulose_percent_RWS.Location = new System.Drawing.Point(0, 1176);
            this.ItemFornutritional_cellulose_percent_RWS.Name = "ItemFornutritional_cellulose_percent_RWS";
            this.ItemFornutritional_cellulose_percent_RWS.Size = new System.Drawing.Size(534, 864);
            this.ItemFornutritional_cellulose_percent_RWS.Text = "nutritional_cellulose_percent_RWS";
            this.ItemFornutritional_cellulose_percent_RWS.TextSize = new System.Drawing.Size(271, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(554, 1572);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForarticle_name,
            this.ItemForarticle_code,
            this.ItemForquantity_in_unit,
            this.ItemFortare_in_unit,
            this.ItemFormin_in_unit,
            this.ItemFormax_in_unit,
            this.ItemForprice,
            this.ItemForean,
            this.ItemForarticle_description,
            this.ItemFordosing_fast_quantity_in_unit,
            this.ItemFordose_mask,
            this.ItemFordose_mask_fast,
            this.ItemFormin_max_type,
            this.ItemFormin_recipe,
            this.ItemFormax_recipe,
            this.ItemForingredients,
            this.ItemForcurrency,
            this.ItemForlabel_id,
            this.ItemForlabel_id_z,
            this.ItemForlabel_id_zz,
            this.ItemForvalidity_days,
            this.ItemForvalidity_days_add,
            this.ItemForvat,
            this.ItemFordata,
            this.ItemForpgc_control_type,
            this.ItemForpgc_charge,
            this.ItemForpgc_density,
            this.ItemFordose_correction_max,
            this.ItemForpgc_sample_count,
            this.ItemForpgc_t1_min,
            this.ItemForpgc_t1_max,
            this.ItemForpgc_disql_count_2t_Min,
            this.ItemForpgc_disql_count_2t_Max,
            this.ItemForpgc_disql_count_t_Min,
            this.ItemForpgc_disql_count_t_Max,
            this.ItemForpgc_average_min,
            this.ItemForpgc_average_max,
            this.ItemForpgc_package_count,
            this.ItemForpgc_wk_min,
            this.ItemForpgc_wk_max,
            this.ItemForpgc_batch_count,
            this.ItemForpgc_average_type,
            this.ItemForpgc_time_average_tare_hours,
            this.ItemForpgc_weighing_remember,
            this.ItemForcategory_id,
            this.ItemFortraceability_id,
            this.ItemForpgc_unit,
            this.pgc_time_average_tare_active,
            this.ItemForpgc_internal_control,
            this.ItemForNF_Calo,
            this.ItemForNF_Ener,
            this.ItemForNF_Fat,
            this.ItemForNF_FatS,
            this.ItemForNF_FatM,
            this.ItemForNF_FatP,
            this.ItemForNF_Carb,
            this.ItemForNF_Suga,
            this.ItemForNF_Prot,
            this.ItemForNF_Salt,
            this.ItemForNF_Alco,
            this.ItemForNF_Star,
            this.ItemForNF_Roug,
            this.ItemForNF_Sodi});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(534, 1504);
            // 
            // ItemForarticle_name
            // 
            this.ItemForarticle_name.Control = this.article_nameTextEdit;
            this.ItemForarticle_name.Location = new System.Drawing.Point(0, 0);
            this.ItemForarticle_name.Name = "ItemForarticle_name";
            this.ItemForarticle_name.Size = new System.Drawing.Size(534, 24);
            this.ItemForarticle_name.Text = "article_name";
            this.ItemForarticle_name.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForarticle_code
            // 
            this.ItemForarticle_code.Control = this.article_codeTextEdit;
            this.ItemForarticle_code.Location = new System.Drawing.Point(0, 24);
            this.ItemForarticle_code.Name = "ItemForarticle_code";
            this.ItemForarticle_code.Size = new System.Drawing.Size(534, 24);
            this.ItemForarticle_code.Text = "article_code";
            this.ItemForarticle_code.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForquantity_in_unit
            // 
            this.ItemForquantity_in_unit.Control = this.quantity_in_unitTextEdit;
            this.ItemForquantity_in_unit.Location = new System.Drawing.Point(0, 48);
            this.ItemForquantity_in_unit.Name = "ItemForquantity_in_unit";
            this.ItemForquantity_in_unit.Size = new System.Drawing.Size(534, 24);
            this.ItemForquantity_in_unit.Text = "quantity_in_unit";
            this.ItemForquantity_in_unit.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFortare_in_unit
            // 
            this.ItemFortare_in_unit.Control = this.tare_in_unitTextEdit;
            this.ItemFortare_in_unit.Location = new System.Drawing.Point(0, 72);
            this.ItemFortare_in_unit.Name = "ItemFortare_in_unit";
            this.ItemFortare_in_unit.Size = new System.Drawing.Size(534, 24);
            this.ItemFortare_in_unit.Text = "tare_in_unit";
            this.ItemFortare_in_unit.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFormin_in_unit
            // 
            this.ItemFormin_in_unit.Control = this.min_in_unitTextEdit;
            this.ItemFormin_in_unit.Location = new System.Drawing.Point(0, 96);
            this.ItemFormin_in_unit.Name = "ItemFormin_in_unit";
            this.ItemFormin_in_unit.Size = new System.Drawing.Size(534, 24);
            this.ItemFormin_in_unit.Text = "min_in_unit";
            this.ItemFormin_in_unit.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFormax_in_unit
            // 
            this.ItemFormax_in_unit.Control = this.max_in_unitTextEdit;
            this.ItemFormax_in_unit.Location = new System.Drawing.Point(0, 120);
            this.ItemFormax_in_unit.Name = "ItemFormax_in_unit";
            this.ItemFormax_in_unit.Size = new System.Drawing.Size(534, 24);
            this.ItemFormax_in_unit.Text = "max_in_unit";
            this.ItemFormax_in_unit.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForprice
            // 
            this.ItemForprice.Control = this.priceTextEdit;
            this.ItemForprice.Location = new System.Drawing.Point(0, 144);
            this.ItemForprice.Name = "ItemForprice";
            this.ItemForprice.Size = new System.Drawing.Size(534, 24);
            this.ItemForprice.Text = "price";
            this.ItemForprice.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForean
            // 
            this.ItemForean.Control = this.eanTextEdit;
            this.ItemForean.Location = new System.Drawing.Point(0, 168);
            this.ItemForean.Name = "ItemForean";
            this.ItemForean.Size = new System.Drawing.Size(534, 24);
            this.ItemForean.Text = "ean";
            this.ItemForean.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForarticle_description
            // 
            this.ItemForarticle_description.Control = this.article_descriptionTextEdit;
            this.ItemForarticle_description.Location = new System.Drawing.Point(0, 192);
            this.ItemForarticle_description.Name = "ItemForarticle_description";
            this.ItemForarticle_description.Size = new System.Drawing.Size(534, 20);
            this.ItemForarticle_description.Text = "article_description";
            this.ItemForarticle_description.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFordosing_fast_quantity_in_unit
            // 
            this.ItemFordosing_fast_quantity_in_unit.Control = this.dosing_fast_quantity_in_unitTextEdit;
            this.ItemFordosing_fast_quantity_in_unit.Location = new System.Drawing.Point(0, 212);
            this.ItemFordosing_fast_quantity_in_unit.Name = "ItemFordosing_fast_quantity_in_unit";
            this.ItemFordosing_fast_quantity_in_unit.Size = new System.Drawing.Size(534, 24);
            this.ItemFordosing_fast_quantity_in_unit.Text = "dosing_fast_quantity_in_unit";
            this.ItemFordosing_fast_quantity_in_unit.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFordose_mask
            // 
            this.ItemFordose_mask.Control = this.dose_maskTextEdit;
            this.ItemFordose_mask.Location = new System.Drawing.Point(0, 236);
            this.ItemFordose_mask.Name = "ItemFordose_mask";
            this.ItemFordose_mask.Size = new System.Drawing.Size(534, 24);
            this.ItemFordose_mask.Text = "dose_mask";
            this.ItemFordose_mask.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFordose_mask_fast
            // 
            this.ItemFordose_mask_fast.Control = this.dose_mask_fastTextEdit;
            this.ItemFordose_mask_fast.Location = new System.Drawing.Point(0, 260);
            this.ItemFordose_mask_fast.Name = "ItemFordose_mask_fast";
            this.ItemFordose_mask_fast.Size = new System.Drawing.Size(534, 24);
            this.ItemFordose_mask_fast.Text = "dose_mask_fast";
            this.ItemFordose_mask_fast.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFormin_max_type
            // 
            this.ItemFormin_max_type.Control = this.min_max_typeLookUpEdit;
            this.ItemFormin_max_type.Location = new System.Drawing.Point(0, 284);
            this.ItemFormin_max_type.Name = "ItemFormin_max_type";
            this.ItemFormin_max_type.Size = new System.Drawing.Size(534, 24);
            this.ItemFormin_max_type.Text = "min_max_type";
            this.ItemFormin_max_type.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFormin_recipe
            // 
            this.ItemFormin_recipe.Control = this.min_recipeTextEdit;
            this.ItemFormin_recipe.Location = new System.Drawing.Point(0, 308);
            this.ItemFormin_recipe.Name = "ItemFormin_recipe";
            this.ItemFormin_recipe.Size = new System.Drawing.Size(534, 24);
            this.ItemFormin_recipe.Text = "min_recipe";
            this.ItemFormin_recipe.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFormax_recipe
            // 
            this.ItemFormax_recipe.Control = this.max_recipeTextEdit;
            this.ItemFormax_recipe.Location = new System.Drawing.Point(0, 332);
            this.ItemFormax_recipe.Name = "ItemFormax_recipe";
            this.ItemFormax_recipe.Size = new System.Drawing.Size(534, 24);
            this.ItemFormax_recipe.Text = "max_recipe";
            this.ItemFormax_recipe.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForingredients
            // 
            this.ItemForingredients.Control = this.ingredientsTextEdit;
            this.ItemForingredients.Location = new System.Drawing.Point(0, 356);
            this.ItemForingredients.Name = "ItemForingredients";
            this.ItemForingredients.Size = new System.Drawing.Size(534, 20);
            this.ItemForingredients.Text = "ingredients";
            this.ItemForingredients.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForcurrency
            // 
            this.ItemForcurrency.Control = this.currencyLookUpEdit;
            this.ItemForcurrency.Location = new System.Drawing.Point(0, 376);
            this.ItemForcurrency.Name = "ItemForcurrency";
            this.ItemForcurrency.Size = new System.Drawing.Size(534, 24);
            this.ItemForcurrency.Text = "currency";
            this.ItemForcurrency.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForlabel_id
            // 
            this.ItemForlabel_id.Control = this.label_idLookUpEdit;
            this.ItemForlabel_id.Location = new System.Drawing.Point(0, 400);
            this.ItemForlabel_id.Name = "ItemForlabel_id";
            this.ItemForlabel_id.Size = new System.Drawing.Size(534, 24);
            this.ItemForlabel_id.Text = "label_id";
            this.ItemForlabel_id.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForlabel_id_z
            // 
            this.ItemForlabel_id_z.Control = this.label_id_zLookUpEdit;
            this.ItemForlabel_id_z.Location = new System.Drawing.Point(0, 424);
            this.ItemForlabel_id_z.Name = "ItemForlabel_id_z";
            this.ItemForlabel_id_z.Size = new System.Drawing.Size(534, 24);
            this.ItemForlabel_id_z.Text = "label_id_z";
            this.ItemForlabel_id_z.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForlabel_id_zz
            // 
            this.ItemForlabel_id_zz.Control = this.label_id_zzLookUpEdit;
            this.ItemForlabel_id_zz.Location = new System.Drawing.Point(0, 448);
            this.ItemForlabel_id_zz.Name = "ItemForlabel_id_zz";
            this.ItemForlabel_id_zz.Size = new System.Drawing.Size(534, 24);
            this.ItemForlabel_id_zz.Text = "label_id_zz";
            this.ItemForlabel_id_zz.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForvalidity_days
            // 
            this.ItemForvalidity_days.Control = this.validity_daysTextEdit;
            this.ItemForvalidity_days.Location = new System.Drawing.Point(0, 472);
            this.ItemForvalidity_days.Name = "ItemForvalidity_days";
            this.ItemForvalidity_days.Size = new System.Drawing.Size(534, 24);
            this.ItemForvalidity_days.Text = "validity_days";
            this.ItemForvalidity_days.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForvalidity_days_add
            // 
            this.ItemForvalidity_days_add.Control = this.validity_days_addTextEdit;
            this.ItemForvalidity_days_add.Location = new System.Drawing.Point(0, 496);
            this.ItemForvalidity_days_add.Name = "ItemForvalidity_days_add";
            this.ItemForvalidity_days_add.Size = new System.Drawing.Size(534, 24);
            this.ItemForvalidity_days_add.Text = "validity_days_add";
            this.ItemForvalidity_days_add.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForvat
            // 
            this.ItemForvat.Control = this.vatTextEdit;
            this.ItemForvat.Location = new System.Drawing.Point(0, 520);
            this.ItemForvat.Name = "ItemForvat";
            this.ItemForvat.Size = new System.Drawing.Size(534, 24);
            this.ItemForvat.Text = "vat";
            this.ItemForvat.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFordata
            // 
            this.ItemFordata.Control = this.dataDateEdit;
            this.ItemFordata.Location = new System.Drawing.Point(0, 544);
            this.ItemFordata.Name = "ItemFordata";
            this.ItemFordata.Size = new System.Drawing.Size(534, 24);
            this.ItemFordata.Text = "data";
            this.ItemFordata.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_control_type
            // 
            this.ItemForpgc_control_type.Control = this.pgc_control_typeLookUpEdit;
            this.ItemForpgc_control_type.Location = new System.Drawing.Point(0, 568);
            this.ItemForpgc_control_type.Name = "ItemForpgc_control_type";
            this.ItemForpgc_control_type.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_control_type.Text = "pgc_control_type";
            this.ItemForpgc_control_type.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_charge
            // 
            this.ItemForpgc_charge.Control = this.pgc_chargeTextEdit;
            this.ItemForpgc_charge.Location = new System.Drawing.Point(0, 592);
            this.ItemForpgc_charge.Name = "ItemForpgc_charge";
            this.ItemForpgc_charge.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_charge.Text = "pgc_charge";
            this.ItemForpgc_charge.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_density
            // 
            this.ItemForpgc_density.Control = this.pgc_densityTextEdit;
            this.ItemForpgc_density.Location = new System.Drawing.Point(0, 616);
            this.ItemForpgc_density.Name = "ItemForpgc_density";
            this.ItemForpgc_density.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_density.Text = "pgc_density";
            this.ItemForpgc_density.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemFordose_correction_max
            // 
            this.ItemFordose_correction_max.Control = this.dose_correction_maxTextEdit;
            this.ItemFordose_correction_max.Location = new System.Drawing.Point(0, 640);
            this.ItemFordose_correction_max.Name = "ItemFordose_correction_max";
            this.ItemFordose_correction_max.Size = new System.Drawing.Size(534, 24);
            this.ItemFordose_correction_max.Text = "dose_correction_max";
            this.ItemFordose_correction_max.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_sample_count
            // 
            this.ItemForpgc_sample_count.Control = this.pgc_sample_countTextEdit;
            this.ItemForpgc_sample_count.Location = new System.Drawing.Point(0, 664);
            this.ItemForpgc_sample_count.Name = "ItemForpgc_sample_count";
            this.ItemForpgc_sample_count.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_sample_count.Text = "pgc_sample_count";
            this.ItemForpgc_sample_count.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_t1_min
            // 
            this.ItemForpgc_t1_min.Control = this.pgc_t1_minTextEdit;
            this.ItemForpgc_t1_min.Location = new System.Drawing.Point(0, 688);
            this.ItemForpgc_t1_min.Name = "ItemForpgc_t1_min";
            this.ItemForpgc_t1_min.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_t1_min.Text = "pgc_t1_min";
            this.ItemForpgc_t1_min.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_t1_max
            // 
            this.ItemForpgc_t1_max.Control = this.pgc_t1_maxTextEdit;
            this.ItemForpgc_t1_max.Location = new System.Drawing.Point(0, 712);
            this.ItemForpgc_t1_max.Name = "ItemForpgc_t1_max";
            this.ItemForpgc_t1_max.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_t1_max.Text = "pgc_t1_max";
            this.ItemForpgc_t1_max.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_disql_count_2t_Min
            // 
            this.ItemForpgc_disql_count_2t_Min.Control = this.pgc_disql_count_2t_MinTextEdit;
            this.ItemForpgc_disql_count_2t_Min.Location = new System.Drawing.Point(0, 736);
            this.ItemForpgc_disql_count_2t_Min.Name = "ItemForpgc_disql_count_2t_Min";
            this.ItemForpgc_disql_count_2t_Min.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_disql_count_2t_Min.Text = "pgc_disql_count_2t_Min";
            this.ItemForpgc_disql_count_2t_Min.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_disql_count_2t_Max
            // 
            this.ItemForpgc_disql_count_2t_Max.Control = this.pgc_disql_count_2t_MaxTextEdit;
            this.ItemForpgc_disql_count_2t_Max.Location = new System.Drawing.Point(0, 760);
            this.ItemForpgc_disql_count_2t_Max.Name = "ItemForpgc_disql_count_2t_Max";
            this.ItemForpgc_disql_count_2t_Max.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_disql_count_2t_Max.Text = "pgc_disql_count_2t_Max";
            this.ItemForpgc_disql_count_2t_Max.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_disql_count_t_Min
            // 
            this.ItemForpgc_disql_count_t_Min.Control = this.pgc_disql_count_t_MinTextEdit;
            this.ItemForpgc_disql_count_t_Min.Location = new System.Drawing.Point(0, 784);
            this.ItemForpgc_disql_count_t_Min.Name = "ItemForpgc_disql_count_t_Min";
            this.ItemForpgc_disql_count_t_Min.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_disql_count_t_Min.Text = "pgc_disql_count_t_Min";
            this.ItemForpgc_disql_count_t_Min.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_disql_count_t_Max
            // 
            this.ItemForpgc_disql_count_t_Max.Control = this.pgc_disql_count_t_MaxTextEdit;
            this.ItemForpgc_disql_count_t_Max.Location = new System.Drawing.Point(0, 808);
            this.ItemForpgc_disql_count_t_Max.Name = "ItemForpgc_disql_count_t_Max";
            this.ItemForpgc_disql_count_t_Max.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_disql_count_t_Max.Text = "pgc_disql_count_t_Max";
            this.ItemForpgc_disql_count_t_Max.TextSize = new System.Drawing.Size(150, 13);
            // 
            // ItemForpgc_average_min
            // 
            this.ItemForpgc_average_min.Control = this.pgc_average_minTextEdit;
            this.ItemForpgc_average_min.Location = new System.Drawing.Point(0, 832);
            this.ItemForpgc_average_min.Name = "ItemForpgc_average_min";
            this.ItemForpgc_average_min.Size = new System.Drawing.Size(534, 24);
            this.ItemForpgc_average_min.Text = "pgc_average_min";
            this.ItemForpgc_average_min.TextSize = new System.Drawing.Size(150, 13);
        }
    }
}
