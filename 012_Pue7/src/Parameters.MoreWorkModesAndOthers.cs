using System;

using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using System.Threading;
#if !PUE7interfejs
using System.Windows.Forms;
#endif

namespace Pue7 {
	public partial class Parameters {
		public static StdCatalog CreateParametersWazenieZwierzat() {
			StdCatalog catalog = new StdCatalog(Etxt.modWazenieZwierzat);
			catalog.PerformRecordList += delegate(StdCatalog catalog1) {
				catalog1.Add(new RecordInt(
					Etxt.paramCzasUsredniania,
					new GetSetData<int>(delegate(int d, bool w) { return StdRecord<int>.Edit(d, w, ref Config.WazenieZwierzat.CzasUsredniania); }),
					EPermission.Admin, 1, 90, Etxt.uniwCzas));
				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.uniwPracaAutomatyczna, ENoYesE.I,
					new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.WazenieZwierzat.PracaAutomatyczna); }),
					EPermission.Admin));
				AddEwidencjaParameters(catalog1, EMode.EModWazenieZwierzat);
			};
			return catalog;
		}

		public static StdCatalog CreateParametersDozownik() {
			StdCatalog catalog = new StdCatalog(Etxt.enumDozownik);
			catalog.PerformRecordList += delegate(StdCatalog catalog1) {
				catalog1.Add(new RecordEnum2<ENoYes>(
					Etxt.paramPytajOMnoznik, ENoYesE.I, new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.Dozownik.PytajOMnoznik); }),
					EPermission.Operator, Etxt.paramPytajOMnoznikDozownik));
				catalog1.Add(new RecordEnum2<ENoYes>(
					Etxt.paramPytajOLiczbeCykli, ENoYesE.I, new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.Dozownik.PytajOLiczbeCykli); }),
					EPermission.Operator, Etxt.paramPytajOLiczbeCykliDozownik));
				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.paramPotwierdzajSkladnikiDozowaneRecznie,
					ENoYesE.I, new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.Dozownik.PotwiedzajSkladnikiDozowaneRecznie); }),
					EPermission.Admin));
				catalog1.Add(new RecordInt(
					Etxt.paramPoprawkaUsredniajZ, new GetSetData<int>(delegate(int d, bool w) { return StdRecord<int>.Edit(d, w, ref Config.Poprawka.UsredniajZ); }),
					EPermission.Admin, 0, 20));
				catalog1.Add(new RecordEnum2<ENoYes>(
					Etxt.paramCyklAutomatyczny, ENoYesE.I, new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.Dozownik.CyklAutomatyczny); }),
					EPermission.Operator, Etxt.paramCyklAutomatyczny));
				StdCatalog catalog2 = new StdCatalog(Etxt.enumGlobalne, ECatalogActions.CatActionExit, Etxt.imgGlobalneSmall);
				catalog2.PerformRecordList += delegate(StdCatalog cat) {
					cat.Add(OutsMask.CreateForEdit(
						Etxt.paramWyjsciaDozowania, Config.Dozownik.MaskaWyjscDozowania,
						delegate(int d) { Config.Dozownik.MaskaWyjscDozowania = d; }, EPermission.Admin));
					cat.Add(OutsMask.CreateForEdit(
						Etxt.paramWyjsciaDozowaniaSzybkiego, Config.Dozownik.MaskaWyjscDozowaniaSzybkiego,
						delegate(int d) { Config.Dozownik.MaskaWyjscDozowaniaSzybkiego = d; }, EPermission.Admin));
					cat.Add(new RecordFloat(Etxt.uniwPoprawka,
						new GetSetData<float>(delegate(float d, bool w) { return StdRecord<float>.Edit(d, w, ref Config.Poprawka.Startowa); }),
						EPermission.Admin, null, null, Etxt.uniwPoprawka));
					cat.Add(new RecordFloat(Etxt.paramPoprawkaMax,
						new GetSetData<float>(delegate(float d, bool w) { return StdRecord<float>.Edit(d, w, ref Config.Poprawka.Max); }),
						EPermission.Admin, 0, null));
				};
				catalog1.Add(catalog2);
			};
			return catalog;
		}

		public static StdCatalog CreateParametersRecepturyProste() {
			StdCatalog catalog = new StdCatalog(Etxt.enumReceptury);
			catalog.PerformRecordList += delegate(StdCatalog catalog1) {
				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.paramPytajOMnoznik, ENoYesE.I,
					new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.RecepturyProste.PytajOMnoznik); }),
					EPermission.Operator));
				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.paramPytajOLiczbeCykli, ENoYesE.I,
					new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.RecepturyProste.PytajOLiczbeCykli); }),
					EPermission.Operator));
				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.paramPotwierdzajSkladnikiDozowaneRecznie, ENoYesE.I,
					new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.RecepturyProste.PotwiedzajSkladnikiDozowaneRecznie); }),
					EPermission.Admin));
				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.paramTaraAutomatyczna, ENoYesE.I,
					new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.RecepturyProste.ZawszeTaruj); }),
					EPermission.Admin, Etxt.uniwTara));
				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.paramKontrolaSkladnika, ENoYesE.I, new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.RecepturyProste.Kontrola); }),
					EPermission.Admin, Etxt.paramKontrolaSkladnika));
				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.paramWazeniePorcji, ENoYesE.I, new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.RecepturyProste.Nawazka); }),
					EPermission.Admin, Etxt.paramNawazka));
				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.paramWydrukRaportu, ENoYesE.I, new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.RecepturyProste.DrukujRaport); }),
					EPermission.Admin, Etxt.menuWydruki));

				StdCatalog catalog2 = new StdCatalog(Etxt.enumGlobalne, ECatalogActions.CatActionExit, Etxt.imgGlobalneSmall);
				catalog2.PerformRecordList += delegate(StdCatalog cat) {
					cat.Add(OutsMask.CreateForEdit(
						Etxt.paramWyjsciaDozowania, Config.RecepturyProste.MaskaWyjscDozowania,
						delegate(int d) { Config.RecepturyProste.MaskaWyjscDozowania = d; }, EPermission.Admin));
					cat.Add(OutsMask.CreateForEdit(
						Etxt.paramWyjsciaDozowaniaSzybkiego, Config.RecepturyProste.MaskaWyjscDozowaniaSzybkiego,
						delegate(int d) { Config.RecepturyProste.MaskaWyjscDozowaniaSzybkiego = d; }, EPermission.Admin));
					cat.Add(new RecordFloat(Etxt.uniwPoprawka,
						new GetSetData<float>(delegate(float d, bool w) { return StdRecord<float>.Edit(d, w, ref Config.Poprawka.Startowa); }),
						EPermission.Admin, null, null, Etxt.uniwPoprawka));
					cat.Add(new RecordFloat(Etxt.paramPoprawkaMax,
						new GetSetData<float>(delegate(float d, bool w) { return StdRecord<float>.Edit(d, w, ref Config.Poprawka.Max); }),
						EPermission.Admin, 0, null));
				};
				catalog1.Add(catalog2);
			};
			return catalog;
		}

		public static StdCatalog CreateParametersTabletkarka() {
			StdCatalog catalog = new StdCatalog(Etxt.modTabletkarka);
			catalog.PerformRecordList += delegate(StdCatalog catalog1) {
				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.uniwPytajONrPartii, ENoYesE.I, new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.Tabletkarka.PytajONrPartii); }),
					EPermission.Admin, Etxt.uniwNrSerii));
				catalog1.Add(new RecordInt(
					Etxt.paramLicznoscPartii, new GetSetData<int>(delegate(int d, bool w) { return StdRecord<int>.Edit(d, w, ref Config.Tabletkarka.LicznoscPartii); }),
					EPermission.Admin, 1, 1000));
				catalog1.Add(PrepareStatystykiParameters());
			};
			return catalog;
		}

		public static StdCatalog CreateParametersGestosc() {
			StdCatalog catalog = new StdCatalog(Etxt.modGestosc);
			catalog.PerformRecordList += delegate(StdCatalog catalog1) {
				catalog1.Add(new RecordEnum2<EFluid>(Etxt.paramCieczWzorcowa, EFluidE.I, new GetSetData<EFluid>(delegate(EFluid d, bool w) { return StdRecord<EFluid>.Edit(d, w, ref Config.Gestosc.fluid); }),
					EPermission.Admin));
				catalog1.Add(new RecordFloat(Etxt.uniwTemperatura, new GetSetData<float>(delegate(float d, bool w) { return StdRecord<float>.Edit(d, w, ref Config.Gestosc.temperature); }),
					EPermission.Admin, 10, 30.90001f));
				catalog1.Add(new RecordFloat(
					Etxt.paramGestoscCieczyWzorcowej,
					new GetSetData<float>(delegate(float d, bool w) { return StdRecord<float>.Edit(d, w, ref Config.Gestosc.gestoscCieczy); }),
					EPermission.Admin, 0, null, image: Etxt.uniwGestosc));
				catalog1.Add(new RecordFloat(
					Etxt.paramObjetoscNurnika,
					new GetSetData<float>(delegate(float d, bool w) { return StdRecord<float>.Edit(d, w, ref Config.Gestosc.objetoscNurnika); }),
					EPermission.Admin, 0.00000001f, null, image: Etxt.uniwObjetosc));

				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.paramPytajONrProbki, ENoYesE.I, new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.Gestosc.PytajONrProbki); }),
					EPermission.Admin, Etxt.uniwNrSerii));

				catalog1.Add(new RecordDouble(Etxt.paramMasaPiknometru, new GetSetData<double>(delegate(double d, bool w) { return StdRecord<double>.Edit(d, w, ref Config.Gestosc.MasaPiknometru); }),
					EPermission.Admin, 0.0, null));

				catalog1.Add(new RecordFloat(
					Etxt.paramObjetoscPiknometru,
					new GetSetData<float>(delegate(float d, bool w) { return StdRecord<float>.Edit(d, w, ref Config.Gestosc.ObjetoscPiknometru); }),
					EPermission.Admin, 0, null, image: Etxt.uniwObjetosc));

				catalog1.Add(new RecordEnum2<EDensityUnit>(Etxt.uniwJednostka, EDensityUnitE.I, new GetSetData<EDensityUnit>(delegate(EDensityUnit d, bool w) { return StdRecord<EDensityUnit>.Edit(d, w, ref Config.Gestosc.unit); }),
					EPermission.Admin));

				if (WorkModeGestosc.CheckIfAirDensityAvailable()) {
					catalog1.Add(new RecordDouble(Etxt.paramMasaWzorcaSt, new GetSetData<double>(delegate(double d, bool w) { return StdRecord<double>.Edit(d, w, ref Config.Gestosc.MasaWzorcaSt); }),
						EPermission.Admin, 0, null, Etxt.enumMasa));
					catalog1.Add(new RecordDouble(Etxt.paramMasaWzorcaAl, new GetSetData<double>(delegate(double d, bool w) { return StdRecord<double>.Edit(d, w, ref Config.Gestosc.MasaWzorcaAlu); }),
						EPermission.Admin, 0, null, Etxt.enumMasa));

					catalog1.Add(new RecordFloat(
						Etxt.paramGestoscWzorcaSt,
						new GetSetData<float>(delegate(float d, bool w) { return StdRecord<float>.Edit(d, w, ref Config.Gestosc.GestoscWzorcaSt); }),
						EPermission.Admin, 0, null, image: Etxt.uniwGestosc));
					catalog1.Add(new RecordFloat(
						Etxt.paramGestoscWzorcaAl,
						new GetSetData<float>(delegate(float d, bool w) { return StdRecord<float>.Edit(d, w, ref Config.Gestosc.GestoscWzorcaAlu); }),
						EPermission.Admin, 0, null, image: Etxt.uniwGestosc));
				}
				AddEwidencjaParameters(catalog1, EMode.EModGestosc);
			};
			return catalog;
		}

		public static StdCatalog CreateParametersSQC() {
			StdCatalog catalog = new StdCatalog(Etxt.modSQC);
			catalog.PerformRecordList += delegate(StdCatalog catalog1) {
				AddEwidencjaParameters(catalog1, EMode.EModSQC);
				catalog1.Add(new RecordEnum2<ENoYes>(
					Etxt.uniwPytajONrPartii, ENoYesE.I, new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.ProfilSqc.PytajONrPartii); }),
					EPermission.Admin, Etxt.paramNumerPartii));

				catalog1.Add(new RecordInt(
					Etxt.paramLicznoscPartii, new GetSetData<int>(delegate(int d, bool w) { return StdRecord<int>.Edit(d, w, ref Config.ProfilSqc.LicznoscPartii); }),
					EPermission.Admin, 1, 10000));
			};
			return catalog;
		}

		public static IEnumEdit<EActionTransaction> TransEnumEdit { get { return EActionTransactionE.I; } }

		public static StdCatalog CreateParametersTransakcje() {
			StdCatalog catalog = new StdCatalog(Etxt.modTranskacje);
			catalog.PerformRecordList += delegate(StdCatalog catalog1) {
				AddEwidencjaParameters(catalog1, EMode.EModTransakcje);
			};
			return catalog;
		}

		public static StdCatalog CreateAlternateParametersTransakcje() {
			StdCatalog catalog = new StdCatalog(Etxt.modTranskacje);

			catalog.ImagesSize = EItemSize.Medium;

			catalog.PerformRecordList += delegate(StdCatalog catalog1) {
				uint oldIdChosenTextileWorker = G.Towar != null ? G.Towar.id : 0;

				EActionTransaction newTransaction = EActionTransaction.TransNone;
				StdRecord recordMakeTransaction = new StdRecord(Etxt.modTranskacje, ERecordActions.Open, ERecordActions.Open, EPermission.Operator);
				recordMakeTransaction.ActionEvent += delegate(ERecordActions action, int index) {
					bool haveUnfinishedTrasaction = WorkModeTransakcje.Instance.IsAnyUnfinishedTransaction();
					IEnumEdit<EActionTransaction> enumTrans = Parameters.TransEnumEdit;
					if (G.Transakcja != null && haveUnfinishedTrasaction != false) {
						enumTrans = InProcess;
					} else if (G.Transakcja != null) {
						enumTrans = InProcessNothing2Load;
					} else if (haveUnfinishedTrasaction) {
						enumTrans = BeforeProcess;
					} else {
						enumTrans = BeforeProcessNothing2Load;
					}
					EActionTransaction chosenTransaction = newTransaction;
					if (FormEnum.Edit<EActionTransaction>("Niech Bralaren cos wymysli", enumTrans, ref chosenTransaction) == DialogResult.OK) {
						string newName;
						switch (chosenTransaction) {
							default:
								WorkModeTransakcje.Instance.SaveActualTransaction();
								newName = String.Empty;
								FormEdit.EditText(Etxt.uniwNazwa, ref newName, true, 16, false);
								uint idNew = WorkModeTransakcje.Instance.CreateTransaction(newName);
								WorkModeTransakcje.Instance.OpenTransaction(idNew);
								catalog1.Rebuild();
								break;
							case EActionTransaction.TransEdit:
								newName = G.Transakcja.nazwa.Text;
								FormEdit.EditText(Etxt.uniwNazwa, ref newName, true, 16, false);
								G.Transakcja.nazwa.Text = newName;
								catalog1.Rebuild();
								break;
							case EActionTransaction.TransLoad:
								WorkModeTransakcje.Instance.SaveActualTransaction();
								FormBase.Instance.mod.OnAction(EAction.ActionSelectTransaction);
								catalog1.Rebuild();
								break;
						}//switch( chosenTransaction )
						return true;
					} else {
						return false;
					}
				};

				recordMakeTransaction.ValueEvent += delegate(int index) {
					return G.Transakcja != null ? G.Transakcja.Name : Txt.Get(Etxt.enumTransNone);
				};
				catalog1.Add(recordMakeTransaction);
				if (G.Transakcja != null) {
					catalog1.Add(new RecordEnum2<ERodzTrans>(Etxt.uniwTransakcja,
						RodzTransEdit, new GetSetData<ERodzTrans>(delegate(ERodzTrans d, bool w) {
							ERodzTrans oldValue = G.Transakcja.rodzaj;
							ERodzTrans ret = StdRecord<ERodzTrans>.Edit(d, w, ref G.Transakcja.rodzaj);
							if (ret != oldValue) {
								catalog1.Rebuild();
							}
							return ret;
						}),
						EPermission.Operator));
					if (G.Transakcja.rodzaj != ERodzTrans.Nieokreslona) {
						StdRecord recordContahent = new StdRecord(Etxt.uniwKontrahent, G.Kontrahent != null ? G.Kontrahent.name : Txt.Get(Etxt.enumNone),
							ERecordActions.Open, ERecordActions.Open, EPermission.Operator, Etxt.uniwKontrahent);

						recordContahent.ActionEvent += delegate(ERecordActions a, int i) {
							G.dbKontrah.OpenMenuForSelect(new RecordSelected<KontrahentRecord>(delegate(KontrahentRecord rec) {
								uint Id = rec != null ? rec.Id : 0;
								KontrahentRecord contahent = G.dbKontrah.FindRecordByID(Id);
								WorkModeTransakcje.Instance.KontrahSelected(contahent);
							}), ESelectType.Select);
							return true;
						};
						if (G.Transakcja.rodzaj != ERodzTrans.Przesuniecie) {
							catalog1.Add(recordContahent);
						}
						StdRecord recordMagaz1 = new StdRecord(Etxt.uniwMagazynZrodlowy, G.MagazynSource != null ? G.MagazynSource.name : Txt.Get(Etxt.enumNone),
							ERecordActions.Open, ERecordActions.Open, EPermission.Operator, Etxt.uniwMagazynZrodlowy);

						recordMagaz1.ActionEvent += delegate(ERecordActions a, int i) {
							G.dbMagazyn.OpenMenuForSelect(new RecordSelected<MagazynRecord>(delegate(MagazynRecord rec) {
								uint Id = rec != null ? rec.Id : 0;
								MagazynRecord magazyn = G.dbMagazyn.FindRecordByID(Id);
								WorkModeTransakcje.Instance.MagazynSelected(magazyn, true);
							}), ESelectType.Select);
							return true;
						};
						if (G.Transakcja.rodzaj != ERodzTrans.Przyjecie) {
							catalog1.Add(recordMagaz1);
						}
						StdRecord recordMagaz2 = new StdRecord(Etxt.uniwMagazynDocelowy, G.MagazynDest != null ? G.MagazynDest.name : Txt.Get(Etxt.enumNone),
							ERecordActions.Open, ERecordActions.Open, EPermission.Operator, Etxt.uniwMagazynDocelowy);

						recordMagaz2.ActionEvent += delegate(ERecordActions a, int i) {
							G.dbMagazyn.OpenMenuForSelect(new RecordSelected<MagazynRecord>(delegate(MagazynRecord rec) {
								uint Id = rec != null ? rec.Id : 0;
								MagazynRecord magazyn = G.dbMagazyn.FindRecordByID(Id);
								WorkModeTransakcje.Instance.MagazynSelected(magazyn, false);
							}), ESelectType.Select);
							return true;
						};
						if (G.Transakcja.rodzaj != ERodzTrans.Wydanie) {
							catalog1.Add(recordMagaz2);
						}
						StdRecord recordTowar = new StdRecord(Etxt.enumTowar, G.Towar != null ? G.Towar.name : Txt.Get(Etxt.enumNone),
							ERecordActions.Open, ERecordActions.Open, EPermission.Operator, Etxt.enumTowar);

						recordTowar.ActionEvent += delegate(ERecordActions a, int i) {
							G.dbTowary.OpenMenuForSelect(new RecordSelected<TowarRecord>(delegate(TowarRecord rec) {
								uint Id = rec != null ? rec.Id : 0;
								TowarRecord towar = G.dbTowary.FindRecordByID(Id);
								WorkModeTransakcje.Instance.TowarSelected(towar);
							}), ESelectType.Select);
							return true;
						};
						catalog1.Add(recordTowar);
						StdRecord recordOpakowanie = new StdRecord(Etxt.uniwOpakowanie, ERecordActions.Open, ERecordActions.Open, EPermission.Operator, Etxt.uniwOpakowanie);
						recordOpakowanie.ActionEvent += delegate(ERecordActions a, int i) {
							WorkModeTransakcje.Instance.CreateOpakList();
							return true;
						};
						recordOpakowanie.ValueEvent += delegate(int index) {
							if (WorkModeTransakcje.Instance != null
								&& WorkModeTransakcje.Instance.ZestawDane != null) {
								double weight = WorkModeTransakcje.Instance.ZestawOpakMasa;
								return weight != 0 ?
									weight.ToString() :
									Txt.Get(Etxt.enumNone);
							} else {
								return Txt.Get(Etxt.enumTransNone);
							}
						};
						catalog1.Add(recordOpakowanie);
					}
				}
			};
			return catalog;
		}

		public static StdCatalog PrepareOthersParameters() {
			Pue7Device device = Pue7Device.Instance;
			
			StdCatalog catalog = new StdCatalog(Etxt.menuInne);

			catalog.PerformRecordList += delegate(StdCatalog catalog1) {
				bool changed = false;

				StdRecord record = new StdRecord(Etxt.paramJezyk, ERecordActions.Edit, ERecordActions.Edit, EPermission.Operator);
				record.ActionEvent += delegate(ERecordActions a, int i) {
					DialogResult dialogResult = FormEnum.Edit<ELanguage>(Txt.Get(Etxt.paramJezyk), ELanguage.LanguagePolski, ELanguageE.I, ref Config.Global.Jezyk);
					if (dialogResult == DialogResult.OK) {
							
							checkfordefaultpatternslanguage();
							changed = Config.Display.CheckDefaultTextslangauge();
							Txt.Language = Config.Global.Jezyk;
							checkfordefaultpatterns();

						if (changed) {
							for (int j = 0; j < 14; j++) {
								Config.Display.SetDefaultTextsLanguage(j);
							}
						}
						FormBase.Instance.KTPNetGraphicPanelRefreshTexts();
						Pue7Util.ClearCacheEnumName();
						for (int k = 0; k < G.dbCategory.Count; k++) {
							if (G.dbCategory.Get(k).dbType == EListDataBase.Global) {
								CategoryRekord cat = G.dbCategory.Get(k);
								cat.name = Txt.Get(Etxt.uniwNiePrzydzielone);
								G.dbCategory.SaveChanges();
								break;
							}
						}
						return true;
					} else {
						return false;
					}
				};

				record.ValueEvent += delegate(int i) {
					return Pue7Util.GetEnumNameText(typeof(ELanguage), Config.Global.Jezyk);
				};
				catalog1.Add(record);

				catalog1.Add(PrepareDataParameters());

				if (G.HY) {
					catalog1.Add(new ParametersRecordEnum(Etxt.paramBeep, device, typeof(ENoYes), 152, EPermission.Operator));
				} else {
					catalog1.Add(new ParametersRecordEnum(Etxt.paramBeep, device, typeof(EBeep), 152, EPermission.Operator));
				}

				record = new StdRecord(Etxt.paramKalibracjaEkranu, ERecordActions.Open, ERecordActions.Open, EPermission.Operator);
				record.ActionEvent += delegate(ERecordActions a, int i) {
					calibration = true;
					Thread touchCalibrateThread = new Thread(MyTouchCalibrate);
					touchCalibrateThread.Start();
					return false;
				};
				catalog1.Add(record);


				catalog1.Add(PrepareBrightness());

				if (G.HY) {
					catalog1.Add(new ParametersRecordEnum(Etxt.paramWlaczenieAutomatyczne, device, typeof(ENoYes), 204, EPermission.Operator, Etxt.paramExit));
				}

				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.paramKursor, ENoYesE.I,
					new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.Global.Kursor); }),
					EPermission.Admin));
				catalog1.Add(new RecordEnum2<ENoYes>(Etxt.paramWymusLogowanie, ENoYesE.I,
					new GetSetData<ENoYes>(delegate(ENoYes d, bool w) { return StdRecord<ENoYes>.Edit(d, w, ref Config.Global.WymusLogowanie); }),
					EPermission.Admin));

				#region Logo
				catalog1.Add(PrepareLogoParameters());

				#endregion

				catalog1.Add(new RecordEnum2<ECzasWyswietlania>(
					Etxt.paramCzasInformacjiOBledach, ECzasWyswietlaniaE.I,
					new GetSetData<ECzasWyswietlania>(delegate(ECzasWyswietlania d, bool w) { return StdRecord<ECzasWyswietlania>.Edit(d, w, ref Config.Global.CzasWyswietlaniaBledow); }),
					EPermission.Admin, Etxt.paramCzasInformacjiOBledach, ECzasWyswietlaniaE.I));
			};
			catalog.ActionEvent += delegate(ECatalogActions action) {
				if (action == ECatalogActions.CatActionExit && calibration) {
					calibration = false;
					RegistryRecord.SaveAll();
					FormClose.SaveRegistry();
				}
				return false;
			};
			return catalog;
		}
	}//class Parameters
}//namespace Pue7
