/*
 * Shows a list with two dropdowns, for date format and time format, and a button that opens a
 * dialog for setting the date and time. Each dropdown writes its choice straight into
 * waga.Params.Global and marks the Global part as not transmitted in Totalizer.Transmited. The
 * dropdown captions come from two static dictionaries that are built once and rebuilt only when
 * the translation language changes. The button opens SetDate_UserControl in a window, and when
 * that control raises Stop, it reports success or failure in a message box and then closes the
 * window.
 */
namespace Display.PUE7.Inne
{
    using DevicesControls;
    using Rendatro.Devices.Database.Parameters;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using Translations;
    using Totalizer = PoloczenieLibrary.PoloczenieClass;
    using Display.Static;
    /// <summary>
    /// UserControl wyświetlający listę opcji dotyczących daty i czasu
    /// </summary>
    public class DataCzasPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null when only the parameterless constructor runs; the dropdown callbacks write to
        /// the argument passed to Initialize, not to this field.
        /// </summary>
        private Parameters waga;

        /// <summary>
        /// Metoda inicjalizująca UserControl
        /// </summary>
        public DataCzasPanelControl()
        {
            InitializeComponent();
            Main_customListEditControl.MainGroup.GroupBordersVisible = false;
        }

        /// <summary>
        /// Metoda inicjalizująca UserControl
        /// </summary>
        /// <param name="waga">Referencja do obiektu BalanceParameters</param>
        public DataCzasPanelControl(Parameters waga):this()
        {
            // A null argument leaves the list empty and skips everything below.
            if ((this.waga = waga) == null) return;
            // Totalizer.Transmited is copied before Initialize and the copy is put back
            // afterwards, so any entry changed while the controls are built, such as a value
            // callback setting Global to false, is discarded. Totalizer.Transmited then points to
            // the copy, not the original dictionary.
            var memory = new Dictionary<Rendatro.Devices.Database.Parameters.Parameters.Part, bool>(Totalizer.Transmited);
            Initialize(waga);
            Totalizer.Transmited=memory;
        }
      
        /// <summary>
        /// Public so it can be called apart from the constructor, in which case
        /// Totalizer.Transmited is not saved and restored around it.
        /// </summary>
        public void Initialize(Parameters waga) {
            var list = new List<LabeledEditControl>();
            // The chosen value is turned into text and parsed back into FormatDaty; if parsing
            // fails, TryParse writes the enum's default value into the field. Either way, Global
            // is marked as not transmitted.
            list.Add(EnumEditControl.SetEnumByteControl(waga.Params.Global.FormatDaty, x => { Enum.TryParse<EDateFromat>(x.ToString(), out waga.Params.Global.FormatDaty); Totalizer.Transmited[Parameters.Part.Global] = false; }, Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.Format daty:"), TranslationEDateFormat()));
            // Same pattern as the date row, writing FormatCzasu instead.
            list.Add(EnumEditControl.SetEnumByteControl(waga.Params.Global.FormatCzasu, x => { Enum.TryParse<ETimeFromat>(x.ToString(), out waga.Params.Global.FormatCzasu); Totalizer.Transmited[Parameters.Part.Global] = false; }, Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.Format czasu:"), TranslationETimeFormat()));
            
            var button = new ButtonEditControl();
            
            button.LabelText = Translations.TransDict.Slownik.Translate("ID.Data i czas.Ustaw datę i czas:");
            button.ButtonClicked += button_ButtonClicked;
            
            list.Add(button);

            Main_customListEditControl.SetDataList(list);
        }
         

        private void button_ButtonClicked(object sender, EventArgs e)
        {
            var SetDateUC = new SetDate_UserControl();

            // The window is opened before Stop is subscribed, and the handler captures okno so it
            // can close that same window.
            var okno = Okno.ButtonClicked(Parent, SetDateUC, Translations.TransDict.Slownik.Translate("ID.Data.Ustaw datę i czas"));

            SetDateUC.Stop += x => 
            {
                // The Boolean passed with Stop picks both the texts and the icon. True gives the
                // info caption, the success text and the Correct icon; false gives the error
                // caption, the failure text and the Wrong icon.
                MessageForm komunikat = new MessageForm(x ? Translations.TransDict.Slownik.Translate("ID.Info") : Translations.TransDict.Slownik.Translate("ID.Błąd"), x ? Translations.TransDict.Slownik.Translate("ID.Data.Ustawiono nowy Czas") : Translations.TransDict.Slownik.Translate("ID.Data.Błąd ustawienia nowego Czasu"), new Dictionary<string, MessageForm.Funkcja>() { { Translations.TransDict.Slownik.Translate("ID.OK"), null } }, DevExpress.XtraLayout.Utils.InsertType.Right);
                komunikat.SetIcon(x ? MessageForm.EIcon.Correct : MessageForm.EIcon.Wrong);
                // The window is closed only after the modal message box has been dismissed.
                komunikat.ShowDialog();
                okno.CloseWindow();
            };
        }
        public static Dictionary<int, string> TranslationEDateFormat() 
        {
            // The cached dictionary is rebuilt when it is missing or when the current translation
            // language differs from the one it was built in. For example, after the language is
            // switched, the next call translates all 20 entries again, while repeated calls in the
            // same language return the same instance.
            if(TEdateFormat == null || Translations.TransDict.Slownik.TranslationLanguage != EDateFromatLanguage)
            {
                EDateFromatLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TEdateFormat = new Dictionary<int, string>()
            {
                { 0,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.d.M.yy")},
                { 1,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.d.M.yyyy")},
                { 2,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.d/M/yy")},
                { 3,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.dd.MM.yy")},
                { 4,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.dd.MM.yyyy")},
                { 5,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.dd.MMM.yyyy")},
                { 6,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.dd/MM/yy")},
                { 7,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.dd/MM/yyyy")},
                { 8,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.dd-MMM-yy")},
                { 9,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.dd-MM-yy")},
                { 10,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.M/d/yy")},
                { 11,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.M/d/yyyy")},
                { 12,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.MM/dd/yy")},
                { 13,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.MM/dd/yyyy")},
                { 14,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.yy/MM/dd")},
                { 15,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.yy-M-dd")},
                { 16,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.yy-MM-dd")},
                { 17,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.yyyy.MM.dd")},
                { 18,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.yyyy-M-dd")},
                { 19,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.EdateFormat.yyyy-MM-dd")}
            };
            }
            return TEdateFormat;
        }
        public static Dictionary<int, string> TranslationETimeFormat()
        {
            // Same cache rule as the date list, with ETimeFormat holding the language of the
            // cached 18 entries.
            if(TETimeFormat == null || Translations.TransDict.Slownik.TranslationLanguage != ETimeFormat)
            { 
                ETimeFormat = Translations.TransDict.Slownik.TranslationLanguage;
                TETimeFormat = new Dictionary<int, string>
            {
                { 0,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.H.mm.ss")},
                { 1,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.H:mm:ss")},
                { 2,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.H-mm-ss")},
                { 3,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.HH.mm.ss")},
                { 4,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.HH:mm:ss")},
                { 5,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.HH-mm-ss")},
                { 6,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.H.mm.ss tt")},
                { 7,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.H:mm:ss tt")},
                { 8,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.H-mm-ss tt")},
                { 9,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.HH.mm.ss tt")},
                { 10,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.HH:mm:ss tt")},
                { 11,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.HH-mm-ss tt")},
                { 12,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.h.mm.ss tt")},
                { 13,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.h:mm:ss tt")},
                { 14,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.h-mm-ss tt")},
                { 15,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.hh.mm.ss tt")},
                { 16,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.hh:mm:ss tt")},
                { 17,Translations.TransDict.Slownik.Translate("ID.DataCzasPanelControl.ETimeFormat.hh-mm-ss tt")}
            };
            }
            return TETimeFormat;
        }
        /// <summary>
        /// Filled by calling the builder during static initialization. The method already assigns
        /// this field and records the language in ETimeFormat, which keeps that value because it
        /// has no initializer of its own.
        /// </summary>
        static Dictionary<int, string> TETimeFormat = TranslationETimeFormat();
        static string EDateFromatLanguage;
        static Dictionary<int, string> TEdateFormat;
        static string ETimeFormat;
        private IContainer components = null;

        private CustomListEditControl Main_customListEditControl;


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
            // DataCzasPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Main_customListEditControl);
            this.DoubleBuffered = true;
            this.Name = "DataCzasPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }
    }
}
