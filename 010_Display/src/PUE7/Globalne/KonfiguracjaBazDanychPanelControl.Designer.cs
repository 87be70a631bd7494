extern alias rendatro;
namespace Display.PUE7.Globalne
{
    using DevicesControls;
    using DevExpress.XtraLayout;
    using MiroVex;
    using Rendatro.Devices.Database.Parameters;
    using System;
    using System.Linq;
    using Etxt = rendatro::Pue7.Etxt;

    public class KonfiguracjaBazDanychPanelControl : TabbedPanelControl
    {
        private Parameters waga;
        private CustomListEditControl DostepnoscBazDanych_customListEditControl;
        private CustomListEditControl DostepnoscRaportow_customListEditControl;
        private CustomListEditControl Towary_customListEditControl;
        private CustomListEditControl Operatorzy_customListEditControl;
        private CustomListEditControl Kontrahenci_customListEditControl;
        private System.ComponentModel.IContainer components = null;

        public KonfiguracjaBazDanychPanelControl(Parameters waga)
        {
            this.waga = waga;

            this.InitializeComponent();
            this.SuspendLayout();

            var tab1 = this.SetUpTab(
                MainForm.OknoMain,
                DostepnoscBazDanych_customListEditControl,
                Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Dostępność baz danych", false),
                true);

            this.SetUpTab(
                MainForm.OknoMain,
                DostepnoscRaportow_customListEditControl,
                Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Dostępność raportów", false),
                true);

            this.SetUpTab(
                MainForm.OknoMain,
                Towary_customListEditControl,
                Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Towary", false),
                true);

            this.SetUpTab(
                MainForm.OknoMain,
                Operatorzy_customListEditControl,
                Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Operatorzy", false),
                true);

            this.SetUpTab(
                MainForm.OknoMain,
                Kontrahenci_customListEditControl,
                Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Kontrahenci", false),
                true);

            this.SelectFirstTab();

            this.ResumeLayout();

            this.SetData();
        }

        public KonfiguracjaBazDanychPanelControl()
            : this(null)
        {

        }

        private void SetData()
        {
            if (waga == null) return;

            var polaMenuBazyDanych = new[]
            {
                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecProdukt),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecOperator),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecKlient),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecDozowania_parametry_receptury),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecDozowania_parametry_produktu),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecDozowania_parametry_opakowania),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecMagazyny),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecEtykiety),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecZmienne_uniwersalne),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecZmienne_dodatkowe),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecSamochody),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecGrafiki),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecProcesy_identyfikacji),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecTlumaczenia),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecHarmonogramy),
            };

            var fields = new CheckEditControl[polaMenuBazyDanych.Count()];

            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = new CheckEditControl();
                int index = i;
                fields[i].SetData(
                    polaMenuBazyDanych[index].MasterVisible == ENoYes.Yes,
                    "Checked",
                    x =>
                    {
                        polaMenuBazyDanych[index].MasterVisible = (bool)x ? ENoYes.Yes : ENoYes.No;
                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.CFGdi] = false;
                    },
                    null,
                    null);
            }

            fields[0].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Towary", false);
            fields[1].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Operatorzy", false);
            fields[2].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Kontrahenci", false);
            fields[3].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Procesy dozowań", false);
            fields[4].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Receptury", false);
            fields[5].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Opakowania", false);
            fields[6].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Magazyny", false);
            fields[7].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Etykiety", false);
            fields[8].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Zmienne uniwersalne", false);
            fields[9].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Zmienne dodatkowe", false);
            fields[10].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Samochody", false);
            fields[11].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Grafiki", false);
            fields[12].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Procesy identyfikacji", false);
            fields[13].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Tłumaczenia użytkownika", false);
            fields[14].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Harmonogramy KTP", false);

            DostepnoscBazDanych_customListEditControl.MainGroup.GroupBordersVisible = false;
            DostepnoscBazDanych_customListEditControl.SetDataList(fields);

            var polaMenuRaporty = new[]
            {
                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecWazenia),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecRaporty_dozowan),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecRaporty_receptur),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecRaporty_gestosci),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecRaporty_kontroli),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecRaporty_srednich_tar),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecRaporty_wagi_samochodowej),

                waga.Params.Database.visCfg
                    .First(x => x.DatabaseFieldName == Etxt.ecBaza_danych && x.DatabaseName == Etxt.ecRaporty_wazen_roznicowych),
            };

            fields = new CheckEditControl[polaMenuRaporty.Count()];

            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = new CheckEditControl();
                int index = i;
                fields[i].SetData(
                    polaMenuRaporty[index].MasterVisible == ENoYes.Yes,
                    "Checked",
                    x =>
                    {
                        polaMenuRaporty[index].MasterVisible = (bool)x ? ENoYes.Yes : ENoYes.No;
                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.CFGdi] = false;
                    },
                    null,
                    null);
            }

            fields[0].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Ważenia", false);
            fields[1].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Raporty dozowań", false);
            fields[2].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Raporty receptur", false);
            fields[3].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Raporty gęstości", false);
            fields[4].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Raporty kontroli", false);
            fields[5].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Raporty średnich tar", false);
            fields[6].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Raporty wagi samochodowej", false);
            fields[7].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Raporty ważeń różnicowych", false);

            DostepnoscRaportow_customListEditControl.MainGroup.GroupBordersVisible = false;
            DostepnoscRaportow_customListEditControl.SetDataList(fields);

            var polaMenuTowary = new[]
            {
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecNazwa),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecOpis),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecKod),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecKod_EAN),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecMasa_sztuki),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecMasa_wzorca),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecMasa),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecMasa_dozowania_szybkiego),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecWyjscia_dozowania),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecWyjscia_dozowania_szybkiego),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecPoprawka),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecPoprawka_maksymalna),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecTyp_odchylki),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecOdchylka_dolna),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecOdchylka_gorna),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecMin),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecMax),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecTarcza),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecCena),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecKTP),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecLicz_dni_waznosci),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecData),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecVat),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecSkladniki),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecEtykieta),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecEtykieta_z),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecEtykieta_zz),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecGrafika),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecKategoria),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecProces_identyfikacji),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecProdukt && x.DatabaseFieldName == Etxt.ecWaluta),
            };

            fields = new CheckEditControl[polaMenuTowary.Count()];

            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = new CheckEditControl();
                int index = i;
                fields[i].SetData(
                    polaMenuTowary[index].MasterVisible == ENoYes.Yes,
                    "Checked",
                    x =>
                    {
                        polaMenuTowary[index].MasterVisible = (bool)x ? ENoYes.Yes : ENoYes.No;
                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.CFGdi] = false;
                    },
                    null,
                    null);
            }

            fields[0].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Nazwa", false);
            fields[1].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Opis", false);
            fields[2].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Kod", false);
            fields[3].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Kod EAN", false);
            fields[4].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Masa sztuki", false);
            fields[5].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Masa wzorca", false);
            fields[6].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Masa", false);
            fields[7].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Masa dozowania szybkiego", false);
            fields[8].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Wyjścia dozowania", false);
            fields[9].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Wyjścia dozowania szybkiego", false);
            fields[10].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Poprawka", false);
            fields[11].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Poprawka maksymalna", false);
            fields[12].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Typ odchyłki", false);
            fields[13].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Odchyłka dolna", false);
            fields[14].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Odchyłka górna", false);
            fields[15].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Min", false);
            fields[16].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Max", false);
            fields[17].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Tara", false);
            fields[18].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Cena", false);
            fields[19].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.KTP", false);
            fields[20].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Liczba dni ważności", false);
            fields[21].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Data", false);
            fields[22].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Vat", false);
            fields[23].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Składniki", false);
            fields[24].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Etykieta", false);
            fields[25].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Etykieta Z", false);
            fields[26].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Etykieta ZZ", false);
            fields[27].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Grafika", false);
            fields[28].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Kategoria", false);
            fields[29].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Proces identyfikacji", false);
            fields[30].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Waluta", false);

            Towary_customListEditControl.MainGroup.GroupBordersVisible = false;
            Towary_customListEditControl.SetDataList(fields);

            var polaMenuOperatorzy = new[]
            {
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecOperator && x.DatabaseFieldName == Etxt.ecNazwa),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecOperator && x.DatabaseFieldName == Etxt.ecKod),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecOperator && x.DatabaseFieldName == Etxt.ecHaslo),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecOperator && x.DatabaseFieldName == Etxt.ecUprawnienia),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecOperator && x.DatabaseFieldName == Etxt.ecNumer_Karty),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecOperator && x.DatabaseFieldName == Etxt.ecTryb_pracy),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecOperator && x.DatabaseFieldName == Etxt.ecProces_identyfikacji),
            };

            fields = new CheckEditControl[polaMenuOperatorzy.Count()];

            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = new CheckEditControl();
                int index = i;
                fields[i].SetData(
                    polaMenuOperatorzy[index].MasterVisible == ENoYes.Yes,
                    "Checked",
                    x =>
                    {
                        polaMenuOperatorzy[index].MasterVisible = (bool)x ? ENoYes.Yes : ENoYes.No;
                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.CFGdi] = false;
                    },
                    null,
                    null);
            }

            fields[0].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Nazwa", false);
            fields[1].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Kod", false);
            fields[2].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Hasło", false);
            fields[3].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Uprawnienia", false);
            fields[4].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Numer Karty", false);
            fields[5].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Mody Pracy", false);
            fields[6].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Proces identyfikacji", false);

            Operatorzy_customListEditControl.MainGroup.GroupBordersVisible = false;
            Operatorzy_customListEditControl.SetDataList(fields);

            var polaMenuKontrahenci = new[]
            {
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecKlient && x.DatabaseFieldName == Etxt.ecNazwa),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecKlient && x.DatabaseFieldName == Etxt.ecKod),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecKlient && x.DatabaseFieldName == Etxt.ecNIP),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecKlient && x.DatabaseFieldName == Etxt.ecAdres),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecKlient && x.DatabaseFieldName == Etxt.ecKod_pocztowy),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecKlient && x.DatabaseFieldName == Etxt.ecMiejscowosc),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecKlient && x.DatabaseFieldName == Etxt.ecRabat),
                waga.Params.Database.visCfg.First(x => x.DatabaseName == Etxt.ecKlient && x.DatabaseFieldName == Etxt.ecEtykieta),
            };

            fields = new CheckEditControl[polaMenuKontrahenci.Count()];

            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = new CheckEditControl();
                int index = i;
                fields[i].SetData(
                    polaMenuKontrahenci[index].MasterVisible == ENoYes.Yes,
                    "Checked",
                    x =>
                    {
                        polaMenuKontrahenci[index].MasterVisible = (bool)x ? ENoYes.Yes : ENoYes.No;
                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.CFGdi] = false;
                    },
                    null,
                    null);
            }

            fields[0].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Nazwa", false);
            fields[1].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Kod", false);
            fields[2].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.NIP", false);
            fields[3].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Adres", false);
            fields[4].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Kod pocztowy", false);
            fields[5].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Miejscowość", false);
            fields[6].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Rabat", false);
            fields[7].LabelText = Translations.TransDict.Slownik.Translate("ID.KonfiguracjaBazDanychPanelControl.Etykieta", false);

            Kontrahenci_customListEditControl.MainGroup.GroupBordersVisible = false;
            Kontrahenci_customListEditControl.SetDataList(fields);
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
            this.DostepnoscBazDanych_customListEditControl = new DevicesControls.CustomListEditControl();
            this.DostepnoscRaportow_customListEditControl = new DevicesControls.CustomListEditControl();
            this.Towary_customListEditControl = new DevicesControls.CustomListEditControl();
            this.Operatorzy_customListEditControl = new DevicesControls.CustomListEditControl();
            this.Kontrahenci_customListEditControl = new DevicesControls.CustomListEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.Main_xtraTabControl)).BeginInit();
            this.SuspendLayout();
            // 
            // Main_xtraTabControl
            // 
            this.Main_xtraTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Main_xtraTabControl.Appearance.Options.UseBackColor = true;
            this.Main_xtraTabControl.LookAndFeel.SkinMaskColor = System.Drawing.SystemColors.Control;
            this.Main_xtraTabControl.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            // 
            // DostepnoscBazDanych_customListEditControl
            // 
            this.DostepnoscBazDanych_customListEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DostepnoscBazDanych_customListEditControl.Location = new System.Drawing.Point(0, 0);
            this.DostepnoscBazDanych_customListEditControl.Name = "DostepnoscBazDanych_customListEditControl";
            this.DostepnoscBazDanych_customListEditControl.Size = new System.Drawing.Size(549, 392);
            this.DostepnoscBazDanych_customListEditControl.TabIndex = 0;
            // 
            // DostepnoscRaportow_customListEditControl
            // 
            this.DostepnoscRaportow_customListEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DostepnoscRaportow_customListEditControl.Location = new System.Drawing.Point(0, 0);
            this.DostepnoscRaportow_customListEditControl.Name = "DostepnoscRaportow_customListEditControl";
            this.DostepnoscRaportow_customListEditControl.Size = new System.Drawing.Size(549, 392);
            this.DostepnoscRaportow_customListEditControl.TabIndex = 0;
            // 
            // Towary_customListEditControl
            // 
            this.Towary_customListEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Towary_customListEditControl.Location = new System.Drawing.Point(0, 0);
            this.Towary_customListEditControl.Name = "Towary_customListEditControl";
            this.Towary_customListEditControl.Size = new System.Drawing.Size(549, 392);
            this.Towary_customListEditControl.TabIndex = 0;
            // 
            // Operatorzy_customListEditControl
            // 
            this.Operatorzy_customListEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Operatorzy_customListEditControl.Location = new System.Drawing.Point(0, 0);
            this.Operatorzy_customListEditControl.Name = "Operatorzy_customListEditControl";
            this.Operatorzy_customListEditControl.Size = new System.Drawing.Size(549, 392);
            this.Operatorzy_customListEditControl.TabIndex = 0;
            // 
            // Kontrahenci_customListEditControl
            // 
            this.Kontrahenci_customListEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Kontrahenci_customListEditControl.Location = new System.Drawing.Point(0, 0);
            this.Kontrahenci_customListEditControl.Name = "Kontrahenci_customListEditControl";
            this.Kontrahenci_customListEditControl.Size = new System.Drawing.Size(549, 392);
            this.Kontrahenci_customListEditControl.TabIndex = 0;
            // 
            // KonfiguracjaBazDanychPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "KonfiguracjaBazDanychPanelControl";
            ((System.ComponentModel.ISupportInitialize)(this.Main_xtraTabControl)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
