/*
 * Restores default screen layouts and action bindings for the transaction screen and the three
 * KTPNet screens of a PUEHY module. It also turns a byte buffer into a BinaryReader for the
 * reader-based DeserializeConfig overload. RollBack works in two passes for each screen. It first
 * zeroes every database selection record and every action slot, then writes element slots 0 to 7,
 * the control sizes and a chosen set of action slots, so any slot it does not name ends at 0. The
 * HY10 module gets its own keys, written after the common values so they win, and the KTPNet[2]
 * keys depend on a count taken from Global.
 */
using System.IO;
using Display.Model;
using NLog;

namespace Display.PUEHY
{
    public partial class PUEHY_Parameters : ModuleParameters
    {
        #region Deserialize
        /// <summary>
        /// Wraps the whole buffer in a MemoryStream and a BinaryReader and hands them to the
        /// reader-based overload. The using blocks dispose both when that call returns or throws,
        /// so the overload must finish all its reading before it returns.
        /// </summary>
        public void DeserializeConfig(byte[] data)
        {
            using (MemoryStream msInner = new MemoryStream(data))
            {
                using (BinaryReader r = new BinaryReader(msInner))
                {
                    DeserializeConfig(r);
                }
            }
        }
        #endregion

        /// <summary>
        /// Resets the layout and action tables of DisplayElementsTransakcje and
        /// DisplayElementsKTPNet[0] to [2] to fixed defaults, then sets the first display template
        /// of the KTPNet and transaction screens. The whole body sits in one try with an empty
        /// catch. If any step throws, for example on an index beyond a list's length, the method
        /// returns quietly and keeps the assignments made up to that point, so later screens keep
        /// their earlier values.
        /// </summary>
        private void RollBack()
        {
            try
            {
                int i;
                // Clearing comes before the defaults so that records and slots the defaults do not
                // mention end at 0 instead of keeping values from an earlier configuration.
                for (i = 0; i < DisplayElementsTransakcje.ActionsSelectRec.Count; i++)
                {
                    DisplayElementsTransakcje.ActionsSelectRec[i].DBType = 0;
                    DisplayElementsTransakcje.ActionsSelectRec[i].IdRec = 0;
                }
                for (i = 0; i < DisplayElementsTransakcje.Actions.Count; i++)
                {
                    // Each slot is cleared inside its own try, so a failing assignment skips only
                    // that slot and the loop goes on to the next index.
                    try { DisplayElementsTransakcje.Actions[i] = 0; }
                    catch { }
                }

                // Slots 0 to 7 each take one control kind, and the trailing numbers repeat the
                // slot index. These indexes are written directly, so DisplayElements must already
                // hold at least eight entries. If it holds fewer, the assignment throws and the
                // outer catch ends the reset here.
                DisplayElementsTransakcje.DisplayElements[0] = EKontrolki.ekBrak;                 // 0
                DisplayElementsTransakcje.DisplayElements[1] = EKontrolki.ekPrzyciskTransakcji;   // 1
                DisplayElementsTransakcje.DisplayElements[2] = EKontrolki.ekPolWaga;              // 2
                DisplayElementsTransakcje.DisplayElements[3] = EKontrolki.ekPrzyciskTransakcji;   // 3
                DisplayElementsTransakcje.DisplayElements[4] = EKontrolki.ekPrzyciskTransakcji;   // 4
                DisplayElementsTransakcje.DisplayElements[5] = EKontrolki.ekPrzyciskTransakcji;   // 5
                DisplayElementsTransakcje.DisplayElements[6] = EKontrolki.ekGraf;                 // 6
                DisplayElementsTransakcje.DisplayElements[7] = EKontrolki.ekPrzyciskTransakcji;   // 7

                // These sizes and graph settings do not depend on the module name; TextDisplaySize
                // is the only one drawn from ESizeWithAuto and is set to Auto.
                DisplayElementsTransakcje.ButtonSize = EControlSize.Mala;
                DisplayElementsTransakcje.MassDisplaySize = EControlSize.Srednia;
                DisplayElementsTransakcje.TextDisplaySize = ESizeWithAuto.Auto;
                DisplayElementsTransakcje.GraphSize = EControlSize.Srednia;
                DisplayElementsTransakcje.BarGraphHeight = EControlSize.Srednia;
                DisplayElementsTransakcje.BarGraphWidth = EWidth.Full;
                DisplayElementsTransakcje.MassDisplayOrientation = EMassDispOrientation.Horizontal;
                DisplayElementsTransakcje.GraphType = EGraphType.Linear;
                DisplayElementsTransakcje.ListPanelHeight = EControlSize.Duza;
                DisplayElementsTransakcje.DuoLineWidth = EWidth.Full;

                // Action slots 0 to 11 get the common defaults. The HY10 block below then replaces
                // slots 3 to 11, so for an HY10 module slot 9 ends as ZeroSetting instead of
                // ActionZero0, while slots 0 to 2 keep these values.
                DisplayElementsTransakcje.Actions[0] = EAction.SetupTakeOffRTareNumber;
                DisplayElementsTransakcje.Actions[1] = EAction.ActionSelectTransakcja;
                DisplayElementsTransakcje.Actions[2] = EAction.TakeOffTare;
                DisplayElementsTransakcje.Actions[3] = EAction.ZeroSetting;
                DisplayElementsTransakcje.Actions[4] = EAction.ActionJump1;
                DisplayElementsTransakcje.Actions[5] = EAction.SetupTakeOffRTareNumber;
                DisplayElementsTransakcje.Actions[6] = EAction.ActionJump2;
                DisplayElementsTransakcje.Actions[7] = EAction.ActionJump3;
                DisplayElementsTransakcje.Actions[8] = EAction.None;
                DisplayElementsTransakcje.Actions[9] = EAction.ActionZero0;
                DisplayElementsTransakcje.Actions[10] = EAction.ActionZero2;
                DisplayElementsTransakcje.Actions[11] = EAction.ActionTakeOff;

                // This check comes after the common block so the HY10 values overwrite it; any
                // other module name keeps the values set above.
                if (ModuleName == ModuleParameters.EModuleName.HY10)
                {
                    DisplayElementsTransakcje.Actions[3] = EAction.None;
                    DisplayElementsTransakcje.Actions[4] = EAction.None;
                    DisplayElementsTransakcje.Actions[5] = EAction.None;
                    DisplayElementsTransakcje.Actions[6] = EAction.None;
                    DisplayElementsTransakcje.Actions[7] = EAction.None;
                    DisplayElementsTransakcje.Actions[8] = EAction.None;
                    DisplayElementsTransakcje.Actions[9] = EAction.ZeroSetting;
                    DisplayElementsTransakcje.Actions[10] = EAction.ActionJump1;
                    DisplayElementsTransakcje.Actions[11] = EAction.ActionZero0;

                }

                // Slots 44 to 58 are written for every module name, HY10 included, while slots 12
                // to 43 stay at the cleared value 0. Neighbouring slots such as 53 and 54 carry
                // the same action.
                DisplayElementsTransakcje.Actions[44] = EAction.ActionZero0;
                DisplayElementsTransakcje.Actions[45] = EAction.ActionZero2;
                DisplayElementsTransakcje.Actions[46] = EAction.ActionTakeOff;
                DisplayElementsTransakcje.Actions[47] = EAction.None;
                DisplayElementsTransakcje.Actions[48] = EAction.None;
                DisplayElementsTransakcje.Actions[49] = EAction.None;
                DisplayElementsTransakcje.Actions[50] = EAction.None;
                DisplayElementsTransakcje.Actions[51] = EAction.None;
                DisplayElementsTransakcje.Actions[52] = EAction.None;
                DisplayElementsTransakcje.Actions[53] = EAction.SetupTakeOffRTareNumber;
                DisplayElementsTransakcje.Actions[54] = EAction.SetupTakeOffRTareNumber;
                DisplayElementsTransakcje.Actions[55] = EAction.ActionJump2;
                DisplayElementsTransakcje.Actions[56] = EAction.ActionJump2;
                DisplayElementsTransakcje.Actions[57] = EAction.ActionJump3;
                DisplayElementsTransakcje.Actions[58] = EAction.ActionJump3;

                // Each KTPNet screen is cleared separately, in the same way as the transaction
                // screen and with the same per-slot try around each action assignment, before any
                // of its defaults are written.
                for (i = 0; i < DisplayElementsKTPNet[0].ActionsSelectRec.Count; i++)
                {
                    DisplayElementsKTPNet[0].ActionsSelectRec[i].DBType = 0;
                    DisplayElementsKTPNet[0].ActionsSelectRec[i].IdRec = 0;
                }
                for (i = 0; i < DisplayElementsKTPNet[0].Actions.Count; i++)
                {
                    try { DisplayElementsKTPNet[0].Actions[i] = 0; }
                    catch { }
                }

                for (i = 0; i < DisplayElementsKTPNet[1].ActionsSelectRec.Count; i++)
                {
                    DisplayElementsKTPNet[1].ActionsSelectRec[i].DBType = 0;
                    DisplayElementsKTPNet[1].ActionsSelectRec[i].IdRec = 0;
                }
                for (i = 0; i < DisplayElementsKTPNet[1].Actions.Count; i++)
                {
                    try { DisplayElementsKTPNet[1].Actions[i] = 0; }
                    catch { }
                }
                for (i = 0; i < DisplayElementsKTPNet[2].ActionsSelectRec.Count; i++)
                {
                    DisplayElementsKTPNet[2].ActionsSelectRec[i].DBType = 0;
                    DisplayElementsKTPNet[2].ActionsSelectRec[i].IdRec = 0;
                }
                for (i = 0; i < DisplayElementsKTPNet[2].Actions.Count; i++)
                {
                    try { DisplayElementsKTPNet[2].Actions[i] = 0; }
                    catch { }
                }

                //#####################################################################
                // PIERWSZE OKNO TYPU ktp_display ##################################
                DisplayElementsKTPNet[0].ButtonSize = EControlSize.Mala;
                // First KTPNet screen: unlike the transaction screen, its weight field is in slot
                // 1 and its graph in slot 4, and GraphSize below is Mala rather than Srednia.
                DisplayElementsKTPNet[0].MassDisplaySize = EControlSize.Srednia;

                DisplayElementsKTPNet[0].DisplayElements[0] = EKontrolki.ekBrak;
                DisplayElementsKTPNet[0].DisplayElements[1] = EKontrolki.ekPolWaga;
                DisplayElementsKTPNet[0].DisplayElements[2] = EKontrolki.ekPrzyciskTransakcji;
                DisplayElementsKTPNet[0].DisplayElements[3] = EKontrolki.ekPrzyciskTransakcji;
                DisplayElementsKTPNet[0].DisplayElements[4] = EKontrolki.ekGraf;
                DisplayElementsKTPNet[0].DisplayElements[5] = EKontrolki.ekPrzyciskTransakcji;
                DisplayElementsKTPNet[0].DisplayElements[6] = EKontrolki.ekPrzyciskTransakcji;
                DisplayElementsKTPNet[0].DisplayElements[7] = EKontrolki.ekPrzyciskTransakcji;

                DisplayElementsKTPNet[0].TextDisplaySize = ESizeWithAuto.Auto;
                DisplayElementsKTPNet[0].GraphSize = EControlSize.Mala;
                DisplayElementsKTPNet[0].BarGraphHeight = EControlSize.Srednia;
                DisplayElementsKTPNet[0].BarGraphWidth = EWidth.Full;
                DisplayElementsKTPNet[0].MassDisplayOrientation = EMassDispOrientation.Horizontal;
                DisplayElementsKTPNet[0].GraphType = EGraphType.Linear;
                DisplayElementsKTPNet[0].ListPanelHeight = EControlSize.Duza;
                DisplayElementsKTPNet[0].DuoLineWidth = EWidth.Full;

                // There is no HY10 branch for this screen, so its binding is the same for every
                // module name. Slots 10 and 11 both toggle local mode. Slots 44 to 46 stay 0 after
                // clearing because only slots 47 to 58 are set below.
                DisplayElementsKTPNet[0].Actions[0] = EAction.SetupTakeOffRTareNumber;
                DisplayElementsKTPNet[0].Actions[1] = EAction.ActionSelectTransakcja;
                DisplayElementsKTPNet[0].Actions[2] = EAction.TakeOffTare;
                DisplayElementsKTPNet[0].Actions[3] = EAction.ZeroSetting;
                DisplayElementsKTPNet[0].Actions[4] = EAction.None;
                DisplayElementsKTPNet[0].Actions[5] = EAction.None;
                DisplayElementsKTPNet[0].Actions[6] = EAction.None;
                DisplayElementsKTPNet[0].Actions[7] = EAction.None;
                DisplayElementsKTPNet[0].Actions[8] = EAction.None;
                DisplayElementsKTPNet[0].Actions[9] = EAction.Menu;
                DisplayElementsKTPNet[0].Actions[10] = EAction.LocalMode_OnOff;
                DisplayElementsKTPNet[0].Actions[11] = EAction.LocalMode_OnOff;

                DisplayElementsKTPNet[0].Actions[47] = EAction.ZeroSetting;
                DisplayElementsKTPNet[0].Actions[48] = EAction.ZeroSetting;
                DisplayElementsKTPNet[0].Actions[49] = EAction.ZeroSetting;
                DisplayElementsKTPNet[0].Actions[50] = EAction.ZeroSetting;
                DisplayElementsKTPNet[0].Actions[51] = EAction.None;
                DisplayElementsKTPNet[0].Actions[52] = EAction.None;
                DisplayElementsKTPNet[0].Actions[53] = EAction.ZeroSetting;
                DisplayElementsKTPNet[0].Actions[54] = EAction.ZeroSetting;
                DisplayElementsKTPNet[0].Actions[55] = EAction.Menu;
                DisplayElementsKTPNet[0].Actions[56] = EAction.Menu;
                DisplayElementsKTPNet[0].Actions[57] = EAction.LocalMode_OnOff;
                DisplayElementsKTPNet[0].Actions[58] = EAction.LocalMode_OnOff;
                //#####################################################################
                // DRUGIE OKNO TYPU ktp_keylist ######################################
                DisplayElementsKTPNet[1].ButtonSize = EControlSize.Mala;
                // Second KTPNet screen uses a list layout: the code list is in slot 1, button
                // panels are in slots 2 and 5, and the bar graph and graph take the last two
                // slots.
                DisplayElementsKTPNet[1].MassDisplaySize = EControlSize.Srednia;

                DisplayElementsKTPNet[1].DisplayElements[0] = EKontrolki.ekBrak;
                DisplayElementsKTPNet[1].DisplayElements[1] = EKontrolki.ekListakodow;
                DisplayElementsKTPNet[1].DisplayElements[2] = EKontrolki.ekPanel_z_przyciskami;
                DisplayElementsKTPNet[1].DisplayElements[3] = EKontrolki.ekPolZperwsza;
                DisplayElementsKTPNet[1].DisplayElements[4] = EKontrolki.ekPolZdrugawiersz;
                DisplayElementsKTPNet[1].DisplayElements[5] = EKontrolki.ekPanel_z_przyciskami2;
                DisplayElementsKTPNet[1].DisplayElements[6] = EKontrolki.ekBargraf;
                DisplayElementsKTPNet[1].DisplayElements[7] = EKontrolki.ekGraf;

                DisplayElementsKTPNet[1].TextDisplaySize = ESizeWithAuto.Auto;
                DisplayElementsKTPNet[1].GraphSize = EControlSize.Mala;
                DisplayElementsKTPNet[1].BarGraphHeight = EControlSize.Srednia;
                DisplayElementsKTPNet[1].BarGraphWidth = EWidth.Full;
                DisplayElementsKTPNet[1].MassDisplayOrientation = EMassDispOrientation.Horizontal;
                DisplayElementsKTPNet[1].GraphType = EGraphType.Linear;
                DisplayElementsKTPNet[1].ListPanelHeight = EControlSize.Duza;
                DisplayElementsKTPNet[1].DuoLineWidth = EWidth.Full;

                // List navigation keys: slots 7 and 8 move up and down, and slots 9 to 11 select.
                // Above 46 the slots come in groups of three with one action each: 47 to 49
                // Select, 50 to 52 Menu, 53 to 55 UpList and 56 to 58 ActionSelect. Slots 44 to 46
                // are not set and stay 0.
                DisplayElementsKTPNet[1].Actions[0] = EAction.SetupTakeOffRTareNumber;
                DisplayElementsKTPNet[1].Actions[1] = EAction.ActionSelectTransakcja;
                DisplayElementsKTPNet[1].Actions[2] = EAction.TakeOffTare;
                DisplayElementsKTPNet[1].Actions[3] = EAction.None;
                DisplayElementsKTPNet[1].Actions[4] = EAction.None;
                DisplayElementsKTPNet[1].Actions[5] = EAction.None;
                DisplayElementsKTPNet[1].Actions[6] = EAction.None;
                DisplayElementsKTPNet[1].Actions[7] = EAction.UpList;
                DisplayElementsKTPNet[1].Actions[8] = EAction.DnList;
                DisplayElementsKTPNet[1].Actions[9] = EAction.ActionSelect;
                DisplayElementsKTPNet[1].Actions[10] = EAction.Select;
                DisplayElementsKTPNet[1].Actions[11] = EAction.Select;

                DisplayElementsKTPNet[1].Actions[47] = EAction.Select;
                DisplayElementsKTPNet[1].Actions[48] = EAction.Select;
                DisplayElementsKTPNet[1].Actions[49] = EAction.Select;

                DisplayElementsKTPNet[1].Actions[50] = EAction.Menu;
                DisplayElementsKTPNet[1].Actions[51] = EAction.Menu;
                DisplayElementsKTPNet[1].Actions[52] = EAction.Menu;

                DisplayElementsKTPNet[1].Actions[53] = EAction.UpList;
                DisplayElementsKTPNet[1].Actions[54] = EAction.UpList;
                DisplayElementsKTPNet[1].Actions[55] = EAction.UpList;

                DisplayElementsKTPNet[1].Actions[56] = EAction.ActionSelect;
                DisplayElementsKTPNet[1].Actions[57] = EAction.ActionSelect;
                DisplayElementsKTPNet[1].Actions[58] = EAction.ActionSelect;
                //#####################################################################
                DisplayElementsKTPNet[2].ButtonSize = EControlSize.Mala;
                DisplayElementsKTPNet[2].MassDisplaySize = EControlSize.Srednia;

                DisplayElementsKTPNet[2].DisplayElements[0] = EKontrolki.ekBrak;
                DisplayElementsKTPNet[2].DisplayElements[1] = EKontrolki.ekListakodow;
                DisplayElementsKTPNet[2].DisplayElements[2] = EKontrolki.ekPrzyciskTransakcji;
                DisplayElementsKTPNet[2].DisplayElements[3] = EKontrolki.ekPolWaga;
                DisplayElementsKTPNet[2].DisplayElements[4] = EKontrolki.ekPanel_z_przyciskami2;
                DisplayElementsKTPNet[2].DisplayElements[5] = EKontrolki.ekBargraf;
                DisplayElementsKTPNet[2].DisplayElements[6] = EKontrolki.ekGraf;
                DisplayElementsKTPNet[2].DisplayElements[7] = EKontrolki.ekPrzyciskTransakcji;

                // ListPanelHeight is Mala on this screen, while the transaction screen and the
                // other two KTPNet screens use Duza.
                DisplayElementsKTPNet[2].TextDisplaySize = ESizeWithAuto.Auto;
                DisplayElementsKTPNet[2].GraphSize = EControlSize.Mala;
                DisplayElementsKTPNet[2].BarGraphHeight = EControlSize.Srednia;
                DisplayElementsKTPNet[2].BarGraphWidth = EWidth.Full;
                DisplayElementsKTPNet[2].MassDisplayOrientation = EMassDispOrientation.Horizontal;
                DisplayElementsKTPNet[2].GraphType = EGraphType.Linear;
                DisplayElementsKTPNet[2].ListPanelHeight = EControlSize.Mala;
                DisplayElementsKTPNet[2].DuoLineWidth = EWidth.Full;

                // Sets how many ActionSetKontrola keys this screen offers. The byte cast applies
                // to Global.Liczbadostepnychkontroli before the addition, so a value of 2 gives
                // numKTP 3. ActionSetKontrola2, 3 and 4 each appear only when numKTP is at least
                // 2, 3 or 4.
                int numKTP = (byte)Global.Liczbadostepnychkontroli + 1;
                {
                    DisplayElementsKTPNet[2].Actions[0] = EAction.SetupTakeOffRTareNumber;
                    DisplayElementsKTPNet[2].Actions[1] = EAction.ActionSelectTransakcja;
                    DisplayElementsKTPNet[2].Actions[2] = EAction.TakeOffTare;
                    DisplayElementsKTPNet[2].Actions[3] = EAction.ActionSetKontrola;
                    // Worked case outside HY10 with numKTP 3: slot 3 is ActionSetKontrola, slot 4
                    // ActionSetKontrola2, slot 5 ActionSetKontrola3, and slot 6 None, with slots 7
                    // to 11 None as well.
                    DisplayElementsKTPNet[2].Actions[4] = (numKTP >= 2) ? EAction.ActionSetKontrola2 : EAction.None;
                    DisplayElementsKTPNet[2].Actions[5] = (numKTP >= 3) ? EAction.ActionSetKontrola3 : EAction.None;
                    DisplayElementsKTPNet[2].Actions[6] = (numKTP >= 4) ? EAction.ActionSetKontrola4 : EAction.None;
                    DisplayElementsKTPNet[2].Actions[7] = EAction.None;
                    DisplayElementsKTPNet[2].Actions[8] = EAction.None;
                    DisplayElementsKTPNet[2].Actions[9] = EAction.None;
                    DisplayElementsKTPNet[2].Actions[10] = EAction.None;
                    DisplayElementsKTPNet[2].Actions[11] = EAction.None;

                    // For HY10, slots 4 to 6 fall back instead of becoming None. With numKTP 1,
                    // slots 4 and 5 become ActionSetKontrola and slot 6 ActionSetupLocal. Slots 7
                    // and 8 become ZeroSetting, and slots 9 to 11 repeat the first three Kontrola
                    // keys where numKTP allows, otherwise None.
                    if (ModuleName == ModuleParameters.EModuleName.HY10)
                    {
                        DisplayElementsKTPNet[2].Actions[3] = EAction.ActionSetKontrola;
                        DisplayElementsKTPNet[2].Actions[4] = (numKTP >= 2) ? EAction.ActionSetKontrola2 : EAction.ActionSetKontrola;
                        DisplayElementsKTPNet[2].Actions[5] = (numKTP >= 3) ? EAction.ActionSetKontrola3 : EAction.ActionSetKontrola;
                        DisplayElementsKTPNet[2].Actions[6] = (numKTP >= 4) ? EAction.ActionSetKontrola4 : EAction.ActionSetupLocal;
                        DisplayElementsKTPNet[2].Actions[7] = EAction.ZeroSetting;
                        DisplayElementsKTPNet[2].Actions[8] = EAction.ZeroSetting;

                        DisplayElementsKTPNet[2].Actions[9] = EAction.ActionSetKontrola;
                        DisplayElementsKTPNet[2].Actions[10] = (numKTP >= 2) ? EAction.ActionSetKontrola2 : EAction.None;
                        DisplayElementsKTPNet[2].Actions[11] = (numKTP >= 3) ? EAction.ActionSetKontrola3 : EAction.None;
                    }

                    // Slot 44 is the only one of slots 44 to 46 set on this screen, so 45 and 46
                    // stay 0. For every module name, slots 53 to 56 repeat the non-HY10 sequence
                    // of slots 3 to 6, with None wherever numKTP is too small.
                    DisplayElementsKTPNet[2].Actions[44] = (numKTP >= 4) ? EAction.ActionSetKontrola4 : EAction.None;
                    DisplayElementsKTPNet[2].Actions[47] = EAction.ZeroSetting;
                    DisplayElementsKTPNet[2].Actions[48] = EAction.ZeroSetting;
                    DisplayElementsKTPNet[2].Actions[49] = EAction.ZeroSetting;

                    DisplayElementsKTPNet[2].Actions[50] = EAction.None;
                    DisplayElementsKTPNet[2].Actions[51] = EAction.None;
                    DisplayElementsKTPNet[2].Actions[52] = EAction.None;

                    DisplayElementsKTPNet[2].Actions[53] = EAction.ActionSetKontrola;
                    DisplayElementsKTPNet[2].Actions[54] = (numKTP >= 2) ? EAction.ActionSetKontrola2 : EAction.None;
                    DisplayElementsKTPNet[2].Actions[55] = (numKTP >= 3) ? EAction.ActionSetKontrola3 : EAction.None;
                    DisplayElementsKTPNet[2].Actions[56] = (numKTP >= 4) ? EAction.ActionSetKontrola4 : EAction.None;

                    // After the action tables, the first display template for the KTPNet screens
                    // and for the transaction screen is set to the string \default.
                    DisplayElementsKTPNet[2].Actions[57] = EAction.None;
                    DisplayElementsKTPNet[2].Actions[58] = EAction.None;
                }
                //#####################################################################
                //              #### ustawienia poszczególnych komunikatów ####
                //#####################################################################
                {
                    // PIERWSZE OKNO TYPU ktp_display ##################################
                    this.Display.Wzorzecwyswietlaniaktpnet[0] = "\\default";
                    // PIERWSZE OKNO TYPU ktp_transakcje ##################################                
                    this.Display.Wzorzecwyswietlaniatransakcje[0] = "\\default";
                }
                //#####################################################################

            }
            catch
            {
            }
        }
    }
}
