/*
 * Builds the editor panel for the external display's settings from a Parameters object: a port
 * chooser and a pattern text field with variables. Each editor's callback writes the edited value
 * back into waga.Params.Extdisplay and sets the Transmited flag for the Sygnalizatory part to
 * false, marking that part as not yet transmitted. The two editors are given one shared width and
 * added as items of layoutControl1, which InitializeComponent must create before the constructor
 * body uses it.
 */
using System;
using Rendatro.Devices.Database.Parameters;
using System.Drawing;
using System.Windows.Forms;

namespace Display.PUE7.Urzadzenia
{
    public partial class WyswietlaczDodatkowyPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        public WyswietlaczDodatkowyPanelControl(Parameters waga)
        {
            InitializeComponent();

            var EnumByteEditControl = DevicesControls.EnumEditControl.SetEnumByteControl(
                waga.Params.Extdisplay.Port,
                x =>
                {
                    // The generic Enum.TryParse takes its type from the port field; if the text
                    // does not parse, the field is overwritten with that enum's default value
                    // instead of keeping its old one.
                    Enum.TryParse(x.ToString(), out waga.Params.Extdisplay.Port);
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Sygnalizatory] = false;
                },
                Translations.TransDict.Slownik.Translate("ID.WyswietlaczDodatkowyPanelControl.Port:"),
                Urzadzenia_UserControl.TranslationEExtDisplayPorts());

            EnumByteEditControl.ControlWidth = 300;

            var WzorzectextWithVariables = new TextWithVariables(
                Translations.TransDict.Slownik.Translate("ID.WyswietlaczDodatkowyPanelControl.Wzorzec:"),
                waga.Params.Extdisplay.Wzorzec,
                x =>
                {
                    waga.Params.Extdisplay.Wzorzec = x.ToString();
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Sygnalizatory] = false;
                });

            // Both editors get the wider of the two minimum widths so they line up; e.g. minimum
            // widths 320 and 280 both become 320.
            var WidthMax = Math.Max(EnumByteEditControl.MinimumSize.Width, WzorzectextWithVariables.MinimumSize.Width);
            // A height of 0 in MaximumSize leaves the height unlimited, so only the width is
            // capped here.
            EnumByteEditControl.MaximumSize = new Size(WidthMax, 0);
            WzorzectextWithVariables.MaximumSize = new Size(WidthMax, 100);
            EnumByteEditControl.MinimumSize = new Size(WidthMax, EnumByteEditControl.MinimumSize.Height);

            var PanelControl = new DevExpress.XtraEditors.PanelControl()
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Padding = new Padding(0)
            };
            PanelControl.Controls.Add(EnumByteEditControl);
            // The wrapper panel is fixed to exactly the combo editor's size so the layout item
            // around it cannot stretch it.
            PanelControl.MaximumSize = PanelControl.MinimumSize = new Size(WidthMax, EnumByteEditControl.MinimumSize.Height);

            var PanelControlLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem()
            {
                Control = PanelControl,
                TextVisible = false,
            };
            layoutControl1.AddItem(PanelControlLayoutControlItem);

            var WzorzecLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem()
            {
                Control = WzorzectextWithVariables,
                TextVisible = false,
            };
            // Setting MaxSize equal to MinSize stops the layout from resizing the pattern item.
            WzorzecLayoutControlItem.MaxSize = WzorzecLayoutControlItem.MinSize;
            layoutControl1.AddItem(WzorzecLayoutControlItem);
        }
    }
}
