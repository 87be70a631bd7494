/*
 * Base panel for one PUEHY_Device: Slownik and SlownikChanged forward to the device, and a device
 * SlownikChanged calls UpdateTexts. Setting Active to true calls Reload; subclasses override both.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using taldaNia;

namespace Display.PUEHY
{
    public class PUEHY_BasicPanel : XtraUserControl, ITranslatable
    {
        private PUEHY_Device _device;
        private bool _active = false;

        /// <summary>
        /// Leaves _device null, so Slownik reads null and event subscriptions are silently dropped.
        /// </summary>
        public PUEHY_BasicPanel()
        {
        }

        public PUEHY_BasicPanel(PUEHY_Device device)
        {
            this._device = device;
            // The handler ignores its arguments and refreshes this panel's texts.
            _device.SlownikChanged += (ITranslatable s, Lang e) => UpdateTexts();
        }

        public PUEHY_Device Device { get { return _device; } }

        public virtual bool Active 
        {
            get { return _active; }
            set
            {
                // Reload runs on every set to true, even if the panel is already active; false
                // only stores the flag.
                _active = value;
                if (_active)
                    Reload();
            }
        }

        public virtual void Reload()
        {
            
        }

        public Lang Slownik
        {
            get  { return Device == null ? null : Device.Slownik; }
            set
            {
                // A null value or a missing device leaves the current Slownik unchanged.
                if (value == null || Device == null)
                    return;
                Device.Slownik = value;
            }
        }

        public virtual string SlownikSection
        {
            // Defaults to the runtime type's full name, so each subclass gets its own section.
            get { return this.GetType().FullName; }
        }

        /// <summary>The pages call the Enum_Texts extension without "this.".</summary>
        protected System.Collections.Generic.Dictionary<T, string> Enum_Texts<T>() => Display.Static.KBTranslationExtensions.Enum_Texts<T>(this);

        public event OnSlownikChange SlownikChanged
        {
            add
            {
                if (_device == null)
                    return;
                _device.SlownikChanged += value;
            }
            remove
            {
                if (_device == null)
                    return;
                _device.SlownikChanged -= value;
            }
        }

        protected virtual void UpdateTexts()
        {

        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PUEHY_BasicPanel
            // 
            this.DoubleBuffered = true;
            this.Name = "PUEHY_BasicPanel";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);

        }
    }
}
