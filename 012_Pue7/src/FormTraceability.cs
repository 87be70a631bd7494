/*
 * Shows a borderless modal dialog where the user can resume, stop, or jump to a chosen step in a
 * list of actions, and reports the resulting action index back to the caller. Show keeps one
 * static instance and a static actionIndex that the handlers write before closing. Every button
 * handler clears the instance, so the next Show builds a fresh form with new arguments. Resuming
 * and picking a step both clear state.Abort and leave the index minus one, while the off button
 * changes neither.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Pue7.DataBase;

namespace Pue7
    {
    public partial class FormTraceability : FormPue7
        {
        /// <summary>
        /// actionIndex is static, so building the form overwrites whatever an earlier dialog left
        /// there.
        /// </summary>
        private FormTraceability(WorkMode.TraceabilityState state, int index, int maxIndex, List<Akcja> akcja)
            : base()
            {
            InitializeComponent();
            this.Size = new Size(450, 282);
            this.state = state;
            this.akcja = akcja;
            this.maxIndex = maxIndex;
            actionIndex = index;
            }

        #region public
        /// <summary>
        /// If an instance still exists, the new arguments are ignored and the old state and list
        /// are reused. The return value is whatever the closing handler left in actionIndex.
        /// </summary>
        public static int Show(WorkMode.TraceabilityState state, int index, int maxIndex, List<Akcja> akcja)
            {
            if (form == null)
                form = new FormTraceability(state, index, maxIndex, akcja);
            form.ShowDialog();
            return actionIndex;
            }
        #endregion

        #region private procedures
        private void buttonCancel_Click(object sender, EventArgs e)
            {
            // The index is stepped back by one, so a dialog opened with index 4 and closed here
            // returns 3.
            state.Abort = false;
            actionIndex--;
            this.Close();
            form = null;
            }

        private void buttonShowSteps(object sender, EventArgs e)
            {
            StdCatalog catalog = CreateSteps();
            if (catalog == null)
                return;
            // The catalog is registered with Parameters before it is opened at record 0.
            Parameters.AddSaveAction(catalog);
            catalog.Action(ERecordActions.Open, 0);
            }

        public StdCatalog CreateSteps()
            {
            StdCatalog catalog = new StdCatalog(Etxt.uniwTraceability);
            // Records are built only when the catalog asks for its list. They cover indices 0
            // through maxIndex inclusive, so akcja must hold at least maxIndex + 1 entries.
            catalog.PerformRecordList += (StdCatalog catalog_name) =>
                {
                // przeszukiew tabeli akcji
                for (int i = 0; i < (this.maxIndex + 1); i++)
                    {
                    StdRecord record1 = new StdRecord(
                        // tworzenie nazwy rekordu
                        akcja[i].GetName(i),
                        // tworzenie opisu rekordu
                        akcja[i].GetValue(i),
                        // akcaj przy otwarciu, której przypisuję numer kasetki
                        ERecordActions.Open,
                        ERecordActions.Open,
                        (byte)0,
                        null,
                        akcja[i].GetImage(i)
                        );
                    // przy otwarciu przechodzimy do kasetki, a przy zamknięciu zwracamy numer obecnego
                    // numeru kasetki i zamykamy kasetki
                    record1.ActionEvent += (ERecordActions action, int index) =>
                        {
                        // The index the record reports is stored and then lowered by one; an event
                        // index of 3 makes Show return 2.
                        actionIndex = index;
                        actionIndex--;
                        state.Abort = false;
                        FormParMenu.CloseMenu();
                        this.Close();
                        form = null;
                        return false;
                        };
                    // dodanie rekordu do kasetki
                    catalog_name.Add(record1);
                    }
                };
            return catalog;
            }

        private void buttonStop(object sender, EventArgs e)
            {
            // Neither state.Abort nor actionIndex changes here, so Show returns the index it was
            // given.
            this.Close();
            form = null;
            }

        protected override void OnKeyUp(KeyEventArgs e)
            {
            // Escape takes the same path as extButtonCancel.
            if (e.KeyCode == Keys.Escape)
                buttonCancel_Click(this, EventArgs.Empty);
            if (e.KeyCode == Keys.F1)
                this.CaptureForm();
            base.OnKeyUp(e);
            }
        #endregion

        #region pictureBox private procedures
        /// <summary>
        /// pictureBox to jest przezroczyste i wrzucone aby tylko wypisać napisy lista kroków, przerwij i kontunuuj
        /// które są na przyciskach ale programowo tworzone
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
            {
            Font myfont = new Font("Arial", 14F, FontStyle.Bold);
            Brush myBrush = new SolidBrush(Color.White);
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            // Three centred 140-pixel boxes at x 5, 145 and 285, y 245, put the captions beneath
            // the buttons at x 44, 186 and 327.
            e.Graphics.DrawString(Txt.Get(Etxt.uniwListaKrokow), myfont, myBrush, new RectangleF(5, 245, 140, 30), drawFormat);
            e.Graphics.DrawString(Txt.Get(Etxt.msgPrzerwij), myfont, myBrush, new RectangleF(145, 245, 140, 30), drawFormat);
            e.Graphics.DrawString(Txt.Get(Etxt.msgKontynuuj), myfont, myBrush, new RectangleF(285, 245, 140, 30), drawFormat);
            }
        #endregion

        #region variables
        /// <summary>
        /// Each handler sets this back to null after closing, so Show creates a new form next time.
        /// </summary>
        static FormTraceability form = null;
        private WorkMode.TraceabilityState state;
        // numer akcji wykonywanej (indeks)
        static int actionIndex;
        // indeks ostatniej akcji
        private int maxIndex;
        private List<Akcja> akcja;
        #endregion
        }
    }
