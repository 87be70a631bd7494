/*
 * Runs the truck-scale workflow, in which a selected vehicle is weighed on entry and on exit and
 * the pair is recorded as one transaction report. A vehicle is chosen from the database, by card,
 * or by typed name, and any unfinished report for it is resumed. Each confirmed weighing fills the
 * entry or exit slot of the report and flips the expected direction. When both slots are filled,
 * the net difference and load status are computed, the report is saved and optionally printed, and
 * all selections are cleared. The current report, car, goods, contractor and direction live in
 * shared globals on G, and _recordCreated records whether the report already exists in the report
 * database.
 */
using System;
using System.Text;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    public class WorkModeSamochodowka : WorkModeEwidencja
    {
        /// <summary>
        /// Points to the most recently constructed instance, set in the constructor.
        /// </summary>
        public static WorkModeSamochodowka Instance;
        #region pola
        /// <summary>
        /// Snapshot of the entry weighing of the current transaction; null until that weighing is
        /// made or loaded from a resumed report.
        /// </summary>
        WazenieRecord _wazenieWjazdowe = null;
        WazenieRecord _wazenieWyjazdowe = null;
        FormInfoSamoch forminfo;
        /// <summary>
        /// True when G.RaportSamochodowa is already stored in G.dbRaportSam, so SaveTransRecord
        /// updates it instead of adding a second copy.
        /// </summary>
        bool _recordCreated = false;
        /// <summary>
        /// Id of the first report found still in StartTransakcjiWag status, cached so scans can
        /// start there instead of at index 0; if the id is no longer found, the scan falls back to
        /// index 0.
        /// </summary>
        uint _idPierwszyNiezakoncz = 1;
        #endregion

        public WorkModeSamochodowka(FormBase form)
            : base(form, Etxt.enumSamochodowa)
        {
            Instance = this;
            // Action1 follows the configured car-selection mode: a database pick, manual entry by
            // name, or a lookup by name or code. A mode not listed in the switch makes the key do
            // nothing.
            AddAction(EAction.Action1, () =>
            {
                switch (Config.Samochodowa.TrybWyboruSamochodu)
                {
                    case ETrybWyboruSamochodu.BazaDanych:
                        SelectSamochod(ESelectType.Standard);
                        break;
                    case ETrybWyboruSamochodu.Recznie:
                        CreateSamochod();
                        break;
                    case ETrybWyboruSamochodu.PoNazwie:
                        SelectSamochod(ESelectType.ByName);
                        break;
                    case ETrybWyboruSamochodu.PoKodzie:
                        SelectSamochod(ESelectType.ByCode);
                        break;
                }
            });
            AddAction(EAction.Action2, () => SelectSamochod(ESelectType.Standard));
			AddAction(EAction.Action3, () => SelectSamochod(ESelectType.ByName));
			AddAction(EAction.Action4, () => SelectSamochod(ESelectType.ByCode));
            AddAction(EAction.Action5, CreateSamochod);
            // Actions 6 to 8 open the list of unfinished reports or force the next weighing to be
            // treated as entry or exit, then refresh the side panel so the change is shown.
            AddAction(EAction.Action6, () => { SelectTransakcjeSam(ESelectType.Standard); form.ListPanelRebuild(); });
            AddAction(EAction.Action7, () => { G.statusKierunku = EDirection.Wjazd; form.ListPanelRebuild(); });
            AddAction(EAction.Action8, () => { G.statusKierunku = EDirection.Wyjazd; form.ListPanelRebuild(); });
            AddAction(EAction.ActionStop, CancelTransaction);
            // Goods and contractor can only be picked after a car is chosen; without one the user
            // gets an error box instead.
            AddAction(EAction.Action9, () => { if (IsSamochodSelected()) SelectTowar(ESelectType.Standard); });
            AddAction(EAction.Action10, () => { if (IsSamochodSelected()) SelectTowar(ESelectType.ByName); });
            AddAction(EAction.Action11, () => { if (IsSamochodSelected()) SelectTowar(ESelectType.ByCode); });
            AddAction(EAction.Action12, () => { if (IsSamochodSelected()) SelectKontrah(ESelectType.Standard); });
            AddAction(EAction.Action13, () => { if (IsSamochodSelected()) SelectKontrah(ESelectType.ByName); });
            AddAction(EAction.Action14, () => { if (IsSamochodSelected()) SelectKontrah(ESelectType.ByCode); });
            forminfo = new FormInfoSamoch(Etxt.uniwRaportSamochodowy);
            // Starts the mode with no goods, contractor or packaging left over from another mode.
            G.Towar = null;
            G.Kontrahent = null;
            G.Opakowanie = null;
        }

        bool IsSamochodSelected()
        {
            if (G.Samochod != null)
                return true;
            Pue7MessageBox.Show(Txt.Get(Etxt.msgError), Txt.Get(Etxt.msgWybierzSamochod), System.Windows.Forms.MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Stop);
            return false;
        }

        /// <summary>
        /// A transaction counts as in process while either weighing snapshot is held, including a
        /// resumed report that has only one side filled.
        /// </summary>
        public override bool InProcess
        {
            get { return (_wazenieWjazdowe != null || _wazenieWyjazdowe != null); }
        }

        public WazenieRecord WazenieWjazdowe
        {
            get { return _wazenieWjazdowe; }
        }

        public WazenieRecord WazenieWyjazdowe
        {
            get { return _wazenieWyjazdowe; }
        }

        public override DisplayElementsConfig getDisplayElementsConfig() { return Config.DisplayElementsSamochodowka; }
        public override void setDisplayElementsConfig(DisplayElementsConfig config) { Config.DisplayElementsSamochodowka = config; }

        public override DisplayElementsConfig[] getDisplayElementsConfigsArray()
        {
            return new DisplayElementsConfig[] { Config.DisplayElementsSamochodowka };
        }

        public override StdCatalog PrepareAlternateLocalParameters()
        {
            return Parameters.CreateAlternateParametersSamochodowka();
        }

        public override StdCatalog PrepareLocalParameters()
        {
            return Parameters.CreateParametersWagaSamochodowa();
        }

        protected override void  UpdateTextData()
        {
            // Each display side is filled from its own format pattern, after which the command
            // text and labels are refreshed so they match the current state.
            form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaSamochodowka[(byte)Sides.Left]), (byte)Sides.Left);
            form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaSamochodowka[(byte)Sides.Right]), (byte)Sides.Right);
            form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaSamochodowka[(byte)Sides.Center]), (byte)Sides.Center);
            form.RefreshCommandText();
            FormBase.Instance.RefreshLabels();
        }

        public override string CommandText()
        {
            StringBuilder comm = new StringBuilder(256);
            // With a report open, the hint shows step 2 and, if the reading is a mass, the
            // difference between the stored first weighing and the live net reading. Example:
            // first weighing 12000, live 4000 gives 8000 and Unloading; live 15000 gives -3000,
            // shown as 3000 with Loading.
            if (G.RaportSamochodowa != null)
            {
                // Uses the entry weighing if present, otherwise the exit weighing, because only
                // one of them exists between the first and second weighing.
                var sm = (_wazenieWjazdowe != null) ? _wazenieWjazdowe : WazenieWyjazdowe;
                double mInit = sm.Mass.NetCal.Value;
                double mPrecheck = mInit - G.Wazenie.Mass.NetCal.Value;
                if (mPrecheck > 0)
                {
                    G.RaportSamochodowa.statusMasy = ELoad.Unloading;
                }
                else if (mPrecheck < 0)
                {
                    mPrecheck = Math.Abs(mPrecheck);
                    G.RaportSamochodowa.statusMasy = ELoad.Loading;
                }
                else
                {
                    G.RaportSamochodowa.statusMasy = ELoad.BrakZmiany;
                }
                
                comm.Append(Txt.Get(Etxt.uniwZatwierdzWazenie));
                comm.Append(" 2");
                if (G.Wazenie.Mass.NetCal.IsMass)
                {
                    comm.Append("    ||    ");
                    // Formats with as many decimals as the live reading's precision, so "F" plus 1
                    // prints 8000.0.
                    comm.Append(mPrecheck.ToString("F" + G.Wazenie.Mass.NetCal.Precision));
                    comm.Append(UnitManager.GetUnitAsString(G.Wazenie.Mass.NetCal.Unit));
                }
            }
            else
            {
                // Without a report, the hint is step 1 when a car is chosen, or a prompt to choose
                // a car otherwise.
                if (G.Samochod != null)
                {
                    comm.Append(Txt.Get(Etxt.uniwZatwierdzWazenie));
                    comm.Append(" 1");
                }
                else
                    comm.Append(Txt.Get(Etxt.enumActionSelectSamochod));
            }
            return comm.ToString();
        }


        #region OnEvent
        bool PerformPermissionCheck()
        {
            // Weighing and the report list require the Oper permission; a denied check shows a
            // message for 3000 ms and returns false.
            bool p = G.CheckPermission(EPermission.Oper);
            if (!p) Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
            return p;
        }

        public override void CardIdReaded(string cardId)
        {
            try
            {
                // A read card selects the car whose stored card id matches exactly, without asking
                // about a related open report. Any exception during lookup or selection is caught
                // and discarded, so a card read never raises an error to the caller.
                var sam = G.dbSamochod.FindRecord(rec => rec.cardIdString == cardId);
                if (sam != null)
                {
                    SamochodSelected(sam, false);
					form.ListPanelRebuild();
                }
			}
			catch (Exception) 
			{
			}
        }

        /// <summary>
        /// Sets the global car and copies its id and tare into the current weighing; null clears
        /// the car and sets id and tare to 0.
        /// </summary>
        void SelectSamochod(SamochodRekord sam)
        {
            G.Samochod = sam;
            bool samSel = (sam != null);
            G.Wazenie.idSamochod = samSel ? sam.id : (uint)0;
            SetTare(samSel ? sam.tara : 0, ETareSource.Samochod);
        }

		void SelectSamochod(ESelectType type)
		{
			if (!G.CheckPermission(Config.Permission.SelectBazaSamochodow))
			{
				Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
				return;
			}
			// The menu callback routes the choice through SamochodSelected with the related-report
			// prompt enabled.
			G.dbSamochod.OpenMenuForSelect((sam) =>
				{ 
					SamochodSelected(sam, true);
					form.ListPanelRebuild();
				 }, type);
		}

        void CreateSamochod()
        {
			// Manual car entry is refused outright when E2rEnabled is Yes, before the permission
			// check.
			if (Config.Pc.E2rEnabled == ENoYes.Yes)
			{
				Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBrakUprawnien, System.Windows.Forms.MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Stop);
				return;
			}
			if (!G.CheckPermission(Config.Permission.SelectBazaSamochodow))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
			string name = string.Empty;
			// An empty name or a cancelled dialog changes nothing. A name equal to an existing
			// car's name selects that car, with the prompt, rather than creating a duplicate.
			if(FormEdit.EditText(Etxt.uniwSamochod, ref name, true, 80, false) == System.Windows.Forms.DialogResult.OK)
			{
				if (name == string.Empty) return;
				for(int i = 0; i < G.dbSamochod.Count; i++)
				{
					SamochodRekord sam = G.dbSamochod.Get(i);
					if (sam != null && sam.name == name)
					{
						SamochodSelected(sam, true);
						form.ListPanelRebuild();
						return;
					}
				}
				// A new car is added and saved immediately, then selected without the
				// related-report prompt.
				SamochodRekord newSam = new SamochodRekord();
				newSam.name = name;
				G.dbSamochod.Add(newSam);
				G.dbSamochod.SaveChanges();
				SamochodSelected(newSam, false);
				form.ListPanelRebuild();
			}
        }

        void SamochodSelected(SamochodRekord sam, bool askIfCarRelated)
        {
            int idxRap = -1;
            // FindRaport sets _recordCreated as a side effect when it finds a match, so the flag
            // is saved here and restored if the user declines to resume the report.
            bool recordCreated = _recordCreated;
            if(sam != null)
            {
                var raport = FindRaport(sam.id);
                if (raport != null)
                    idxRap = G.dbRaportSam.FindIndex(raport.Id);
            }
            //znalazł nie zakończony raport
            if (idxRap >= 0)
            {
                if (askIfCarRelated)
                {
                    // When asked, the user chooses between resuming the car's unfinished report or
                    // leaving the current state as it was.
                    var dr = Pue7MessageBox.Show(Etxt.msgSamochodPowiazany, System.Windows.Forms.MessageBoxButtons.OKCancel);
                    if (dr != System.Windows.Forms.DialogResult.OK)
                    {
                        _recordCreated = recordCreated;
                        return;
                    }
                }
                // Resuming loads the report's car and weighings; _recordCreated becomes true
                // because that report is already stored.
                TransakacjaSelected(FindRaport(sam.id));
                _recordCreated = true;
            }
            else
            {
                // With no open report, any current report is dropped, the car is selected, and
                // both weighings are cleared so the next weighing starts a fresh transaction in
                // the configured default direction.
                TransakacjaSelected(null);
                _recordCreated = false;
                SelectSamochod(sam);
                _wazenieWjazdowe = null;
                _wazenieWyjazdowe = null;
                G.statusKierunku = Config.Samochodowa.defaultDirection;
            }            
        }

        /// <summary>
        /// Scans reports from the cached first-unfinished index for one in StartTransakcjiWag
        /// status that belongs to the given car. While scanning, it moves the cache to the first
        /// unfinished report it meets, whether or not that report matches. It returns null when
        /// nothing matches.
        /// </summary>
        RaportSamochodowaRecord FindRaport(uint idSamochodu)
        {
            RaportSamochodowaRecord rap = new RaportSamochodowaRecord(); ;
            int indexFirst = G.dbRaportSam.FindIndex(_idPierwszyNiezakoncz);
            indexFirst = (indexFirst < 0) ? 0 : indexFirst;
            bool indexWasSetted = false;
            for (int idx = indexFirst; idx < G.dbRaportSam.Count; idx++)
            {
                rap = G.dbRaportSam.Get(idx);
                if (rap != null)
                {
                    if (rap.statusTransakcji == EStatusTransakcjiSam.StartTransakcjiWag)
                    {
                        if(!indexWasSetted)
                        {
                            _idPierwszyNiezakoncz = rap.id;
                            indexWasSetted = true;
                        }
                        if (rap.idSamochodu == idSamochodu)
                        {
                            _recordCreated = true;
							return rap;
                        }
                    }
                }
            }
            return null;
        }

        public override void TowarSelected(TowarRecord asort)
        {
            base.TowarSelected(asort);
            form.ListPanelRebuild();
        }

        public override void KontrahSelected(KontrahentRecord rec)
        {
            base.KontrahSelected(rec);
            form.ListPanelRebuild();
        }

        /// <summary>
        /// Restores a report into the working state: car, both weighing snapshots looked up by
        /// their ids, and the direction expected next, taken from the report type and whichever
        /// side is already weighed. Contractor and goods are taken from each loaded weighing, so
        /// the exit weighing's values win when both exist.
        /// </summary>
        void TransakacjaSelected(RaportSamochodowaRecord rekord)
        {
            if (rekord != null)
            {
                SelectSamochod(rekord.GetSamochod());
                _wazenieWjazdowe = null;
                _wazenieWyjazdowe = null;
                if (rekord.idWazeniaWjazdowego != 0)
                {
                    _wazenieWjazdowe = G.dbWazenia.FindRecordByID(rekord.idWazeniaWjazdowego);
                    // A report with an entry weighing whose type byte is 0 continues with an exit,
                    // otherwise with an entry.
                    G.statusKierunku = ((byte)rekord.typ == 0) ? EDirection.Wyjazd : EDirection.Wjazd;
                    if (_wazenieWjazdowe != null)
                    {
                        KontrahSelected(G.dbKontrah.FindRecordByID(_wazenieWjazdowe.idKontrah));
                        TowarSelected(G.dbTowary.FindRecordByID(_wazenieWjazdowe.idTowar));
                    }
                }
                if (rekord.idWazeniaWyjazdowego != 0)
                {
                    _wazenieWyjazdowe = G.dbWazenia.FindRecordByID(rekord.idWazeniaWyjazdowego);
                    // An existing exit weighing sets the next direction opposite to the report
                    // type: an exit-type report continues with entry.
                    G.statusKierunku = (rekord.typ == EDirection.Wyjazd) ? EDirection.Wjazd : EDirection.Wyjazd;
                    if (_wazenieWyjazdowe != null)
                    {
                        KontrahSelected(G.dbKontrah.FindRecordByID(_wazenieWyjazdowe.idKontrah));
                        TowarSelected(G.dbTowary.FindRecordByID(_wazenieWyjazdowe.idTowar));
                    }
                }
            }
            else
            {
                // Passing null clears the car only if a report was active, so a car picked with no
                // report stays selected.
                if (G.RaportSamochodowa != null)
                    SelectSamochod((SamochodRekord)null);
            }
            G.RaportSamochodowa = rekord;
            form.ListPanelRebuild();
        }

        /// <summary>
        /// Lists every report still in StartTransakcjiWag status, starting from the cached index,
        /// and updates that cache to the first one listed.
        /// </summary>
        void SelectTransakcjeSam(ESelectType type)
        {
            if (!PerformPermissionCheck()) return;
            StdCatalog menu = new StdCatalog(Etxt.menuBazaTransakcjiSam);
            RaportSamochodowaRecord rap = new RaportSamochodowaRecord();
            int indexFirst = G.dbRaportSam.FindIndex(_idPierwszyNiezakoncz);
            indexFirst = (indexFirst < 0) ? 0 : indexFirst;
            bool indexWasSetted = false;
            for (int idx = indexFirst; idx < G.dbRaportSam.Count; idx++)
            {
                rap = G.dbRaportSam.Get(idx);
                if (rap.statusTransakcji == EStatusTransakcjiSam.StartTransakcjiWag)
                {
                    menu.Add(CreateItemRecord(rap));
                    if (!indexWasSetted)
                    {
                        _idPierwszyNiezakoncz = rap.id;
                        indexWasSetted = true;
                    }
                }
            }
            
            FormParMenu.OpenMenu(menu);
        }

        protected IRecord CreateItemRecord(RaportSamochodowaRecord rap)
        {
            StdRecord rec = new StdRecord(rap.Name, Pue7Util.FormatDateTime(rap.Time), ERecordActions.Open, ERecordActions.Open, EPermission.Zero, Txt.Get(Etxt.ActionSelectTransakcjeSam));
            // Choosing an entry loads that report, marks it as already stored, and closes the
            // menu.
            rec.ActionEvent += (action, index) =>
            {
                TransakacjaSelected(rap);
                _recordCreated = true;
                FormParMenu.CloseMenu();
                return false;
            };
            return rec;
        }

        /// <summary>
        /// After confirmation, the open report is marked Przerwana and updated in the database,
        /// then the car, weighings, contractor and goods are cleared.
        /// </summary>
        void CancelTransaction()
        {
            if (G.RaportSamochodowa != null)
            {
                var res = Pue7MessageBox.Show(Etxt.askCzyPrzerwacProces, System.Windows.Forms.MessageBoxButtons.OKCancel);
                if (res == System.Windows.Forms.DialogResult.OK)
                {
                    G.RaportSamochodowa.statusTransakcji = EStatusTransakcjiSam.Przerwana;
                    G.dbRaportSam.Update(G.RaportSamochodowa);
                    G.RaportSamochodowa = null;
                    SelectSamochod((SamochodRekord)null);
                    _wazenieWjazdowe = null;
                    _wazenieWyjazdowe = null;
                    KontrahSelected(null);
                    TowarSelected(null);
                    form.ListPanelRebuild();
                }
            }
        }

        /// <summary>
        /// Requires G.Samochod to be set, because its id is read. The new report takes the next
        /// report id and the current direction as its type, and is only written when doSave is
        /// true.
        /// </summary>
        void StartNewTransaction(bool doSave)
        {
            G.RaportSamochodowa = new RaportSamochodowaRecord();
            G.RaportSamochodowa.idSamochodu = G.Samochod.id;
            G.RaportSamochodowa.id = G.dbRaportSam.GetNextId();
            G.RaportSamochodowa.typ = G.statusKierunku;
            form.ListPanelRebuild();
            if (doSave)
                SaveTransRecord();
        }

        /// <summary>
        /// The first save adds the report and flushes the database; later saves update it in place.
        /// </summary>
        void SaveTransRecord()
        {
            if (_recordCreated)
                G.dbRaportSam.Update(G.RaportSamochodowa);
            else
            {
                G.dbRaportSam.Add(G.RaportSamochodowa);
                G.dbRaportSam.Flush();
                _recordCreated = true;
            }
        }

        /// <summary>
        /// Each confirmed weighing fills one side of the report. Direction byte 0 fills the entry
        /// side, Wyjazd fills the exit side, and any other direction fills both with the same
        /// weighing id and snapshot. A side that is already filled is not overwritten. The expected
        /// direction is flipped so the following weighing goes to the other side.
        /// </summary>
        protected override void OnNewWeight(bool print)
        {
            if (!PerformPermissionCheck()) return;
            if (G.Samochod == null)
            {
                Pue7MessageBox.Show(Txt.Get(Etxt.msgError), Txt.Get(Etxt.msgWybierzSamochod), System.Windows.Forms.MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Stop);
            }
            else
            {
                if (G.RaportSamochodowa == null)
                    StartNewTransaction(false);
                // A report with no car would have stopped above, so G.RaportSamochodowa is set at
                // this point, either existing or just created.
                if ((byte)G.statusKierunku == 0)
                {
                    //kierunek wjazd
                    if (G.RaportSamochodowa.idWazeniaWjazdowego == 0)
                    {
                        // The weighing id is taken from the weighing database's next id before
                        // base.OnNewWeight runs, and the report is saved only if this is its first
                        // weighing; the second weighing's save happens in TryFinishTransaction.
                        G.RaportSamochodowa.idWazeniaWjazdowego = G.dbWazenia.GetNextId();
                        if (G.RaportSamochodowa.idWazeniaWyjazdowego == 0)
                            SaveTransRecord();
                        G.Wazenie.idTransakcji = G.RaportSamochodowa.id;
                        G.statusKierunku = EDirection.Wyjazd;
                        // The snapshot is a clone, so later changes to G.Wazenie do not alter the
                        // stored entry reading.
                        _wazenieWjazdowe = G.Wazenie.Clone();
                        // Each of the three printers prints the entry ticket only if that pattern
                        // is assigned to it.
                        for (int i = 0; i < 3; i++)
                        {
                            if (Config.Printer[i].PrzydzialWzorcow[(byte)OutPrintPatternEnum.PatternWejscieSam] == ENoYes.Yes)
                                Printer.Print(Var.Format(Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWjazdowego), i);
                        }
                    }
                }
                else
                    if (G.statusKierunku == EDirection.Wyjazd)
                    {
                        //kierunek wyjazd
                        if (G.RaportSamochodowa.idWazeniaWyjazdowego == 0)
                        {
                            // Mirrors the entry branch for an exit weighing that comes first or
                            // second, then expects entry next.
                            G.RaportSamochodowa.idWazeniaWyjazdowego = G.dbWazenia.GetNextId();
                            if (G.RaportSamochodowa.idWazeniaWjazdowego == 0)
                                SaveTransRecord();
                            G.Wazenie.idTransakcji = G.RaportSamochodowa.id;
                            G.statusKierunku = EDirection.Wjazd;
                            _wazenieWyjazdowe = G.Wazenie.Clone();
                            for (int i = 0; i < 3; i++)
                            {
                                if (Config.Printer[i].PrzydzialWzorcow[(byte)OutPrintPatternEnum.PatternWyjscieSam] == ENoYes.Yes)
                                    Printer.Print(Var.Format(Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWyjazdowego), i);//ddrukowanie biletu wyjazdowego 
                            }
                        }
                    }
                    else
                    {
                        //kierunek rejestracja wagowa
                        G.RaportSamochodowa.idWazeniaWjazdowego = G.RaportSamochodowa.idWazeniaWyjazdowego = G.dbWazenia.GetNextId();
                        // Free weighing fills both sides with the same reading, so
                        // TryFinishTransaction closes the report at once with a zero difference.
                        G.statusKierunku = EDirection.WazenieWolne;
                        _wazenieWjazdowe = G.Wazenie.Clone();
                        _wazenieWyjazdowe = G.Wazenie.Clone();
						for (int i = 0; i < 3; i++)
						{
							if (Config.Printer[i].PrzydzialWzorcow[(byte)OutPrintPatternEnum.PatternWazenieWolneSam] == ENoYes.Yes)
								Printer.Print(Var.Format(Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia), i);
						}
                    }
                // After the base weighing call, the weighing database is flushed before the report
                // is closed, and then the panel is refreshed.
                base.OnNewWeight(true);
                G.dbWazenia.Flush();
                TryFinishTransaction();
                form.ListPanelRebuild();
            }
        }


        /// <summary>
        /// Closes the report only once both weighing ids are set. The load status depends on the
        /// sign of entry minus exit and on the report type.
        /// </summary>
        void TryFinishTransaction()
        {
            if ((G.RaportSamochodowa.idWazeniaWjazdowego != 0) & (G.RaportSamochodowa.idWazeniaWyjazdowego != 0))
            {
                //transakcja pomyslna - zamykanie raportu
                double mDifference = 0;
                var sm = _wazenieWjazdowe;
                double mInit = sm.Mass.NetCal.Value;
                double mPrecheck = mInit - _wazenieWyjazdowe.Mass.NetCal.Value;
                // Example: entry 12000 and exit 4000 give 8000. With type byte 0 this is
                // Unloading, and with type Wyjazd it is Loading. Entry 4000 and exit 12000 give
                // -8000, stored as 8000: Loading for type 0, Unloading otherwise. masaNetto always
                // receives the value stored in mPrecheck by the branch taken.
                if (mPrecheck > 0 && (byte)G.RaportSamochodowa.typ == 0)
                {
                    G.RaportSamochodowa.statusMasy = ELoad.Unloading;
                    mDifference = mPrecheck;
                }
                else if (mPrecheck > 0 && G.RaportSamochodowa.typ == EDirection.Wyjazd)
                {
                    G.RaportSamochodowa.statusMasy = ELoad.Loading;
                    mDifference = mPrecheck;
                }
                else if (mPrecheck < 0 && (byte)G.RaportSamochodowa.typ == 0)
                {
                    mPrecheck = Math.Abs(mPrecheck);
                    G.RaportSamochodowa.statusMasy = ELoad.Loading;
                    mDifference = mPrecheck;
                }
                else if (mPrecheck < 0)
                {
                    mPrecheck = Math.Abs(mPrecheck);
                    G.RaportSamochodowa.statusMasy = ELoad.Unloading;
                    mDifference = mPrecheck;
                }
                else
                {
                    G.RaportSamochodowa.statusMasy = ELoad.BrakZmiany;
                    mDifference = mPrecheck;
                }
                G.RaportSamochodowa.masaNetto = mDifference;
                G.RaportSamochodowa.statusTransakcji = EStatusTransakcjiSam.Zakonczona;
                // Copies operators, masses and times from both weighing snapshots, and goods and
                // contractor ids from the current selection, using 0 when none is selected.
                G.RaportSamochodowa.idOperWjazdowy = WazenieWjazdowe.idOper;
                G.RaportSamochodowa.idOperWyjazdowy = WazenieWyjazdowe.idOper;
                G.RaportSamochodowa.masaWjazdowego = (double)WazenieWjazdowe.Mass.NetCal;
                G.RaportSamochodowa.dataWjazdowego = WazenieWjazdowe.time;
                G.RaportSamochodowa.masaWyjazdowego = (double)WazenieWyjazdowe.Mass.NetCal;
                G.RaportSamochodowa.dataWyjazdowego = WazenieWyjazdowe.time;
                G.RaportSamochodowa.idTowaru = (G.Towar != null) ? G.Towar.id : 0;
                G.RaportSamochodowa.idKontrah = (G.Kontrahent != null) ? G.Kontrahent.id : 0;
                SaveTransRecord();
                // ShowInfo runs before the car and weighings are cleared below, because it reads
                // them.
                ShowInfo();
                if (Config.Samochodowa.DrukujRaport == ENoYes.Yes && G.RaportSamochodowa.typ != EDirection.WazenieWolne)
                {
                    // Each byte of IndexDrukarki selects one of the three printers; printer i
                    // prints the report only when its byte, shifted down by i times 8 bits, equals
                    // 1. Free weighings never print a report.
                    for(int i = 0; i < 3; i++)
                        if (((G.RaportSamochodowa.IndexDrukarki >> (i * 8)) & 0x00000FF) == 1)
                            Printer.Print(G.RaportSamochodowa.PerformPrint(false, Config.Printer[i]), i);//drukowanie raportu
                }
                // Resets everything so the next weighing starts a new transaction; _recordCreated
                // must be false so the next report is added rather than updated.
                G.RaportSamochodowa = null;
                _recordCreated = false;
                SelectSamochod((SamochodRekord)null);
                _wazenieWjazdowe = null;
                _wazenieWyjazdowe = null;
                KontrahSelected(null);
                TowarSelected(null);
                form.ListPanelRebuild();
            }
        }

        /// <summary>
        /// Shows a summary window: two columns for entry and exit, or a single column for free
        /// weighing. Empty names and missing goods or contractor appear as dashes.
        /// </summary>
        void ShowInfo()
        {
            if (G.RaportSamochodowa.typ != EDirection.WazenieWolne)
                forminfo.setSingleColumnMode(false);
            else
                forminfo.setSingleColumnMode(true);

            forminfo.setDescriptionLine(1, G.Samochod.name != string.Empty ? G.Samochod.name : "------");
			forminfo.setDescriptionLine(2, G.Samochod.Code != string.Empty ? G.Samochod.Code : "------");
			forminfo.setDescriptionLine(3, G.Towar != null ? G.Towar.name : "------");
			forminfo.setDescriptionLine(4, G.Kontrahent != null ? G.Kontrahent.name : "------");
            forminfo.setFirstOrSingleColumn(_wazenieWjazdowe.time, _wazenieWjazdowe.Meas);
            forminfo.setSecondColumn(_wazenieWyjazdowe.time, _wazenieWyjazdowe.Meas);
            forminfo.Show(G.RaportSamochodowa);
        }
        #endregion OnEvent
    }
}
