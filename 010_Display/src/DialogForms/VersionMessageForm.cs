/*
 * Shows a translated version-mismatch error message using the base message form, then adds a help
 * button to that form's button area. The constructor runs InitializeComponent first, which resizes
 * layout items inherited from the base form, and only then rebuilds the button group. Clicking
 * help picks a Polish or English plain-text help file from the application's startup folder and
 * opens it in a separate, non-modal window owned by this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.DialogForms.Settings;
using static Display.MainForm;
using DevExpress.XtraRichEdit;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Translations;

namespace Display.DialogForms
{
    /// <summary>
    /// Klasa formularza wiadomości.
    /// </summary>
    public class VersionMessageForm : DevicesControls.MessageForm
    {
        /// <summary>
        /// Designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public VersionMessageForm() : base(TransDict.Slownik.Translate("ID.Błąd"), TransDict.Slownik.Translate("ID.Software.Niezgodna wersja."))
        {
            InitializeComponent();
            // Set again here because InitializeComponent assigns the designer name to Text, which
            // would otherwise become the window title.
            this.Text = TransDict.Slownik.Translate("ID.Błąd");
            SetIcon(EIcon.Information);

            // helpButton inicjalizacja
            SimpleButton helpButton = new SimpleButton();
           helpButton.Text = TransDict.Slownik.Translate("ID.Pomoc");
            // The button's default size becomes its minimum, and a maximum height of 0 leaves
            // height unlimited while capping width at 100.
            helpButton.MinimumSize = helpButton.Size;
            helpButton.MaximumSize = new System.Drawing.Size(100, 0);
            helpButton.Click += delegate (object s, EventArgs e)
            {
                // Otwórz plik w nowym oknie
                string path = System.Windows.Forms.Application.StartupPath;

                // Only the PL setting picks the Polish file; every other language falls through to
                // the English one.
                switch (MainForm.Settings.Jezyk)
                {
                    case LanguageSelected.PL:
                        {
                            path += "\\Pl_UpdateHelp.txt";
                            break;
                        }// end case

                    default:
                        {
                            path += "\\En_UpdateHelp.txt";
                            break;
                        }// end case
                }// end switch

                // The file is read as plain text, and Show(this) keeps the form usable while the
                // help window is open.
                Settings.LicenseDisplay fo_licenseDisplay = new Settings.LicenseDisplay(DocumentFormat.PlainText, path, 0.85f);
                fo_licenseDisplay.Show(this);
            };

            LayoutControlItem bt_item = new LayoutControlItem();
            bt_item.TextVisible = false;
            bt_item.Visibility = LayoutVisibility.Always;
            bt_item.Control = helpButton;
            // The empty space item is removed first so that the help button takes its place in the
            // button group.
            this.Button_layoutControlGroup.Remove(this.emptySpaceItem1);
            this.Button_layoutControlGroup.AddItem(bt_item);
        }// end constructor

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form releases its own controls after this class's components.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(711, 88, 470, 350);
            this.layoutControl1.Size = new System.Drawing.Size(402, 218);
            this.layoutControl1.Controls.SetChildIndex(this.labelControl1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.pictureBox1, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Size = new System.Drawing.Size(402, 218);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Location = new System.Drawing.Point(86, 22);
            this.labelControl1.Size = new System.Drawing.Size(294, 1);
            // 
            // Label_layoutControlItem
            // 
            this.Label_layoutControlItem.Location = new System.Drawing.Point(64, 0);
            this.Label_layoutControlItem.Size = new System.Drawing.Size(318, 64);
            // 
            // Button_layoutControlGroup
            // 
            this.Button_layoutControlGroup.Size = new System.Drawing.Size(382, 108);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Size = new System.Drawing.Size(382, 98);
            // 
            // VersionMessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "VersionMessageForm";
            this.ClientSize = new System.Drawing.Size(402, 218);
            this.Name = "VersionMessageForm";
            this.Text = "VersionMessageForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
