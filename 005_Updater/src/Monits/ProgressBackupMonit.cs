/*
 * Shows backup progress as a dialog built on DownloadingMonit. Assigning a Lang dictionary fills
 * every caption and button text, while SetText builds the done-of-total line. The button only
 * closes the form, and IMonit is implemented explicitly by forwarding to the form's own members.
 */
using System;
using System.Windows.Forms;
using taldaNia;
using Updater.Interfaces;

namespace Updater.Monits
{
    public partial class ProgressBackupMonit : DownloadingMonit, IMonit, ITranslatable
    {
        public ProgressBackupMonit(string path = "")
        {
            InitializeComponent();
            // Assigning through the property rather than the field runs the setter, so all texts
            // are filled during construction.
            Slownik = new Lang(path);
        }
        public override Lang Slownik
        {
            set
            {
                slownik = value;
                button1.Visible = true;
                SetText();
                MainText = Translate("Backup", "Archiwizacja");
                // This replaces the count text that SetText just wrote, so the count only shows
                // once SetText runs again.
                SecondText = Translate("BackupWait", "Proszę czekać ...");
                CaptionText = Translate("BackupCaption", "Archiwizacja");
                Button.Text = Translate("BackupButton", "Anuluj");
            }
            get
            {
                return slownik;
            }
        }
        public override string SlownikSection
        {
            get
            {
                return "ProgressBackupMonit";
            }
        }
        protected override void SetText()
        {
            // For example, Done 3 and Total 10 give the two translated words with "3" and "10"
            // between them, joined by single spaces.
            SecondText = Translate("BackupDone", "Zarchiwizowano") + " " + Done + " " +
                Translate("From", "z") + " " + Total;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region IMonit
        /// <summary>
        /// Handlers added through IMonit are attached to the form's own FormClosed event.
        /// </summary>
        event FormClosedEventHandler IMonit.FormClosed
        {
            add { FormClosed += value; }
            remove { FormClosed -= value; }
        }
        bool IMonit.IsDisposed
        {
            get
            {
                return this.IsDisposed;
            }
        }
        DialogResult IMonit.DialogResult
        {
            get
            {
                return DialogResult;
            }
            set
            {
                DialogResult = value;
            }
        }
        #endregion
    }
}
