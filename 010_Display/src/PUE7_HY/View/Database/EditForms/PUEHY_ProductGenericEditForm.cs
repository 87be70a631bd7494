using System.Windows.Forms;
using DatabaseModel.PUE7_HY.DataSet;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Pue7;

namespace Display.PUE7_HY.View.Database.EditForms
{
    /// <summary>
    /// Base of the product edit form: the product record being edited (Record, bound by the
    /// derived form), the panel the derived form puts its editors in (panelControl2) and, under
    /// it, the OK and Cancel buttons that close the dialog.
    /// </summary>
    public class PUEHY_ProductGenericEditForm : XtraForm
    {
        protected PanelControl panelControl2;
        private readonly PanelControl _buttonsPanel = new PanelControl();
        private readonly SimpleButton _okButton = new SimpleButton();
        private readonly SimpleButton _cancelButton = new SimpleButton();

        public PUEHY_ProductGenericEditForm()
        {
            panelControl2 = new PanelControl { Dock = DockStyle.Fill };
            _buttonsPanel.Dock = DockStyle.Bottom;
            _buttonsPanel.Height = 46;
            _okButton.DialogResult = DialogResult.OK;
            _okButton.Dock = DockStyle.Right;
            _cancelButton.DialogResult = DialogResult.Cancel;
            _cancelButton.Dock = DockStyle.Right;
            _buttonsPanel.Controls.Add(_okButton);
            _buttonsPanel.Controls.Add(_cancelButton);
            Controls.Add(panelControl2);
            Controls.Add(_buttonsPanel);
            AcceptButton = _okButton;
            CancelButton = _cancelButton;
        }

        /// <summary>The product being edited; the derived form binds its editors to it.</summary>
        public PUE71_HY_DataSet.ARTICLERow Record { get; set; }

        /// <summary>
        /// The layout of an edit form is fixed: the user can neither rearrange it nor open its
        /// customization menu.
        /// </summary>
        protected static void DefaultSettingsForLayoutControl(LayoutControl layoutControl)
        {
            layoutControl.AllowCustomization = false;
            layoutControl.AllowCustomizationMenu = false;
        }

        /// <summary>Puts the button captions in the current language.</summary>
        protected virtual void UpdateLanguage()
        {
            _okButton.Text = Txt.Get(Etxt.buttonOK);
            _cancelButton.Text = Txt.Get(Etxt.buttonCancel);
        }
    }
}
