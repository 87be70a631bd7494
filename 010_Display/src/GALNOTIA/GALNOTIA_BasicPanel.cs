/*
 * Base panel for device views that exposes a translation dictionary and four binding sources. The
 * constructor that takes a device stores it and points the sources at its Parameters, Linearity,
 * Dynamic and Weight data for derived panels to bind to. The parameterless constructor leaves the
 * device null and the sources without data.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.GALNOTIA.Controler;
using taldaNia;

namespace Display.GALNOTIA
{
    public class GALNOTIA_BasicPanel : XtraUserControl, ITranslatable
    {
        #region Public Properties

        public GALNOTIA_Device Device
        {
            get { return _device; }
        }

        public Lang Slownik
        {
            get { return _slownik; }
            set
            {
                // Null is ignored, so Slownik never becomes null and no change event is raised.
                if (value == null) return;
                _slownik = value;
                if (SlownikChanged != null) SlownikChanged(this, _slownik);
            }
        }

        public virtual string SlownikSection
        {
            // Uses the runtime type's full name, so each derived panel gets its own section unless
            // it overrides this.
            get { return GetType().FullName; }
        }

        #endregion

        #region Public Events

        public event OnSlownikChange SlownikChanged;

        #endregion

        #region Protected Fields

        protected Lang _slownik = new Lang("");

        protected BindingSource bindingSourceParameters = new BindingSource();
        protected BindingSource bindingSourceLinearity = new BindingSource();
        protected BindingSource bindingSourceDynamic = new BindingSource();
        protected BindingSource bindingSourceWeight = new BindingSource();

        #endregion

        #region Private Fields

        private GALNOTIA_Device _device;

        #endregion

        #region Constructors

        public GALNOTIA_BasicPanel()
        {
        }

        /// <summary>
        /// The device must not be null because it is dereferenced immediately.
        /// </summary>
        public GALNOTIA_BasicPanel(GALNOTIA_Device device)
        {
            _device = device;
            bindingSourceParameters.DataSource = device.Parameters;
            bindingSourceLinearity.DataSource = device.Linearity;
            bindingSourceDynamic.DataSource = device.Dynamic;
            bindingSourceWeight.DataSource = device.Weight;

        }

        #endregion
    }
}
