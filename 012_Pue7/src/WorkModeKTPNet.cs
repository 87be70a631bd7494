/*
 * Runs a packaged-goods control weighing mode with four independent control tracks, held as
 * KontrolaNet objects in the kontrola array, and selects one of them through aktSubMod, where -1
 * means the start screen with no track. The constructor rebuilds each track from its last-state
 * file. It also registers key actions, and each action passes an event to the active track's state
 * machine. ChangeSubMod switches tracks: it checks the operator and password, zeroes the scale
 * when entering a running track, restores tare, unit and graph, and rebuilds the screen. Each new
 * weighing goes through OnNewWeight to AddNewWeight, which copies the global measurement,
 * subtracts the virtual tare when ForceBrutto is on, and sends DodajWazenie to the active track.
 * Display configs, bargraph limits, command text, operator and product selection all read the
 * active track.
 */
using System;
using System.Linq;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using Pue7.Pue7Utils;

namespace Pue7
{
    /// <summary>
    /// Work mode built on WorkModeEwidencja. Most overrides here check aktSubMod first and then
    /// delegate to kontrola[aktSubMod].
    /// </summary>
    class WorkModeKTPNet : WorkModeEwidencja
    {
        /// <summary>
        /// One entry per control track, indexes 0 to 3, created in the constructor. TowarSelected
        /// replaces an entry when a product is chosen for a track that is not running.
        /// </summary>
        KontrolaNet[] kontrola;
        /// <summary>
        /// Limit on LiczbaPomiarowDoWykonania. Above it canSwitchToGraph returns false and
        /// ChangeSubMod calls HideGraphShowText, so a 201-measurement control gets the text layout
        /// and a 200-measurement one keeps the graph.
        /// </summary>
        const int MAX_GRAPH_MEAS = 200;

        /// <summary>
        /// The setter replaces the whole array. InUse reads indexes 0 to 3 regardless of Length, so
        /// a replacement array needs at least four non-null entries.
        /// </summary>
        public KontrolaNet[] Kontrola { get { return kontrola; } set { kontrola = value; } }
        
        /// <summary>
        /// Static handle to the most recently constructed mode. The constructor assigns it before
        /// doing anything else.
        /// </summary>
        public static WorkModeKTPNet Instance = null;

        /// <summary>
        /// With ForceBrutto set to No, the platform tare from G.Pomiar is returned and the stored
        /// field is ignored. With Yes, the virtual tare last written through SetVirtualTare is
        /// returned. The setter always writes the field.
        /// </summary>
        public double Tara
        { 
            get
            {
                if (Config.KtpNet[0].ForceBrutto==ENoYes.No)
                    return G.Pomiar.Mass.Tare;
                else
                    return this.tara;
            }
            set { tara = value;}
        }
        /// <summary>
        /// Holds the virtual tare. It is read back only when ForceBrutto is Yes.
        /// </summary>
        private double tara;

        /// <summary>
        /// Zaokrąglenie do podziałki na wybranej platformie i w zalezności od aktualnie ważonego ciężaru
        /// </summary>
        /// <param name="dana">liczba do zaokrąglania</param>
        /// <returns></returns>
        public double zaokraglenie_do_dzialki(double dana)
        {
            // Starts from the first division. It is replaced below only when the net value lies
            // above an enabled range threshold.
            double div = MassDisplay.ActivePlatformGlobal.Div1Double;
            int idx = MassDisplay.ActivePlatformGlobal.PlatformIndex;

            // The net value of the active platform, not the global measurement, decides the range.
            Meas platformaMeas = G.PomiarPlatform[idx];
            // When the net value is not a mass, the first division is kept.
            if (platformaMeas.Mass.NetCal.IsMass)
            {
                // Range 3 is tested before range 2 so that the higher range wins, and a threshold
                // of 0 disables its range. Example: ThresholdRange3 = 0, ThresholdRange2 = 6, net
                // 7.5 gives Div2Double.
                if (platformaMeas.Mass.NetCal.Value> MassDisplay.ActivePlatformGlobal.ThresholdRange3 && MassDisplay.ActivePlatformGlobal.ThresholdRange3 != 0)
                {
                    div = MassDisplay.ActivePlatformGlobal.Div3Double;
                }
                else if (platformaMeas.Mass.NetCal.Value > MassDisplay.ActivePlatformGlobal.ThresholdRange2 && MassDisplay.ActivePlatformGlobal.ThresholdRange2 != 0)
                {
                    div = MassDisplay.ActivePlatformGlobal.Div2Double;
                }
            }
            // Passes the chosen division to the two-argument overload, which does the rounding.
            return zaokraglenie_do_dzialki(dana, div);
        }
        /// <summary>
        /// Zaokrąglenie liczby do wybranej działki dokładności
        /// </summary>
        /// <param name="dana">Liczba do zaokrąglenia</param>
        /// <returns>Zaokrąglona liczba</returns>
        public double zaokraglenie_do_dzialki(double dana, double dzialka)
        {
            // On doubles, % keeps the sign of dana, so for dana -7.3 and dzialka 2 modulo is about
            // -1.3. This lets the two branches below round away from zero symmetrically.
            double modulo = dana % dzialka; // pozostalość z dzielenia przez działkę
            // Subtracting the remainder truncates toward zero to a multiple of the division: 7.3
            // becomes 6 and -7.3 becomes -6.
            dana = dana - modulo;
            // Example with dzialka 2: 7.3 has modulo 1.3 > 1 and gives 8, while 7.0 has modulo
            // exactly 1 and stays 6, so exact halves round toward zero.
            if (modulo > (dzialka * 0.5))
            {
                dana = dana + dzialka; // zaookrąglenie w górę
            }
            else if (modulo < (dzialka * (-0.5)))
            {
                // Mirror case for negative values: -7.3 has modulo -1.3 < -1 and ends at -8.
                dana = dana - dzialka; // zaookrąglenie w dół (-0.5)
            }
            return dana;
        }

        /// <summary>
        /// Zdarzenie zatrzymania skanowania kodu kreskowego
        /// </summary>
        /// <param name="code">Kod towaru</param>
        public override void BarCodeReaded(string code)
        {
            // Scans are ignored while any of the four tracks is running, because the InProcess
            // property checks all of them.
            if (InProcess)
                return;
            // With E2R enabled and product choice blocked, a no-permission message is shown for
            // 3000 ms and nothing is searched.
            if ((Config.Pc.E2rEnabled == ENoYes.Yes) && (Config.Pc.E2rBlokujTowar == ENoYes.Yes))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
            // wybranorekord is read after the searches. It is cleared first so that a value left
            // from an earlier scan cannot hide the not-found message.
            wybranorekord = false;
            // The same scanned code is searched with the product offset, length and markers. When
            // series-number selection is on, it is searched again with the series settings, and
            // the last argument is 0 here and 8 there.
            this.SearchBarCode(code, Config.BarCode.OffsetTowar, Config.BarCode.LengthTowar, Config.BarCode.ZnacznikPoczTowar, Config.BarCode.ZnacznikKoniecTowar, 0);
            if (Config.BarCode.WyborNumerSerii == ENoYes.Yes)
            {
                SearchBarCode(code, Config.BarCode.OffsetNrSerii, Config.BarCode.LengthNrSerii, Config.BarCode.ZnacznikPoczNrSerii, Config.BarCode.ZnacznikKoniecNrSerii, 8);
            }
            // The message appears when neither search set wybranorekord.
            if (!wybranorekord)
            {
                Pue7MessageBox.Show(Etxt.uniwNieZnalezionoRekordu, 3000);
            }
        }

        /// <summary>
        /// The three layouts come from Config.DisplayElementsKTPNet: index 0 for settings, 1 for a
        /// running control, 2 for the start screen.
        /// </summary>
        DisplayElementsConfig cfgDisplayElementsConfig = Config.DisplayElementsKTPNet[0];
        DisplayElementsConfig runDisplayElementsConfig = Config.DisplayElementsKTPNet[1];
        DisplayElementsConfig startDisplayElementsConfig = Config.DisplayElementsKTPNet[2];

        /// <summary>
        /// No active track gives the start layout, an idle track gives the settings layout, and a
        /// running track gives the process layout.
        /// </summary>
        public override DisplayElementsConfig getDisplayElementsConfig()
        {
            int i = GetAktywnySubMod();
            if(i < 0)
            {
                return this.startDisplayElementsConfig;
            }
            if (this.kontrola[i].InProcess() == false)
            {
                return this.cfgDisplayElementsConfig;
            }
            return this.runDisplayElementsConfig;
        }
        /// <summary>
        /// Writes back to the same slot that getDisplayElementsConfig would read in the current
        /// situation, so an edit lands on the layout being shown.
        /// </summary>
        public override void setDisplayElementsConfig(DisplayElementsConfig config)
        {
            int i = GetAktywnySubMod();
            if (i < 0)
            {
                this.startDisplayElementsConfig = config;
                return;
            }
            if (this.kontrola[i].InProcess() == true)
            {
                this.runDisplayElementsConfig = config;
                return;
            }
            this.cfgDisplayElementsConfig = config;
        }

        /// <summary>
        /// The order start, settings, process must match the three names returned by
        /// getButtonsConfigsNamesArray.
        /// </summary>
        public override DisplayElementsConfig[] getDisplayElementsConfigsArray() {
            return new DisplayElementsConfig[] { startDisplayElementsConfig, cfgDisplayElementsConfig, runDisplayElementsConfig };
        }

        public override string[] getButtonsConfigsNamesArray()
        {
            // Each name gets a leading space. The order matches getDisplayElementsConfigsArray.
            return new string[] { " " + Txt.Get(Etxt.infoPoczatkowy), " " + Txt.Get(Etxt.infoUstawien), " " + Txt.Get(Etxt.infoProcesu) };
        }

        /// <summary>
        /// Last start-screen command text, kept so the voice prompt plays only when the text
        /// changes.
        /// </summary>
        string oldCommand = "";

        /// <summary>
        /// Tekst wyświetlany w wierszu poleceń, niezależnie od trybu
        /// </summary>
        /// <returns>Info</returns>
        public override string CommandText()
        {
            // Negative index: the start screen, with no track selected.
            int i = GetAktywnySubMod();
            if (i < 0)
            {
                // While any track is running the text asks to resume the control; otherwise it
                // asks to set the control parameters.
                string text = this.InProcess ? Txt.Get(Etxt.msgWznowKontrole) : Txt.Get(Etxt.msgUstawParametryKontroli);
                // CommandText is called on every refresh. Playing only on change stops the prompt
                // repeating, although the spoken string is the same for both texts.
                if (text != this.oldCommand)
                {
                    this.oldCommand = text;
                    Pue7Util.PlayString("Ustaw parametry kontroli");
                }
                return text;
            }
            // Internal controls get the track command followed by a live value. Tracks without a
            // record, or without internal control, show only the command.
            if (kontrola[i].KontrolaRecord != null && kontrola[i].KontrolaRecord.KontrolaWewnetrzna == ENoYes.Yes)
            {
                string prompt = "";
                // prompt is empty here, so the concatenation yields the command followed by four
                // spaces.
                prompt = string.Concat(new object[]
					{
						prompt, 
        				this.kontrola[i].komenda, 
						"    "
					});
                // With ForceBrutto the net label and a positive-only net value are added;
                // otherwise the gross label and value. Var.Format fills the indexed placeholders.
                if (Config.KtpNet[0].ForceBrutto == ENoYes.Yes)
                {
                    prompt += Txt.Get(Etxt.enumNetto) + Var.Format(":{6:OnlyPositive}{10} ");
                }
                else
                {
                    prompt += Txt.Get(Etxt.enumBrutto) + Var.Format(":{8}{278} ");
                }
                return prompt;
            }
            // Plain track command, used by external controls.
            return kontrola[i].komenda;
        }
        
        /// <summary>
        /// Funkcja tworząca tryb kontroli towarów paczkowanych
        /// </summary>
        public WorkModeKTPNet(FormBase form) : base(form, Etxt.enumKTP)
        {
            // Published before any other setup, so the static handle already points at this mode
            // while the tracks below are built.
            WorkModeKTPNet.Instance = this;
            // One platform is shown and platform changes are allowed until a track is selected;
            // ChangeSubMod then blocks them.
            this.form.ForceShowOnePlatform = true;
            this.form.ForceBlockPlatformChanging = false;
            Pue7Device device = Pue7Device.Instance;
            // Only the first module with a nonzero CalibrUnit triggers a warning: three beeps with
            // values 200 and a message box, then the loop stops.
            int weightingModuleCount = device.WeighingModuleCount;
            for (int i = 0; i < weightingModuleCount; i++)
            {
                if (device[i].CalibrUnit != 0)
                {
                    device.Beep(new ushort[]
				{ 
  					200, 
					200, 
					200
				});
                    Pue7MessageBox.Show(Etxt.msgWarning, Etxt.msgWagaNieprawidłowoWykalibrowana, System.Windows.Forms.MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Warning);
                    break;
                }
            }
            // Sets the global bargraph type to ProgresBarMagnifier before the graph is redrawn.
            if ((Config.Display.GlobalBargrafType != EBargrafType.None) | (Config.Display.GlobalBargrafType != EBargrafType.ProgresBarMagnifier))
            {
                Config.Display.GlobalBargrafType = EBargrafType.ProgresBarMagnifier;
            }
            // Redrawn after the bargraph type change so that the graph picks up the new type.
            this.form.UpdateGraph();

            bool foundUnfinished = false;
            // Exactly four tracks, matching the four sub-mode actions and the fixed loop in InUse.
            kontrola = new KontrolaNet[4];
            for (int i = 0; i < kontrola.Length; i++)
            {
                // Default state type. CheckLastStateFile overwrites it when a saved state exists.
                ETypKontroliKTP state = ETypKontroliKTP.NieniszczSredniaTara;
                // true means track i left an unfinished state. The saved control type then chooses
                // the class, so the interrupted control resumes with the matching logic.
                bool status = KontrolaNet.CheckLastStateFile(i, ref state);
                if (status == true)
                {
                    foundUnfinished = true;
                    switch (state)
                    {
                        case ETypKontroliKTP.NiszczPustePelne:
                            kontrola[i] = new KontrolaDEFNet(this, i);
                            break;
                        case ETypKontroliKTP.NiszczPelnePuste:
                            kontrola[i] = new KontrolaDFENet(this, i);
                            break;
                        case ETypKontroliKTP.NieniszczPustePelne:
                            kontrola[i] = new KontrolaNEFNet(this, i);
                            break;
                        // Unknown saved types fall back to KontrolaNATNet, as does a track with no
                        // saved state.
                        default:
                            kontrola[i] = new KontrolaNATNet(this, i);
                            break;
                    }
                }
                else
                {
                    // A track without saved state starts as KontrolaNATNet. TowarSelected may
                    // replace it later with the class that matches the chosen product.
                    kontrola[i] = new KontrolaNATNet(this, i);
                }
            }
            // Runs after the tracks exist, so the process layout is adjusted before anything is
            // selected.
            HideGraphShowText();
            // With no unfinished control, track 0's operator becomes the global operator and its
            // chart is prepared. Both branches still start on the start screen, aktSubMod = -1.
            if (!foundUnfinished)
            {
                G.Oper = this.kontrola[0].Oper;
                this.form.OperUpdate(G.Oper);
                this.kontrola[0].InicjalizujWykres();
                this.aktSubMod = -1;
            }
            else
            {
                this.aktSubMod = -1;
            }

            // Every track action checks aktSubMod >= 0, so these keys do nothing on the start
            // screen.
            this.AddAction(EAction.ActionStartStop, delegate
            {
                if (this.aktSubMod >= 0)
                {
                    this.kontrola[this.aktSubMod].state.HandleEvent(EEventKTP.Start);
                }
            });
            // Average tare is available only for KontrolaNATNet tracks. Other control types get an
            // error message and no event.
            this.AddAction(EAction.ActionN, delegate
            {
                if (this.aktSubMod >= 0)
                {
                    if (!(this.Kontrola[this.aktSubMod] is KontrolaNATNet))
                    {
                        Pue7MessageBox.Show(Etxt.msgError, Etxt.msgOperacjaNiedozwolona, System.Windows.Forms.MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                        return;
                    }
                    this.kontrola[this.aktSubMod].state.HandleEvent(EEventKTP.SredniaTary);
                }
            });
            // The zeroing action is mapped to the Stop event of the active track.
            this.AddAction(EAction.ActionZeroing, delegate
            {
                if (this.aktSubMod >= 0)
                {
                    this.kontrola[this.aktSubMod].state.HandleEvent(EEventKTP.Stop);
                }
            });
            this.AddAction(EAction.ActionAwaria, delegate
            {
                if (this.aktSubMod >= 0)
                {
                    this.kontrola[this.aktSubMod].state.HandleEvent(EEventKTP.Awaria);
                }
            });
            // Ending a control from the F key applies only to internal controls, and only after
            // the operator confirms.
            this.AddAction(EAction.ActionF, delegate
            {
                if (this.aktSubMod >= 0 && this.kontrola[this.aktSubMod].KontrolaRecord != null && this.kontrola[this.aktSubMod].KontrolaRecord.KontrolaWewnetrzna == ENoYes.Yes)
                {
                    if (Pue7MessageBox.Show(Etxt.msgInfo, Etxt.askCzyZakonczycKontrole, System.Windows.Forms.MessageBoxButtons.OKCancel, Pue7MessageBox.MessagoBoxImage.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        this.kontrola[this.aktSubMod].state.HandleEvent(EEventKTP.ZakonczKontrole);
                    }
                }
            });
            this.AddAction(EAction.ActionSelectTowar, delegate
            {
                this.KtpNetSelectTowar(ESelectType.Standard);
            });
            // Toggles the KTPNet graph between bars and linear. Any other graph type, or a graph
            // that is not a KTPNetGraph, is left unchanged.
            this.AddAction(EAction.ActionSelectGraphType, delegate
            {
                Pue7.Pue7Utils.BaseGraph graph = FormBase.Instance.getGraph();
                if (graph is KTPNetGraph)
                {
                    EGraphType graphType = (graph as KTPNetGraph).getGraphType();
                    switch (graphType)
                    {
                        case EGraphType.Bars:
                            (graph as KTPNetGraph).setModeLinear();
                            break;
                        case EGraphType.Linear:
                            (graph as KTPNetGraph).setModeBars();
                            break;
                    }
                }
            });
            // force is true only when password prompting is off. Otherwise ChangeSubMod runs
            // OperCheck, which may ask for a password.
            this.AddAction(EAction.ActionAddSubMod1, delegate
            {
                bool force = Config.Global.PytajOHaslo == ENoYes.No;
                this.ChangeSubMod(0, force);
            });
            this.AddAction(EAction.ActionAddSubMod2, delegate
            {
                bool force = Config.Global.PytajOHaslo == ENoYes.No;
                this.ChangeSubMod(1, force);
            });
            this.AddAction(EAction.ActionAddSubMod3, delegate
            {
                bool force = Config.Global.PytajOHaslo == ENoYes.No;
                this.ChangeSubMod(2, force);
            });
            this.AddAction(EAction.ActionAddSubMod4, delegate
            {
                bool force = Config.Global.PytajOHaslo == ENoYes.No;
                this.ChangeSubMod(3, force);
            });
            // Leaves the active track for the start screen. An idle track has its operator cleared
            // first, while a running track keeps its operator.
            this.AddAction(EAction.ActionClear, delegate
            {
                if (this.aktSubMod < 0)
                    return;
                // The running state is read before leaving, because after ChangeSubMod(-1)
                // aktSubMod no longer points at the track.
                bool InProcess = this.kontrola[this.aktSubMod].InProcess();
                if (InProcess == false)
                {
                    this.OperUpdate(null, this.aktSubMod);
                }

                this.ChangeSubMod(-1, false);
                // With a single control and password prompting on, a running control is entered
                // again at track 0. This goes through OperCheck, so the password is checked again.
                if (Config.Global.LiczbaDostepnychKontroli == ELiczbaSubmodow.D_1 && Config.Global.PytajOHaslo== ENoYes.Yes)
                {
                    if (InProcess)
                        ChangeSubMod(0, false);
                }
            });
            // Start actions always force the switch, so no password is asked.
            this.AddAction(EAction.ActionStartSubMod1, delegate
            {
                this.ChangeSubMod(0, true);
            });
            this.AddAction(EAction.ActionStartSubMod2, delegate
            {
                this.ChangeSubMod(1, true);
            });
            this.AddAction(EAction.ActionStartSubMod3, delegate
            {
                this.ChangeSubMod(2, true);
            });
            this.AddAction(EAction.ActionStartSubMod4, delegate
            {
                this.ChangeSubMod(3, true);
            });
            this.AddAction(EAction.ActionInfoKontroli, delegate
            {
                this.ShowWaznia();
            });
            // Behaves like ActionAddSubMod1: a forced switch only when password prompting is off.
            this.AddAction(EAction.ActionStartBezPytaniaSubMod1, delegate
            {
                bool force = Config.Global.PytajOHaslo == ENoYes.No;
                this.ChangeSubMod(0, force);
            });
            this.AddAction(EAction.ActionNotatka, delegate
            {
                this.Notatka();
            });

        }
        /// <summary>
        /// Edits the global note G.Notatka. The first note is created directly; after that the user
        /// first picks new, edit or remove.
        /// </summary>
        public void Notatka()
        {
            ENoteAction kierunek_notatki = ENoteAction.New;

            // No note yet: a new record is edited, and it is added and saved only when the entered
            // text is not empty.
            if (G.Notatka == null)
            {
                G.Notatka = new DataBase.NotatkaRecord();
                FormEditMultiLine.EditMultiLine(Etxt.enumActionEditNote, G.Notatka.notatka, delegate (string d)
                {
                    G.Notatka.notatka = d;

                    if (G.Notatka.notatka != string.Empty)
                    {
                        G.dbNote.Add(G.Notatka);
                        G.dbNote.SaveChanges();
                    }
                });
                return;
            }

            // The enum dialog starts on New. Cancelling leaves the note unchanged.
            System.Windows.Forms.DialogResult result = FormEnum.Edit(Txt.Get(Etxt.uniwNotatka), kierunek_notatki, ENoteActionE.I, ref kierunek_notatki);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                switch (kierunek_notatki)
                {
                    // Edit reuses the current record, creating one if it is null, and calls
                    // SaveChanges without Add.
                    case ENoteAction.Edit:
                        if (G.Notatka == null)
                            G.Notatka = new DataBase.NotatkaRecord();
                        FormEditMultiLine.EditMultiLine(Etxt.enumActionEditNote, G.Notatka.notatka, delegate (string d)
                        {
                            G.Notatka.notatka = d;
                        });
                        G.dbNote.SaveChanges();
                        break;
                    // Remove only drops the global reference. Nothing is deleted from G.dbNote
                    // here.
                    case ENoteAction.Remove:
                        G.Notatka = null;
                        break;
                    // New, or any other choice, replaces the note with a fresh record that is
                    // stored only when its text is not empty.
                    default:
                        G.Notatka = new DataBase.NotatkaRecord();
                        FormEditMultiLine.EditMultiLine(Etxt.enumActionEditNote, G.Notatka.notatka, delegate (string d)
                        {
                            G.Notatka.notatka = d;
                            if (G.Notatka.notatka != string.Empty)
                            {
                                G.dbNote.Add(G.Notatka);
                                G.dbNote.SaveChanges();
                            }
                        });
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces the chart with the text layout in the process layout only. The start and
        /// settings layouts are untouched.
        /// </summary>
        public void HideGraphShowText()
        {
            DisplayElementsConfig cfg = this.runDisplayElementsConfig;
            // A missing process layout is skipped. Later runs, such as from ChangeSubMod, do the
            // same.
            if (cfg == null)
                return;
            bool change = false;
            // The rewrite happens only when a Wykres element is present, so the call can be
            // repeated without changing an already-converted layout.
            for (int i = 0; i < cfg.DisplayElements.Length; i++)
            {
                if (cfg.DisplayElements[i] == EKontrolki.Wykres)
                {
                    change = true;
                    break;
                }
            }
            if (change == true)
            {
                // Overwrites the first eight slots with a fixed order that puts KTPNetGraphicPanel
                // where the chart was. DisplayElements needs at least eight entries.
                cfg.DisplayElements[0] = EKontrolki.BelkaStatusu;
                cfg.DisplayElements[1] = EKontrolki.Masa;
                cfg.DisplayElements[2] = EKontrolki.Bargraf;
                cfg.DisplayElements[3] = EKontrolki.DuoLine;
                cfg.DisplayElements[4] = EKontrolki.KTPNetGraphicPanel;
                cfg.DisplayElements[5] = EKontrolki.ObszarRoboczy;
                cfg.DisplayElements[6] = EKontrolki.CommandPanel;
                cfg.DisplayElements[7] = EKontrolki.BelkaPrzyciskow;
                cfg.TextDisplaySize = ESizeWithAuto.Auto;
                cfg.MassDisplaySize = EControlSize.Srednia;
                cfg.DuoLineWidth = EWidth.Full;
                // The layout is made for several platforms, so the form stops forcing a single
                // platform.
                FormBase.Instance.ForceShowOnePlatform = false;
            }
        }
        /// <summary>
        /// ręczna zmiana submodu
        /// </summary>
        /// <param name="newSubMod">na jaki zmienić</param>
        /// <param name="force">wymuszenie zmiany bez hasla</param>
        void ChangeSubMod(int newSubMod,bool force)
        {
            // Selecting the track that is already active does nothing, with no rebuild and no
            // password check.
            if (newSubMod == aktSubMod)
                return;

            // An unforced switch aborts when OperCheck fails, such as a cancelled or wrong
            // password, before any state is changed.
            if (force==false)
            {
                if (OperCheck(newSubMod, aktSubMod) == false)
                {
                    return;
                }
            }
            // A forced switch reads kontrola[newSubMod], so forced callers must pass an index from
            // 0 to 3. Coming from the start screen to a track without an operator, the global
            // operator is copied in; otherwise the track's own operator is applied again.
            if (force == true)
            {
                if (aktSubMod < 0 && kontrola[newSubMod].Oper == null)
                {
                    OperUpdate(G.Oper, newSubMod);
                }
                else
                {
                    OperUpdate(kontrola[newSubMod].Oper, newSubMod);
                }
            }

            int oldSubMod = aktSubMod;
            // Computed from the old and new indexes before aktSubMod changes. It compares whether
            // each track is running.
            bool needRebuild = NeedRebiuld(newSubMod, oldSubMod);

            // Entering a running track needs a successful zeroing first. On failure aktSubMod
            // stays unchanged, although any operator update above has already happened.
            if ((MassDisplay.ActivePlatformGlobal != null) && (newSubMod >= 0 && kontrola[newSubMod].InProcess()))
            {
                if (MassDisplay.ActivePlatformGlobal.ZeroingAndCheck() != EZerTarStatus.OK)
                {
                    Pue7MessageBox.Show(Txt.Get(Etxt.msgBladZerowania), 3000);
                    return;
                }
            }
            aktSubMod = newSubMod;
            if (aktSubMod != -1)
            {
                this.form.ForceBlockPlatformChanging = true;
                // The global report and product mirror the selected track. Other code reads them
                // through G.
                G.RaportKontroliKTPNet = kontrola[aktSubMod].KontrolaRecord;
                G.Towar = kontrola[aktSubMod].Towar;
                kontrola[aktSubMod].InicjalizujWykres();
                // Moves the display to the platform stored in the control record, so a resumed
                // control weighs on its own platform.
                if (kontrola[aktSubMod].KontrolaRecord != null)
                    MassDisplay.ActiveDisplay.ForceChangePlatform(kontrola[aktSubMod].KontrolaRecord.indexPlatformy);
                // Restores the track's tare. The platform tare is set only when ForceBrutto is No,
                // matching the Tara getter.
                SetVirtualTare(kontrola[aktSubMod].Tara);
                if (Config.KtpNet[0].ForceBrutto == ENoYes.No)
                {
                    MassDisplay.ActivePlatformGlobal.SetTare(kontrola[aktSubMod].Tara);
                }
                // A track without an operator, or with operator id 0, starts operator selection at
                // once.
                if (this.kontrola[aktSubMod].Oper == null || this.kontrola[aktSubMod].Oper.id == 0U)
                {
                    OnAction(EAction.ActionSelectOperator);
                }
                //sprawdzenie ustawienia jednostki
                MassDisplay.ActivePlatformGlobal.UnitManager.ChangeUnit(Unit.kg);
                if (kontrola[aktSubMod].lastcommand== "PostawPelne") {
                    kontrola[aktSubMod].UstawJednostkeDlaPelne();
                }
            }
            else
            {
                // Back on the start screen: platform changes are allowed again, the global report
                // and product are cleared, and the KTPNet graph is emptied.
                this.form.ForceBlockPlatformChanging = false;
                G.RaportKontroliKTPNet = null;
                G.Towar = null;

                Pue7.Pue7Utils.BaseGraph graph = FormBase.Instance.getGraph();
                if (graph is KTPNetGraph)
                {
                    (graph as KTPNetGraph).clean();
                }
            }
            // A running control with more than MAX_GRAPH_MEAS planned measurements gets the text
            // layout. KontrolaRecord is read here, so a running track must have one.
            if (newSubMod != -1 && kontrola[newSubMod].InProcess() == true && kontrola[newSubMod].KontrolaRecord.LiczbaPomiarowDoWykonania > MAX_GRAPH_MEAS)
                HideGraphShowText();
            // Rebuild choice. Moving to the start screen or to a running track rebuilds the list
            // only if it is empty and reloads parameters. Moving to an idle track rebuilds
            // everything. A switch between two tracks in the same state only refreshes.
            if (needRebuild == true)
            {
                if (newSubMod == -1 || kontrola[newSubMod].InProcess())
                {
                    FormBase.Instance.ListPanelRebuildIfEmpty();
                    FormBase.Instance.AdditionalModName(this.AdditionalName);
                    this.ParametersChanged();
                }
                else
                {
                    this.FullRebuild();
                }
            }
            else
            {
                
                this.SmallRebuild();
            }
            // The KTPNet graphic panel is refreshed after every completed switch, whichever
            // rebuild ran.
            form.RefreshKTPNetGraphic(true);
        }
        /// <summary>
        /// Pozwala na sprawdzenie czy można wybrać grafikę dla danej kontroli.
        /// </summary>
        /// <returns></returns>
        public bool canSwitchToGraph()
        {
            // There is no graph without a selected track.
            if (aktSubMod == -1)
            {
                return false;
            }
            // Example: 200 planned measurements allows the graph, 201 does not. KontrolaRecord is
            // read without a null check, so the selected track needs one.
            if (kontrola[aktSubMod].KontrolaRecord.LiczbaPomiarowDoWykonania > MAX_GRAPH_MEAS)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reloads parameters before rebuilding the list, which an idle track's settings screen
        /// needs.
        /// </summary>
        void FullRebuild()
        {
            FormBase.Instance.AdditionalModName(this.AdditionalName);
            this.ParametersChanged();
            FormBase.Instance.ListPanelRebuild();
        }
        /// <summary>
        /// Keeps the parameters and only refreshes the name, list, graphic and soft buttons for the
        /// layout now in effect.
        /// </summary>
        void SmallRebuild()
        {
            FormBase.Instance.AdditionalModName(this.AdditionalName);
            FormBase.Instance.ListPanelRebuild();
            FormBase.Instance.RefreshKTPNetGraphic(true);
            DisplayElementsConfig deConfig = this.getDisplayElementsConfig();
            FormBase.Instance.SoftButtonUpdate(Config.Display, ref deConfig);
        }

        /// <summary>
        /// A rebuild is needed when the start screen is on either side or when the two tracks
        /// differ in running state. For example, running to idle gives true and idle to idle gives
        /// false.
        /// </summary>
        public bool NeedRebiuld(int newSubmod, int oldSubmod)
        {
            if (oldSubmod == -1 | newSubmod == -1)
                return true;

            bool needRebiuld = true;
            if (this.kontrola[oldSubmod].InProcess() == true & this.kontrola[newSubmod].InProcess() == true)
            {
                needRebiuld = false;
            }
            else if(this.kontrola[oldSubmod].InProcess() == false && this.kontrola[newSubmod].InProcess() == false)
            {
                needRebiuld = false;
            }
            return needRebiuld;
        }

        /// <summary>
        /// Decides whether a switch may proceed, asking for a password only when the operator
        /// changes.
        /// </summary>
        public bool OperCheck(int newSubmod, int oldSubmod)
        {
            bool needPassword = true;
            // Leaving for the start screen never needs a password.
            if (newSubmod == -1)
            {
                return true;
            }

            // A target track without an operator is entered without a password. From the start
            // screen it takes the global operator; otherwise OperUpdate is called with the track's
            // own null operator.
            if (kontrola[newSubmod].Oper == null && oldSubmod == -1)
            {
                OperUpdate(G.Oper, newSubmod);
                return true;
            }
            else if (kontrola[newSubmod].Oper == null)
            {
                this.OperUpdate(kontrola[newSubmod].Oper, newSubmod);
                return true;
            }

            // A password is asked when coming from the start screen or from a track with no
            // operator. Between two tracks it is asked only when the operator records differ by
            // !=, and the same record passes straight through.
            if (oldSubmod == -1)
            {
                needPassword = CheckPassword(newSubmod);
            }
            else if(kontrola[oldSubmod].Oper == null)
            {
                needPassword = CheckPassword(newSubmod);
            }
            else
            {
                if (kontrola[newSubmod].Oper != kontrola[oldSubmod].Oper)
                    needPassword = CheckPassword(newSubmod);
                else
                    return true;
            }

            return needPassword;
        }

        /// <summary>
        /// Prompts with the target operator's name; the target track must have an operator. Several
        /// fixed strings are compared first and grant a permission level through OperUpdateEkstra
        /// without changing the track operator. Only the operator's own password applies that
        /// operator.
        /// </summary>
        public bool CheckPassword(int newSubmod)
        {
            string password = "";
            if (FormEdit.EditText(Txt.Get(Etxt.msgPodajHaslo) + " [" + kontrola[newSubmod].Oper.Name + "]", ref password, true, null, true) == System.Windows.Forms.DialogResult.OK)
            {
                if (password == "<ADMIN_PASSWORD>")
                {
                    OperUpdateEkstra(EPermission.Admin);
                }else if (password == "<PRODUCTION_PASSWORD>")
                {
                    OperUpdateEkstra(EPermission.Production);
                }else if (password == "<SERVICE_PASSWORD>")
                {
                    OperUpdateEkstra(EPermission.Service);
                }else if (password == "<SUPERVISOR_PASSWORD>")
                {
                    OperUpdateEkstra(EPermission.Supervisor);
                }else if (password == kontrola[newSubmod].Oper.password)
                {
                    // force is true, so the operator is applied even if the track is running.
                    OperUpdate(kontrola[newSubmod].Oper, newSubmod, true);
                }
                else
                {
                    // A wrong password shows a 3000 ms message and blocks the switch. Cancelling
                    // the dialog also returns false.
                    Pue7MessageBox.Show(Etxt.msgBledneHaslo, 3000);
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opcjonalna funkcja pozwalająca na pobranie towaru
        /// </summary>
        /// <returns>aktualnie wybrany towar dla wybranego torka kontrolnego</returns>
        public override TowarRecord getTowar()
        {
            // Returns null on the start screen, because the indexed overload range-checks
            // aktSubMod.
            return getTowar(this.aktSubMod);
        }
        /// <summary>
        /// Opcjonalna funkcja pozwalająca na pobranie operatora
        /// </summary>
        /// <returns>aktualnie wybrany operator dla wybranego torka kontrolnego</returns>
        public override OperRecord getOper(){
            return getOper(this.aktSubMod);
        }

        /// <summary>
        /// Pobranie informacji o tym czy dany submod posiada aktywny proces
        /// </summary>
        public override bool[] InUse { get {
                // Reports each of the four tracks, using a fixed count of 4 rather than
                // kontrola.Length.
                bool[] ret = new bool[4];
                for (int i = 0; i < 4; i++)
                {
                    ret[i] = kontrola[i].InProcess();
                }
                return ret; 
            } }

        /// <summary>
        /// This mode never asks the display to show gross weight.
        /// </summary>
        public override bool ForceBruttoOnDisplay { get { return false; } }

        /// <summary>
        /// Funkcja wywoływana po zerowaniu
        /// </summary>
        public override void ActionZeroing()
        {
            // The checks short-circuit, so Zeroing is not tried without permission or without a
            // platform. Tare is restored only after a successful zeroing with a track active.
            if ((this.PermitZeroing) && (MassDisplay.ActivePlatformGlobal != null) && (MassDisplay.ActivePlatformGlobal.Zeroing()) && (aktSubMod >= 0))
            {
                SetVirtualTare(kontrola[aktSubMod].Tara);
                if (Config.KtpNet[0].ForceBrutto == ENoYes.No)
                {
                    MassDisplay.ActivePlatformGlobal.SetTare(kontrola[aktSubMod].Tara);
                }
            }
        }

        /// <summary>
        /// Builds the bargraph limits from the active product's nominal masa and the control's T1.
        /// The current value is the net reading less the virtual tare.
        /// </summary>
        protected override void PrepareBargrafData(out BargrafData data)
        {
            double tol = 0;
            double dmin2 = 0;
            double dplus = 0;
            double dplus2 = 0;
            double maxBrutto = MassDisplay.ActiveDisplay.ActivePlatform.Range;
            double masa = 0;

            {
                // This local kontrola hides the field only inside the block braces. After the
                // block the track array is used again.
                KontrolaKtpNetRecord kontrola;
                TowarRecord towar;
                if (aktSubMod >= 0)
                {
                    kontrola = this.kontrola[aktSubMod].KontrolaRecord;
                    towar = this.kontrola[aktSubMod].Towar;
                    if ((kontrola != null) && (towar != null))
                    {
                        // Example: masa 500 and T1 9 give tol 491, dplus 509 and dmin2 482. dplus2
                        // stays 0 unless the next branch sets it.
                        tol = towar.masa - kontrola.T1;
                        dplus = towar.masa + kontrola.T1;
                        dmin2 = towar.masa - kontrola.T1 * 2;
                        masa = towar.masa;
                        // For an internal-control product with a nonzero T1Plus, the upper limits
                        // use T1Plus: with T1Plus 15, dplus becomes 515 and dplus2 530.
                        if ((towar.KontrolaWewnetrzna == ENoYes.Yes) && (kontrola.T1Plus != 0))
                        {
                            dplus = towar.masa + kontrola.T1Plus;
                            dplus2 = towar.masa + kontrola.T1Plus * 2;
                        }
                    }
                    // While the average tare is being determined, every limit and the value are
                    // zero, and only the platform range is passed.
                    if (aktSubMod >= 0 && this.kontrola[aktSubMod].WyznaczanaSredniaTara)
                    {
                        PrepareBargrafData(0, 0, 0, 0, 0, maxBrutto, 0, out data);
                        return;
                    }
                }
            }
            // A factor of 1 leaves the tare unchanged for products not measured in ml.
            double kompensacjaGestosci = 1;
            if (aktSubMod >= 0 && kontrola[aktSubMod].Towar != null && kontrola[aktSubMod].Towar.unitKtp == EUnitKTP.ml)
            {
                // For ml products the tare is scaled by a constant divided by (gestosc minus a
                // constant). With gestosc 1.0 the factor is about 1.001.
                kompensacjaGestosci = 0.9998499751091003 / (kontrola[aktSubMod].Towar.gestosc - 0.0012000000569969416);
            }
            double tara = this.Tara * kompensacjaGestosci;
            // With ForceBrutto off the platform already holds the tare, so nothing more is
            // subtracted.
            if (Config.KtpNet[0].ForceBrutto == ENoYes.No)
            {
                tara = 0;
            }

            PrepareBargrafData(tol, dplus, dmin2, dplus2, masa, maxBrutto, G.Pomiar.Mass.NetAct.Value - tara, out data);
        }

        /// <summary>
        /// Wybór towaru dla pomiaru
        /// </summary>
        /// <param name="asort">towar jaki ma być wybrany</param>
        /// <param name="SubMod">wybrany tor kontrolny</param>
        public override void TowarSelected(TowarRecord asort, int index, int SubMod)
        {
            if (aktSubMod >= 0)
            {
                kontrola[SubMod].Towar = asort;
            }
        }

        /// <summary>
        /// Funkcja wywoływana przez FormBase po wciśnięciu przycisku fizycznego
        /// obsługującego wybór Logowania dla obsługi przez autotorki
        /// </summary>
        public override void LoginClick()
        {
            // InUse[aktSubMod] is true only for a running track. In that case the login key leaves
            // the track like ActionClear and, with a single control and passwords on, re-enters
            // track 0. Otherwise normal login runs.
            if (aktSubMod >= 0 && InUse[aktSubMod])
            {
                bool InProcess = kontrola[aktSubMod].InProcess();
                ChangeSubMod(-1, false);
                if (Config.Global.LiczbaDostepnychKontroli == ELiczbaSubmodow.D_1 && Config.Global.PytajOHaslo == ENoYes.Yes)
                {
                    if (InProcess)
                        ChangeSubMod(0, false);
                }
            }
            else
            {
                base.LoginClick();
            }
       }

        /// <summary>
        /// A null operator, or a permission byte below 251 other than Calibration, locks the fabric
        /// parameters. This lock happens even when the update is then refused.
        /// </summary>
        public override void OperUpdate(OperRecord oper)
        {
            if (oper == null || (byte)oper.permission < 251 && oper.permission != EPermission.Calibration)
                StoringParametersDeviceCollection.LockFabricAll();
            // A running active track keeps its operator, so the rest of the update is skipped.
            if (aktSubMod >= 0 && kontrola[aktSubMod].InProcess())
                return;

            // Operator id 0 is stored when the operator is null.
            G.Wazenie.idOper = (uint)(oper != null ? oper.id : 0);
            this.form.OperUpdate(oper);
            if (aktSubMod >= 0)
            {
                kontrola[aktSubMod].Oper = oper;
            }
            G.Oper = oper;
            Pue7Util.PlayString("Wybierz towar");
        }
        /// <summary>
        /// Non-forced update of the given track. It is skipped while that track is running.
        /// </summary>
        public void OperUpdate(OperRecord oper, int submod)
        {
            OperUpdate(oper, submod, false);
        }
        /// <summary>
        /// force lets CheckPassword replace the operator of a running track. The global operator is
        /// then taken from the track so both stay in step.
        /// </summary>
        public void OperUpdate(OperRecord oper, int submod, bool force)
        {
            if (!force && kontrola[submod].InProcess())
                return;

            G.Wazenie.idOper = (uint)(oper != null ? oper.id : 0);
            this.form.OperUpdate(oper);

            kontrola[submod].Oper = oper;

            G.Oper = kontrola[submod].Oper;
        }

        /// <summary>
        /// Login is refused while the active track is running. Otherwise it opens the operator menu
        /// and handles the choice in the callback.
        /// </summary>
        public override void Login(ESelectType type)
        {
            if (aktSubMod >= 0 && kontrola[aktSubMod].InProcess())
            {
                return;
            }
            Pue7Util.PlayString("Zaloguj operatora");
            G.dbOper.OpenMenuForSelect(delegate (OperRecord oper)
            {
                if (oper != null)
                {
                    string password = "";
                    // An operator with an empty password is accepted without a prompt.
                    if (oper.password == "")
                    {
                        this.OperUpdate(oper);
                    }
                    else if (FormEdit.EditText(Txt.Get(Etxt.msgPodajHaslo) + " [" + oper.Name + "]", ref password, true, null, true) == System.Windows.Forms.DialogResult.OK)
                    {
                        // This list of fixed strings is longer than the one in CheckPassword; it
                        // also grants the Calibration, Global and E2RSystem levels. Each grants a
                        // level through OperUpdateEkstra without selecting the chosen operator.
                        if (password == "<ADMIN_PASSWORD>")
                        {
                            OperUpdateEkstra(EPermission.Admin);
                        }
                        else if (password == "<PRODUCTION_PASSWORD>")
                        {
                            OperUpdateEkstra(EPermission.Production);
                        }
                        else if (password == "<SERVICE_PASSWORD>")
                        {
                            OperUpdateEkstra(EPermission.Service);
                        }
                        else if (password == "<SUPERVISOR_PASSWORD>")
                        {
                            OperUpdateEkstra(EPermission.Supervisor);
                        }
                        else if (password == "<CALIBRATION_PASSWORD>")
                        {
                            OperUpdateEkstra(EPermission.Calibration);
                        }
                        else if (password == "<GLOBAL_PASSWORD>")
                        {
                            OperUpdateEkstra(EPermission.Global);
                        }
                        else if (password == "<E2R_SYSTEM_PASSWORD>")
                        {
                            OperUpdateEkstra(EPermission.E2RSystem);
                        }
                        else if (password == oper.password)
                        {
                            this.OperUpdate(oper);
                        }
                        else
                        {
                            Pue7MessageBox.Show(Etxt.msgBledneHaslo, 3000);
                        }
                    }
                }
                else
                {
                    // Choosing no operator logs out through OperUpdate(null), which also locks the
                    // fabric parameters.
                    this.OperUpdate(null);
                }
            }, type);
        }

        /// <summary>
        /// Pobranie typu paska ładowania
        /// </summary>
        public override EBargrafType BargrafType { get { return base.BargrafType; } }

        /// <summary>
        /// Maps the configured login mode to a selection type, with ByCard and any unknown value
        /// using Standard.
        /// </summary>
        public override ESelectType GetLoginType { get {
                switch (Config.Global.TrybLogowania)
                {
                    case ETrybWyboru.Standard:
                        return ESelectType.Standard;
                    case ETrybWyboru.ByName:
                        return ESelectType.ByName;
                    case ETrybWyboru.ByCode:
                        return ESelectType.ByCode;
                    case ETrybWyboru.ByCard:
                        return ESelectType.Standard;
                    default:
                        return ESelectType.Standard;
                }
            } }
        /// <summary>
        /// Same mapping as GetLoginType, applied to product selection.
        /// </summary>
        public override ESelectType GetAsortSelectType { get {
                switch (Config.Global.TrybWyboruTowaru)
                {
                    case ETrybWyboru.Standard:
                        return ESelectType.Standard;
                    case ETrybWyboru.ByName:
                        return ESelectType.ByName;
                    case ETrybWyboru.ByCode:
                        return ESelectType.ByCode;
                    case ETrybWyboru.ByCard:
                        return ESelectType.Standard;
                    default:
                        return ESelectType.Standard;
                }
            } }

        /// <summary>
        /// true while any track is running. Scans, the parameters menu and the CommandText prompt
        /// use it, not just the active track.
        /// </summary>
        public override bool InProcess
        {
            get
            {
                for (int i=0;i< kontrola.Length; i++)
                {
                    if (kontrola[i].InProcess())
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Inforamcja o wystartowaniu wybranej kontroli.
        /// </summary>
        /// <param name="smIdx"></param>
        /// <returns></returns>
        public override bool SubModInProcess(int smIdx)
        {
            // Out-of-range indexes, including -1 for the start screen, count as not running.
            if (smIdx < 0 || smIdx >= kontrola.Length)
                return false;
            return kontrola[smIdx].InProcess();
        }

        /// <summary>
        /// Dodaje do tytułu aktualny tryb ważenia
        /// </summary>
        public override string AdditionalName
        {
            // Adds " [" + the control label + the 1-based track number + "]", so aktSubMod 2 shows
            // 3. It stays empty on the start screen or when LiczbaDostepnychKontroli equals 0.
            get
            {
                string result = "";
                if (aktSubMod >= 0 && Config.Global.LiczbaDostepnychKontroli != 0)
                {
                    result = result + " [" + Txt.Get(Etxt.uniwKontrola) + (aktSubMod + 1) + "]";
                }
                else
                {
                    result = result + "";
                }
                return result;
            }
        }

        /// <summary>
        /// The range check makes -1 and indexes past the array return null instead of throwing.
        /// </summary>
        public TowarRecord getTowar(int smod)
        {
            if (smod < 0 || smod >= kontrola.Length)
                return null;
            return kontrola[smod].Towar;
        }
        public OperRecord getOper(int smod)
        {
            if (smod < 0 || smod >= kontrola.Length)
                return null;
            return kontrola[smod].Oper;
        }


        /// <summary>
        /// Ustawienie wybranego towaru WYKONANE RECZNIE
        /// </summary>
        /// <param name="asort">wybrany towar</param>
        /// <param name="index">wybrany submod</param>
        public override void TowarSelected(TowarRecord asort, int index)
        {
            //sprawdzenie czy Qn = 0
            if (asort != null && asort.masa == 0)
            {
                // A product with nominal mass 0 is rejected before any track changes, because
                // every bargraph limit is built from that mass.
                Pue7MessageBox.ShowSingle(Etxt.msgError, Txt.Get(Etxt.enumTowar) + ": Qn = 0", Pue7MessageBox.MessagoBoxImage.Error);
                return;
            }

            // A valid index wins over the active track. Example: index -1 with aktSubMod 1 targets
            // track 1, and with both negative nothing happens.
            int submod = this.aktSubMod;
            if (index >= 0 && index < this.kontrola.Length)
            {
                submod = index;
            }
            if (submod < 0)
            {
                return;
            }
            // The base class gets the original index, not the resolved submod.
            base.TowarSelected(asort, index);
            if (asort != null)
            {
                // An idle track is recreated with the class that matches the product's trybKtp and
                // keeps its operator. A running track keeps its class and only has its product
                // replaced.
                if (this.kontrola[submod] == null || !this.kontrola[submod].InProcess())
                {
                    OperRecord oper = this.kontrola[submod].Oper;
                    switch (asort.trybKtp)
                    {
                        case ETypKontroliKTP.NiszczPustePelne:
                            this.kontrola[submod] = new KontrolaDEFNet(this, submod);
                            break;
                        case ETypKontroliKTP.NiszczPelnePuste:
                            this.kontrola[submod] = new KontrolaDFENet(this, submod);
                            break;
                        case ETypKontroliKTP.NieniszczPustePelne:
                            this.kontrola[submod] = new KontrolaNEFNet(this, submod);
                            break;
                        default:
                            this.kontrola[submod] = new KontrolaNATNet(this, submod);
                            break;
                    }
                    this.kontrola[submod].Oper = oper;
                }
                // A clone is stored so the track holds its own product record, separate from the
                // one the menu passed in.
                this.kontrola[submod].Towar = asort.Clone();
            }
            else
            {
                // A null product clears the track's product but leaves its class as it is.
                this.kontrola[submod].Towar = null;
            }
            FormBase.Instance.ListPanelRebuild();
            if (asort != null)
            {
                // Warns when the timed average tare is on and now is later than the last
                // determination plus the set hours. Example: determined at 08:00 with 4 hours, a
                // selection at 12:30 warns.
                if (asort.CzasowaSredniaTaraAktywna == ENoYes.Yes && System.DateTime.Compare(DateTime.Now, asort.CzasowaSredniaTaraOstatnieWyznaczenie.AddHours(asort.CzasowaSredniaTaraGodziny)) == 1)
                {
                    Pue7MessageBox.Show(Etxt.msgWarning, Etxt.msgTrzebaWyznaczycSredniaTare, System.Windows.Forms.MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Warning);
                }
            }
            Pue7Util.PlayString("Ustaw pozostałe parametry kontroli");
        }

        /// <summary>
        /// Funkcja pozwalającą na wybór asortymentu
        /// </summary>
        /// <param name="type">typ wybranego asortymentu</param>
        void KtpNetSelectTowar(ESelectType type)
        {
            // Products can be chosen only for a selected track that is not running.
            if (aktSubMod < 0)
                return;

            if (kontrola[aktSubMod].InProcess())
            {
                return;
            }
            // Blocked either by the E2R product lock or by missing permission for the product
            // database.
            if ((Config.Pc.E2rEnabled == ENoYes.Yes) && (Config.Pc.E2rBlokujTowar == ENoYes.Yes) || !G.CheckPermission(Config.Permission.SelectBazaTowarow))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }

            G.dbTowary.OpenMenuForSelect(delegate (TowarRecord asort)
            {
                // The callback reads aktSubMod when the selection is made, so the product goes to
                // whichever track is active at that moment.
                this.TowarSelected(asort, this.aktSubMod);
            }, type);
        }

        public override EAction GetAction(EActionSource source)
        {
            return base.GetAction(source);
        }

        protected override void ShowMenu()
        {
            // The parameters menu opens only while no track is running.
            if (InProcess == false)
                FormParMenu.OpenMenu(Parameters.PrepareParametersMenuTree());
        }

        private void ShowWaznia()
        {
            // Opens the temporary weighing catalog only after the active track's ShowInfo(false)
            // returns true. A null catalog aborts.
            if (this.aktSubMod < 0 && !this.SubModInProcess(this.aktSubMod))
            {
                return;
            }
            else if (this.kontrola[this.aktSubMod].ShowInfo(false) == false)
            {
                return;
            }
            StdCatalog z = Parameters.CreateTMPWazeniaKTPNet();
            if (z == null)
            {
                return;
            }
            // The save action is registered before the catalog opens, so edits made in it can be
            // saved.
            Parameters.AddSaveAction(z);
            z.Action(ERecordActions.Open, 0);
        }




        public override StdCatalog PrepareLocalParameters()
        {
            return Parameters.CreateParametersKTPNet();
        }

        public override StdCatalog PrepareAlternateLocalParameters()
        {
            return Parameters.CreateAlternateParametersKTPNet();
        }

        /// <summary>
        /// Reports true unconditionally, leaving acceptance of weighings to the track state
        /// machine.
        /// </summary>
        protected override bool SprawdzMinMax()
        {
            return true;
        }

        /// <summary>
        /// Empty, so the measurement passes through unchanged.
        /// </summary>
        protected override void CalculateMeas(ref Meas meas)
        {
        }

        /// <summary>
        /// The print flag is ignored; every new weight is passed on to the active track.
        /// </summary>
        protected override void OnNewWeight(bool print)
        {
            this.AddNewWeight();
        }

        /// <summary>
        /// Ignores source. Like ChangeSubMod, it stores the virtual tare and sets the platform tare
        /// only when ForceBrutto is No.
        /// </summary>
        protected override void SetTare(double tare, ETareSource source)
        {
            SetVirtualTare(tare);
            if (Config.KtpNet[0].ForceBrutto == ENoYes.No)
            {
                MassDisplay.ActivePlatformGlobal.SetTare(tare);
            }
        }

        /// <summary>
        /// Hands one weighing to the active track, or does nothing on the start screen.
        /// </summary>
        private void AddNewWeight()
        {
            if (this.aktSubMod < 0)
            {
                return;
            }
            // With ForceBrutto the platform reads gross, so the copy has the virtual tare taken
            // off here. The original G.Pomiar is left unchanged because a clone is edited.
            if (Config.KtpNet[0].ForceBrutto == ENoYes.Yes)
            {
                this.kontrola[this.aktSubMod].meas = G.Pomiar.Clone();
                this.kontrola[this.aktSubMod].meas.Mass.NetCal.Value -= this.Tara;
                double kompensacja = 1;
                // The active track needs a product, because unitKtp is read here. For ml products
                // the factor matches PrepareBargrafData: with Tara 20 and gestosc 1.0, NetAct
                // drops by about 20.02 while NetCal drops by exactly 20.
                if (this.kontrola[this.aktSubMod].Towar.unitKtp == EUnitKTP.ml)
                {
                    kompensacja = 0.9998499751091003 / (this.kontrola[this.aktSubMod].Towar.gestosc - 0.0012000000569969416);
                }
                this.kontrola[this.aktSubMod].meas.Mass.NetAct.Value -= this.Tara * kompensacja;
                this.kontrola[this.aktSubMod].meas.Mass.Tare = this.Tara;
                
            }
            else
            {
                // Without ForceBrutto the platform already applied the tare, so the measurement is
                // copied as it is.
                this.kontrola[this.aktSubMod].meas = G.Pomiar.Clone();
            }
            // Sent only after meas is set, so the state machine handles the new weighing.
            this.kontrola[this.aktSubMod].state.HandleEvent(EEventKTP.DodajWazenie);
        }
        

        /// <summary>
        /// Refreshes the side texts from the three display patterns, in order 1, 0, 2, and then the
        /// command line and labels.
        /// </summary>
        protected override void UpdateTextData()
        {
            if (this.aktSubMod < 0)
            {
                this.form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaKTPNet[1]), 1);
                this.form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaKTPNet[0]), 0);
                this.form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaKTPNet[2]), 2);
                this.form.RefreshCommandText();
            }
            else
            {
                // Shows the active track's last command again so the prompt follows its state.
                // During average-tare determination, PostawPuste shows the packaging prompt
                // instead.
                if (kontrola[aktSubMod].lastcommand == "PostawPelne")
                    this.kontrola[this.aktSubMod].PokazPoleceniePostawPelne("");
                else if (kontrola[aktSubMod].lastcommand == "PostawPuste")
                {
                    if(kontrola[aktSubMod].WyznaczanaSredniaTara)
                        this.kontrola[this.aktSubMod].PokazPoleceniePostawOpakowanie("");
                    else
                        this.kontrola[this.aktSubMod].PokazPoleceniePostawPuste("");
                }
                else if (kontrola[aktSubMod].lastcommand == "PostawOpakowanie")
                    this.kontrola[this.aktSubMod].PokazPoleceniePostawOpakowanie("");
                else if (kontrola[aktSubMod].lastcommand == "RozpocznijKon")
                    this.kontrola[this.aktSubMod].PokazPolecenieRozpocznijKontrole();

                this.form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaKTPNet[1]), 1);
                this.form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaKTPNet[0]), 0);
                this.form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaKTPNet[2]), 2);
                // Only a track view also fills the two single labels, from patterns 0 and 2.
                this.form.SetSingleLabelText(Var.Format(Config.Display.WzorzecWyswietlaniaKTPNet[0]), 0);
                this.form.SetSingleLabelText(Var.Format(Config.Display.WzorzecWyswietlaniaKTPNet[2]), 1);
                this.form.RefreshCommandText();
            }
            FormBase.Instance.RefreshLabels();
        }

        /// <summary>
        /// Goes through the Tara setter, which always stores the value. The getter returns it only
        /// when ForceBrutto is Yes.
        /// </summary>
        public void SetVirtualTare(double tare)
        {
            Tara = tare;
        }
    }
}
