/*
 * A product record editor built on a DevExpress data layout. Its editors are bound through
 * recordBindingSource to Record, and its lookup lists come from a typed dataset whose tables are
 * filled when the form loads. The constructor only creates objects and wires events. All database
 * reads happen in the Load handler, in this order: language, table adapters, binding sources, Fill
 * calls, record binding, read-only flags, window size. The sixteen NF_ text boxes are read-only
 * and are edited only through a modal NutriEditForm dialog opened by clicking them. The window
 * size is read from MainForm.Settings on load and written back on every close.
 */
using DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Display.PUE7_HY.View.Database.EditForms
{
    public partial class PUEHY_ProductEditForm : PUEHY_ProductGenericEditForm
    {

        #region Private Fields

        /// <summary>
        /// Typed dataset created in the constructor and shared by every lookup binding source. Its
        /// tables stay empty until the Fill calls in the Load handler run.
        /// </summary>
        private DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet _dataSet;
        /// <summary>
        /// Holds the table adapters. They are assigned in the Load handler just before their Fill
        /// calls, so the properties are unset between construction and Load.
        /// </summary>
        private DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters.TableAdapterManager _tableMnager;
        private IContainer components;
        /// <summary>
        /// Binding source for the edited product. Its DataSource is set to Record only near the end
        /// of the Load handler, after every lookup table has been filled.
        /// </summary>
        private BindingSource recordBindingSource;
        private DataLayoutControl dataLayoutControl1;
        private TextEdit article_nameTextEdit;
        private TextEdit article_codeTextEdit;
        private TextEdit quantity_in_unitTextEdit;
        private TextEdit tare_in_unitTextEdit;
        private TextEdit min_in_unitTextEdit;
        private TextEdit max_in_unitTextEdit;
        private TextEdit priceTextEdit;
        private TextEdit eanTextEdit;
        private TextEdit dosing_fast_quantity_in_unitTextEdit;
        private TextEdit dose_maskTextEdit;
        private TextEdit dose_mask_fastTextEdit;
        private LookUpEdit min_max_typeLookUpEdit;
        private TextEdit min_recipeTextEdit;
        private TextEdit max_recipeTextEdit;
        private LookUpEdit currencyLookUpEdit;
        private LookUpEdit label_idLookUpEdit;
        private LookUpEdit label_id_zLookUpEdit;
        private LookUpEdit label_id_zzLookUpEdit;
        private TextEdit validity_daysTextEdit;
        private TextEdit validity_days_addTextEdit;
        private TextEdit vatTextEdit;
        private DateEdit dataDateEdit;
        private LookUpEdit pgc_control_typeLookUpEdit;
        private TextEdit pgc_chargeTextEdit;
        private TextEdit pgc_densityTextEdit;
        private TextEdit dose_correction_maxTextEdit;
        private TextEdit pgc_sample_countTextEdit;
        private TextEdit pgc_t1_minTextEdit;
        private TextEdit pgc_t1_maxTextEdit;
        private TextEdit pgc_disql_count_2t_MinTextEdit;
        private TextEdit pgc_disql_count_2t_MaxTextEdit;
        private TextEdit pgc_disql_count_t_MinTextEdit;
        private TextEdit pgc_disql_count_t_MaxTextEdit;
        private TextEdit pgc_average_minTextEdit;
        private TextEdit pgc_average_maxTextEdit;
        private TextEdit pgc_package_countTextEdit;
        private TextEdit pgc_wk_minTextEdit;
        private TextEdit pgc_wk_maxTextEdit;
        private TextEdit pgc_batch_countTextEdit;
        private LookUpEdit pgc_average_typeLookUpEdit;
        private TextEdit pgc_time_average_tare_hoursTextEdit;
        private TextEdit pgc_weighing_rememberTextEdit;
        private LookUpEdit category_idLookUpEdit;
        private LookUpEdit traceability_idLookUpEdit;
        private LookUpEdit pgc_unitLookUpEdit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem ItemForarticle_name;
        private LayoutControlItem ItemForarticle_code;
        private LayoutControlItem ItemForquantity_in_unit;
        private LayoutControlItem ItemFortare_in_unit;
        private LayoutControlItem ItemFormin_in_unit;
        private LayoutControlItem ItemFormax_in_unit;
        private LayoutControlItem ItemForprice;
        private LayoutControlItem ItemForean;
        private LayoutControlItem ItemForarticle_description;
        private LayoutControlItem ItemFordosing_fast_quantity_in_unit;
        private LayoutControlItem ItemFordose_mask;
        private LayoutControlItem ItemFordose_mask_fast;
        private LayoutControlItem ItemFormin_max_type;
        private LayoutControlItem ItemFormin_recipe;
        private LayoutControlItem ItemFormax_recipe;
        private LayoutControlItem ItemForingredients;
        private LayoutControlItem ItemForcurrency;
        private LayoutControlItem ItemForlabel_id;
        private LayoutControlItem ItemForlabel_id_z;
        private LayoutControlItem ItemForlabel_id_zz;
        private LayoutControlItem ItemForvalidity_days;
        private LayoutControlItem ItemForvalidity_days_add;
        private LayoutControlItem ItemForvat;
        private LayoutControlItem ItemFordata;
        private LayoutControlItem ItemForpgc_control_type;
        private LayoutControlItem ItemForpgc_charge;
        private LayoutControlItem ItemForpgc_density;
        private LayoutControlItem ItemFordose_correction_max;
        private LayoutControlItem ItemForpgc_sample_count;
        private LayoutControlItem ItemForpgc_t1_min;
        private LayoutControlItem ItemForpgc_t1_max;
        private LayoutControlItem ItemForpgc_disql_count_2t_Min;
        private LayoutControlItem ItemForpgc_disql_count_2t_Max;
        private LayoutControlItem ItemForpgc_disql_count_t_Min;
        private LayoutControlItem ItemForpgc_disql_count_t_Max;
        private LayoutControlItem ItemForpgc_average_min;
        private LayoutControlItem ItemForpgc_average_max;
        private LayoutControlItem ItemForpgc_package_count;
        private LayoutControlItem ItemForpgc_wk_min;
        private LayoutControlItem ItemForpgc_wk_max;
        private LayoutControlItem ItemForpgc_batch_count;
        private LayoutControlItem ItemForpgc_average_type;
        private LayoutControlItem ItemForpgc_time_average_tare_hours;
        private LayoutControlItem ItemForpgc_weighing_remember;
        private LayoutControlItem ItemForcategory_id;
        private LayoutControlItem ItemFortraceability_id;
        private LayoutControlItem ItemForpgc_unit;
        /// <summary>
        /// These lookup binding sources get their DataSource in the Load handler, one dataset table
        /// each, before that table is filled.
        /// </summary>
        private BindingSource eTypOdchylkiRowBindingSource;
        private BindingSource eWalutaRowBindingSource;
        private BindingSource eTypKontroliKTPRowBindingSource;
        private BindingSource eSredniaRowBindingSource;
        private BindingSource eUnitKTPRowBindingSource;
        private LookUpEdit pgc_time_average_tare_activeLookUpEdit;
        private LayoutControlItem pgc_time_average_tare_active;
        private LookUpEdit pgc_internal_controlCheckEditLookUpEdit;
        private LayoutControlItem ItemForpgc_internal_control;
        private BindingSource eNoYesRowBindingSource;
        private TextEdit nutritional_energy_in_100gTextEdit;
        private TextEdit nutritional_fats_in_100gTextEdit;
        private TextEdit nutritional_saturated_fatty_acids_in_100gTextEdit;
        private TextEdit nutritional_carbohydrates_in_100gTextEdit;
        private TextEdit nutritional_sugar_in_100gTextEdit;
        private TextEdit nutritional_proteins_in_100gTextEdit;
        private TextEdit nutritional_salt_in_100gTextEdit;
        private TextEdit nutritional_monounsaturated_fatty_acids_in_100gTextEdit;
        private TextEdit nutritional_polyunsaturated_fatty_acids_in_100gTextEdit;
        private TextEdit nutritional_polyalcohols_in_100gTextEdit;
        private TextEdit nutritional_starch_in_100gTextEdit;
        private TextEdit nutritional_cellulose_in_100gTextEdit;
        private TextEdit nutritional_energy_in_portionTextEdit;
        private TextEdit nutritional_fats_in_portionTextEdit;
        private TextEdit nutritional_saturated_fatty_acids_in_portionTextEdit;
        private TextEdit nutritional_carbohydrates_in_portionTextEdit;
        private TextEdit nutritional_sugar_in_portionTextEdit;
        private TextEdit nutritional_proteins_in_portionTextEdit;
        private TextEdit nutritional_salt_in_portionTextEdit;
        private TextEdit nutritional_monounsaturated_fatty_acids_in_portionTextEdit;
        private TextEdit nutritional_polyunsaturated_fatty_acids_in_portionTextEdit;
        private TextEdit nutritional_polyalcohols_in_portionTextEdit;
        private TextEdit nutritional_starch_in_portionTextEdit;
        private TextEdit nutritional_cellulose_in_portionTextEdit;
        private TextEdit nutritional_energy_percent_RWSTextEdit;
        private TextEdit nutritional_fats_percent_RWSTextEdit;
        private TextEdit nutritional_saturated_fatty_acids_percent_RWSTextEdit;
        private TextEdit nutritional_carbohydrates_percent_RWSTextEdit;
        private TextEdit nutritional_sugar_percent_RWSTextEdit;
        private TextEdit nutritional_proteins_percent_RWSTextEdit;
        private TextEdit nutritional_salt_percent_RWSTextEdit;
        private TextEdit nutritional_monounsaturated_fatty_acids_percent_RWSTextEdit;
        private TextEdit nutritional_polyunsaturated_fatty_acids_percent_RWSTextEdit;
        private TextEdit nutritional_polyalcohols_percent_RWSTextEdit;
        private TextEdit nutritional_starch_percent_RWSTextEdit;
        private TextEdit nutritional_cellulose_percent_RWSTextEdit;
        private LayoutControlItem ItemFornutritional_energy_in_100g;
        private LayoutControlItem ItemFornutritional_fats_in_100g;
        private LayoutControlItem ItemFornutritional_saturated_fatty_acids_in_100g;
        private LayoutControlItem ItemFornutritional_carbohydrates_in_100g;
        private LayoutControlItem ItemFornutritional_sugar_in_100g;
        private LayoutControlItem ItemFornutritional_proteins_in_100g;
        private LayoutControlItem ItemFornutritional_salt_in_100g;
        private LayoutControlItem ItemFornutritional_monounsaturated_fatty_acids_in_100g;
        private LayoutControlItem ItemFornutritional_polyunsaturated_fatty_acids_in_100g;
        private LayoutControlItem ItemFornutritional_polyalcohols_in_100g;
        private LayoutControlItem ItemFornutritional_starch_in_100g;
        private LayoutControlItem ItemFornutritional_cellulose_in_100g;
        private LayoutControlItem ItemFornutritional_energy_in_portion;
        private LayoutControlItem ItemFornutritional_fats_in_portion;
        private LayoutControlItem ItemFornutritional_saturated_fatty_acids_in_portion;
        private LayoutControlItem ItemFornutritional_carbohydrates_in_portion;
        private LayoutControlItem ItemFornutritional_sugar_in_portion;
        private LayoutControlItem ItemFornutritional_proteins_in_portion;
        private LayoutControlItem ItemFornutritional_salt_in_portion;
        private LayoutControlItem ItemFornutritional_monounsaturated_fatty_acids_in_portion;
        private LayoutControlItem ItemFornutritional_polyunsaturated_fatty_acids_in_portion;
        private LayoutControlItem ItemFornutritional_polyalcohols_in_portion;
        private LayoutControlItem ItemFornutritional_starch_in_portion;
        private LayoutControlItem ItemFornutritional_cellulose_in_portion;
        private LayoutControlItem ItemFornutritional_energy_percent_RWS;
        private LayoutControlItem ItemFornutritional_fats_percent_RWS;
        private LayoutControlItem ItemFornutritional_saturated_fatty_acids_percent_RWS;
        private LayoutControlItem ItemFornutritional_carbohydrates_percent_RWS;
        private LayoutControlItem ItemFornutritional_sugar_percent_RWS;
        private LayoutControlItem ItemFornutritional_proteins_percent_RWS;
        private LayoutControlItem ItemFornutritional_salt_percent_RWS;
        private LayoutControlItem ItemFornutritional_monounsaturated_fatty_acids_percent_RWS;
        private LayoutControlItem ItemFornutritional_polyunsaturated_fatty_acids_percent_RWS;
        private LayoutControlItem ItemFornutritional_polyalcohols_percent_RWS;
        private LayoutControlItem ItemFornutritional_starch_percent_RWS;
        private LayoutControlItem ItemFornutritional_cellulose_percent_RWS;
        /// <summary>
        /// Each NF_ editor is wired to NF_TextEdit_Click in the constructor and made read-only in
        /// the Load handler. Its text therefore changes only through the nutrition dialog.
        /// </summary>
        private TextEdit NF_CaloTextEdit;
        private TextEdit NF_EnerTextEdit;
        private TextEdit NF_FatTextEdit;
        private TextEdit NF_FatSTextEdit;
        private TextEdit NF_FatMTextEdit;
        private TextEdit NF_FatPTextEdit;
        private TextEdit NF_CarbTextEdit;
        private TextEdit NF_SugaTextEdit;
        private TextEdit NF_ProtTextEdit;
        private TextEdit NF_SaltTextEdit;
        private TextEdit NF_AlcoTextEdit;
        private TextEdit NF_StarTextEdit;
        private TextEdit NF_RougTextEdit;
        private TextEdit NF_SodiTextEdit;
        private TextEdit NF_VitaTextEdit;
        private TextEdit NF_MineTextEdit;
        private LayoutControlItem ItemForNF_Calo;
        private LayoutControlItem ItemForNF_Ener;
        private LayoutControlItem ItemForNF_Fat;
        private LayoutControlItem ItemForNF_FatS;
        private LayoutControlItem ItemForNF_FatM;
        private LayoutControlItem ItemForNF_FatP;
        private LayoutControlItem ItemForNF_Carb;
        private LayoutControlItem ItemForNF_Suga;
        private LayoutControlItem ItemForNF_Prot;
        private LayoutControlItem ItemForNF_Salt;
        private LayoutControlItem ItemForNF_Alco;
        private LayoutControlItem ItemForNF_Star;
        private LayoutControlItem ItemForNF_Roug;
        private LayoutControlItem ItemForNF_Sodi;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem ItemForNF_Vita;
        private LayoutControlItem ItemForNF_Mine;
        /// <summary>
        /// All three of these binding sources point at the same LABEL table in the Load handler.
        /// Separate BindingSource objects over one table each keep their own current position.
        /// </summary>
        private BindingSource lABELRowBindingSource;
        private BindingSource lABELRowBindingSource1;
        private BindingSource lABELRowBindingSource2;
        /// <summary>
        /// Memo editors allow multi-line text for the description and ingredients, unlike the
        /// single-line TextEdit fields above.
        /// </summary>
        private MemoEdit article_descriptionTextEdit;
        private MemoEdit ingredientsTextEdit;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Builds the controls and creates the empty dataset and adapter manager, then attaches
        /// handlers; it does no database work. InitializeComponent has to run first, because it
        /// creates the editors that the handler subscriptions below use.
        /// </summary>
        public PUEHY_ProductEditForm()
        {
            components = null;
            InitializeComponent();
            // Creating the manager and dataset here, but filling them only in Load, keeps
            // construction free of database queries.
            _tableMnager = new DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters.TableAdapterManager();
            _dataSet = new DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet();


            // Applies the shared layout defaults to the data layout control after
            // InitializeComponent has populated it.
            DefaultSettingsForLayoutControl(dataLayoutControl1);

            // Two handlers are attached to FormClosing: the named one below and the size-saving
            // lambda at the end of the constructor. The named handler has an empty body.
            Load += PUEHY_ProductEditForm_Load;
            FormClosing += PUEHY_ProductEditForm_FormClosing;

            // All sixteen NF_ editors share one handler, which tells them apart by sender. A new
            // nutrition field needs its own subscription here and its own entry in the read-only
            // chain in Load.
            NF_CaloTextEdit.Click += NF_TextEdit_Click;
            NF_EnerTextEdit.Click += NF_TextEdit_Click;
            NF_FatTextEdit.Click += NF_TextEdit_Click;
            NF_FatSTextEdit.Click += NF_TextEdit_Click;
            NF_FatMTextEdit.Click += NF_TextEdit_Click;
            NF_FatPTextEdit.Click += NF_TextEdit_Click;
            NF_CarbTextEdit.Click += NF_TextEdit_Click;
            NF_SugaTextEdit.Click += NF_TextEdit_Click;
            NF_ProtTextEdit.Click += NF_TextEdit_Click;
            NF_SaltTextEdit.Click += NF_TextEdit_Click;
            NF_AlcoTextEdit.Click += NF_TextEdit_Click;
            NF_StarTextEdit.Click += NF_TextEdit_Click;
            NF_RougTextEdit.Click += NF_TextEdit_Click;
            NF_SodiTextEdit.Click += NF_TextEdit_Click;
            NF_VitaTextEdit.Click += NF_TextEdit_Click;
            NF_MineTextEdit.Click += NF_TextEdit_Click;

            // Saves whatever size the form has when closing starts, on every close. The Load
            // handler reads this value back to restore the size next time.
            FormClosing += (s, e) => MainForm.Settings.HY_PUE7_ProductEditFormSize = this.Size;
        }

        #endregion Public Constructors

        #region Private Methods


        /// <summary>
        /// Opens NutriEditForm seeded with the clicked editor's current text. If the dialog returns
        /// Cancel the text is left as it was; otherwise it is replaced by the dialog's Result.
        /// </summary>
        private void NF_TextEdit_Click(object sender, EventArgs e)
        {
            // The constructor attaches this handler only to TextEdit controls, so the cast yields
            // the clicked editor.
            var edit = sender as TextEdit;



            // ShowDialog does not dispose the form when it closes, so the using block disposes the
            // dialog once its Result has been read.
            using (NutriEditForm NutriForm = new NutriEditForm(edit.Text))
            {
                // Only Cancel counts as abandoning the edit. Any other DialogResult, such as OK,
                // copies Result into the editor. For example, a dialog closed with Yes would still
                // overwrite the text.
                if (NutriForm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                // Setting Text in code goes around ReadOnly, which only blocks typing, so the
                // dialog is the one path for changing these fields.
                edit.Text = NutriForm.Result;

            }
        }

        /// <summary>
        /// No closing logic lives here; the window size is saved by the lambda attached in the
        /// constructor.
        /// </summary>
        private void PUEHY_ProductEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// Does all data setup for the form. It applies the language, assigns the adapters, points
        /// the binding sources at the tables, fills the tables, binds the record, locks the NF_
        /// editors and restores the window size. There is no try/catch, so an exception from any
        /// Fill call leaves this handler before the record is bound.
        /// </summary>
        private void PUEHY_ProductEditForm_Load(object sender, EventArgs e)
        {
            UpdateLanguage();

            // Each adapter gets a new instance on every Load. The Fill calls below go through
            // these properties, so they must be assigned first.
            _tableMnager.ESredniaTableAdapter = new DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters.ESredniaTableAdapter();
            _tableMnager.ETypKontroliKTPTableAdapter = new DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters.ETypKontroliKTPTableAdapter();
            _tableMnager.ETypOdchylkiTableAdapter = new DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters.ETypOdchylkiTableAdapter();
            _tableMnager.EUnitKTPTableAdapter = new DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters.EUnitKTPTableAdapter();
            _tableMnager.EWalutaTableAdapter = new DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters.EWalutaTableAdapter();

            _tableMnager.ENoYesTableAdapter = new DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters.ENoYesTableAdapter();
            _tableMnager.LABELTableAdapter = new DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters.LABELTableAdapter();

            // A BindingSource over a DataTable reflects rows added later. Setting these before the
            // Fill calls still leaves the lookup editors showing the filled rows.
            eTypKontroliKTPRowBindingSource.DataSource = _dataSet.ETypKontroliKTP;
            eTypOdchylkiRowBindingSource.DataSource = _dataSet.ETypOdchylki;
            eSredniaRowBindingSource.DataSource = _dataSet.ESrednia;
            eUnitKTPRowBindingSource.DataSource = _dataSet.EUnitKTP;
            eWalutaRowBindingSource.DataSource = _dataSet.EWaluta;
            eNoYesRowBindingSource.DataSource = _dataSet.ENoYes;

            // One LABEL table backs three separate binding sources, so a single Fill below
            // supplies all three.
            lABELRowBindingSource.DataSource = _dataSet.LABEL;
            lABELRowBindingSource1.DataSource = _dataSet.LABEL;
            lABELRowBindingSource2.DataSource = _dataSet.LABEL;

            // Each Fill queries the database and loads rows into the matching dataset table. Every
            // table is filled once per Load.
            _tableMnager.EWalutaTableAdapter.Fill(_dataSet.EWaluta);
            _tableMnager.EUnitKTPTableAdapter.Fill(_dataSet.EUnitKTP);
            _tableMnager.ETypOdchylkiTableAdapter.Fill(_dataSet.ETypOdchylki);
            _tableMnager.ETypKontroliKTPTableAdapter.Fill(_dataSet.ETypKontroliKTP);
            _tableMnager.ESredniaTableAdapter.Fill(_dataSet.ESrednia);
            _tableMnager.ENoYesTableAdapter.Fill(_dataSet.ENoYes);
            _tableMnager.LABELTableAdapter.Fill(_dataSet.LABEL);

            // Binding the record last means the lookup lists already hold their rows when the
            // record's values are shown.
            recordBindingSource.DataSource = Record;

            // Short local aliases for the sixteen NF_ editors, used only to keep the chained
            // assignment on the next line readable.
            TextEdit nF_Calo = NF_CaloTextEdit, NF_Ener = NF_EnerTextEdit, NF_Fat = NF_FatTextEdit, NF_FatS = NF_FatSTextEdit, NF_FatM = NF_FatMTextEdit, NF_FatP = NF_FatPTextEdit, NF_Carb = NF_CarbTextEdit, NF_Suga = NF_SugaTextEdit, NF_Prot = NF_ProtTextEdit, NF_Salt = NF_SaltTextEdit, NF_Alco = NF_AlcoTextEdit, NF_Star = NF_StarTextEdit, NF_Roug = NF_RougTextEdit, NF_Sodi = NF_SodiTextEdit, NF_Vita = NF_VitaTextEdit, NF_Mine = NF_MineTextEdit;
            // A chained assignment sets ReadOnly to true on all sixteen aliases. Typing into these
            // fields is blocked, and their values are changed through the click-opened dialog.
            NF_Mine.ReadOnly = NF_Vita.ReadOnly = NF_Sodi.ReadOnly = NF_Roug.ReadOnly = NF_Star.ReadOnly = NF_Alco.ReadOnly = NF_Salt.ReadOnly = NF_Prot.ReadOnly = NF_Suga.ReadOnly = NF_Carb.ReadOnly = NF_FatP.ReadOnly = NF_FatM.ReadOnly = NF_FatS.ReadOnly = NF_Fat.ReadOnly = NF_Ener.ReadOnly = nF_Calo.ReadOnly = true;

            // Restores the size saved by the FormClosing lambda. It runs at the end of Load, so it
            // overrides the designer size set by InitializeComponent.
            this.Size = MainForm.Settings.HY_PUE7_ProductEditFormSize;
        }



        #endregion Private Methods

    }
}
