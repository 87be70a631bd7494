/*
 * Lets the user choose which working modes are available, one check box per entry of
 * Display.MasterModDost. The constructor builds and binds 17 boxes, removes eight of them, and
 * hands the remaining nine to a CustomListEditControl that fills the panel. Toggling a shown box
 * writes Yes or No at its index and marks ADDITIONAL_INTERFACE_INFO as not transmitted. Without a
 * Parameters object, the panel stays empty.
 */
using DevicesControls;
using Rendatro.Devices.Database.Parameters;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Display.PUE7.Globalne
{
    using DevExpress.XtraEditors;

    public class DostepnoscModowPracyPanelControl : XtraUserControl
    {
        #region FIELDS
        /// <summary>
        /// Holds MasterModDost. It is set only when a non-null object is passed in.
        /// </summary>
        private Parameters waga;
        /// <summary>
        /// Created by the constructor, and only when waga is not null.
        /// </summary>
        CustomListEditControl customListEditControl1;
        private System.ComponentModel.IContainer components = null;
        #endregion FIELDS

        #region CONSTRUCTORS
        public DostepnoscModowPracyPanelControl(Parameters waga = null)
        {
            InitializeComponent();

            // With no parameters, no boxes or list are created.
            if (waga == null) return;
            this.waga = waga;

            // Requires MasterModDost to hold at least 17 entries, since indices 0 to 16 are read.
            CheckEditControl[] controls = new CheckEditControl[17];
            for (int i = 0; i < controls.Length; i++)
            {
                // The loop variable is shared by all iterations, so each setter needs its own
                // copy. Capturing i would make every setter write index 17 after the loop ends.
                int index = i;
                controls[i] = new CheckEditControl();
                // The setter casts the new value to bool, stores Yes for true and No for false at
                // this box's index, and then flags the part for retransmission.
                controls[i].SetData(this.waga.Params.Display.MasterModDost[i] == ENoYes.Yes, "Checked",
                    (x) => { this.waga.Params.Display.MasterModDost[index] = (bool)x ? ENoYes.Yes : ENoYes.No; PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.ADDITIONAL_INTERFACE_INFO] = false; }, null);
            }

            #region TRANSLATE
            controls[0].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.Ważenie");
            controls[1].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.Liczenie sztuk");
            controls[2].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.Odchyłki");
            controls[3].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.EModKTP");
            controls[4].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.EModKomparator");
            controls[5].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.EModDozowWibr");
            controls[6].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.Waga samochodowa");
            controls[7].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.Dozowanie");
            controls[8].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.Ważenie zwierząt");
            controls[9].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.EModTabletkarka");
            controls[10].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.Gęstość");
            controls[11].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.Receptury");
            controls[12].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.EmodInteraktywny");
            controls[13].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.KTP");
            controls[14].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.");
            controls[15].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.EModSQC");
            controls[16].LabelText = Translations.TransDict.Slownik.Translate("ID.DostepnoscModowPracyPanelControl.Kontrolki.EModTransakcje");
            #endregion

            // The list is a separate copy, so removing items leaves the array and the bindings of
            // the removed boxes intact. Those boxes are simply never shown.
            List<CheckEditControl> list = controls.ToList();

            // Removal is by reference, so the order of removal does not matter. The shown boxes
            // keep array order: indices 0, 1, 2, 6, 7, 8, 10, 11 and 13.
            list.Remove(controls[14]);
            list.Remove(controls[3]);
            list.Remove(controls[4]);
            list.Remove(controls[5]);
            list.Remove(controls[9]);
            list.Remove(controls[12]);
            list.Remove(controls[15]);
            list.Remove(controls[16]);

            customListEditControl1 = new CustomListEditControl();
            customListEditControl1.MainGroup.GroupBordersVisible = false;
            // The list control displays the boxes in the order of this list.
            customListEditControl1.SetDataList(list);

            customListEditControl1.Dock = DockStyle.Fill;

            this.Controls.Add(customListEditControl1);
        }
        #endregion

        #region DESIGNER
        /// <summary>
        /// Disposes the designer container when there is one, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only scaling, double buffering, name and initial size. The list control is added
        /// later by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "DostepnoscModowPracyPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
