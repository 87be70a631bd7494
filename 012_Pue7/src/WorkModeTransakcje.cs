/*
 * Runs a transaction-based weighing mode. A transaction record is created, or picked from a menu
 * of unfinished ones, and then opened, which loads its weighings and restores the selections of
 * the last one. It is then started, gains one weighing per new weight, and is finally marked
 * finished and written back to the database. The field _stan separates setup (Ustawienia), where
 * selections and the packaging set can be changed, from weighing (Wazenie), where Start forwards a
 * print action and Stop offers to end the transaction. The open transaction is held both in
 * _transakcja and in the global G.Transakcja, and each selection change rebuilds the form's list
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pue7.DataBase;


namespace Pue7
{
    public class WorkModeTransakcje : WorkModeEwidencja
    {
        /// <summary>
        /// Set to the most recently constructed mode object; CalculateTare reads the packaging
        /// positions through it.
        /// </summary>
        static public WorkModeTransakcje Instance;
        /// <summary>
        /// Current phase of the mode; InProcess, CommandText, AcceptAction, CancelAction and
        /// OnNewWeight all branch on it, and OpenTransaction copies it from the loaded record.
        /// </summary>
        ETransactionStatus _stan;
        Transakcje _transakcja;
        /// <summary>
        /// Weighings of the open transaction in database order; their count becomes iloscWazen when
        /// the record is saved.
        /// </summary>
        List<WazenieRecord> _wazenia;
        bool _isZmianaZestaw;
        /// <summary>
        /// Packaging set header; its id goes into the transaction and masaSuma holds the summed
        /// tare.
        /// </summary>
        ZestawyOpakNag _zestawOpakNag;
        /// <summary>
        /// Positions of the packaging set, each a packaging id with a count, edited through the
        /// menus built by CreateOpakList.
        /// </summary>
        List<ZestawyOpakNag.ZestawPozycje> _zestawDane;

        /// <summary>
        /// Starts at id 1 and only moves forward when a scan finds an unfinished transaction.
        /// </summary>
        private uint _idPierwszyNiezakoncz = 1; // przechowuje id pierwszej niezakonczonej transakcji, zeby nie szukac od poczatku  

        /// <summary>
        /// Registers Stop, Start and Select Transaction handlers, so the mode reacts to those
        /// actions through the methods below.
        /// </summary>
        public WorkModeTransakcje(FormBase form) : base(form, Etxt.modTranskacje)
        {
            Instance = this;
            AddAction(EAction.ActionStop, CancelAction);
            AddAction(EAction.ActionStart, AcceptAction);
            AddAction(EAction.ActionSelectTransaction, () => SelectTransakcje(ESelectType.Standard));
            _wazenia = new List<WazenieRecord>();
            _zestawOpakNag = new ZestawyOpakNag();
            _zestawDane = new List<ZestawyOpakNag.ZestawPozycje>();
        }

        public Transakcje Transakcja
        {
            get { return _transakcja; }
            set { _transakcja = value; }
        }
        #region ZestawOpakData

        public List<ZestawyOpakNag.ZestawPozycje> ZestawDane
        {
            get { return _zestawDane; }
        }

        public double ZestawOpakMasa
        {
            get
            {
                return _zestawOpakNag.masaSuma;
            }
        }

        #endregion

        #region transakcje

        public void SaveActualTransaction()
        {
            UpdateTransaction();
        }

        /// <summary>
        /// Appends and flushes a new record with the next free id and the current time, but does
        /// not open it; pass the returned id to OpenTransaction to work on it.
        /// </summary>
        public uint CreateTransaction(string name)
        {
            var actTrans = new Transakcje();
            actTrans.nazwa.Text = name;
            actTrans.timeStart = DateTime.Now;
            actTrans.id = G.dbTransakcje.GetNextId();
            G.dbTransakcje.Add(actTrans);
            G.dbTransakcje.Flush();
            return actTrans.id;
        }

        public void OpenTransaction(uint id)
        {
            // The lookup result may be null, in which case the overload below leaves no
            // transaction open.
            OpenTransaction(G.dbTransakcje.FindRecordByID(id));
        }

        public void OpenTransaction(Transakcje trans)
        {
            // Both references are set before the null check, so opening null clears any previously
            // open transaction globally.
            _transakcja = trans;
            G.Transakcja = _transakcja;
            if (_transakcja == null)
                return;
            _stan = G.Transakcja.status;
            // LoadWazenia must run before LoadGlobals, which reads the last loaded weighing.
            LoadWazenia();
            LoadGlobals();
            // The product stored on the transaction is applied after LoadGlobals, so it wins over
            // the product of the last weighing; id 0 clears the selection.
            if (_transakcja.idTowar == 0)
                TowarSelected(null);
            else
                TowarSelected(G.dbTowary.FindRecordByID(_transakcja.idTowar));
            form.ListPanelRebuild();
        }

        /// <summary>
        /// Writes the weighing count, packaging set id and current product id into the open record
        /// and flushes; does nothing when no transaction is open.
        /// </summary>
        public void UpdateTransaction()
        {
            if (_transakcja == null)
                return;
            _transakcja.iloscWazen = _wazenia.Count;
            _transakcja.idZestOpakNag = _zestawOpakNag == null ? 0 : _zestawOpakNag.id;
            _transakcja.idTowar = G.Towar != null ? G.Towar.id : 0;
            G.dbTransakcje.Update(_transakcja);
            G.dbTransakcje.Flush();
        }

        /// <summary>
        /// Stores the set header and its positions through ZestawyOpakNag.Add only when
        /// _isZmianaZestaw is true, then clears that flag.
        /// </summary>
        void SaveZestawIfNeed()
        {
            if (!_isZmianaZestaw)
                return;
            ZestawyOpakNag.Add(_zestawOpakNag, _zestawDane);
            _isZmianaZestaw = false;
        }

        /// <summary>
        /// Id 0, or an id not found in the database, gives a fresh empty header and position list
        /// instead of null.
        /// </summary>
        void LoadZestaw(uint id)
        {
            _zestawOpakNag = null;
            if (id > 0)
                _zestawOpakNag = G.dbZestawyOpakNag.FindRecordByID(id);
            if (_zestawOpakNag == null)
            {
                _zestawOpakNag = new ZestawyOpakNag();
                _zestawDane = new List<ZestawyOpakNag.ZestawPozycje>();
                return;
            }
            _zestawDane = _zestawOpakNag.LoadPozycje();
        }

        /// <summary>
        /// ustawia zmienne globalne na podstawie danych z ostatniego wazenia na transakcji - przydatne po wczytaniu transakcji
        /// </summary>
        void LoadGlobals()
        {
            // The globals are cleared first so that a transaction without weighings starts with no
            // stale selections from an earlier one.
            G.Kontrahent = null;
            G.MagazynDest = null;
            G.MagazynSource = null;
            G.Opakowanie = null;
            G.Towar = null;
            if (_wazenia.Count > 0)
            {
                // Each lookup uses the last weighing in the list; each Selected call also rebuilds
                // the list panel.
                var kontrah = G.dbKontrah.FindRecordByID(_wazenia[_wazenia.Count - 1].idKontrah);
                KontrahSelected(kontrah);
                var magaz = G.dbMagazyn.FindRecordByID(_wazenia[_wazenia.Count - 1].idMagazDest);
                MagazynSelected(magaz, false);
                magaz = G.dbMagazyn.FindRecordByID(_wazenia[_wazenia.Count - 1].idMagazSource);
                MagazynSelected(magaz, true);
                var opak = G.dbOpak.FindRecordByID(_wazenia[_wazenia.Count - 1].idOpak);
                OpakSelected(opak);
                var towar = G.dbTowary.FindRecordByID(_wazenia[_wazenia.Count - 1].idTowar);
                TowarSelected(towar);
            }
        }

        /// <summary>
        /// wczytuje wszystkie wazenia z danej transakcji
        /// </summary>
        void LoadWazenia()
        {
            // Weighings of different transactions may be interleaved in the table, so the scan
            // starts at the first weighing of this transaction. It skips foreign records until
            // iloscWazen matching ones are collected. Example: iloscWazen 2 and records for
            // transactions 5, 7, 5 give two weighings after reading three records. A failed Get
            // ends the load early with fewer records.
            uint idPierwsze = _transakcja.idPierwszegoWazenia;
            int idx = G.dbWazenia.FindIndex(idPierwsze);
            int count = _transakcja.iloscWazen;
            int cnt = 0;
            _wazenia.Clear();
            WazenieRecord record = new WazenieRecord();
            while (cnt < count)
            {
                if (G.dbWazenia.Get(idx, ref record) == false)
                    return;
                idx++;
                if (record.idTransakcji != _transakcja.id)
                    continue;
                _wazenia.Add(record);
                cnt++;
            }
        }

        /// <summary>
        /// Scans from the cached position. The first record not in status Zakonczona moves the
        /// cache to its id and yields true. If none is found, the result is false and the cache is
        /// left unchanged.
        /// </summary>
        public bool IsAnyUnfinishedTransaction()
        {
            var rec = new Transakcje();
            int idx = G.dbTransakcje.FindIndex(_idPierwszyNiezakoncz);
            for (int i = idx; i < G.dbTransakcje.Count; i++)
            {
                rec = G.dbTransakcje.Get(i);
                if (rec != null)
                {
                    if (rec.status != ETransactionStatus.Zakonczona)
                    {
                        _idPierwszyNiezakoncz = rec.id;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Lists every unfinished transaction from the cached position onward in one menu, and
        /// moves the cache to the first one found.
        /// </summary>
        void SelectTransakcje(ESelectType type)
        {
            var catalog = new StdCatalog(Etxt.menuBazaTransakcjiSam);
            var record = new Transakcje();
            var idx = G.dbTransakcje.FindIndex(_idPierwszyNiezakoncz);
            // A negative index from FindIndex is treated as the start of the table.
            if (idx < 0) idx = 0;
            bool closeMenu = false;
            for (int i = idx; i < G.dbTransakcje.Count; i++)
            {
                record = G.dbTransakcje.Get(i);
                if (record != null)
                {
                    if (record.status == ETransactionStatus.Zakonczona)
                        continue;
                    catalog.Add(CreateItemRecord(record));
                    if (!closeMenu)
                    {
                        _idPierwszyNiezakoncz = record.id;
                        closeMenu = true;
                    }
                }
            }
            FormParMenu.OpenMenu(catalog);
        }

        protected IRecord CreateItemRecord(Transakcje trans)
        {
            // The second line shows the transaction time in the form year.month.day hours:minutes.
            var rec = new StdRecord(trans.Name, string.Format("{0:yyyy.MM.dd HH:mm}", trans.Time),
            ERecordActions.Open, ERecordActions.Open, EPermission.nil, Txt.Get(Etxt.modTranskacje));
            // Choosing the entry opens that transaction and closes the menu.
            rec.ActionEvent += (action, index) =>
            {
                OpenTransaction(trans);
                FormParMenu.CloseMenu();
                return false;
            };
            return rec;
        }
        #endregion

        #region overrides
        /// <summary>
        /// Each override calls the base selection logic, then rebuilds the list panel so the new
        /// choice is shown at once.
        /// </summary>
        public override void TowarSelected(TowarRecord asort)
        {
            base.TowarSelected(asort);
            form.ListPanelRebuild();
        }

        public override void OpakSelected(OpakowanieRecord opak)
        {
            base.OpakSelected(opak);
            form.ListPanelRebuild();
        }

        public override void KontrahSelected(KontrahentRecord rec)
        {
            base.KontrahSelected(rec);
            form.ListPanelRebuild();
        }

        public override void MagazynSelected(MagazynRecord rec, bool zrodlowy)
        {
            base.MagazynSelected(rec, zrodlowy);
            form.ListPanelRebuild();
        }

        #endregion

        /// <summary>
        /// The packaging set can only be edited in setup; during weighing this returns at once.
        /// </summary>
        public void CreateOpakList()
        {
            if (InProcess) return;
            StdCatalog opakCat = new StdCatalog(Etxt.menuZestawOpak, ECatalogActions.CatActionAdd);
            // Runs on each Rebuild: it lists each current position, followed by an extra entry
            // that adds a new one.
            opakCat.PerformRecordList += (catalog) =>
                {
                    for (int i = 0; i < _zestawDane.Count; i++)
                        catalog.Add(ShowZestawRecord(_zestawDane[i], catalog));

                    StdRecord rec = new StdRecord(Etxt.uniwDodajOpakowanie, ERecordActions.Add,ERecordActions.Add, EPermission.nil, Etxt.uniwOpakowanie);
                    rec.ActionEvent += (action, index) =>
                    {
                        if (action == ERecordActions.Add)
                        {
                            // After a packaging is picked, a new position is created and the
                            // catalog is rebuilt to show it.
                            G.dbOpak.OpenMenuForSelect((resRec) => { CreateZestawRecord(resRec); opakCat.Rebuild(); }, ESelectType.Standard);
                            return true;
                        }
                        return false;
                    };
                    catalog.Add(rec);
                };

            opakCat.ActionEvent += (action) =>
                {
                    if (action == ECatalogActions.CatActionAdd)
                    {
                        // The catalog-level Add action does the same as the extra Add entry.
                        G.dbOpak.OpenMenuForSelect((resRec) => { CreateZestawRecord(resRec); opakCat.Rebuild(); }, ESelectType.Standard);
                        return true;
                    }
                    if (action == ECatalogActions.CatActionExit)
                    {
                        // Leaving the menu refreshes the form so the edited set is shown.
                        form.ListPanelRebuild();
                        return false;
                    }
                    return false;
                };
            // Rebuild fills the catalog through PerformRecordList before the menu is shown.
            opakCat.Rebuild();
            FormParMenu.OpenMenu(opakCat);
        }

        /// <summary>
        /// prezentacja zestawu opakowan
        /// </summary>
        /// <param name="zestaw"></param>
        /// <param name="catalog"></param>
        /// <returns></returns>
        protected IRecord ShowZestawRecord(ZestawyOpakNag.ZestawPozycje zestaw, StdCatalog catalog)
        {
            // A position whose packaging is no longer in the database is shown with an empty name.
            var opak = G.dbOpak.FindRecordByID(zestaw.idOpakowania);
            string opakName = opak != null ? opak.name : String.Empty;
            StdRecord rec = new StdRecord(opakName, Txt.Get(Etxt.paramIloscOpakowan) + ": " + zestaw.iloscOpakowania.ToString(), ERecordActions.Edit | ERecordActions.Remove, ERecordActions.Edit,
                EPermission.nil, Etxt.uniwOpakowanie.ToString());
            rec.ActionEvent += (action, index) =>
                {
                    if (action == ERecordActions.Edit)
                    {
                        EditZestawRecord(zestaw, catalog);
                        return true;
                    }
                    if (action == ERecordActions.Remove)
                    {
                        RemoveZestawRecord(zestaw, catalog);
                        return true;
                    }
                    return false;
                };
            return rec;
        }

        public void RemoveZestawRecord(ZestawyOpakNag.ZestawPozycje zestaw, StdCatalog catalog)
        {
            // Removes this exact position from the list, then rebuilds so the menu no longer shows
            // it.
            _zestawDane.Remove(zestaw);
            catalog.Rebuild();
        }

        public void EditZestawRecord(ZestawyOpakNag.ZestawPozycje zestaw, StdCatalog catalog)
        {
            // A null selection stores packaging id 0. The count is then edited within 1 to 100000
            // before the catalog is rebuilt.
            G.dbOpak.OpenMenuForSelect((rec) =>
                {
                    zestaw.idOpakowania = rec != null ? rec.Id : 0;
                    FormEdit.EditInt(Etxt.uniwLicznoscWzorca, ref zestaw.iloscOpakowania, true,1,100000);
                    catalog.Rebuild();
                }, ESelectType.Standard);
        }

        /// <summary>
        /// Builds a position from the chosen packaging (id 0 if none), asks for its count within 1
        /// to 100000, and appends it.
        /// </summary>
        void CreateZestawRecord(OpakowanieRecord rec)
        {
            ZestawyOpakNag.ZestawPozycje zestaw = new ZestawyOpakNag.ZestawPozycje();
            zestaw.idOpakowania = rec != null ? rec.Id : 0;
            FormEdit.EditInt(Etxt.paramIloscOpakowan, ref zestaw.iloscOpakowania, true, 1, 100000);
            _zestawDane.Add(zestaw);
        }

        /// <summary>
        /// Sums packaging mass times count over the positions, and positions with an unknown
        /// packaging add nothing. Example: 2 packages of 0.5 and 3 of 1.2 give 1.0 + 3.6 = 4.6,
        /// which ZestawOpakMasa then returns.
        /// </summary>
        private void CalculateTare()
        {
            if (_zestawDane != null)
            {
                double suma = 0;
                var zest = Instance.ZestawDane;
                for (int i = 0; i < zest.Count; i++)
                {
                    var opak = G.dbOpak.FindRecordByID(zest[i].idOpakowania);
                    if (opak != null)
                        suma += (opak.masa * zest[i].iloscOpakowania);
                }
                _zestawOpakNag.masaSuma = suma;
            }
        }

        void CancelAction()
        {
            // Stop only has an effect while weighing, and even then the user must confirm.
            if (_stan == ETransactionStatus.Wazenie)
                PrzerwijPrace();
        }

        void AcceptAction()
        {
            // In setup, Start begins the transaction; while weighing it triggers the print action
            // instead.
            switch (_stan)
            {
                case ETransactionStatus.Ustawienia: RozpocznijProces(); break;
                case ETransactionStatus.Wazenie: OnAction(EAction.ActionPrint); break;
            }
        }

        public override DisplayElementsConfig getDisplayElementsConfig()
        {
            return Config.DisplayElementsTransakcje;
        }
        public override void setDisplayElementsConfig(DisplayElementsConfig config)
        {
            Config.DisplayElementsTransakcje = config;
        }

        public override DisplayElementsConfig[] getDisplayElementsConfigsArray()
        {
            return new DisplayElementsConfig[]{
                                                Config.DisplayElementsTransakcje
                                              };

        }

        public override StdCatalog PrepareLocalParameters()
        {
            return Parameters.CreateParametersTransakcje();
        }

        public override StdCatalog PrepareAlternateLocalParameters()
        {
            return Parameters.CreateAlternateParametersTransakcje();
        }

        protected override ETrybTary TrybTary
        {
            get { return ETrybTary.Pojedyncza; }
        }

        void RozpocznijProces()
        {
            // Needs an open transaction and all StartPossible checks to pass.
            if (G.Transakcja == null || !StartPossible())
                return;
            // wylaczam zmiane jednostki
            MassDisplay.AllowGlobalUnitChanging = false;
            // The operator, stores, contractor, packaging set and start time are copied into the
            // record but not flushed here. UpdateTransaction writes them when the transaction is
            // finished.
            G.Transakcja.idOperRozp = G.Oper != null ? G.Oper.id : 0;
            G.Transakcja.idMagSrc = G.MagazynSource != null ? G.MagazynSource.id : 0;
            G.Transakcja.idMagDest = G.MagazynDest != null ? G.MagazynDest.id : 0;
            G.Transakcja.idKontrahent = G.Kontrahent != null ? G.Kontrahent.id : 0;
            G.Transakcja.idZestOpakNag = _zestawOpakNag.id;
            G.Transakcja.timeStart = DateTime.Now;
            // The local and stored status change together, so reopening the record later resumes
            // in weighing.
            _stan = ETransactionStatus.Wazenie;
            G.Transakcja.status = ETransactionStatus.Wazenie;
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows its message and stops. Being
        /// already in process fails without any message.
        /// </summary>
        bool StartPossible()
        {
            if (InProcess)
                return false;
            if (G.Oper == null)
            {
                Pue7MessageBox.ShowSingle(Etxt.msgOperatorNiezalogowany, 3000);
                return false;
            }
            if (!G.CheckPermission(EPermission.Oper))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return false;
            }
            if (G.Towar == null)
            {
                Pue7MessageBox.ShowSingle(Etxt.msgNieWybranoTowaru, 3000);
                return false;
            }
            return true;
        }

        public override bool InProcess
        {
            // Any phase other than setup counts as in process, which blocks StartPossible and
            // packaging set editing.
            get { return _stan != ETransactionStatus.Ustawienia; }
        }

        protected override void UpdateTextData()
        {
            // Each of the three configured display templates goes to the side with the same index.
            form.UpdateTextDataSides(Config.Display.WzorzecWyswietlaniaTransakcje[0], 0);
            form.UpdateTextDataSides(Config.Display.WzorzecWyswietlaniaTransakcje[1], 1);
            form.UpdateTextDataSides(Config.Display.WzorzecWyswietlaniaTransakcje[2], 2);
            form.RefreshCommandText();
            form.RefreshLabels();
        }

        public override string CommandText()
        {
            string commandText = String.Empty;
            switch (_stan)
            {
                case ETransactionStatus.Ustawienia:
                    commandText = Txt.Get(Etxt.uniwRozpoczacKontrole);
                    break;
                case ETransactionStatus.Wazenie:
                    // Shows the number of the next weighing: after 4 weighings it reads the
                    // weighing label followed by 5.
                    commandText = string.Format("{0} {1}",Txt.Get(Etxt.modWazenie), (_wazenia.Count + 1));
                    break;
            }
            return commandText;
        }

        protected override void OnNewWeight(bool print)
        {
            // Outside the weighing phase new weights are ignored and the base handler is not
            // called.
            if (_stan == ETransactionStatus.Wazenie)
            {
                // The base handling runs with printing off before the current global weighing
                // record is appended.
                base.OnNewWeight(false);
                DodajWazenie();
            }
        }

        void DodajWazenie()
        {
            _wazenia.Add(G.Wazenie);
        }

        void UpdateReport()
        {
        }

        /// <summary>
        /// przerywa wazenie partii
        /// </summary>
        void PrzerwijPrace()
        {
            // Only OK ends the transaction; Cancel keeps weighing.
            if (Pue7MessageBox.Show(Etxt.askCzyPrzerwacKontrole, System.Windows.Forms.MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            Zakoncz();

        }

        /// <summary>
        /// zakanczanie wazenia partii
        /// </summary>
        void Zakoncz()
        {
            // The closing operator, finished status and stop time are set before
            // UpdateTransaction, so they are flushed together with the weighing count.
            G.Transakcja.idOperKoncz = G.Oper != null ? G.Oper.id : 0;
            G.Transakcja.status = ETransactionStatus.Zakonczona;
            G.Transakcja.timeStop = DateTime.Now;
            UpdateTransaction();
            // The global reference is cleared and the phase returns to setup, so InProcess becomes
            // false and a new transaction can be chosen.
            G.Transakcja = null;
            _stan = ETransactionStatus.Ustawienia;
        }
    }
}
