/*
 * Base class for editor panels that share one device and the configuration singleton. The device
 * constructor subscribes to the device's dictionary-change event, so a language switch calls
 * UpdateLanguage and then UpdateDataLanguage, which subclasses override. Protected helpers read a
 * value from the editor that raised an event. Numeric text is parsed into a ref field, and the
 * text is reset to the field's current value when parsing fails. A look-up editor is used only
 * when it sits directly in a combo control that has a selection.
 */
using System;
using System.Windows.Forms;
using Display.Controler;
using MiroVex.Helpers.KBExtensions;
using Pue7;
using Pue7.ConfigSingleton;

namespace Display.GARLEVIA.View.BaseControl
{
    /// <summary>
    /// Base for GARLEVIA editor panels: holds the device and shared Config and supplies parsing
    /// helpers for editor events.
    /// </summary>
    public class BaseControl : DevExpress.XtraEditors.XtraUserControl, taldaNia.ITranslatable
    {
        #region Members
        bool _active;

        protected Device _device;
        protected Config _config;

        /// <summary>
        /// Set to "{0}:" by the parameterless constructor, so PrepareLabelText appends a colon.
        /// </summary>
        protected readonly string _lableTextTemplate;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Events
        private taldaNia.OnSlownikChange _SlownikChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Returns null when the panel was built without a device. The setter silently ignores a
        /// null value or a missing device.
        /// </summary>
        public taldaNia.Lang Slownik { get { return _device == null ? null : _device.Slownik;}
            set
            {
                if (value == null || _device == null) return;
                _device.Slownik = value;
            }
        }

        /// <summary>
        /// Uses the runtime type, so a derived panel reports its own full name rather than
        /// BaseControl's.
        /// </summary>
        public string SlownikSection { get { return this.GetType().FullName; } }
        public event taldaNia.OnSlownikChange SlownikChanged
        {
            add { _SlownikChanged += value; }
            remove { _SlownikChanged -= value; }
        }
        

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves _device and _config null, so Slownik returns null and its setter does nothing.
        /// </summary>
        public BaseControl()
        {
            InitializeComponent();

            _lableTextTemplate = "{0}:";
        }

        /// <summary>
        /// The chained call runs InitializeComponent and sets the label template first. The device
        /// must not be null, or the subscription throws NullReferenceException.
        /// </summary>
        public BaseControl(Device device):this()
        {
            _config = Config.Instnce;
            _device = device;
            _device.SlownikChanged += _device_SlownikChanged;
        }

        /// <summary>
        /// Static labels are refreshed before data-bound texts; both methods do nothing in this
        /// base class.
        /// </summary>
        void _device_SlownikChanged(taldaNia.ITranslatable translatable, taldaNia.Lang dictionary)
        {
            UpdateLanguage();
            UpdateDataLanguage();
        }
        #endregion

        #region Interface
        /// <summary>
        /// Gdy aktywny - pobieraj nowe nastawy modulu
        /// </summary>
        public bool Active { get { return _active; } set { _active = value; } }

        /// <summary>
        /// Odswierz wszstkie kontrolki:
        /// </summary>
        public virtual void RefreshControls()
        {
        }

        #endregion

        #region Virtual methods

        protected virtual void UpdateLanguage()
        {
        }

        protected virtual void UpdateDataLanguage()
        {
        }

        #endregion
        #region Protected methods

        /// <summary>
        /// For example, text "12" stores 12, while "abc" leaves the field unchanged and puts its
        /// old value back in the editor. A sender that isn't a TextEdit is ignored.
        /// </summary>
        protected void SetValueFromTextEditSender(object sender, ref int paramToSet)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit)) return;

            var textEdit = sender as DevExpress.XtraEditors.TextEdit;

            int value;
            if (int.TryParse(textEdit.Text, out value))
            {
                paramToSet = value;
            }
            else
            {
                textEdit.Text = paramToSet.ToString();
            }
        }

        /// <summary>
        /// Only 0 to 255 parses, so "300" or "-1" is rejected and the editor text is restored.
        /// </summary>
        protected void SetValueFromTextEditSender(object sender, ref byte paramToSet)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit)) return;

            var textEdit = sender as DevExpress.XtraEditors.TextEdit;

            byte value;
            if (byte.TryParse(textEdit.Text, out value))
            {
                paramToSet = value;
            }
            else
            {
                textEdit.Text = paramToSet.ToString();
            }
        }

        /// <summary>
        /// TryParse uses the current culture, so the decimal separator must match it or the old
        /// value is restored.
        /// </summary>
        protected void SetValueFromTextEditSender(object sender, ref float paramToSet)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit)) return;

            var textEdit = sender as DevExpress.XtraEditors.TextEdit;

            float value;
            if (float.TryParse(textEdit.Text, out value))
            {
                paramToSet = value;
            }
            else
            {
                textEdit.Text = paramToSet.ToString();
            }
        }

        /// <summary>
        /// Same culture-dependent parsing as the float overload.
        /// </summary>
        protected void SetValueFromTextEditSender(object sender, ref double paramToSet)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit)) return;

            var textEdit = sender as DevExpress.XtraEditors.TextEdit;

            double value;
            if (double.TryParse(textEdit.Text, out value))
            {
                paramToSet = value;
            }
            else
            {
                textEdit.Text = paramToSet.ToString();
            }
        }

        /// <summary>
        /// The field is written only when LookUpEditSenderIsNotValid returns false. Otherwise
        /// paramToSet keeps its value.
        /// </summary>
        protected void SetValueFromLookUpEditSender<T>(object sender, ref T paramToSet, IEnumEdit<T> ienum)
            where T : struct
        {
            MiroVex.KBComboControl comboControl;
            if (LookUpEditSenderIsNotValid(sender, out comboControl))
            {
                return;
            }

            paramToSet = comboControl.GetSelectedItem<T>(ienum);
        }

        /// <summary>
        /// For example, "Mass" becomes "Mass:". A null argument throws ArgumentNullException.
        /// </summary>
        protected string PrepareLabelText(string labelText)
        {
            if (labelText == null) throw new ArgumentNullException();
            var labelTextTemplate = string.Format(_lableTextTemplate, labelText);

            return labelTextTemplate;
        }

        /// <summary>
        /// Looks up the text for the enum value through Txt.Get, then formats it with the colon
        /// template.
        /// </summary>
        protected void PrepareLabelText(MiroVex.KBControl control, Etxt enumParam)
        {
            control.LabelText = PrepareLabelText(Txt.Get(enumParam));
        }

        /// <summary>
        /// Returns true with a null combo when the sender isn't a LookUpEdit or its direct parent
        /// isn't a KBComboControl. Returns true with the combo set when it has no selected value.
        /// Returns false only when a selection exists.
        /// </summary>
        protected bool LookUpEditSenderIsNotValid(object sender, out MiroVex.KBComboControl comboControl)
        {
            if (!(sender is DevExpress.XtraEditors.LookUpEdit))
            {
                comboControl = null;
                return true;
            }

            var lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lookUpEdit == null)
            {
                comboControl = null;
                return true;

            }

            // Nie wlasciwy sposob pobierania wlasciciela
            if (lookUpEdit.Parent == null || !(lookUpEdit.Parent is MiroVex.KBComboControl))
            {
                comboControl = null;
                return true;
            }

            comboControl = lookUpEdit.Parent as MiroVex.KBComboControl;
            if (comboControl.IsNotSelectedValue())
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseControl";
            this.Size = new System.Drawing.Size(516, 468);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
