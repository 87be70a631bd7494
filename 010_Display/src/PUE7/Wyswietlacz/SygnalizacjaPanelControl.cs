/*
 * Builds an editor panel for the diode bar graph settings in
 * waga.Params.GlobalBargrafConfig.DiodesBargraf. It covers two EBargrafSygnalizacja mode
 * selectors, three threshold colours, a gradient checkbox, and background and frame colours. The
 * constructor reads each current value and pairs it with a callback that writes an edited value
 * straight back into the shared Parameters object. It collects the eight editors into one list and
 * hands that list to the docked CustomListEditControl. Every callback also sets
 * PoloczenieClass.Transmited for Part.DisplayOne to false, the same entry the linear bar graph
 * panel resets. InitializeComponent has to run first because it creates the list control.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Rendatro.Devices.Database.Parameters;
using DevicesControls;
using System.Windows.Forms;
using Translations;
using PoloczenieLibrary;

namespace Display.PUE7.Wyswietlacz
{
    public class SygnalizacjaPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        public SygnalizacjaPanelControl(Rendatro.Devices.Database.Parameters.Parameters waga = null)
        {
            InitializeComponent();

            (this.Main_customListEditControl.MainGroup as DevExpress.XtraLayout.LayoutGroup).GroupBordersVisible = false;

            // A null Parameters object leaves the panel empty, because SetDataList is never
            // called.
            if (waga == null)
                return;

            // Filled in a fixed order: two mode selectors, three threshold colours, the gradient
            // checkbox, then background and frame colours.
            List<CustomEditControl> CustomControlList = new List<CustomEditControl>();

            {
                // Read once as the editor's starting value. Edits reach DiodesBargraf only through
                // the callback, not through this local.
                var data = waga.Params.GlobalBargrafConfig.DiodesBargraf.WaitForStableMinMax;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EBargrafSygnalizacja val;
                    // TryParse accepts the value's member name or a numeric string, so "1" becomes
                    // (EBargrafSygnalizacja)1. The return value is ignored, so a failed parse
                    // stores the enum's zero value.
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EBargrafSygnalizacja>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.DiodesBargraf.WaitForStableMinMax = val;
                    // The key is Part.DisplayOne even though this panel edits DiodesBargraf; every
                    // callback in all three panels resets this same entry.
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });
                // The two mode selectors take their name list from
                // TranslationEBargrafSygnalizacja, while the colour editors below use
                // TranslationEcolors. Each editor therefore gets the list that belongs to the enum
                // its callback parses.
                var listname = BargrafPanelControl.TranslationEBargrafSygnalizacja();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SygnalizacjaPanelControl.Tryb działania progów MIN, MAX:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.DiodesBargraf.WaitForStableOK;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EBargrafSygnalizacja val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EBargrafSygnalizacja>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.DiodesBargraf.WaitForStableOK = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });
                var listname = BargrafPanelControl.TranslationEBargrafSygnalizacja();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SygnalizacjaPanelControl.Tryb działania progu OK:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.DiodesBargraf.brushMin;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    // Same parse rule for EColors: a member name or a number such as "3" parses,
                    // and anything else leaves val at zero, which is then written to brushMin.
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.DiodesBargraf.brushMin = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });
                var listname = BargrafPanelControl.TranslationEcolors();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SygnalizacjaPanelControl.Kolor sygnalizacji progu Min:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.DiodesBargraf.brushOK;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    // brushOK here sits directly under the "progu OK" label. In the linear panel
                    // that label is bound to brushValueCorrect instead.
                    waga.Params.GlobalBargrafConfig.DiodesBargraf.brushOK = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });
                var listname = BargrafPanelControl.TranslationEcolors();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SygnalizacjaPanelControl.Kolor sygnalizacji progu OK:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.DiodesBargraf.brushMax;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.DiodesBargraf.brushMax = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });

                var listname = BargrafPanelControl.TranslationEcolors();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SygnalizacjaPanelControl.Kolor sygnalizacji progu Max:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                LabeledCheckEditControl BajerControl = new LabeledCheckEditControl()
                {
                    LabelText = TransDict.Slownik.Translate("ID.SygnalizacjaPanelControl.Gradient")
                };

                // The box starts ticked only when bajer equals ENoYes.Yes, and every other value
                // shows unticked.
                BajerControl.SetData(
                    waga.Params.GlobalBargrafConfig.DiodesBargraf.bajer == ENoYes.Yes,
                    "Checked",
                    new CustomEditControl.UpdateSource((x) => {
                        // x must be a boxed bool, or the cast throws. Ticked stores ENoYes.Yes and
                        // unticked stores ENoYes.No.
                        waga.Params.GlobalBargrafConfig.DiodesBargraf.bajer = ((bool)x == true) ? ENoYes.Yes : ENoYes.No;
                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                    }));

                CustomControlList.Add(BajerControl);
            }
            {
                // Background and frame colour come after the gradient checkbox in the list, unlike
                // the linear panel, where the background editors come before it.
                var data = waga.Params.GlobalBargrafConfig.DiodesBargraf.BackGround;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.DiodesBargraf.BackGround = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });

                var listname = BargrafPanelControl.TranslationEcolors();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SygnalizacjaPanelControl.Kolor tła:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.DiodesBargraf.pen;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    // pen is the field shown under the frame-colour label ("Kolor ramki").
                    waga.Params.GlobalBargrafConfig.DiodesBargraf.pen = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });

                var listname = BargrafPanelControl.TranslationEcolors();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SygnalizacjaPanelControl.Kolor ramki:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }

            // All eight editors are handed over in one call, after the list is complete.
            this.Main_customListEditControl.SetDataList(CustomControlList);
        }

        private System.ComponentModel.IContainer components = null;
        private DevicesControls.CustomListEditControl Main_customListEditControl;

        /// <summary>
        /// Disposes the designer container if present, then defers to the base control, whose
        /// disposal also disposes child controls.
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
        /// Creates and docks the list control under SuspendLayout, then adds it to this panel.
        /// ResumeLayout(false) resumes layout without an immediate pass. Fill docking overrides the
        /// 10x10 sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.Main_customListEditControl = new DevicesControls.CustomListEditControl();
            this.SuspendLayout();
            // 
            // Main_customListEditControl
            // 
            this.Main_customListEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_customListEditControl.Location = new System.Drawing.Point(0, 0);
            this.Main_customListEditControl.Name = "Main_customListEditControl";
            this.Main_customListEditControl.Size = new System.Drawing.Size(10, 10);
            this.Main_customListEditControl.TabIndex = 0;
            // 
            // SygnalizacjaPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Main_customListEditControl);
            this.DoubleBuffered = true;
            this.Name = "SygnalizacjaPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }
    }
}
