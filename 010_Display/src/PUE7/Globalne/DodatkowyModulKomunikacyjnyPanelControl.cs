/*
 * Shows three check boxes for an extra communication module, of which at most one can be on, plus
 * an address editor that is visible only while Profibus is checked. The constructor reads the
 * flags and address from the ExternalSocketModule of the Parameters object, binds the editor, and
 * then fixes the control size. After that, each check change writes all three flags back and marks
 * the USER part as not transmitted. An address edit marks INTERFACE_SETTINGS instead. The uploaded
 * flag keeps the shared handler idle until loading has finished.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Rendatro.Devices.Database.Parameters;

namespace Display.PUE7.Globalne
{
    using DevicesControls;

    public class DodatkowyModulKomunikacyjnyPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region FIELDS
        /// <summary>
        /// Source and target of every read and write. When it is null, the constructor stops early
        /// and uploaded stays false, so the handler never dereferences it.
        /// </summary>
        private Parameters waga;

        /// <summary>
        /// Stays false until the constructor has loaded the values. The shared check handler
        /// returns at once while it is false.
        /// </summary>
        private bool uploaded;

        private System.ComponentModel.IContainer components = null;
        private CheckEditControl Profibus_checkEditControl;
        private CheckEditControl RS485_checkEditControl;
        private CheckEditControl AN_checkEditControl;
        private LabeledEditControl Adres_labeledEditControl;
        private DevExpress.XtraLayout.LayoutControl Main_layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Main_layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem Profibus_layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem AN_layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem RS485_layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem Adres_layoutControlItem;
        #endregion

        #region CONSTRUCTORS
        public DodatkowyModulKomunikacyjnyPanelControl(Parameters waga = null)
        {
            uploaded = false;

            InitializeComponent();

            #region TRANSLATE
            Adres_labeledEditControl.LabelText = Translations.TransDict.Slownik.Translate("ID.DodatkowyModulKomunikacyjnyPanelControl.Adres: ");
            AN_checkEditControl.LabelText = Translations.TransDict.Slownik.Translate("ID.DodatkowyModulKomunikacyjnyPanelControl.Moduł analogowy");
            RS485_checkEditControl.LabelText = Translations.TransDict.Slownik.Translate("ID.DodatkowyModulKomunikacyjnyPanelControl.RS 485");
            Profibus_checkEditControl.LabelText = Translations.TransDict.Slownik.Translate("ID.DodatkowyModulKomunikacyjnyPanelControl.Profibus");
            #endregion
            #region EVENT_HANDLERS
            // Each box gets two handlers. The lambda that clears the USER transmitted flag is not
            // gated by uploaded, so it also runs for changes raised during loading.
            Profibus_checkEditControl.CheckChanged += this.checkEditControl_CheckedChanged;
            Profibus_checkEditControl.CheckChanged += (s, e) => { PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.USER] = false; };
            RS485_checkEditControl.CheckChanged += this.checkEditControl_CheckedChanged;
            RS485_checkEditControl.CheckChanged += (s, e) => { PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.USER] = false; };
            AN_checkEditControl.CheckChanged += this.checkEditControl_CheckedChanged;
            AN_checkEditControl.CheckChanged += (s, e) => { PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.USER] = false; };
            #endregion

            // this.waga is still null here, so it always takes the argument. A null argument ends
            // construction with unchecked boxes, no address binding and the default size.
            if (this.waga == null) this.waga = waga;
            if (this.waga == null) return;

            // A box is checked only when its field equals ENoYes.Yes.
            this.Profibus_checkEditControl.SetData(this.waga.Params.ExternalSocketModule.moduleprofibus == ENoYes.Yes);
            this.RS485_checkEditControl.SetData(this.waga.Params.ExternalSocketModule.modulers485 == ENoYes.Yes);
            this.AN_checkEditControl.SetData(this.waga.Params.ExternalSocketModule.moduleAN == ENoYes.Yes);

            #region SETTINGS

            this.Adres_labeledEditControl.SetMainControl(new DevExpress.XtraEditors.TextEdit());
            // The third argument parses the value through out straight into the stored address.
            // The last one turns the value back into text.
            this.Adres_labeledEditControl.SetData(this.waga.Params.ExternalSocketModule.address, "Text", (x) => int.TryParse(x.ToString(), out this.waga.Params.ExternalSocketModule.address), (sender, e) =>
            {
                // Text that fails to parse, or that parses to 0, leaves adress at 0 and keeps the
                // stored address. For example, "abc" with stored 5 stays 5, while "17" gives 17.
                int adress;
                int.TryParse(e.Value.ToString(), out adress);
                e.Value = (adress == 0) ? this.waga.Params.ExternalSocketModule.address : adress;
                PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.INTERFACE_SETTINGS] = false;
            }, (sender, e) => e.Value = e.Value.ToString());
            #endregion SETTINGS

            // The maximum is set equal to the minimum, so the panel keeps the size of the layout
            // root.
            this.MinimumSize = this.Main_layoutControl.MinimumSize = this.Main_layoutControl.Root.MinSize;
            this.MaximumSize = this.MinimumSize;

            // Applies the same visibility rule that the handler keeps later.
            if (this.Profibus_checkEditControl.Checked) this.Adres_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else this.Adres_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            uploaded = true;
        }
        #endregion

        #region EVENT HANDLER FUNCTIONS
        /// <summary>
        /// Enforces at most one checked box, then rewrites all three flags from the current states.
        /// For example, with Profibus on, checking RS485 unchecks Profibus and AN, sets modulers485
        /// to Yes and the other two to No, and hides the address.
        /// </summary>
        private void checkEditControl_CheckedChanged(object sender, EventArgs e)
        {
            var ck = sender as CheckEditControl;
            if (!uploaded) return;
            var list = new System.Collections.Generic.List<CheckEditControl>() { Profibus_checkEditControl, AN_checkEditControl, RS485_checkEditControl };

            // Unchecking changes no other box, so all three may end up off.
            if (ck.Checked)
            {
                list.Remove(ck);
                foreach (var item in list) item.Checked = false;
            }

            if (Profibus_checkEditControl.Checked)
            {
                this.waga.Params.ExternalSocketModule.moduleprofibus = ENoYes.Yes;
                this.Adres_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.waga.Params.ExternalSocketModule.moduleprofibus = ENoYes.No;
                this.Adres_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            if (AN_checkEditControl.Checked) this.waga.Params.ExternalSocketModule.moduleAN = ENoYes.Yes;
            else this.waga.Params.ExternalSocketModule.moduleAN = ENoYes.No;

            if (RS485_checkEditControl.Checked) this.waga.Params.ExternalSocketModule.modulers485 = ENoYes.Yes;
            else this.waga.Params.ExternalSocketModule.modulers485 = ENoYes.No;
        }
        #endregion//EVENT_HANDLER_FUNCTIONS

        #region DESIGNER
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places Profibus at (0,0) with the address to its right at (136,0), and AN and RS485 on
        /// the rows below. Every BeginInit and SuspendLayout is paired with EndInit and
        /// ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.Adres_labeledEditControl = new LabeledEditControl();
            this.Main_layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Main_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.AN_checkEditControl = new CheckEditControl();
            this.RS485_checkEditControl = new CheckEditControl();
            this.Profibus_checkEditControl = new CheckEditControl();
            this.Profibus_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AN_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RS485_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Adres_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.Main_layoutControl)).BeginInit();
            this.Main_layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Main_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Profibus_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AN_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RS485_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Adres_layoutControlItem)).BeginInit();
            this.SuspendLayout();

            this.Adres_labeledEditControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Adres_labeledEditControl.Appearance.Options.UseBackColor = true;
            this.Adres_labeledEditControl.ControlHeight = 20;
            this.Adres_labeledEditControl.ControlSize = new System.Drawing.Size(50, 20);
            this.Adres_labeledEditControl.ControlWidth = 50;
            this.Adres_labeledEditControl.DataValue = null;
            this.Adres_labeledEditControl.Direction = DevExpress.XtraLayout.Utils.InsertType.Left;
            this.Adres_labeledEditControl.LabelText = "LabeledEditControl:";
            this.Adres_labeledEditControl.Location = new System.Drawing.Point(148, 12);
            this.Adres_labeledEditControl.MinimumSize = new System.Drawing.Size(102, 24);
            this.Adres_labeledEditControl.Name = "Adres_labeledEditControl";
            this.Adres_labeledEditControl.Size = new System.Drawing.Size(161, 24);
            this.Adres_labeledEditControl.TabIndex = 3;

            this.Main_layoutControl.AllowCustomizationMenu = false;
            this.Main_layoutControl.Controls.Add(this.Adres_labeledEditControl);
            this.Main_layoutControl.Controls.Add(this.AN_checkEditControl);
            this.Main_layoutControl.Controls.Add(this.RS485_checkEditControl);
            this.Main_layoutControl.Controls.Add(this.Profibus_checkEditControl);
            this.Main_layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_layoutControl.Location = new System.Drawing.Point(0, 0);
            this.Main_layoutControl.Name = "Main_layoutControl";
            this.Main_layoutControl.Root = this.Main_layoutControlGroup;
            this.Main_layoutControl.Size = new System.Drawing.Size(10, 10);
            this.Main_layoutControl.TabIndex = 4;
            this.Main_layoutControl.Text = "layoutControl1";

            this.Main_layoutControlGroup.CustomizationFormText = "Main_layoutControlGroup";
            this.Main_layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Main_layoutControlGroup.GroupBordersVisible = false;
            this.Main_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Profibus_layoutControlItem,
            this.AN_layoutControlItem,
            this.RS485_layoutControlItem,
            this.Adres_layoutControlItem});
            this.Main_layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.Main_layoutControlGroup.Name = "Main_layoutControlGroup";
            this.Main_layoutControlGroup.Size = new System.Drawing.Size(321, 104);
            this.Main_layoutControlGroup.Text = "Main_layoutControlGroup";
            this.Main_layoutControlGroup.TextVisible = false;

            this.AN_checkEditControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.AN_checkEditControl.Appearance.Options.UseBackColor = true;
            this.AN_checkEditControl.Checked = false;
            this.AN_checkEditControl.ControlHeight = 20;
            this.AN_checkEditControl.ControlSize = new System.Drawing.Size(108, 20);
            this.AN_checkEditControl.ControlWidth = 108;
            this.AN_checkEditControl.DataValue = null;
            this.AN_checkEditControl.LabelText = "CheckEditControl";
            this.AN_checkEditControl.Location = new System.Drawing.Point(12, 40);
            this.AN_checkEditControl.MinimumSize = new System.Drawing.Size(124, 24);
            this.AN_checkEditControl.Name = "AN_checkEditControl";
            this.AN_checkEditControl.Size = new System.Drawing.Size(132, 24);
            this.AN_checkEditControl.TabIndex = 2;

            this.RS485_checkEditControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.RS485_checkEditControl.Appearance.Options.UseBackColor = true;
            this.RS485_checkEditControl.Checked = false;
            this.RS485_checkEditControl.ControlHeight = 20;
            this.RS485_checkEditControl.ControlSize = new System.Drawing.Size(108, 20);
            this.RS485_checkEditControl.ControlWidth = 108;
            this.RS485_checkEditControl.DataValue = null;
            this.RS485_checkEditControl.LabelText = "CheckEditControl";
            this.RS485_checkEditControl.Location = new System.Drawing.Point(12, 68);
            this.RS485_checkEditControl.MinimumSize = new System.Drawing.Size(84, 24);
            this.RS485_checkEditControl.Name = "RS485_checkEditControl";
            this.RS485_checkEditControl.Size = new System.Drawing.Size(132, 24);
            this.RS485_checkEditControl.TabIndex = 1;

            this.Profibus_checkEditControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Profibus_checkEditControl.Appearance.Options.UseBackColor = true;
            this.Profibus_checkEditControl.Checked = false;
            this.Profibus_checkEditControl.ControlHeight = 20;
            this.Profibus_checkEditControl.ControlSize = new System.Drawing.Size(108, 20);
            this.Profibus_checkEditControl.ControlWidth = 108;
            this.Profibus_checkEditControl.DataValue = null;
            this.Profibus_checkEditControl.LabelText = "CheckEditControl";
            this.Profibus_checkEditControl.Location = new System.Drawing.Point(12, 12);
            this.Profibus_checkEditControl.MinimumSize = new System.Drawing.Size(84, 24);
            this.Profibus_checkEditControl.Name = "Profibus_checkEditControl";
            this.Profibus_checkEditControl.Size = new System.Drawing.Size(132, 24);
            this.Profibus_checkEditControl.TabIndex = 0;

            this.Profibus_layoutControlItem.Control = this.Profibus_checkEditControl;
            this.Profibus_layoutControlItem.CustomizationFormText = "Profibus_layoutControlItem";
            this.Profibus_layoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.Profibus_layoutControlItem.Name = "Profibus_layoutControlItem";
            this.Profibus_layoutControlItem.Size = new System.Drawing.Size(136, 28);
            this.Profibus_layoutControlItem.Text = "Profibus_layoutControlItem";
            this.Profibus_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Profibus_layoutControlItem.TextToControlDistance = 0;
            this.Profibus_layoutControlItem.TextVisible = false;

            this.AN_layoutControlItem.Control = this.AN_checkEditControl;
            this.AN_layoutControlItem.CustomizationFormText = "AN_layoutControlItem";
            this.AN_layoutControlItem.Location = new System.Drawing.Point(0, 28);
            this.AN_layoutControlItem.Name = "AN_layoutControlItem";
            this.AN_layoutControlItem.Size = new System.Drawing.Size(301, 28);
            this.AN_layoutControlItem.Text = "AN_layoutControlItem";
            this.AN_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AN_layoutControlItem.TextToControlDistance = 0;
            this.AN_layoutControlItem.TextVisible = false;

            this.RS485_layoutControlItem.Control = this.RS485_checkEditControl;
            this.RS485_layoutControlItem.CustomizationFormText = "RS485_layoutControlItem";
            this.RS485_layoutControlItem.Location = new System.Drawing.Point(0, 56);
            this.RS485_layoutControlItem.Name = "RS485_layoutControlItem";
            this.RS485_layoutControlItem.Size = new System.Drawing.Size(301, 28);
            this.RS485_layoutControlItem.Text = "RS485_layoutControlItem";
            this.RS485_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.RS485_layoutControlItem.TextToControlDistance = 0;
            this.RS485_layoutControlItem.TextVisible = false;

            this.Adres_layoutControlItem.Control = this.Adres_labeledEditControl;
            this.Adres_layoutControlItem.CustomizationFormText = "Adres_layoutControlItem";
            this.Adres_layoutControlItem.Location = new System.Drawing.Point(136, 0);
            this.Adres_layoutControlItem.Name = "Adres_layoutControlItem";
            this.Adres_layoutControlItem.Size = new System.Drawing.Size(165, 28);
            this.Adres_layoutControlItem.Text = "Adres_layoutControlItem";
            this.Adres_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Adres_layoutControlItem.TextToControlDistance = 0;
            this.Adres_layoutControlItem.TextVisible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Main_layoutControl);
            this.DoubleBuffered = true;
            this.Name = "DodatkowyModulKomunikacyjnyPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            ((System.ComponentModel.ISupportInitialize)(this.Main_layoutControl)).EndInit();
            this.Main_layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Main_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Profibus_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AN_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RS485_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Adres_layoutControlItem)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
