/*
 * Progress window for the file-update step, built on the downloading window, with its button
 * hidden.
 */
using System.Windows.Forms;
using Updater.Interfaces;

namespace Updater.Monits
{
    public partial class UpdatingMonit : DownloadingMonit
    {
        public UpdatingMonit(string path = "")
            : base(path)
        {
            InitializeComponent();

            // Hides the button inherited from the base window; the Slownik setter still sets its
            // text.
            Button.Visible = false;
        }

        /// <summary>
        /// The setter stores the dictionary and then rewrites every visible text, so switching
        /// language refreshes the window at once.
        /// </summary>
        override public taldaNia.Lang Slownik
        {
            set
            {
                slownik = value;

                this.MainText = this.Translate("Actualization", "Aktualizacja ...");
                this.SetText();
                this.CaptionText = this.Translate("Actualization.Caption", "Aktualizacja");
                this.Button.Text = this.Translate("CancelButton", "Anuluj");
            }
            get { return slownik; }
        }

        override public string SlownikSection { get { return "UpdatingMonit"; } }

        override protected void SetText()
        {
            // For example, Done 3 and Total 10 give "<Uploaded> 3 <From> 10", with each bracketed
            // word translated.
            this.SecondText = this.Translate("Uploaded", "Zaktualizowano") + " " + this.Done + " " + this.Translate("From", "z") + " " + this.Total;
        }
    }
}
