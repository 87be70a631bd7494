/*
 * Builds a settings panel for one communication channel of the shared parameter object. The
 * constructor's typ argument chooses either the serial port settings or the TCP port to show. It
 * then creates one labelled editor per setting and hands them to the embedded list control. Each
 * editor writes the user's choice straight back into the matching field of waga.Params and clears
 * the Komunikacja entry in PoloczenieClass.Transmited, marking those parameters as not yet
 * transmitted. The four static Translation methods supply the value-to-label dictionaries for the
 * enum editors and cache them per translation language.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevicesControls;
using DevExpress.XtraEditors;
using Rendatro.Devices.Database.Parameters;
using PoloczenieLibrary;

namespace Display.PUE7.Komunikacja
{
    public class KomunikacjaPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each of these four fields holds the language for which the matching cached dictionary
        /// below was last built; the Translation methods compare it with the current translation
        /// language to decide whether to rebuild.
        /// </summary>
        static String EBaudRateLanguage;
        static String EDataBitsLanguage;
        static String EStopBitsLanguage;
        static String EParityLanguage;

        /// <summary>
        /// typ selects the channel: 1 is Com1, 2 is Com2, 3 is RS485 and 4 is the TCP port. Any
        /// other value leaves the list empty, so the panel shows no editors. Branches 1 to 4
        /// dereference waga.Params, so waga must not be null for them.
        /// </summary>
        public KomunikacjaPanelControl(Rendatro.Devices.Database.Parameters.Parameters waga, Int32 typ)
        {
            InitializeComponent();
            // Hides the border of the list's main group, so the editors appear without their own
            // frame.
            customListEditControl1.MainGroup.GroupBordersVisible = false;

            List<CustomEditControl> edits = new List<CustomEditControl>();

            switch (typ)
            {
                case 1:
                    // Baud rate and data bits use the SetEnumByteControl factory, which takes the
                    // current value, the change callback, the label and the value-to-label
                    // dictionary in that order. The callback turns the picked value into its
                    // string form so Enum.TryParse can convert it to the field's enum type. If
                    // parsing fails, the field is set to the enum's default of 0, because TryParse
                    // always assigns its out argument.
                    edits.Add(EnumEditControl.SetEnumByteControl(waga.Params.Com1.BaudRate, (x) =>
                        {
                            Enum.TryParse(x.ToString(), out waga.Params.Com1.BaudRate);
                            // Clearing this flag marks the communication parameters as changed. It
                            // is cleared whenever the callback runs, whether or not the parsed
                            // value differs from the old one.
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        }, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Prędkość:", false), TranslationEBaudRate()));
                    edits.Add(EnumEditControl.SetEnumByteControl(waga.Params.Com1.DataBits, (x) =>
                        {
                            Enum.TryParse(x.ToString(), out waga.Params.Com1.DataBits);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        }, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Bity Danych:", false), TranslationEDataBits()));
                    // Stop bits and parity are built with an object initializer plus SetData
                    // instead of the factory. The Translations dictionary and LabelText are set
                    // first, then SetData receives the current value and the callback.
                    EnumEditControl com1StopBits = new EnumEditControl()
                    {
                        Translations = TranslationEStopBits(),
                        LabelText = Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Bity Stopu:", false)
                    };
                    com1StopBits.SetData(waga.Params.Com1.StopBits, (x) =>
                        {
                            // Enum.TryParse also accepts a plain number, so a numeric string such
                            // as "3" is stored as enum value 3 even if no named member has that
                            // value.
                            Enum.TryParse(x.ToString(), out waga.Params.Com1.StopBits);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        });
                    edits.Add(com1StopBits);
                    EnumEditControl com1Parity = new EnumEditControl()
                    {
                        Translations = TranslationEParity(),
                        LabelText = Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Parzystość:", false)
                    };
                    com1Parity.SetData(waga.Params.Com1.Parity, (x) =>
                        {
                            Enum.TryParse(x.ToString(), out waga.Params.Com1.Parity);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        });
                    edits.Add(com1Parity);
                    break;
                // Same four editors as case 1, but each lambda captures waga and writes only into
                // the Com2 fields.
                case 2:
                    edits.Add(EnumEditControl.SetEnumByteControl(waga.Params.Com2.BaudRate, (x) =>
                        {
                            Enum.TryParse(x.ToString(), out waga.Params.Com2.BaudRate);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        }, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Prędkość:", false), TranslationEBaudRate()));
                    edits.Add(EnumEditControl.SetEnumByteControl(waga.Params.Com2.DataBits, (x) =>
                        {
                            Enum.TryParse(x.ToString(), out waga.Params.Com2.DataBits);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        }, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Bity Danych:", false), TranslationEDataBits()));
                    EnumEditControl com2StopBits = new EnumEditControl()
                    {
                        Translations = TranslationEStopBits(),
                        LabelText = Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Bity Stopu:", false)
                    };
                    com2StopBits.SetData(waga.Params.Com2.StopBits, (x) =>
                        {
                            Enum.TryParse(x.ToString(), out waga.Params.Com2.StopBits);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        });
                    edits.Add(com2StopBits);
                    EnumEditControl com2Parity = new EnumEditControl()
                    {
                        Translations = TranslationEParity(),
                        LabelText = Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Parzystość:", false)
                    };
                    com2Parity.SetData(waga.Params.Com2.Parity, (x) =>
                        {
                            Enum.TryParse(x.ToString(), out waga.Params.Com2.Parity);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        });
                    edits.Add(com2Parity);
                    break;
                // RS485 variant of the same four editors, writing into waga.Params.RS485.
                case 3:
                    edits.Add(EnumEditControl.SetEnumByteControl(waga.Params.RS485.BaudRate, (x) =>
                        {
                            Enum.TryParse(x.ToString(), out waga.Params.RS485.BaudRate);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        }, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Prędkość:", false), TranslationEBaudRate()));
                    edits.Add(EnumEditControl.SetEnumByteControl(waga.Params.RS485.DataBits, (x) =>
                        {
                            Enum.TryParse(x.ToString(), out waga.Params.RS485.DataBits);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        }, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Bity Danych:", false), TranslationEDataBits()));
                    EnumEditControl rs485StopBits = new EnumEditControl()
                    {
                        Translations = TranslationEStopBits(),
                        LabelText = Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Bity Stopu:", false)
                    };
                    rs485StopBits.SetData(waga.Params.RS485.StopBits, (x) =>
                        {
                            Enum.TryParse(x.ToString(), out waga.Params.RS485.StopBits);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        });
                    edits.Add(rs485StopBits);
                    EnumEditControl rs485Parity = new EnumEditControl()
                    {
                        Translations = TranslationEParity(),
                        LabelText = Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Parzystość:", false)
                    };
                    rs485Parity.SetData(waga.Params.RS485.Parity, (x) =>
                        {
                            Enum.TryParse(x.ToString(), out waga.Params.RS485.Parity);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        });
                    edits.Add(rs485Parity);
                    break;
                case 4:
                    // The TCP port uses a generic labelled editor hosting a plain TextEdit instead
                    // of an enum dropdown.
                    DevicesControls.LabeledEditControl uSBIP_customeditControl = new LabeledEditControl();
                    uSBIP_customeditControl.LabelText = Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.Port TCP:", false);
                    uSBIP_customeditControl.SetMainControl(new DevExpress.XtraEditors.TextEdit(), false);
                    // SetData binds the editor's Text property to the port value, and the callback
                    // writes the entered text back into Tcp.Port. UInt16.TryParse stores 0 for
                    // anything that is not a number from 0 to 65535, so "70000" and "abc" both
                    // become 0. Of the last two handlers, one parses e.Value to a UInt16 (0 when
                    // invalid) and the other turns it back into a string.
                    uSBIP_customeditControl.SetData(waga.Params.Tcp.Port, "Text", x =>
                        {
                            UInt16.TryParse(x.ToString(), out waga.Params.Tcp.Port);
                            PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Komunikacja] = false;
                        },
                        (s, e) => { UInt16 val; UInt16.TryParse(e.Value.ToString(), out val); e.Value = val; }, (s, e) => e.Value = e.Value.ToString());
                    edits.Add(uSBIP_customeditControl);
                    break;
                default:
                    break;
            }
            // The list control receives the editors in the order they were added: speed, data
            // bits, stop bits and parity, or the single TCP field.
            customListEditControl1.SetDataList(edits);
        }

        /// <summary>
        /// These static initializers run in declaration order, while the language fields are still
        /// null. Each TE field is also still null when its own Translation method runs, so this
        /// first call always builds the dictionary.
        /// </summary>
        static Dictionary<int, string> TEBaudRate = TranslationEBaudRate();

        static Dictionary<int, string> TEDataBits = TranslationEDataBits();
        static Dictionary<int, string> TEStopBits = TranslationEStopBits();
        static Dictionary<int, string> TEParity = TranslationEParity();

        /// <summary>
        /// Returns the cached baud-rate labels, rebuilding them when none exist yet or when the
        /// translation language has changed since the last build. The language is recorded before
        /// the dictionary is replaced. Keys run from 1 to 5, unlike the other three tables, which
        /// start at 0. Every caller receives the same instance until the next rebuild.
        /// </summary>
        public static Dictionary<int,string> TranslationEBaudRate()
        {
            if (TEBaudRate == null || Translations.TransDict.Slownik.TranslationLanguage != EBaudRateLanguage)
            {
                EBaudRateLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TEBaudRate = new Dictionary<int, string>()
                {
                    {1, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EBaudRate.9600", false)},
                    {2, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EBaudRate.19200", false)},
                    {3, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EBaudRate.38400", false)},
                    {4, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EBaudRate.57600", false)},
                    {5, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EBaudRate.115200", false)}
                };
            }
            return TEBaudRate;
        }
        /// <summary>
        /// Data-bit labels keyed 0 to 3, cached and rebuilt on a language change the same way as
        /// the baud-rate table.
        /// </summary>
        public static Dictionary<int, string> TranslationEDataBits()
        {
            if (TEDataBits == null || Translations.TransDict.Slownik.TranslationLanguage != EDataBitsLanguage)
            {
                EDataBitsLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TEDataBits = new Dictionary<int, string>()
                {
                    {0, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EDataBits.5", false)},
                    {1, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EDataBits.6", false)},
                    {2, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EDataBits.7", false)},
                    {3, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EDataBits.8", false)}
                };
            }
            return TEDataBits;
        }
        /// <summary>
        /// Stop-bit labels keyed 0 to 3, with the same per-language caching.
        /// </summary>
        public static Dictionary<int, string> TranslationEStopBits()
        {
            if (TEStopBits == null || Translations.TransDict.Slownik.TranslationLanguage != EStopBitsLanguage)
            {
                EStopBitsLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TEStopBits = new Dictionary<int, string>()
                {
                    {0, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EStopBits.Brak", false)},
                    {1, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EStopBits.Jeden", false)},
                    {2, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EStopBits.Dwa", false)},
                    {3, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EStopBits.Półtora", false)}
                };
            }
            return TEStopBits;
        }
        /// <summary>
        /// Parity labels keyed 0 to 4, with the same per-language caching.
        /// </summary>
        public static Dictionary<int, string> TranslationEParity()
        {
            if (TEParity == null || Translations.TransDict.Slownik.TranslationLanguage != EParityLanguage)
            {
                EParityLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TEParity = new Dictionary<int, string>()
                {
                    {0, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EParity.Brak", false)},
                    {1, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EParity.Nieparzyste", false)},
                    {2, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EParity.Parzyste", false)},
                    {3, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EParity.Znak", false)},
                    {4, Translations.TransDict.Slownik.Translate("ID.KomunikacjaPanelControl.EParity.Odstęp", false)}
                };
            }
            return TEParity;
        }

        /// <summary>
        /// Designer container for components; Dispose releases it only when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            // KomunikacjaPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.customListEditControl1);
            this.DoubleBuffered = true;
            this.Name = "KomunikacjaPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// List control created in InitializeComponent and filled by the constructor with the
        /// editors for the chosen channel.
        /// </summary>
        private CustomListEditControl customListEditControl1;
    }
}
