/*
 * Builds a read-only information panel for the device: a single list control filled with rows for
 * the serial number, the program version and the weighing program version, read from whichever
 * board record the static Parameters.Pue71 flag selects. When that flag is set, two more values
 * are requested over the Totalizer connection, an image version and a WiFi flag. Each of these two
 * rows is added only if its request, reply parsing and lookup all succeed. The parameterless
 * constructor only builds and captions the list, and the parameterized one chains to it and then
 * fills it.
 */
using System.Collections.Generic;
using System.IO;

namespace Display.PUE7.Info
{
    using DevicesControls;
    using Rendatro.Devices.Database.Parameters;
    using Rendatro.Streaming;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Totalizer = PoloczenieLibrary.PoloczenieClass;

    /// <summary>
    /// UserControl zawierający informacje o urządzeniu
    /// </summary>
    public class Info_UserControl : DevExpress.XtraEditors.XtraUserControl
    {
        private CustomListEditControl MainList_customListEditControl;
        private IContainer components = null;
        private Parameters waga = new Parameters();
        /// <summary>
        /// Inicjalizacja UserControl
        /// </summary>
        public Info_UserControl()
        {
            InitializeComponent();
            MainList_customListEditControl.MainGroup.Text = Translations.TransDict.Slownik.Translate("ID.Info_UserControl.Info");
        }
        /// <summary>
        /// Inicjalizacja UserControl
        /// </summary>
        /// <param name="waga">Referencja do obiektu BalanceParameters</param>
        public Info_UserControl(Parameters waga):this()
        {
            this.waga = waga;
            List<Control> list = new List<Control>();
            // Parameters.Pue71 decides which board record supplies the values: DolnaPlyta71 when
            // it is set, DolnaPlyta otherwise. The same choice is made again for the version
            // below.
            int t = Parameters.Pue71 ? waga.Params.DolnaPlyta71.nr_fabryczny : waga.Params.DolnaPlyta.nr_fabryczny;
            list.Add(LabeledEditControl.SetIntEditControl(t, null, Translations.TransDict.Slownik.Translate("ID.Info_UserControl.Numer fabryczny:")));
            list.Add(LabeledEditControl.SetStringEditControl(MainForm.Version, null, Translations.TransDict.Slownik.Translate("ID.Info_UserControl.Wersja programu:")));

            var v = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Version : waga.Params.DolnaPlyta.Version;
            list.Add(LabeledEditControl.SetStringEditControl(v, null, Translations.TransDict.Slownik.Translate("ID.Info_UserControl.Wersja programu wagowego:")));
            if(Parameters.Pue71)
            { 
                try
                {
                    // Sends a GET frame to Totalizer.RsAdres and shows field 2 of the parsed
                    // reply; any exception here skips only this row.
                    RendatroFrame temp = new RendatroFrame(Rendatro.Streaming.FrameDirection.GET, Totalizer.RsAdres, new string[] { "0", "9" });
                    string wersja = RendatroFrame.Create(Totalizer.Send(temp.Content.AsBinary, 500)).Fields[2];
                    list.Add(LabeledEditControl.SetStringEditControl(wersja, null, Translations.TransDict.Slownik.Translate("ID.Info_UserControl.Wersja obrazu:")));
                }
                catch { }
                try
                    {
                var wifi=new RendatroFrame(Rendatro.Streaming.FrameDirection.GET, Totalizer.RsAdres, new string[] { "10", "9", "1", "Drivers\\BuiltIn\\RWKeybd" });
                var returnedValue= Totalizer.Send(wifi.Content.AsBinary, 1000);
                var f=RendatroFrame.Create(returnedValue);
                // Field 3 of the reply is Base64 text, and its decoded bytes are read into the
                // shared static WiFiKey of Globalne_UserControl, so opening this panel overwrites
                // whatever that object held before.
                using(BinaryReader reader=new BinaryReader(new MemoryStream(Convert.FromBase64String(f.Fields[3])))){
                    Globalne.Globalne_UserControl.WiFiKey.Read(reader);
                }
                LabeledCheckEditControl wifiCheck=new LabeledCheckEditControl();
                // The checkbox is ticked only when the WifiOnboard entry equals "1"; if no such
                // entry exists, First throws and the catch below leaves the whole WiFi row out.
                wifiCheck.SetData(Globalne.Globalne_UserControl.WiFiKey.values.First(x => x.name == "WifiOnboard").value == "1", "Checked");
                wifiCheck.LabelText = Translations.TransDict.Slownik.Translate("ID.Info.Wifi:");
                list.Add(wifiCheck);
                 }
                catch {  }
            }
            // Every row is disabled, so the panel only displays values.
            foreach (var item in list) item.Enabled = false;
            MainList_customListEditControl.SetDataList(list);
        }

        public void UpdateLayout()
        {
        }

        /// <summary>
        /// Metoda zwalniająca niepotrzebne zasoby
        /// </summary>
        /// <param name="disposing">typ zasobu</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// inicjalizacja komponentów
        /// </summary>
        private void InitializeComponent()
        {
            this.MainList_customListEditControl = new CustomListEditControl();
            this.SuspendLayout();
            // 
            // MainList_customListEditControl
            // 
            this.MainList_customListEditControl.Dock = DockStyle.Fill;
            this.MainList_customListEditControl.Location = new Point(0, 0);
            this.MainList_customListEditControl.Name = "MainList_customListEditControl";
            this.MainList_customListEditControl.Size = new Size(10, 10);
            this.MainList_customListEditControl.TabIndex = 0;
            // 
            // Info_UserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.MainList_customListEditControl);
            this.Name = "Info_UserControl";
            this.Size = new Size(10, 10);
            this.ResumeLayout(false);
        }
    }
}
