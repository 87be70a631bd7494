using System.Windows.Forms;

namespace UpdaterNamespace
{
    /// <summary>The editor's main window as the update check sees it: the window to show or close.</summary>
    public class WindowUpdater
    {
        public WindowUpdater(Form window)
        {
            Window = window;
        }

        public Form Window { get; private set; }
    }
}
