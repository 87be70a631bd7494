using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;



namespace DevicesControls
{
    /// <summary>
    /// Kontrolka do edycji danych typu ENUM
    /// </summary>
    public class EnumEditControl : LabeledEditControl
    {
        /// <summary>
        /// Słownik translacji
        /// </summary>
        protected Dictionary<int, String> translations;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Konstruktor domyślny kontroli
        /// </summary>
        public EnumEditControl()
        {
            InitializeComponent();

            this.SetMainControl(new LookUpEdit(), false);

            LookUpControl.Properties.ShowHeader = false;
            LookUpControl.Properties.PopupWidth = 350;
            
        }
        /// <summary>
        /// Metoda załadowania kontrolki do wnętrza nadrzędnej kontrolki
        /// </summary>
        /// <param name="value">Kontrolka do załadowania</param>
        /// <param name="newSizeOfControl">Zmiana rozmiaru według wprowadzonego rozmiaru kontrolki</param>
        public override void SetMainControl(Control value, Boolean newSizeOfControl = true)
        {
            // Controls other than LookUpEdit are ignored and the current main control stays.
            if (value is DevExpress.XtraEditors.LookUpEdit)
            {
                base.SetMainControl(value, newSizeOfControl);
                (mainControl).TextChanged += new EventHandler(delegate(Object sender, EventArgs e) { 
                    // Every text change copies the selected key into DataValue.
                    this.DataValue = (mainControl as LookUpEdit).EditValue; 
                    });
            }
        }
        /// <summary>
        /// Właściwość zczytująca kontrolki stworzonej rozmiar kontrolka SetMainControl 
        /// </summary>
        public LookUpEdit LookUpControl
        {
            get { return (mainControl as LookUpEdit); }
        }
        /// <summary>
        /// Metoda załadowania danych do kontrolki, jest aktualnie aktywna, ze względu na 
        /// wymagane dane w ES5550
        /// </summary>
        /// <param name="data">Źródło danych</param>
        /// <param name="bindingMemberName">Nazwa pola</param>
        /// <param name="function">Fukcja wywoływana po zmianie wartości</param>
        /// <param name="parse">Metoda parsująca na liczby</param>
        /// <param name="format">Metoda parsująca na tekst</param>
        public override void SetData(object data, string bindingMemberName, UpdateSource function = null, ConvertEventHandler parse = null, ConvertEventHandler format = null)
        {
            // Only enum or array data is accepted. Null data throws on GetType before this check.
            if(!data.GetType().IsEnum && !data.GetType().IsArray)
                throw new ArgumentException("Źródło danych musi być typu ENUM", "data");

            base.SetData(data, bindingMemberName, function, parse, format);

            // The lookup source is prepared after binding, so the enum type of the bound value is
            // known, and before the value is set, so it can be matched against the dictionary keys.
            SetTranslations();

            (mainControl as LookUpEdit).EditValue = this.DataValue;
        }
        /// <summary>
        /// Metoda ustawiająca translacje
        /// </summary>
        private void SetTranslations()
        {
            if (translations == null)
                NoTranslateEnum();
            LookUpEdit control = (LookUpEdit)mainControl;

            // Setting null first forces the editor to rebind even when the same dictionary
            // instance is set again.
            control.Properties.DataSource = null;
            control.Properties.DataSource = translations;

            // Key and Value are the property names of the dictionary's KeyValuePair entries.
            control.Properties.ValueMember = "Key";
            control.Properties.DisplayMember = "Value";

            control.Properties.Columns.Clear();
            // A single column shows only the display text. The header is hidden in the
            // constructor.
            control.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", Translate("Wartość")));
        }
        /// <summary>
        /// Metoda załadowująca dane typu BYTE
        /// </summary>
        /// <param name="data">Źródło danych</param>
        /// <param name="function">Funkcja wywoływane po zmianie</param>
        public void SetData(byte data, UpdateSource function = null)
        {
            SetTranslations();
            // The byte is widened to int because the lookup keys are ints. A byte value would
            // match no key.
            base.SetData((int)data, "EditValue", function);
        }
        /// <summary>
        /// Metoda załadowająca dane stworzoną na podstawie kontrolki
        /// </summary>
        /// <param name="data">Źródło danych,</param>
        /// <param name="function">Funkcja wywoływane po zmianie</param>
        public virtual void SetData(Enum data, UpdateSource function = null)
        {
            SetData(data, "EditValue", function);
        }
        /// <summary>
        /// Metoda załadowywywująca dane stworzoną na podstawie kontrolki
        /// </summary>
        /// <param name="data">Źródło danych</param>
        /// <param name="function">Funkcja wywoływane po zmianie</param>
        public virtual void SetData(string data, UpdateSource function = null)
        {
            SetData(data, "EditValue", function);
        }
        /// <summary>
        /// Właściwość ustawiająca i zczytująca translacje
        /// </summary>
        public Dictionary<int, String> Translations
        {
            get { return translations; }
            set 
            {
                // Null is ignored, so the previous translations remain in effect.
                if (value != null)
                {
                    this.translations = value;
                    SetTranslations();
                }
            }
        }
        /// <summary>
        /// Metoda tworząca brak translacji
        /// </summary>
        protected void NoTranslateEnum()
        {
            // Keys are the integer values of the enum members and values are their names. For an
            // enum with A = 1 and B = 5 this gives {1: "A", 5: "B"}. It is built from the type of
            // the current DataValue.
            translations = Enum.GetNames(DataValue.GetType()).Cast<string>().ToDictionary(x => Convert.ToInt32(Enum.Parse(DataValue.GetType(), x)));
        }
        /// <summary>
        /// Metoda tworząca kontrolke z danych typu BYTE
        /// </summary>
        /// <param name="data">Źródło danych</param>
        /// <param name="function">Funkcja zostanie wykonana po zatwierdzeniu zmiany</param>
        /// <param name="part">Tekst etykiety</param>
        /// <param name="TranlationItems">Translacje stworzone na podstawie słownika</param>
        /// <returns></returns>
        public static EnumEditControl SetEnumByteControl(Enum data, UpdateSource function, string part, Dictionary<int, String> TranlationItems)
        {
            EnumEditControl control = new EnumEditControl();

            // Translations are set before SetData, so the given texts are used instead of the
            // plain member names.
            control.Translations = TranlationItems;
            // Parse turns the edited key into a byte for the data source, and format turns it into
            // an int so it matches the int keys of the translations.
            control.SetData(data, "EditValue", function, delegate(Object sender, ConvertEventArgs e) { e.Value = Convert.ToByte(e.Value); }, delegate(Object sender, ConvertEventArgs e) { e.Value = Convert.ToInt32(e.Value); });

            control.LabelText = part;

            return control;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace)).BeginInit();
            this.SuspendLayout();
            // 
            // emptySpace
            // 
            this.emptySpace.Size = new System.Drawing.Size(10, 24);
            // 
            // mainControl
            // 
            if (this.mainControl != null) this.mainControl.Location = new System.Drawing.Point(109, 2);
            // 
            // this
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(150, 24);
            this.Name = "EnumEditControl";
            this.Size = new System.Drawing.Size(150, 24);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
