/*
 * Builds an editor panel for the fast-weighing bar graph settings in
 * waga.Params.GlobalBargrafConfig.FastWeightBargraf. The parameterless constructor only creates
 * the docked list control and hides its group borders. The Parameters constructor chains to it,
 * keeps the reference in a field, and then builds eight editors: two EBargrafSygnalizacja mode
 * selectors, three threshold colours, a gradient checkbox, and background and frame colours. Each
 * editor's callback writes the edited value straight into the shared Parameters object and sets
 * PoloczenieClass.Transmited for Part.DisplayOne to false. The editors are collected into one list
 * and handed over with a single SetDataList call.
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
    public class SzybkieWażenieBargrafPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Used on its own, it gives an empty panel with the list control created and its borders
        /// hidden. The other constructor runs it first through this().
        /// </summary>
        public SzybkieWażenieBargrafPanelControl()
        {
            // Must precede the border line, because it is what creates customListEditControl1.
            InitializeComponent();
            (this.customListEditControl1.MainGroup as DevExpress.XtraLayout.LayoutGroup).GroupBordersVisible = false;
        }

        public SzybkieWażenieBargrafPanelControl(Rendatro.Devices.Database.Parameters.Parameters waga)
            : this()
        {
            // Stored before the null check, so the field holds null when null is passed.
            this.waga = waga;

            // With no Parameters object, the panel stays as the chained constructor left it, with
            // no editors added.
            if (waga == null)
                return;

            // Filled in this order: MIN/MAX mode, OK mode, Min, OK and Max colours, gradient
            // checkbox, background, frame.
            List<CustomEditControl> CustomControlList = new List<CustomEditControl>();
            
            {
                // Starting value only, read once. Edits reach FastWeightBargraf only through the
                // callback.
                var data = waga.Params.GlobalBargrafConfig.FastWeightBargraf.WaitForStableMinMax;
                // Inside this constructor, waga names the parameter, so the callbacks capture the
                // parameter and not the field. Assigning the field later does not redirect them.
                var updateSource = new CustomEditControl.UpdateSource(x=>
                    {
                        Rendatro.Devices.Database.Parameters.EBargrafSygnalizacja val;
                        // TryParse takes a member name or a numeric string, so "0" becomes
                        // (EBargrafSygnalizacja)0. The ignored return value means a failed parse
                        // stores the zero value.
                        Enum.TryParse<Rendatro.Devices.Database.Parameters.EBargrafSygnalizacja>(x.ToString(), out val);
                        waga.Params.GlobalBargrafConfig.FastWeightBargraf.WaitForStableMinMax = val;
                        // Every edit in this panel resets the same shared Part.DisplayOne entry
                        // that the diode and linear panels reset.
                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                    });
                // The mode selectors use the EBargrafSygnalizacja name list, and the colour
                // editors use TranslationEcolors, matching the enum each callback parses.
                var listname = BargrafPanelControl.TranslationEBargrafSygnalizacja();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SzybkieWazenieBargrafPanelControl.Tryb działania progów MIN, MAX:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.FastWeightBargraf.WaitForStableOK;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EBargrafSygnalizacja val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EBargrafSygnalizacja>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.FastWeightBargraf.WaitForStableOK = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });
                var listname = BargrafPanelControl.TranslationEBargrafSygnalizacja();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SzybkieWazenieBargrafPanelControl.Tryb działania progu OK:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.FastWeightBargraf.brushMin;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    // Same rule for EColors: a member name or a number parses, and anything else
                    // leaves val at zero, which is written to brushMin.
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.FastWeightBargraf.brushMin = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });
                var listname = BargrafPanelControl.TranslationEcolors();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SzybkieWazenieBargrafPanelControl.Kolor sygnalizacji progu Min:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.FastWeightBargraf.brushOK;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.FastWeightBargraf.brushOK = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });
                var listname = BargrafPanelControl.TranslationEcolors();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SzybkieWazenieBargrafPanelControl.Kolor sygnalizacji progu OK:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.FastWeightBargraf.brushMax;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.FastWeightBargraf.brushMax = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });

                var listname = BargrafPanelControl.TranslationEcolors();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SzybkieWazenieBargrafPanelControl.Kolor sygnalizacji progu Max:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                LabeledCheckEditControl BajerControl = new LabeledCheckEditControl()
                {
                    LabelText = TransDict.Slownik.Translate("ID.SzybkieWazenieBargrafPanelControl.Gradient")
                };

                BajerControl.SetData(
                    waga.Params.GlobalBargrafConfig.FastWeightBargraf.bajer == ENoYes.Yes ? true : false,
                    "Checked",
                    new CustomEditControl.UpdateSource((x) => {
                        // x must be a boxed bool, or the cast throws. Ticked stores Yes, and
                        // unticked stores No.
                        waga.Params.GlobalBargrafConfig.FastWeightBargraf.bajer = ((bool)x == true) ? ENoYes.Yes : ENoYes.No;
                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                    }));

                CustomControlList.Add(BajerControl);
            }
            {
                // Background and frame colour follow the gradient checkbox, the same order as the
                // diode panel.
                var data = waga.Params.GlobalBargrafConfig.FastWeightBargraf.BackGround;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    waga.Params.GlobalBargrafConfig.FastWeightBargraf.BackGround = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });

                var listname = BargrafPanelControl.TranslationEcolors();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SzybkieWazenieBargrafPanelControl.Kolor tła:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }
            {
                var data = waga.Params.GlobalBargrafConfig.FastWeightBargraf.pen;
                var updateSource = new CustomEditControl.UpdateSource(x =>
                {
                    Rendatro.Devices.Database.Parameters.EColors val;
                    Enum.TryParse<Rendatro.Devices.Database.Parameters.EColors>(x.ToString(), out val);
                    // pen is the field behind the frame-colour label ("Kolor ramki").
                    waga.Params.GlobalBargrafConfig.FastWeightBargraf.pen = val;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.DisplayOne] = false;
                });

                var listname = BargrafPanelControl.TranslationEcolors();

                var EnumControl = EnumEditControl.SetEnumByteControl(
                    data,
                    updateSource,
                    TransDict.Slownik.Translate("ID.SzybkieWazenieBargrafPanelControl.Kolor ramki:"),
                    listname);

                CustomControlList.Add(EnumControl);
            }

            // All eight editors are handed over in one call once the list is complete.
            this.customListEditControl1.SetDataList(CustomControlList);
        }

        /// <summary>
        /// Set only by the Parameters constructor, including to null. It keeps its default null
        /// when the parameterless constructor is used alone.
        /// </summary>
        Rendatro.Devices.Database.Parameters.Parameters waga;

        private System.ComponentModel.IContainer components = null;
        private DevicesControls.CustomListEditControl customListEditControl1;

        /// <summary>
        /// Disposes the designer container if present, then defers to the base control, which also
        /// disposes child controls.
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
        /// Creates the list control, docks it to fill the panel, and adds it while layout is
        /// suspended. ResumeLayout(false) skips an immediate layout pass. Docking replaces the
        /// 10x10 sizes.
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
            // SzybkieWażenieBargrafPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.customListEditControl1);
            this.DoubleBuffered = true;
            this.Name = "SzybkieWażenieBargrafPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }
    }
}
