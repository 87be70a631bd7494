using System.ComponentModel;
using DevExpress.XtraEditors;
using Display.Model;
using taldaNia;

namespace Display.Controler
{
    /// <summary>
    /// Base of every device controller (PUE HY, GARLEVIA, GALNOTIA, R, WLC): it holds the two panels
    /// of the main window that the controller fills (the menu on the left, the pages on the right),
    /// the last weight read and the dictionary the controller's pages are translated with.
    /// </summary>
    public abstract class Device : ITranslatable, INotifyPropertyChanged
    {
        private Lang _slownik;

        protected Device(PanelControl menu, PanelControl main)
        {
            MenuPanel = menu;
            MainPanel = main;
        }

        public PanelControl MenuPanel { get; set; }

        public PanelControl MainPanel { get; private set; }

        /// <summary>The last weight read by GetWeight; each controller keeps its own Weighting type here.</summary>
        public Weighting Weight { get; set; }

        /// <summary>Puts the controller's menu (and its first page) into the panels.</summary>
        public abstract void LoadPanels();

        /// <summary>Reads the current weight from the device into Weight; false when it could not be read.</summary>
        public abstract bool GetWeight();

        /// <summary>Reads the parameters from the device.</summary>
        public virtual bool Load()
        {
            return false;
        }

        /// <summary>Sends the parameters to the device.</summary>
        public virtual bool Save()
        {
            return false;
        }

        /// <summary>Loads the parameters from bytes saved by SaveToMemory (a file or a memory copy).</summary>
        public virtual bool LoadFromMemory(string typ, byte[] memory, bool fromfile = false)
        {
            return false;
        }

        /// <summary>The parameters as bytes, as written to a parameter file.</summary>
        public virtual byte[] SaveToMemory()
        {
            return null;
        }

        public Lang Slownik
        {
            get { return _slownik; }
            set
            {
                _slownik = value;
                SlownikChanged?.Invoke(this, value);
            }
        }

        public virtual string SlownikSection { get { return GetType().FullName; } }

        public event OnSlownikChange SlownikChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
