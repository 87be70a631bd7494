using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.Controler;
using Display;
using MiroVex.Helpers.KBExtensions;
using MiroVex.Static;
using Pue7;
using Pue7.ConfigSingleton;
using taldaNia;
using MiroVex;
using Display.WLC.Controler;
using DatabaseModel.WLC.DataSet;

namespace Display.WLC.View.BaseControl
{
    /// <summary>
    /// Base for the WLC settings panels. It holds the device, its data set and the config, and it
    /// reapplies translations whenever the device's dictionary changes.
    /// </summary>
    public class BaseControl : XtraUserControl, ITranslatable
    {
        #region Private properties
        /// <summary>
        /// Shows if user can see/use this form
        /// </summary>
        private Boolean _active;
        /// <summary>
        /// Reference to main device
        /// </summary>
        protected Device _device;

        protected DatabaseModel.WLC.DataSet.WLC_DataSet _dataSet;
        /// <summary>
        /// Reference to config class
        /// </summary>
        protected Config _config;        
        #endregion

        #region Protected readonly fields
        /// <summary>
        /// Property which says wheter labeltext has to be updated when labeltext is set (e.g. LabelText == "(TEXT)"-> _lableTextTemplate => "(TEXT):"
        /// </summary>
        protected readonly String _lableTextTemplate;
        #endregion

        #region Constructors
        public BaseControl()
            : base()
        {
            InitializeComponent();
            _lableTextTemplate = "{0}:";
        }

        public BaseControl(Device device)
            : this()
        {            
            _config = Config.Instnce;
            _device = device;            
            // The device must be a WLC_Device. Any other Device makes this line throw
            // NullReferenceException.
            _dataSet = (device as WLC_Device).DataSet;
            // Subscribing to the device event lets every panel retranslate, both labels and data,
            // when the language is changed anywhere. The handler is never removed, so the device
            // keeps a reference to this control.
            _device.SlownikChanged += new OnSlownikChange(_device_SlownikChanged);                        
        }
        #endregion
        #region Interface overriding
        //Device.Lang stores translator. Here we overrides Slownik to translate our form
        //And it connects to events to update language
        public Lang Slownik
        {
            get
            {
                if (_device == null) return null;
                return _device.Slownik;
            }
            // A null value is ignored, so the current dictionary cannot be cleared through a
            // panel.
            set
            {
                if (value == null || _device == null) return;
                _device.Slownik = value;
            }
        }

        public String SlownikSection
        {
            get
            {
                // Each concrete panel type gets its own dictionary section, named by its full type
                // name.
                return this.GetType().FullName;
            }
        }
        /// <summary>
        /// This event is never raised here. Panels react to the device's event instead.
        /// </summary>
        public event OnSlownikChange SlownikChanged;

        void _device_SlownikChanged(ITranslatable translatable, Lang dictionary)
        {            
            UpdateLanguage();
            UpdateDataLanguage();
        }

        #endregion
        #region Interface       

        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        public virtual void RefreshControls()
        {
        }

        /// <summary>
        /// Method updates language
        /// </summary>
        protected virtual void UpdateLanguage()
        {
        }

        /// <summary>
        /// Update language to datagridview
        /// </summary>
        protected virtual void UpdateDataLanguage()
        {

        }
        #endregion

        #region Protected methods
        //Next methods: obtain parameter from sender and assign to paramToSet; if doesnt possible - refresh sender(return parameter to sender)

        /// <summary>
        /// Tries to set paramToSet val(int) for TextEdit sender 
        /// After obtain -> return parameter to sender
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="paramToSet"></param>
        protected void SetValueFromTextEditSender(object sender, ref int paramToSet)
        {
            // Input that cannot be parsed puts the previous value back into the editor, so the
            // field never shows text that the setting does not hold.
            if (!(sender is TextEdit)) return;
            TextEdit te = sender as TextEdit;

            int res;
            if (int.TryParse(te.Text, out res)) { paramToSet = res; }
            else { te.Text = paramToSet.ToString(); }
        }

        protected void SetValueFromTextEditSender(object sender, ref byte paramToSet)
        {
            if (!(sender is TextEdit)) return;
            TextEdit te = sender as TextEdit;

            byte res;
            // Values outside 0..255 also fail to parse and are reverted.
            if (byte.TryParse(te.Text, out res)) { paramToSet = res; }
            else { te.Text = paramToSet.ToString(); }
        }

        protected void SetValueFromTextEditSender(object sender, ref float paramToSet)
        {
            if (!(sender is TextEdit)) return;
            TextEdit te = sender as TextEdit;

            float res;
            // The current culture is used for parsing, so the decimal separator must match the
            // Windows regional settings.
            if (float.TryParse(te.Text, out res)) { paramToSet = res; }
            else { te.Text = paramToSet.ToString(); }
        }

        protected void SetValueFromTextEditSender(object sender, ref double paramToSet)
        {
            if (!(sender is TextEdit)) return;
            TextEdit te = sender as TextEdit;

            double res;
            if (double.TryParse(te.Text, out res)) { paramToSet = res; }
            else { te.Text = paramToSet.ToString(); }
        }

        protected void SetValueFromLookUpEditSender<T> (object sender, ref T paramToSet, IEnumEdit<T> ienum) where T : struct
        {
            KBComboControl kbCombo;
            // Nothing is assigned when the combo has no selection or the editor is not hosted in a
            // KBComboControl.
            if (LookUpEditSenderIsNotValid(sender, out kbCombo)) { return; }

            paramToSet = kbCombo.GetSelectedItem<T>(ienum);
        }

        /// <summary>
        /// Method prepares label text, which must be set to control
        /// In general, labletext is: variableinRESOURCESEtxt + ':'
        /// </summary>
        /// <param name="labelText"></param>
        /// <returns></returns>
        protected String PrepareLabelText(String labelText)
        {
            // Adds the colon suffix, so "Address" becomes "Address:". A null text throws instead
            // of yielding ":".
            if (labelText == null) throw new ArgumentNullException();
            return String.Format(_lableTextTemplate, labelText);
        }
        protected void PrepareLabelText(KBControl control, Etxt enumParam)
        {
            control.LabelText = PrepareLabelText(Pue7.Txt.Get(enumParam));
        }
        /// <summary>
        /// Method checks some statement if LookUpEdit sender is not valid. Statement is valid, if:
        /// - sender is not null
        /// - sender is correct LookUpEdit
        /// - LookUpEdit is child of KBComboControl
        /// - selected value of LookUpEdit is not null
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="comboControl"></param>
        /// <returns></returns>
        protected Boolean LookUpEditSenderIsNotValid(object sender, out KBComboControl comboControl)
        {
            if (!(sender is LookUpEdit))
            {
                comboControl = null;
                return true;
            }
            LookUpEdit combo = sender as LookUpEdit;
            if (combo == null)
            {
                comboControl = null;
                return true;
            }

            if (combo.Parent == null || !(combo.Parent is KBComboControl))
            {
                comboControl = null;
                return true;
            }

            comboControl = combo.Parent as KBComboControl;

            if (comboControl.IsNotSelectedValue()) { return true; }
            return false;
        }        
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region  Windows generated Class
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseControl";
            this.Size = new System.Drawing.Size(621, 460);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
