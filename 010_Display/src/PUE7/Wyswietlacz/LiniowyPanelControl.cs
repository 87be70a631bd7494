/*
 * Builds an editor panel for the linear bar graph's colour and gradient settings in
 * waga.Params.GlobalBargrafConfig.LinearBargraf. The constructor reads each setting's current
 * value and pairs it with a callback that writes an edited value straight back into the shared
 * Parameters object. It collects one editor per setting into a list and hands that list to the
 * docked CustomListEditControl in a single call. Every callback also sets the
 * PoloczenieClass.Transmited entry for Part.DisplayOne to false. InitializeComponent must run
 * first because it creates the list control the constructor then configures.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Rendatro.Devices.Database.Parameters;
using Translations;
using DevicesControls;
using System.Windows.Forms;
using PoloczenieLibrary;

namespace Display.PUE7.Wyswietlacz
{
    public class LiniowyPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        public LiniowyPanelControl(Rendatro.Devices.Database.Parameters.Parameters waga = null)
        {
            InitializeComponent();

            (this.customListEditControl1.MainGroup as DevExpress.XtraLayout.LayoutGroup).GroupBordersVisible = false;

            // Without a Parameters object the panel stays empty: no editors are built and
            // SetDataList is never reached.
            if (waga == null)
                return;

            // Filled in the order below, five colour editors and then the gradient checkbox, and
            // passed on in that order.
            List<CustomEditControl> CustomControlList = new List<CustomEditControl>();
            
            {
                // Read once here as the editor's starting value. Later edits reach the model only
                // through the callback, so the model and this local can differ after an edit.
                var data = waga.Params.GlobalBargrafConfig.LinearBargraf.brushMin;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    // x.ToString() gives a member name or a number, and TryParse accepts either;
                    // for example, "2" becomes (EColors)2. The return value is ignored, so on a
                    // failed parse val keeps the enum's zero value, and that value is what gets
                    // stored.
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.LinearBargraf.brushMin = val;
                    // Each editor in this panel resets this same shared entry, so any single edit
                    // marks Part.DisplayOne as false in PoloczenieClass.Transmited.
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });

                // Each block calls this again, so every editor gets its own result rather than a
                // shared list.
                var listname = BargrafPanelControl.TranslationEcolors();

                EnumEditControl EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.LiniowyPanelControl.Kolor sygnalizacji progu Min:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }

            {
                // brushValueCorrect, not brushOK, is the field behind the "progu OK" threshold
                // label. brushOK is edited further down, under the label for the OK range
                // background.
                var data = waga.Params.GlobalBargrafConfig.LinearBargraf.brushValueCorrect;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.LinearBargraf.brushValueCorrect = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });

                var listname = BargrafPanelControl.TranslationEcolors();

                EnumEditControl EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.LiniowyPanelControl.Kolor sygnalizacji progu OK:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.LinearBargraf.brushMax;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.LinearBargraf.brushMax = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });

                var listname = BargrafPanelControl.TranslationEcolors();

                EnumEditControl EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.LiniowyPanelControl.Kolor sygnalizacji progu Max:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                // brushBackGround is the field shown under the label for the background of the
                // Min–Max range.
                var data = waga.Params.GlobalBargrafConfig.LinearBargraf.brushBackGround;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.LinearBargraf.brushBackGround = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });

                var listname = BargrafPanelControl.TranslationEcolors();

                EnumEditControl EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.LiniowyPanelControl.Kolor tła zakresu Min Max:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.LinearBargraf.brushOK;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.LinearBargraf.brushOK = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });

                var listname = BargrafPanelControl.TranslationEcolors();

                EnumEditControl EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.LiniowyPanelControl.Kolor tła zakresu OK:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                LabeledCheckEditControl BajerControl = new LabeledCheckEditControl()
                {
                    LabelText = TransDict.Slownik.Translate("ID.LiniowyPanelControl.Gradient")
                };

                // The checkbox starts checked only when bajer is ENoYes.Yes and shows unchecked
                // for any other value.
                BajerControl.SetData(
                    waga.Params.GlobalBargrafConfig.LinearBargraf.bajer == ENoYes.Yes,
                    "Checked",
                    new CustomEditControl.UpdateSource((x) => {
                        // x must be a boxed bool, or the cast throws. True stores ENoYes.Yes and
                        // false stores ENoYes.No, so unticking overwrites any earlier non-Yes
                        // value with No.
                        waga.Params.GlobalBargrafConfig.LinearBargraf.bajer = ((bool)x == true) ? ENoYes.Yes : ENoYes.No;
                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                    }));

                CustomControlList.Add(BajerControl);
            }

            // All six editors are handed over in one call, and nothing is added to the list
            // afterwards.
            this.customListEditControl1.SetDataList(CustomControlList);
        }

        private System.ComponentModel.IContainer components = null;
        private DevicesControls.CustomListEditControl customListEditControl1;

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base control run its own
        /// disposal, which also disposes child controls such as the list control.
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
        /// Creates the list control, docks it to fill this panel, and adds it while layout is
        /// suspended. ResumeLayout(false) then resumes layout without forcing an immediate pass.
        /// The 10x10 sizes give way to docking once the panel gets its real size.
        /// </summary>
        private void InitializeComponent()
        {
            this.customListEditControl1 = new DevicesControls.CustomListEditControl();
            this.SuspendLayout();
            // 
            // customListEditControl1
            // 
            this.customListEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customListEditControl1.Location = new System.Drawing.Point(0, 0);
            this.customListEditControl1.Name = "customListEditControl1";
            this.customListEditControl1.Size = new System.Drawing.Size(10, 10);
            this.customListEditControl1.TabIndex = 0;
            // 
            // LiniowyPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.customListEditControl1);
            this.DoubleBuffered = true;
            this.Name = "LiniowyPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }
    }
}
