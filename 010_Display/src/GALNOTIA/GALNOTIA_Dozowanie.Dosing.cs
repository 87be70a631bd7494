using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.GALNOTIA.Controler;
using MiroVex;
using PoloczenieLibrary;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The dosing page at work. Put on screen while connected, it reads the module's dosing block into
    /// its fields and then asks twice a second for the dosing state and the mass: the bar shows the
    /// mass against the set point (or against 120% of it with "scale the bargraph"). Start sends the
    /// fields as the dosing block and starts dosing, Stop stops it, and each input button does what
    /// its input's function in the parameter block does (zero, tare, start or stop dosing).
    /// Fields and block (012's DosingParams): fast threshold wartosc_progu_2, exact threshold (the set
    /// point) wartosc_progu_1, threshold correction, output number nr_wyjscia_1, percent, minimal flow,
    /// insensitivity threshold, extra opening time, and the tare, top-up and two-stage options in
    /// tryb (see GALNOTIA_DosingParams). The block has no
    /// input number: that row is not sent.
    /// </summary>
    public partial class GALNOTIA_Dozowanie
    {
        private Timer _dosingTimer;
        private GALNOTIA_DosingParams _dosing = new GALNOTIA_DosingParams();

        private void WireDosing()
        {
            simpleButtonStartDozowania.Click += (s, e) => Device.DosingStart(FieldsToBlock());
            simpleButtonStopDozowania.Click += (s, e) => Device.DosingStop();
            SimpleButton[] inputs = { simpleButtonWe1, simpleButtonWe2, simpleButtonWe3, simpleButtonWe4, simpleButtonWe5, simpleButtonWe6 };
            for (int i = 0; i < inputs.Length; i++)
            {
                int n = i;
                inputs[i].Click += (s, e) => Device.RunInputFunction(InputFunctions()[n], FieldsToBlock());
            }
            // The page is put into the main panel when its menu item is first chosen, then shown and hidden by the menu.
            System.EventHandler shown = (s, e) => { if (Parent != null && Visible) ShowDosing(inputs); else _dosingTimer?.Stop(); };
            ParentChanged += shown;
            VisibleChanged += shown;
        }

        private GALNOTIA_Parameters.EFunkcja_Wejscia[] InputFunctions()
        {
            GALNOTIA_Parameters p = Device.Parameters;
            return new[] { p.Funkcja_Wejscia_1, p.Funkcja_Wejscia_2, p.Funkcja_Wejscia_3, p.Funkcja_Wejscia_4, p.Funkcja_Wejscia_5, p.Funkcja_Wejscia_6 };
        }

        private GALNOTIA_Dozowanie_NrWeWy NrWyjscia { get { return kbControlNrWyjscia.Controls.OfType<GALNOTIA_Dozowanie_NrWeWy>().Single(); } }

        private void ShowDosing(SimpleButton[] inputs)
        {
            GALNOTIA_Parameters.EFunkcja_Wejscia[] functions = InputFunctions();
            for (int i = 0; i < inputs.Length; i++)
                inputs[i].Text = functions[i].ToString();
            if (!PoloczenieClass.Connected) return;
            GALNOTIA_DosingParams p = Device.DosingRead();
            if (p != null)
            {
                _dosing = p;
                kbTextControlProgDozowaniaSzybkiego.TextValue = p.wartosc_progu_2.ToString();
                kbTextControlProgDozowaniaDokladnego.TextValue = p.wartosc_progu_1.ToString();
                kbTextControlPoprawkaProgu.TextValue = p.poprawka_progu.ToString();
                NrWyjscia.Numer = p.nr_wyjscia_1;
                kbTextControlProcendDozowania.TextValue = p.procent.ToString();
                kbTextControlMinimalnyPrzeplyw.TextValue = p.min_przeplyw.ToString();
                kbTextControlProgNieczulosci.TextValue = p.prog_proc_nieczulosci.ToString();
                kbTextControlDodCzasOtwarcia.TextValue = p.dod_czas_otwarcia.ToString();
                kbCheckEditTarowanie.Checked = (p.tryb & GALNOTIA_DosingParams.Tarowanie) != 0;
                kbCheckEditDowazanie.Checked = (p.tryb & GALNOTIA_DosingParams.Dowazanie) != 0;
                kbCheckEditDwuetapowe.Checked = (p.tryb & GALNOTIA_DosingParams.Dwuetapowe) != 0;
            }
            if (_dosingTimer == null)
                _dosingTimer = DosingTimer(this, () => ShowDosingState(Device, labelControlStatus, progressBarControl1, _dosing.wartosc_progu_1, checkEditSkalujBargraf.Checked));
            _dosingTimer.Start();
        }

        /// <summary>A half-second timer of a dosing page, disposed with it.</summary>
        internal static Timer DosingTimer(Control page, System.Action tick)
        {
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) => tick();
            page.Disposed += (s, e) => timer.Dispose();
            return timer;
        }

        /// <summary>The dosing state as its name and the mass on the bar (percent of the set point, or of 120% of it).</summary>
        internal static void ShowDosingState(GALNOTIA_Device device, LabelControl status, ProgressBarControl bar, float setPoint, bool to120)
        {
            if (!PoloczenieClass.Connected) return;
            EDosingStatusGALNOTIA state = device.DosingStatus();
            status.Text = state == EDosingStatusGALNOTIA.readError ? "---" : state.ToString().ToUpperInvariant();
            double? mass = device.DosingMass();
            if (mass == null || setPoint <= 0) return;
            double full = to120 ? setPoint * 1.2 : setPoint;
            bar.Position = (int)System.Math.Max(0, System.Math.Min(100, 100 * mass.Value / full));
        }

        /// <summary>The block read from the module with the fields' values; text that does not parse keeps the value read.</summary>
        private GALNOTIA_DosingParams FieldsToBlock()
        {
            GALNOTIA_DosingParams p = GALNOTIA_DosingParams.Deserialize(_dosing.Serialize());
            p.wartosc_progu_2 = Number(kbTextControlProgDozowaniaSzybkiego, p.wartosc_progu_2);
            p.wartosc_progu_1 = Number(kbTextControlProgDozowaniaDokladnego, p.wartosc_progu_1);
            p.poprawka_progu = Number(kbTextControlPoprawkaProgu, p.poprawka_progu);
            p.nr_wyjscia_1 = NrWyjscia.Numer;
            p.procent = (int)Number(kbTextControlProcendDozowania, p.procent);
            p.min_przeplyw = Number(kbTextControlMinimalnyPrzeplyw, p.min_przeplyw);
            p.prog_proc_nieczulosci = Number(kbTextControlProgNieczulosci, p.prog_proc_nieczulosci);
            p.dod_czas_otwarcia = (int)Number(kbTextControlDodCzasOtwarcia, p.dod_czas_otwarcia);
            p.tryb = (p.tryb & ~(GALNOTIA_DosingParams.Tarowanie | GALNOTIA_DosingParams.Dowazanie | GALNOTIA_DosingParams.Dwuetapowe)) | (kbCheckEditTarowanie.Checked ? GALNOTIA_DosingParams.Tarowanie : 0)
                | (kbCheckEditDowazanie.Checked ? GALNOTIA_DosingParams.Dowazanie : 0) | (kbCheckEditDwuetapowe.Checked ? GALNOTIA_DosingParams.Dwuetapowe : 0);
            _dosing = p;
            return p;
        }

        private static float Number(KBTextControl field, float old)
        {
            float value;
            return float.TryParse(field.TextValue, out value) ? value : old;
        }
    }
}
