using DevicesControls;
using Translations;
using PoloczenieLibrary;
using Display.PUE7;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Rendatro.Devices.Database;
using Rendatro.Devices.Database.Parameters;

namespace Display.PUE7.Urzadzenia {
    public class Urzadzenia_UserControl : TabbedPanelControl {
        private enum ZakladkiDef { Komputer, Drukarka1, Drukarka2, Drukarka3, Drukarka4, CzytnikKodowKreskowych, CzytnikKart, WyswietlaczDodatkowy, ModbusRTU, Zaawansowane}
        private Parameters waga;
        List<DevExpress.XtraTab.XtraTabPage> drukarki= new List<DevExpress.XtraTab.XtraTabPage>();
        Dictionary<ZakladkiDef, Control> Zakladki = new Dictionary<ZakladkiDef, Control> ();
        Dictionary<ZakladkiDef, String> TranslationZakladki = new Dictionary<ZakladkiDef, string>() {
            {ZakladkiDef.Komputer, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Komputer", false) },
            {ZakladkiDef.Drukarka1, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Drukarka 1", false) },
            {ZakladkiDef.Drukarka2, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Drukarka 2", false) },
            {ZakladkiDef.Drukarka3, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Drukarka 3", false) },
            {ZakladkiDef.Drukarka4, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Drukarka 4", false) },
            {ZakladkiDef.CzytnikKodowKreskowych, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Czytnik kodów kreskowych", false) },
            {ZakladkiDef.CzytnikKart, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Czytnik kart transponderowych", false) },
            {ZakladkiDef.WyswietlaczDodatkowy, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Wyświetlacz dodatkowy", false) },
            {ZakladkiDef.ModbusRTU, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Modbus RTU", false) },
            {ZakladkiDef.Zaawansowane, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Ustawienia zaawansowane", false) },
        };
        private System.ComponentModel.IContainer components = null;

        public Urzadzenia_UserControl() {
            InitializeComponent();
        }

        public Urzadzenia_UserControl(Parameters waga)
            : this() {
            this.waga =waga;
            if (waga == null) return;
            Main_xtraTabControl.MultiLine = DevExpress.Utils.DefaultBoolean.True;

            SetUpTab(MainForm.OknoMain, SetUpTabFunction(ZakladkiDef.Komputer), TranslationZakladki[ZakladkiDef.Komputer]);
            drukarki.Add(SetUpTab(MainForm.OknoMain, SetUpTabFunction(ZakladkiDef.Drukarka1), TranslationZakladki[ZakladkiDef.Drukarka1]));
            drukarki.Add(SetUpTab(MainForm.OknoMain, SetUpTabFunction(ZakladkiDef.Drukarka2), TranslationZakladki[ZakladkiDef.Drukarka2]));
            drukarki.Add(SetUpTab(MainForm.OknoMain, SetUpTabFunction(ZakladkiDef.Drukarka3), TranslationZakladki[ZakladkiDef.Drukarka3]));
            for (int i = drukarki.Count - 1; i > (int)waga.Params.DevicesAdvancedSettings.LiczbaDrukarek; i--) drukarki[i].PageVisible = false;
            SetUpTab(MainForm.OknoMain, SetUpTabFunction(ZakladkiDef.CzytnikKodowKreskowych), TranslationZakladki[ZakladkiDef.CzytnikKodowKreskowych]);
            SetUpTab(MainForm.OknoMain, SetUpTabFunction(ZakladkiDef.CzytnikKart), TranslationZakladki[ZakladkiDef.CzytnikKart]);
            SetUpTab(MainForm.OknoMain, SetUpTabFunction(ZakladkiDef.WyswietlaczDodatkowy), TranslationZakladki[ZakladkiDef.WyswietlaczDodatkowy]);
            SetUpTab(MainForm.OknoMain, SetUpTabFunction(ZakladkiDef.ModbusRTU), TranslationZakladki[ZakladkiDef.ModbusRTU]);
            SetUpTab(MainForm.OknoMain, SetUpTabFunction(ZakladkiDef.Zaawansowane), TranslationZakladki[ZakladkiDef.Zaawansowane]);

            SelectFirstTab();
        }

        private Control NewZakladka (ZakladkiDef zakladka) {
            Control control;
            CustomListEditControl temp;
            EnumEditControl EnumTemp;
            LabeledEditControl IntTemp;

            switch (zakladka) {
                case ZakladkiDef.Komputer: {
                    control = new KomputerPanelControl(waga);
                    break;
                }
                case ZakladkiDef.Drukarka1: {
                    control = new DrukarkaPanelControl(waga, 0);
                    break;
                }
                case ZakladkiDef.Drukarka2: {
                    control = new DrukarkaPanelControl(waga, 1);
                    break;
                }
                case ZakladkiDef.Drukarka3: {
                    control = new DrukarkaPanelControl(waga, 2);
                    break;
                }
                case ZakladkiDef.CzytnikKodowKreskowych: {
                    control = new CzytnikKodówPanelControl(waga);
                    break;
                }
                case ZakladkiDef.CzytnikKart: {
                    temp = new CustomListEditControl();
                    Enum enu = (ECardReaderPorts)waga.Params.CardReader.Port;
                    EnumTemp = EnumEditControl.SetEnumByteControl(enu, delegate(object x) {
                        Enum.TryParse(x.ToString(), out waga.Params.CardReader.Port);
                        PoloczenieClass.Transmited[Parameters.Part.CardReader] = false;
                    }, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Port:", false), TranslationECardReaderPorts());
                    temp.SetDataList(new Control[] { EnumTemp });
                    temp.MainGroup.GroupBordersVisible = false;
                    control = temp;
                    break;
                }
                case ZakladkiDef.ModbusRTU: {
                    temp = new CustomListEditControl();
                    temp.MainGroup.GroupBordersVisible = false;
                    Enum modbus = (EModbusPorts)waga.Params.Modbus.Port;
                    EnumTemp = EnumEditControl.SetEnumByteControl(modbus, delegate(object x) {
                        Enum.TryParse(x.ToString(), out waga.Params.Modbus.Port);
                        PoloczenieClass.Transmited[Parameters.Part.Modbus] = false;
                    }, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Port:", false), TranslationEModbusPorts());
                    int modbusAddress = waga.Params.Modbus.Address;
                    IntTemp = LabeledEditControl.SetIntEditControl(modbusAddress, delegate(object x) {
                        waga.Params.Modbus.Address = Convert.ToByte((int)x);
                        PoloczenieClass.Transmited[Parameters.Part.Modbus] = false;
                    }, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Adress:", false));
                    IntTemp.Bind.Parse += (object s, ConvertEventArgs e) => {
                        long temp2 = Convert.ToInt64(e.Value);
                        if (temp2 < 0) temp2 = 0;
                        if (temp2 > 254) temp2 = 254;
                        e.Value = (int)temp2;
                    };
                    temp.SetDataList(new Control[] { EnumTemp, IntTemp });
                    control = temp;
                    break;
                }
                case ZakladkiDef.WyswietlaczDodatkowy: {
                    control = new WyswietlaczDodatkowyPanelControl(waga);
                    break;
                }
                case ZakladkiDef.Zaawansowane: {
                    temp = new CustomListEditControl();
                    temp.MainGroup.GroupBordersVisible = false;
                    Enum drukarki = waga.Params.DevicesAdvancedSettings.LiczbaDrukarek;
                    EnumTemp = EnumEditControl.SetEnumByteControl(drukarki, delegate(object x) {
                        ELiczbaPlatform temp5;
                        Enum.TryParse(x.ToString(), out temp5);
                        int i;
                        for (i = 0; i < (int)temp5 + 1 && i < this.drukarki.Count; i++)
                            if (!this.drukarki[i].PageVisible)
                                this.drukarki[i].PageVisible = true;
                        for (; i < this.drukarki.Count; i++)
                            if (this.drukarki[i].PageVisible)
                                this.drukarki[i].PageVisible = false;

                        waga.Params.DevicesAdvancedSettings.LiczbaDrukarek = temp5;
                        PoloczenieClass.Transmited[Parameters.Part.DevicesAdvancedSettings] = false;
                    }, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.Liczba drukarek", false), TranslationELiczbaPlatformDrukarki());
                    temp.SetDataList(new Control[] { EnumTemp });
                    control = temp;
                    break;
                }
                default: {
                    control = new Control();
                    break;
                }
            }
            Zakladki[zakladka] = control;
            return control;
        }

        private TabbedPanelControl.SetUpFunction SetUpTabFunction (ZakladkiDef zakladka) {
            return () => {
                if (Zakladki.Keys.Contains(zakladka)) return Zakladki[zakladka];
                return NewZakladka(zakladka);
            };
        }

        static Dictionary<int, String> TECardReaderPorts = TranslationECardReaderPorts();
        static String ECardReaderPortsLanguage;

        public static Dictionary<int, String> TranslationECardReaderPorts () {
            if (TECardReaderPorts == null || Translations.TransDict.Slownik.TranslationLanguage != ECardReaderPortsLanguage) {
                ECardReaderPortsLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TECardReaderPorts = new Dictionary<int, string>() {
                {0, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.ECardReaderPorts.Brak", false)},
                {1, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.ECardReaderPorts.Rs 232 (1)", false)},
                {2, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.ECardReaderPorts.Rs 232 (2)", false)},
            };
            }
            return TECardReaderPorts;
        }

        static Dictionary<int, String> TEExtDisplayPorts = TranslationEExtDisplayPorts();
        static String EExtDisplayPortsLanguage;

        public static Dictionary<int, String> TranslationEExtDisplayPorts () {
            if (TEExtDisplayPorts == null || Translations.TransDict.Slownik.TranslationLanguage != EExtDisplayPortsLanguage) {
                EExtDisplayPortsLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TEExtDisplayPorts = new Dictionary<int, string>() {
                    {0, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.EExtDisplayPorts.Brak", false)},
                    {1, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.EExtDisplayPorts.Rs 232 (1)", false)},
                    {2, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.EExtDisplayPorts.Rs 232 (2)", false)},
                    {3, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.EExtDisplayPorts.Tcp", false)},
                };
            }
            return TEExtDisplayPorts;
        }

        static Dictionary<int, String> TEModbusPorts = TranslationEModbusPorts();
        static String EModbusPortsLanguage;

        public static Dictionary<int, String> TranslationEModbusPorts () {
            if (TEModbusPorts == null || Translations.TransDict.Slownik.TranslationLanguage != EModbusPortsLanguage) {
                EModbusPortsLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TEModbusPorts = new Dictionary<int, string>() {
                    {0, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.EModbusPorts.Brak", false)},
                    {1, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.EModbusPorts.Rs 232 (1)", false)},
                    {2, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.EModbusPorts.Rs 232 (2)", false)},
                    {3, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.EModbusPorts.Tcp", false)},
                };
            }
            return TEModbusPorts;
        }

        static Dictionary<int, String> TELiczbaPlatformDrukarki = TranslationELiczbaPlatformDrukarki();
        static String ELiczbaplatformDrukarkiLanguage;

        public static Dictionary<int, String> TranslationELiczbaPlatformDrukarki () {
            if (TELiczbaPlatformDrukarki == null || Translations.TransDict.Slownik.TranslationLanguage != ELiczbaplatformDrukarkiLanguage) {
                ELiczbaplatformDrukarkiLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TELiczbaPlatformDrukarki = new Dictionary<int, string>() {
                    {0, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.ELiczbaPlatformDrukarki.1", false)},
                    {1, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.ELiczbaPlatformDrukarki.2", false)},
                    {2, TransDict.Slownik.Translate("ID.Urzadzenia_UserControl.ELiczbaPlatformDrukarki.3", false)},
                };
            }
            return TELiczbaPlatformDrukarki;
        }

        protected override void Dispose (bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent () {
            ((System.ComponentModel.ISupportInitialize)Main_xtraTabControl).BeginInit();
            SuspendLayout();
            Main_xtraTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            Main_xtraTabControl.Appearance.Options.UseBackColor = true;
            Main_xtraTabControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "Urzadzenia_UserControl";
            ((System.ComponentModel.ISupportInitialize)Main_xtraTabControl).EndInit();
            ResumeLayout(false);
        }
    }
}
