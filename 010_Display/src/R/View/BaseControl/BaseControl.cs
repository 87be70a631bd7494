/*
 * Base user control that binds a view to a device, the shared Config instance and the device's
 * R_DataSet, and reruns the language updates whenever the device's dictionary changes. Derived
 * controls override RefreshControls, UpdateLanguage and UpdateDataLanguage. They wire editor
 * events to the SetValue helpers, which copy a parsed or selected value into a field passed by
 * ref. A failed parse restores the field's value in the editor, and an unusable combo leaves the
 * field unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Display.Controler;
using Display.R_Scale.Controler;
using Pue7;
using Pue7.ConfigSingleton;
using taldaNia;
using DevExpress.XtraEditors;
using MiroVex.Helpers.KBExtensions;


namespace Display.R.View.BaseControl
{
    public partial class BaseControl : DevExpress.XtraEditors.XtraUserControl
            , ITranslatable
    {
        private bool _active;
        protected Device _device;
        protected Config _config;
        protected DatabaseModel.R.DataSet.R_DataSet _dataSet;

        /// <summary>
        /// Format for label captions, set to "{0}:" by the parameterless constructor, so
        /// PrepareLabelText("Name") yields "Name:".
        /// </summary>
        protected readonly string _lableTextTemplate;

        public BaseControl()
        {
            InitializeComponent();
            _lableTextTemplate = "{0}:";
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the designer layout and label template
        /// exist before the device is stored; the device is cast to R_Device to reach its DataSet.
        /// </summary>
        public BaseControl(Device device) : this()
        {
            _config = Config.Instnce;
            _device = device;

            _dataSet = (device as R_Device).DataSet;

            // Every dictionary change on the device then calls UpdateLanguage and afterwards
            // UpdateDataLanguage on this control.
            _device.SlownikChanged += _device_SlownikChanged;
        }

        #region Implementation of ITranslatable

        public Lang Slownik
        {
            get { return _device == null ? null : _device.Slownik; }
            set
            {
                // A null dictionary, or a control built without a device, leaves everything
                // unchanged; reads give null without a device.
                if (value == null || _device == null) return;
                _device.Slownik = value;
            }
        }

        public string SlownikSection
        {
            // Uses the runtime type, so each derived control gets its own section name, not the
            // base class's.
            get { return GetType().FullName; }
        }

        public event OnSlownikChange SlownikChanged;

        private void _device_SlownikChanged(ITranslatable translatable, Lang dictionary)
        {
            UpdateLanguage();
            UpdateDataLanguage();
        }

        #endregion
        
        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        public virtual void RefreshControls()
        {
            
        }

        protected virtual void UpdateLanguage()
        {
        }

        protected virtual void UpdateDataLanguage()
        {
        }

        /// <summary>
        /// Stores the sender's text when it parses as an int in the current culture; otherwise the
        /// editor is reset to the current value, so typing "12a" brings back the old number.
        /// Non-TextEdit senders are ignored. The byte, float and double overloads below work the
        /// same way, and a byte text such as "300" is out of range and is reset too.
        /// </summary>
        protected void SetValueFromTextEditSender(object sender, ref int paramToSet)
        {
            if(!(sender is TextEdit)) return;

            TextEdit te = sender as TextEdit;
            int newVal;
            if (int.TryParse(te.Text, out newVal))
            {
                paramToSet = newVal;
            }
            else
            {
                te.Text = paramToSet.ToString();
            }

        }

        protected void SetValueFromTextEditSender(object sender, ref byte paramToSet)
        {
            if (!(sender is TextEdit)) return;

            TextEdit te = sender as TextEdit;
            byte newVal;
            if (byte.TryParse(te.Text, out newVal))
            {
                paramToSet = newVal;
            }
            else
            {
                te.Text = paramToSet.ToString();
            }

        }

        protected void SetValueFromTextEditSender(object sender, ref float paramToSet)
        {
            if (!(sender is TextEdit)) return;

            TextEdit te = sender as TextEdit;
            float newVal;
            if (float.TryParse(te.Text, out newVal))
            {
                paramToSet = newVal;
            }
            else
            {
                te.Text = paramToSet.ToString();
            }
        }

        protected void SetValueFromTextEditSender(object sender, ref double paramToSet)
        {
            if (!(sender is TextEdit)) return;

            TextEdit te = sender as TextEdit;
            double newVal;
            if (double.TryParse(te.Text, out newVal))
            {
                paramToSet = newVal;
            }
            else
            {
                te.Text = paramToSet.ToString();
            }
        }

        /// <summary>
        /// Leaves paramToSet untouched when LookUpEditSenderIsNotValid reports the sender unusable;
        /// otherwise the parent combo's GetSelectedItem supplies the value.
        /// </summary>
        protected void SetValueFromLookUpEditSender<T>(object sender, ref T paramToSet, IEnumEdit<T> ienum) where T : struct
        {
            MiroVex.KBComboControl comboControl;
            if (LookUpEditSenderIsNotValid(sender, out comboControl)) return;

            paramToSet = comboControl.GetSelectedItem<T>(ienum);
        }

        protected string PrepareLabelText(string labelText)
        {
            // A null caption throws rather than being formatted as an empty string.
            if(labelText == null) throw new ArgumentNullException();

            return string.Format(_lableTextTemplate, labelText);
        }

        protected void PrepareLabelText(MiroVex.KBControl control, Etxt enumParam)
        {
            control.LabelText = PrepareLabelText(Txt.Get(enumParam));
        }

        /// <summary>
        /// Returns true when the sender is unusable: not a LookUpEdit, a parent that is not a
        /// KBComboControl, or a combo reporting no selected value. comboControl is null in the
        /// first two cases but set in the last, so check the result before using it.
        /// </summary>
        protected bool LookUpEditSenderIsNotValid(object sender, out MiroVex.KBComboControl comboControl)
        {
            if (!(sender is LookUpEdit))
            {
                comboControl = null;
                return true;
            }

            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null)
            {
                comboControl = null;
                return true;
            }

            if (lookUpEdit.Parent == null || !(lookUpEdit.Parent is MiroVex.KBComboControl))
            {
                comboControl = null;
                return true;
            }

            comboControl = lookUpEdit.Parent as MiroVex.KBComboControl;
            if (comboControl.IsNotSelectedValue()) return true;

            return false;
        }
    }
}
