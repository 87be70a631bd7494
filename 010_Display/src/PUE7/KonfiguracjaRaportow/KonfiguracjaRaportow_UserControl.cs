/*
 * Collects editors for the report criteria in waga.Params.WeightReport into one
 * CustomListEditControl that fills the page. Each editor gets a setter lambda that writes the
 * edited value back into the report and calls Zmiana. Data and Id supply the two editor kinds the
 * shared factories don't give here: a DateEdit for dates, and an int editor for uint ids. Tekst
 * builds every label key from one common prefix.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Devices.Database;
using Rendatro.Devices.Database.Parameters;
using Translations;

namespace Display.PUE7.KonfiguracjaRaportów
{
    /// <summary>
    /// Report configuration page of the PUE 7 menu: the selection criteria of the weighing report
    /// (waga.Params.WeightReport): date and mass ranges, record ids, serial and batch numbers,
    /// control result, platform and counters. Every edit marks Printouts as not transmitted.
    /// </summary>
    public class KonfiguracjaRaportow_UserControl : DevExpress.XtraEditors.XtraUserControl
    {
        public KonfiguracjaRaportow_UserControl(Parameters waga)
        {
            var r = waga.Params.WeightReport;
            // The order of this list is the order handed to SetDataList below. The date and id
            // entries call Zmiana inside their helpers; all the other entries call it in their own
            // lambdas.
            var list = new List<Control>
            {
                Data(r.StartTime, x => r.StartTime = x, "Data od:"),
                Data(r.Endtime, x => r.Endtime = x, "Data do:"),
                LabeledEditControl.SetDoubleEditControl(r.MinMass, x => { r.MinMass = (double)x; Zmiana(); }, Tekst("Masa min:")),
                LabeledEditControl.SetDoubleEditControl(r.MaxMass, x => { r.MaxMass = (double)x; Zmiana(); }, Tekst("Masa max:")),
                Id(r.idTowar, x => r.idTowar = x, "Towar (ID):"),
                Id(r.idOperator, x => r.idOperator = x, "Operator (ID):"),
                Id(r.idKontrahent, x => r.idKontrahent = x, "Kontrahent (ID):"),
                LabeledEditControl.SetStringEditControl(r.NrSerii, x => { r.NrSerii = x.ToString(); Zmiana(); }, Tekst("Numer serii:")),
                LabeledEditControl.SetStringEditControl(r.NrPartii, x => { r.NrPartii = x.ToString(); Zmiana(); }, Tekst("Numer partii:")),
                Id(r.idMagazynZrd, x => r.idMagazynZrd = x, "Magazyn źródłowy (ID):"),
                Id(r.idMagazynDoc, x => r.idMagazynDoc = x, "Magazyn docelowy (ID):"),
                Id(r.idOpakowanie, x => r.idOpakowanie = x, "Opakowanie (ID):"),
                Id(r.idSamochod, x => r.idSamochod = x, "Samochód (ID):"),
                EnumEditControl.SetEnumByteControl(r.KontrolaWyn, x => { Enum.TryParse(x.ToString(), out r.KontrolaWyn); Zmiana(); }, Tekst("Kontrola wyniku:"), new Dictionary<int, string>
                {
                    { (int)ELandrynki.None, Tekst("ELandrynki.Brak") },
                    { (int)ELandrynki.Min, Tekst("ELandrynki.MIN") },
                    { (int)ELandrynki.Ok, Tekst("ELandrynki.OK") },
                    { (int)ELandrynki.Max, Tekst("ELandrynki.MAX") }
                }),
                LabeledEditControl.SetIntEditControl(r.NrPlatformy, x => { r.NrPlatformy = (int)x; Zmiana(); }, Tekst("Numer platformy:")),
                LabeledEditControl.SetIntEditControl(r.LicznikZ, x => { r.LicznikZ = (int)x; Zmiana(); }, Tekst("Licznik Z:")),
                LabeledEditControl.SetIntEditControl(r.LicznikGlobalny, x => { r.LicznikGlobalny = (int)x; Zmiana(); }, Tekst("Licznik globalny:"))
            };

            var lista = new CustomListEditControl { Dock = DockStyle.Fill };
            // The group title uses the ID.PUE7Menu key directly rather than Tekst, so it is not
            // under this page's own prefix.
            lista.MainGroup.Text = TransDict.Slownik.Translate("ID.PUE7Menu.Konfiguracja Raportów");
            lista.SetDataList(list);
            Controls.Add(lista);
        }

        /// <summary>
        /// Prefixes the page's translation key; for example, "Masa min:" becomes
        /// "ID.KonfiguracjaRaportow_UserControl.Masa min:".
        /// </summary>
        private static string Tekst(string id)
        {
            return TransDict.Slownik.Translate("ID.KonfiguracjaRaportow_UserControl." + id, false);
        }

        private static void Zmiana()
        {
            // Only the Printouts part is flagged as not transmitted; every other part keeps its
            // state after a report edit.
            PoloczenieClass.Transmited[Parameters.Part.Printouts] = false;
        }

        private static LabeledEditControl Data(DateTime value, Action<DateTime> set, string id)
        {
            var edit = new LabeledEditControl { LabelText = Tekst(id) };
            edit.SetMainControl(new DevExpress.XtraEditors.DateEdit(), false);
            edit.SetData(value, "EditValue", x =>
            {
                // A null EditValue is ignored, so the stored date stays as it was and Printouts is
                // not flagged.
                if (x == null) return;
                set(Convert.ToDateTime(x));
                Zmiana();
            });
            return edit;
        }

        private static LabeledEditControl Id(uint value, Action<uint> set, string id)
        {
            // The ids are uint but the shared editor works in int, so the value is cast to int for
            // display and back to uint when edited.
            var edit = LabeledEditControl.SetIntEditControl((int)value, x => { set((uint)(int)x); Zmiana(); }, Tekst(id));
            return edit;
        }
    }
}
