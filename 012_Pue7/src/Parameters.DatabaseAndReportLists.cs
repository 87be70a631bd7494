using System;
using Pue7.DataBase;
using System.Windows.Forms;
#if WCE
using System.Media;
using Microsoft.WindowsCE.Forms;
#else
#endif
using InTheHand.Net.Sockets;
using RecordENoYes = Pue7.Record<Pue7.ENoYes>;


namespace Pue7
{
	public partial class Parameters
	{
		#region Parameters
		public static StdCatalog PrepareCfgListBazDanychParameters(StdCatalog upperCatalog)
		{
			StdCatalog catalog = new StdCatalog(Etxt.menuDBconfig);
			catalog.PerformRecordList += delegate(StdCatalog cat)
			{
				DataBaseConfig b = Config.BazyDanych;
				#region Parameters
                catalog.Add(PrepareDostepnoscListBazDanychParameters(false));
                catalog.Add(PrepareCategory());
                if (b.isTableVisible(b.ListDataBaseNames[0], true))
				{ catalog.Add(PrepareDostepnoscPolTabel(Etxt.menuBazaTowarow, Etxt.enumTowar, false)); }
                if (b.isTableVisible(b.ListDataBaseNames[1], true))
				{ catalog.Add(PrepareDostepnoscPolTabel(Etxt.menuBazaOperatorow, Etxt.uniwOperator, false)); }
                if (b.isTableVisible(b.ListDataBaseNames[2], true))
				{ catalog.Add(PrepareDostepnoscPolTabel(Etxt.menuBazaKontrahentow, Etxt.uniwKontrahent, false)); }
				#endregion
                if (b.isTableVisible(b.ListDataBaseNames[8], true))
                { catalog.Add(PrepareZMDodNazwy()); }

				catalog.Add(PrepareDBSize());

                catalog.ActionEvent += delegate(ECatalogActions action)
                {
                    if (action == ECatalogActions.CatActionExit)
                    {
                        upperCatalog.Rebuild();
                    }
                    return false;
                };
				#region PrepareTowaryImExport
                {
                    StdRecord rec = new StdRecord(Etxt.enumImport, ERecordActions.Open, ERecordActions.Open, EPermission.OperSerwisowy);
					rec.ActionEvent += delegate(ERecordActions a, int i)
					{
						try
						{
							bool success = false;
							for (int j = 0; j < G.ListDataBaseTable.Count; ++j)
							{
								success = G.ListDataBaseTable[j].Import(G.ListDataBaseTable[j].ExImFileName);
								if (success == false)
								{ Pue7MessageBox.Show(string.Format(Txt.Get(Etxt.msgBladOperacji) + " : " + G.ListDataBaseTable[j].ExImFileName)); }
							}
							if (success)
							{ Pue7MessageBox.Show(string.Format(Txt.Get(Etxt.msgOperacjaZakonczonaPoprawnie))); }
							return true;
						}
						catch (Exception)
						{
						}
						Pue7MessageBox.Show(Etxt.msgBladOperacji);
						return false;
					};
					catalog.Add(rec);
				}
                {
                    StdRecord rec = new StdRecord(Etxt.enumExport, ERecordActions.Open, ERecordActions.Open, EPermission.OperSerwisowy);
					rec.ActionEvent += delegate(ERecordActions a, int i)
					{
						try
						{
							bool success = false;
							for (int j = 0; j < G.ListDataBaseTable.Count; ++j)
							{
								success = G.ListDataBaseTable[j].Export();
								if (success == false)
								{ Pue7MessageBox.Show(string.Format(Txt.Get(Etxt.msgBladOperacji))); break; }
							}
							if (success)
							{ Pue7MessageBox.Show(string.Format(Txt.Get(Etxt.msgOperacjaZakonczonaPoprawnie))); }
							return true;
						}
						catch (Exception)
						{
						}
						Pue7MessageBox.Show(Etxt.msgBladOperacji);
						return false;
					};
					catalog.Add(rec);
				}
				#endregion
            };
            return catalog;
        }
        public static StdCatalog PrepareZMDodNazwy()
        {
            StdCatalog catalog = new StdCatalog(Etxt.menuBazaZmiennychDodatkowych);
            catalog.PerformRecordList += delegate(StdCatalog cat)
            {
                catalog.Add(new Pue7.RecordString(Txt.Get(Etxt.uniwZmiennaDodatkowa) + " 1: " + Txt.Get(Etxt.uniwNazwa),
            new GetSetData<string>(
                delegate(string d, bool w)
                {
                    return RecordString.Edit(d, w, ref Config.BazyDanych.ZmiennaDodNazwa[0]);
                }),
                EPermission.OperZaawans,
                null,
                Etxt.uniwZmiennaDodatkowa));
                catalog.Add(new Pue7.RecordString(Txt.Get(Etxt.uniwZmiennaDodatkowa) + " 2: " + Txt.Get(Etxt.uniwNazwa),
        new GetSetData<string>(
            delegate(string d, bool w)
            {
                return RecordString.Edit(d, w, ref Config.BazyDanych.ZmiennaDodNazwa[1]);
            }),
            EPermission.OperZaawans,
            null,
            Etxt.uniwZmiennaDodatkowa));
                catalog.Add(new Pue7.RecordString(Txt.Get(Etxt.uniwZmiennaDodatkowa) + " 3: " + Txt.Get(Etxt.uniwNazwa),
        new GetSetData<string>(
            delegate(string d, bool w)
            {
                return RecordString.Edit(d, w, ref Config.BazyDanych.ZmiennaDodNazwa[2]);
            }),
            EPermission.OperZaawans,
            null,
            Etxt.uniwZmiennaDodatkowa));
                catalog.Add(new Pue7.RecordString(Txt.Get(Etxt.uniwZmiennaDodatkowa) + " 4: " + Txt.Get(Etxt.uniwNazwa),
        new GetSetData<string>(
            delegate(string d, bool w)
            {
                return RecordString.Edit(d, w, ref Config.BazyDanych.ZmiennaDodNazwa[3]);
            }),
            EPermission.OperZaawans,
            null,
            Etxt.uniwZmiennaDodatkowa));
                catalog.Add(new Pue7.RecordString(Txt.Get(Etxt.uniwZmiennaDodatkowa) + " 5: " + Txt.Get(Etxt.uniwNazwa),
        new GetSetData<string>(
            delegate(string d, bool w)
            {
                return RecordString.Edit(d, w, ref Config.BazyDanych.ZmiennaDodNazwa[4]);
            }),
            EPermission.OperZaawans,
            null,
            Etxt.uniwZmiennaDodatkowa));
            };
            return catalog;
        }
		public static StdCatalog PrepareDBSize()
		{
			StdCatalog catalog = new StdCatalog(Etxt.uniwWielkoscIkon);
			catalog.PerformRecordList += delegate(StdCatalog cat)
			{
				DataBaseConfig b = Config.BazyDanych;
                if (b.isTableVisible(b.ListDataBaseNames[0], true))
				{ catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[0], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[1], true))
				{ catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[1], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[2], true))
				{ catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[2], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[3], true))
				{ catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[3], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[4], true))
				{ catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[4], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[5], true))
				{ catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[5], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[6], true))
				{ catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[6], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[7], true))
				{ catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[7], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[12], true))
                { catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[12], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[8], true))
                { catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[8], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[9], true))
                { catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[9], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[10], true))
                { catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[10], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[11], true))
                { catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[11], EPermission.OperZaawans)); }
                if (b.isTableVisible(b.ListDataBaseNames[14], true))
                { catalog.Add(new RecordERecordType(Config.BazyDanych.TypRekordow[14], EPermission.OperZaawans)); }
			};
			return catalog;
        }
        public static StdCatalog PrepareCategory()
        {
            StdCatalog catalog = new StdCatalog(Etxt.menuBazaCategory);
            catalog.PerformRecordList += delegate(StdCatalog cat)
            {
                catalog.Add(G.dbCategory.CreateForMenu(
                    G.CheckDataBaseEditPermission(EPermission.OperZaawans)));

                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramKategorieWTowarach,
                          ENoYesE.I,
                          new GetSetData<ENoYes>(
                              delegate(ENoYes d, bool w)
                              {
                                  return RecordENoYes.Edit(d, w, ref Config.BazyDanych.TowaryCategory);
                              }),
                           EPermission.OperZaawans, Etxt.imgFolder));
            };
            return catalog;
        }
		public static StdCatalog PrepareDostepnoscPolTabel(Etxt tabela, Etxt img, bool masterSetting)
		{
			StdCatalog catalog = new StdCatalog(tabela, ECatalogActions.Empty, img);
			catalog.PerformRecordList += delegate(StdCatalog cat)
			{
				DataBaseConfig dbCfg = Config.BazyDanych;
				int niewazne;
				int magazynyConfigPositionIndex = Config.BazyDanych.getDBConfigPosition(cat.name, out niewazne);
				for (int i = 1; i < niewazne; ++i)
				{
					if (Config.BazyDanych.visCfg[magazynyConfigPositionIndex + i].DatabaseFieldName == Etxt.paramButtonSize)
					{ continue; }

					if ((byte)Config.BazyDanych.visCfg[magazynyConfigPositionIndex + i].MasterVisible != 0
					|| masterSetting)
					{
						catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[magazynyConfigPositionIndex + i], EPermission.OperZaawans, masterSetting));
					}
				}
			};
			return catalog;
		}
		public static StdCatalog PrepareDostepnoscListBazDanychParameters(bool masterSetting)
		{
			StdCatalog catalog = new StdCatalog(Etxt.paramDostepnoscListBazdanych);
			catalog.PerformRecordList += delegate(StdCatalog cat)
			{
				DataBaseConfig dbCfg = Config.BazyDanych;
				int i;
				i = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaTowarow);
				int o;
				o = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaOperatorow);
				int k;
				k = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaKontrahentow);
				int oz;
				oz = Config.BazyDanych.getDBConfigPosition(Etxt.menuDozownik);
				int re;
				re = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaReceptur);
				int op;
				op = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaOpakowan);
				int mg;
				mg = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaMagazynow);
				int et;
				et = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaEtykiet);
                int zd;
                zd = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaZmiennychDodatkowych);
                int sa;
                sa = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaSamochodow);
                int gr;
                gr = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaGrafik);
                int tra;
                tra = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaTraceability);
				int zm;
				zm = Config.BazyDanych.getDBConfigPosition(Etxt.menuZmienneUniwersalne);
                int pn;
                pn = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaPoleceniaNiestandardowe);
                int ct;
                ct = Config.BazyDanych.getDBConfigPosition(Etxt.menuCustomTranslations);

                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[0], true) || masterSetting)
				{ catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[i], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[1], true) || masterSetting)
				{ catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[o], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[2], true) || masterSetting)
				{ catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[k], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[3], true) || masterSetting)
				{ catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[oz], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[4], true) || masterSetting)
				{ catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[re], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[5], true) || masterSetting)
				{ catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[op], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[6], true) || masterSetting)
				{ catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[mg], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[7], true) || masterSetting)
				{ catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[et], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[8], true) || masterSetting)
				{ catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[zm], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[12], true) || masterSetting)
                { catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[zd], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[9], true) || masterSetting)
                { catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[sa], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[10], true) || masterSetting)
                { catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[gr], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[11], true) || masterSetting)
                { catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[tra], EPermission.OperZaawans, masterSetting)); }
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[14], true) || masterSetting)
                { catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[ct], EPermission.OperZaawans, masterSetting)); }

			};
			return catalog;
		}
		private static StdCatalog PrepareExportToFileParameters()
		{
			StdCatalog catalog = new StdCatalog(Etxt.paramEksportujBazeWazen);
			catalog.PerformRecordList += delegate(StdCatalog cat)
			{
				StdRecord eksportuj = new StdRecord(Etxt.enumExport, ERecordActions.Open, ERecordActions.Open, EPermission.OperAdministrator, Etxt.paramEksportujBazeWazenMale);
				eksportuj.ActionEvent += delegate(ERecordActions a, int i)
				{
					WazenieRecord.ExportToFile();
					return false;
				};
				catalog.Add(eksportuj);
				catalog.Add(PrepareExportToFileConfigParameters());
			};
			return catalog;
		}
		private static StdCatalog PrepareExportToFileConfigParameters()
		{
			StdCatalog catalog = new StdCatalog(Etxt.uniwWyborDanych);
			catalog.PerformRecordList += delegate(StdCatalog cat)
			{
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramEksportWazenTrybAuto, ENoYesE.I,
				new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.Automat);
						}),
					EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwDataCzas, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[0]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumMasa, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[1]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwTara, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[2]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwNrSerii, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[3]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwNrPartii, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[4]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwOperator, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[5]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumTowar, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[6]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwKontrahent, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[7]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwOpakowanie, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[8]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwMagazynZrodlowy, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[9]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwMagazynDocelowy, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[10]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramKontrolaWyniku, ENoYesE.I,
					new GetSetData<ENoYes>(
						delegate(ENoYes d, bool w)
						{
							return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[11]);
						}),
				EPermission.OperZaawans));
				catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwNrPlatformy, ENoYesE.I,
				new GetSetData<ENoYes>(
					delegate(ENoYes d, bool w)
					{
						return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[12]);
					}),
				EPermission.OperZaawans, Etxt.menuPlatforma));
				catalog.Add(new RecordEnum2<ENoYes>(Txt.Get(Etxt.uniwStatystyki) + ": " + Txt.Get(Etxt.uniwLiczbaPomiarow), ENoYesE.I,
				new GetSetData<ENoYes>(
					delegate(ENoYes d, bool w)
					{
						return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[13]);
					}),
				EPermission.OperZaawans, Etxt.enumLiczba));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramLicznikGlobalny, ENoYesE.I,
				new GetSetData<ENoYes>(
					delegate(ENoYes d, bool w)
					{
						return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[14]);
					}),
				EPermission.OperZaawans));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwSamochod, ENoYesE.I,
				new GetSetData<ENoYes>(
					delegate(ENoYes d, bool w)
					{
						return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[15]);
					}),
				EPermission.OperZaawans, Etxt.enumSamochodowa));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwRozliczenieHandlowe, ENoYesE.I,
                new GetSetData<ENoYes>(
                    delegate(ENoYes d, bool w)
                    {
                        return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[19]);
                    }),
                EPermission.OperZaawans));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwZmiennaUniwersalna, ENoYesE.I,
                new GetSetData<ENoYes>(
                    delegate(ENoYes d, bool w)
                    {
                        return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[20]);
                    }),
                EPermission.OperZaawans, Etxt.uniwZmiennaUniwersalna));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwZmiennaDodatkowa, ENoYesE.I,
				new GetSetData<ENoYes>(
					delegate(ENoYes d, bool w)
					{
						return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[16]);
					}),
				EPermission.OperZaawans, Etxt.uniwZmiennaDodatkowa));
                catalog.Add(new RecordEnum2<ENoYes>(Txt.Get(Etxt.uniwZmiennaSpecjalna) + ": " + Txt.Get(Etxt.uniwWartosc), ENoYesE.I,
                new GetSetData<ENoYes>(
                    delegate(ENoYes d, bool w)
                    {
                        return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[17]);
                    }),
                EPermission.OperZaawans, Etxt.uniwZmiennaSpecjalna));
                catalog.Add(new RecordEnum2<ENoYes>(Txt.Get(Etxt.uniwZmiennaSpecjalna) + ": " + Txt.Get(Etxt.uniwNazwa), ENoYesE.I,
                new GetSetData<ENoYes>(
                    delegate(ENoYes d, bool w)
                    {
                        return RecordENoYes.Edit(d, w, ref Config.ExportWeightingToFile.ToExport[18]);
                    }),
                EPermission.OperZaawans, Etxt.uniwZmiennaSpecjalna));
			};
			return catalog;
		}
		private static StdCatalog PrepareRaportBaseParameters()
		{
			StdCatalog catalog = new StdCatalog(Etxt.menuBazyRaportow);
			catalog.ImagesSize = EItemSize.Big;
			catalog.PerformRecordList += delegate(StdCatalog cat)
			{
				DataBaseConfig dbCfg = Config.BazyDanych;
                if (dbCfg.isTableVisible(dbCfg.FileDataBaseNames[0]))
				{
					catalog.Add(PrepareWeightReportsParameters());
				}
                if ((Config.Global.ProgramType != EProgramType.Samochodowa) && (Config.Global.ProgramType != EProgramType.DozowWibr))//raportdozownika // Do programu samochodowego nie wchodzą zwykłe dozy
				{
                    if (dbCfg.isTableVisible(dbCfg.FileDataBaseNames[1]))
					{
						catalog.Add(G.dbRaportyDozownika.CreateForMenu());
					}
                    if (dbCfg.isTableVisible(dbCfg.FileDataBaseNames[2]))
					{
						catalog.Add(G.dbRaportyRecepturProstych.CreateForMenu());
					}
                    if (dbCfg.isTableVisible(dbCfg.FileDataBaseNames[4]))
					{
						catalog.Add(G.dbKontrolaKTPNet.CreateForMenu());
					}
                    if (dbCfg.isTableVisible(dbCfg.FileDataBaseNames[5]))
					{
						catalog.Add(G.dbSredniaTaraNet.CreateForMenu());
					}
                    if (dbCfg.isTableVisible(dbCfg.FileDataBaseNames[8]))
                    {
                        catalog.Add(G.dbRaportSam.CreateForMenu());
                    }
                    if (dbCfg.isTableVisible(dbCfg.FileDataBaseNames[3]))
					{
						catalog.Add(G.dbGestosci.CreateForMenu());
					}
                    if (dbCfg.isTableVisible(dbCfg.FileDataBaseNames[11]))
					{
						catalog.Add(G.dbRaportWazenRoznicowych.CreateForMenu());
					}
				}
				if (Config.Global.ProgramType == EProgramType.Komparator &&
                    dbCfg.isTableVisible(dbCfg.FileDataBaseNames[7]))
				{
					catalog.Add(G.dbKomparacje.CreateForMenu());
				}
				StdRecord usunStarszeDane = new StdRecord(Etxt.paramUsunStarszeDane, ERecordActions.Open, ERecordActions.Open, Config.Permission.UsunStarszeDane, Etxt.imgBigUsunStarszeDane);
				usunStarszeDane.ActionEvent += delegate(ERecordActions a, int i)
				{
					DateTime usunaj = new DateTime();
					if (FormEdit.EditDateTime(ref usunaj, false, true) !=
						DialogResult.OK)
					{
						return false;
					}
					if (Config.Global.MinimumDaysForDataStorage > 0 &&
						usunaj.AddDays(Config.Global.MinimumDaysForDataStorage) >
						DateTime.Now)
					{ Pue7MessageBox.Show(Etxt.msgBlednaWartosc); return false; }
					if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac,
					MessageBoxButtons.OKCancel)
					!= DialogResult.OK)
					{
						return false;
					}

					int liczbaUsunietych = EraseableDataBase.EraseOlderDataForAllDatabases(usunaj);
					Pue7MessageBox.Show(Txt.Get(Etxt.msgInfo),
						Txt.Get(Etxt.msgUsunietoRekordow) + ": " + liczbaUsunietych,
						MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.info);
					return false;
				};
				catalog.Add(usunStarszeDane);
				catalog.Add(Parameters.PrepareCfgListRaportowParameters(catalog));
			};
			return catalog;
		}
        public static StdCatalog PrepareCfgListRaportowParameters(StdCatalog upperCatalog)
        {
            StdCatalog catalog = new StdCatalog(Etxt.menuRBconfig);
            catalog.PerformRecordList += delegate(StdCatalog cat)
            {
                catalog.Add(PrepareDostepnoscListRaportowParameters(upperCatalog, false));
                catalog.Add(PrepareNrSeriiCatalog());
                catalog.Add(PreparePartiiCatalog());
            };
            return catalog;
        }
		#endregion
    }
}
