/*
 * Connects the display settings panel's editors to the device's parameter model, so that each user
 * edit is written into the model as soon as the control reports a change. Combo boxes, check boxes
 * and memo fields each get a handler that pushes their value into a named member of
 * Device.Parameters or of one of its sub-objects: Display, GlobalBargrafConfig with its four
 * bargraph variants, or WykresConfig. Button and sensor function combos go through
 * SetFunkcjePrzycisku with a slot index. Display pattern memos go through SetWzorzec with a
 * position index. Nothing is read back here; this file only wires the write direction.
 */
using System.Windows.Forms;
using DevicesControls;
using Display.Static;
using Display.Model;
using MiroVex;

namespace Display.PUEHY
{
    public partial class PUEHY_Wyswietlacz : PUEHY_BasicPanel
    {
        /// <summary>
        /// Each call adds another handler to every event below, because += never replaces an
        /// earlier subscription, so calling this a second time on the same panel makes every edit
        /// run its write twice. Each lambda reads Device.Parameters when the event fires, not when
        /// it is subscribed, so edits go to whatever parameter object Device holds at that moment.
        /// </summary>
        private void SetSaveFunctions()
        {
            // The four screen element panels share one wiring routine, so any per-element handler
            // change belongs in SetSaveFunctionsElementyEkranu rather than being repeated here.
            SetSaveFunctionsElementyEkranu(kbPanelWE1);
            SetSaveFunctionsElementyEkranu(kbPanelWE2);
            SetSaveFunctionsElementyEkranu(kbPanelWE3);
            SetSaveFunctionsElementyEkranu(kbPanelWE4);
            // The target member is given as a string such as "Textlabelbackground", and the
            // compiler does not check these strings, so renaming a member in the parameter model
            // will not raise a build error at this call site. The same applies to every string
            // name in this method.
            kbComboControlKolorTla.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorTla.LookUpBox, Device.Parameters.Display, "Textlabelbackground");
            kbComboControlTyp.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlTyp.LookUpBox, Device.Parameters.Display, "Font");
            kbComboControlWielkosc.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlWielkosc.LookUpBox, Device.Parameters.Display, "Fontsize");
            // Check boxes go through Bind.SetBool while combos go through Bind.SetEnumByte, so the
            // string names passed to SetBool are expected to name boolean members, and those
            // passed to SetEnumByte to name members set from the lookup's enum value.
            kbCheckEditPogrubienie.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditPogrubienie.CheckBox, Device.Parameters.Display, "Fontbold");
            kbCheckEditPochylenie.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditPochylenie.CheckBox, Device.Parameters.Display, "Fontitalic");
            kbComboControlKolor.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolor.LookUpBox, Device.Parameters.Display, "Fontcolor");
            // The three pattern memos save on LostFocus rather than on each text change, so a
            // pattern is written once when the user leaves the field, not after every keystroke.
            // The first argument picks the position: 0 for the left memo, 1 for the middle one, 2
            // for the right one.
            kbMemoControlLewyWzorzecWyswietlaniaW.MemoEditBox.LostFocus += (s, e) => SetWzorzec(0, kbMemoControlLewyWzorzecWyswietlaniaW);
            kbMemoControlWzorzecWyswietlaniaW.MemoEditBox.LostFocus += (s, e) => SetWzorzec(1, kbMemoControlWzorzecWyswietlaniaW);
            kbMemoControlPrawyWzorzecWyswietlaniaW.MemoEditBox.LostFocus += (s, e) => SetWzorzec(2, kbMemoControlPrawyWzorzecWyswietlaniaW);
            //ePUE EFP
            kbComboControlEPFP11.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP11.LookUpBox, 3);
            // The second argument of SetFunkcjePrzycisku is a slot index, not a position. In the
            // ePUE grid the indices follow control order only from EPFP11 (slot 3) to EPFP23 (slot
            // 11). From EPFP24 on they continue at 44 and run to 58 for EPFP46. A new button needs
            // its slot taken from this mapping, not computed from its row and column.
            kbComboControlEPFP12.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP12.LookUpBox, 4);
            kbComboControlEPFP13.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP13.LookUpBox, 5);
            kbComboControlEPFP14.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP14.LookUpBox, 6);
            kbComboControlEPFP15.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP15.LookUpBox, 7);
            kbComboControlEPFP16.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP16.LookUpBox, 8);
            kbComboControlEPFP21.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP21.LookUpBox, 9);
            kbComboControlEPFP22.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP22.LookUpBox, 10);
            kbComboControlEPFP23.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP23.LookUpBox, 11);
            // The jump from 11 to 44 is the break described above: EPFP24 through EPFP46 use the
            // contiguous slots 44–58.
            kbComboControlEPFP24.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP24.LookUpBox, 44);
            kbComboControlEPFP25.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP25.LookUpBox, 45);
            kbComboControlEPFP26.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP26.LookUpBox, 46);
            kbComboControlEPFP31.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP31.LookUpBox, 47);
            kbComboControlEPFP32.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP32.LookUpBox, 48);
            kbComboControlEPFP33.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP33.LookUpBox, 49);
            kbComboControlEPFP34.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP34.LookUpBox, 50);
            kbComboControlEPFP35.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP35.LookUpBox, 51);
            kbComboControlEPFP36.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP36.LookUpBox, 52);
            kbComboControlEPFP41.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP41.LookUpBox, 53);
            kbComboControlEPFP42.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP42.LookUpBox, 54);
            kbComboControlEPFP43.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP43.LookUpBox, 55);
            kbComboControlEPFP44.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP44.LookUpBox, 56);
            kbComboControlEPFP45.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP45.LookUpBox, 57);
            kbComboControlEPFP46.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlEPFP46.LookUpBox, 58);
            //PFP
            kbComboControlPFP1.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPFP1.LookUpBox, 0);
            // The PFP combos use three separate runs of slots: 0–2 for PFP1–PFP3, 38–41 for
            // PFP4–PFP7, and 59–61 for PFP8, PFP9 and PFP0. Slots 0–2 are also used by the PUE71
            // F1–F3 combos below, so whichever of the two controls changes last sets that slot.
            kbComboControlPFP2.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPFP2.LookUpBox, 1);
            kbComboControlPFP3.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPFP3.LookUpBox, 2);
            // PFP4 starts the second run at slot 38, which is not adjacent to PFP3's slot 2.
            kbComboControlPFP4.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPFP4.LookUpBox, 38);
            kbComboControlPFP5.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPFP5.LookUpBox, 39);
            kbComboControlPFP6.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPFP6.LookUpBox, 40);
            kbComboControlPFP7.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPFP7.LookUpBox, 41);
            kbComboControlPFP8.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPFP8.LookUpBox, 59);
            kbComboControlPFP9.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPFP9.LookUpBox, 60);
            kbComboControlPFP0.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPFP0.LookUpBox, 61);
            //PUE71
            kbComboControlPUE71PrzyciskF1.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskF1.LookUpBox, 0);
            // PUE71 slots overlap the ePUE grid as well. The PUE71 screen buttons 1–9 write slots
            // 3–11, the same slots as EPFP11 through EPFP23, so edits in either group overwrite
            // the same entries.
            kbComboControlPUE71PrzyciskF2.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskF2.LookUpBox, 1);
            kbComboControlPUE71PrzyciskF3.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskF3.LookUpBox, 2);
            // Example of the overlap: both this combo and EPFP11 pass slot 3, so changing either
            // one replaces the value the other wrote.
            kbComboControlPUE71PrzyciskEkranowy1.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskEkranowy1.LookUpBox, 3);
            kbComboControlPUE71PrzyciskEkranowy2.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskEkranowy2.LookUpBox, 4);
            kbComboControlPUE71PrzyciskEkranowy3.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskEkranowy3.LookUpBox, 5);
            kbComboControlPUE71PrzyciskEkranowy4.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskEkranowy4.LookUpBox, 6);
            kbComboControlPUE71PrzyciskEkranowy5.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskEkranowy5.LookUpBox, 7);
            kbComboControlPUE71PrzyciskEkranowy6.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskEkranowy6.LookUpBox, 8);
            kbComboControlPUE71PrzyciskEkranowy7.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskEkranowy7.LookUpBox, 9);
            kbComboControlPUE71PrzyciskEkranowy8.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskEkranowy8.LookUpBox, 10);
            kbComboControlPUE71PrzyciskEkranowy9.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71PrzyciskEkranowy9.LookUpBox, 11);
            kbComboControlPUE71CzujnikZblizeniowyLewy.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71CzujnikZblizeniowyLewy.LookUpBox, 12);
            kbComboControlPUE71CzujnikZblizeniowyPrawy.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71CzujnikZblizeniowyPrawy.LookUpBox, 13);
            // The left and right proximity sensors use slots 12 and 13, which follow the screen
            // buttons. The two movement directions jump to 42 and 43, which sit between the PFP
            // runs 38–41 and the ePUE run 44–58.
            kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.LookUpBox, 42);
            kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.LookUpBox.EditValueChanged += (s, e) => SetFunkcjePrzycisku(kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.LookUpBox, 43);
            // ekran Bargraf
            kbComboControlTypBargrafu.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlTypBargrafu.LookUpBox, Device.Parameters.Display, "Globalbargraftype");
            //EkranBargraf- Bargraf szybki
            kbComboControlTrybMinMaxSW.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlTrybMinMaxSW.LookUpBox, Device.Parameters.GlobalBargrafConfig.FastWeightBargraf, "WaitForStableMinMax");
            // The fast weight bargraph group writes into GlobalBargrafConfig.FastWeightBargraf.
            // The diode group below uses the same member names on DiodesBargraf, so these two
            // blocks differ only in their target object.
            kbComboControlTrybOKSWB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlTrybOKSWB.LookUpBox, Device.Parameters.GlobalBargrafConfig.FastWeightBargraf, "WaitForStableOK");
            kbComboControlKolorMinSWB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorMinSWB.LookUpBox, Device.Parameters.GlobalBargrafConfig.FastWeightBargraf, "BrushMin");
            kbComboControlKolorOKSWB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorOKSWB.LookUpBox, Device.Parameters.GlobalBargrafConfig.FastWeightBargraf, "BrushOK");
            kbComboControlKolorMaxSWB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorMaxSWB.LookUpBox, Device.Parameters.GlobalBargrafConfig.FastWeightBargraf, "BrushMax");
            // The gradient check box writes the member "Bajer". The same name is used for the
            // diode and linear bargraphs.
            kbCheckEditGradientSWB.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditGradientSWB.CheckBox, Device.Parameters.GlobalBargrafConfig.FastWeightBargraf, "Bajer");
            kbComboControlKolorTlaSWB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorTlaSWB.LookUpBox, Device.Parameters.GlobalBargrafConfig.FastWeightBargraf, "BackGround");
            kbComboControlKolorRamkiSWB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorRamkiSWB.LookUpBox, Device.Parameters.GlobalBargrafConfig.FastWeightBargraf, "Pen");
            // DiodBargraf
            kbComboControlMinMaxDB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlMinMaxDB.LookUpBox, Device.Parameters.GlobalBargrafConfig.DiodesBargraf, "WaitForStableMinMax");
            // These combos repeat the fast bargraph names ("WaitForStableMinMax",
            // "WaitForStableOK", the Brush members, "BackGround", "Pen") but target DiodesBargraf.
            // A name added to one group has to be added to the other by hand.
            kbComboControlTrybOKDB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlTrybOKDB.LookUpBox, Device.Parameters.GlobalBargrafConfig.DiodesBargraf, "WaitForStableOK");
            kbComboControlKolorMinDB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorMinDB.LookUpBox, Device.Parameters.GlobalBargrafConfig.DiodesBargraf, "BrushMin");
            kbComboControlKolorOKDB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorOKDB.LookUpBox, Device.Parameters.GlobalBargrafConfig.DiodesBargraf, "BrushOK");
            kbComboControlKolorMaxDB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorMaxDB.LookUpBox, Device.Parameters.GlobalBargrafConfig.DiodesBargraf, "BrushMax");
            kbCheckEditGradientDB.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditGradientDB.CheckBox, Device.Parameters.GlobalBargrafConfig.DiodesBargraf, "Bajer");
            kbComboControlKolorTlaDB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorTlaDB.LookUpBox, Device.Parameters.GlobalBargrafConfig.DiodesBargraf, "BackGround");
            kbComboControlKolorRamkiDB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorRamkiDB.LookUpBox, Device.Parameters.GlobalBargrafConfig.DiodesBargraf, "Pen");
            // LinearBargraf - bargraf linearny
            kbComboControlKolorMinLB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorMinLB.LookUpBox, Device.Parameters.GlobalBargrafConfig.LinearBargraf, "BrushMin");
            // In the linear bargraph group the OK colour combo writes "BrushValueCorrect", not
            // "BrushOK". "BrushOK" is written by the range background combo two lines below, and
            // "BrushBackGround" by the min/max background combo. These pairings differ from the
            // other bargraph groups, where the OK colour combo writes "BrushOK".
            kbComboControlKolorOKLB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorOKLB.LookUpBox, Device.Parameters.GlobalBargrafConfig.LinearBargraf, "BrushValueCorrect");
            kbComboControlKolorMaxLB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorMaxLB.LookUpBox, Device.Parameters.GlobalBargrafConfig.LinearBargraf, "BrushMax");
            kbCheckEditGradientLB.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditGradientLB.CheckBox, Device.Parameters.GlobalBargrafConfig.LinearBargraf, "Bajer");
            kbComboControlTloMinMaxLB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlTloMinMaxLB.LookUpBox, Device.Parameters.GlobalBargrafConfig.LinearBargraf, "BrushBackGround");
            // This is the only combo in the linear group that writes "BrushOK".
            kbComboControlTloZakresuLB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlTloZakresuLB.LookUpBox, Device.Parameters.GlobalBargrafConfig.LinearBargraf, "BrushOK");
            // Bargraf z obszarem roboczym
            kbComboControlKolorSygnalizacjiProguMinORB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorSygnalizacjiProguMinORB.LookUpBox, Device.Parameters.GlobalBargrafConfig.ObszarRoboczyBargraf, "BrushMin");
            // The working area bargraph exposes only the three threshold colours (min, max, OK).
            // No background, frame, gradient or stability mode is wired for it here.
            kbComboControlKolorSygnalizacjiProguMaxORB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorSygnalizacjiProguMaxORB.LookUpBox, Device.Parameters.GlobalBargrafConfig.ObszarRoboczyBargraf, "BrushMax");
            kbComboControlKolorSygnalizacjiProguOKORB.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorSygnalizacjiProguOKORB.LookUpBox, Device.Parameters.GlobalBargrafConfig.ObszarRoboczyBargraf, "BrushOK");
            // Bargraf z wykresem pomiarów
            kbCheckEditWykresPomiarow.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditWykresPomiarow.CheckBox, Device.Parameters.WykresConfig, "WykresAktywny");
            // The measurement chart settings go to WykresConfig, not to GlobalBargrafConfig, and
            // they have their own names: "BrushPomiar", "BrushSrednia", a second pair of
            // thresholds "BrushMin2" and "BrushMax2", and "BrushRamka" for the frame instead of
            // "Pen".
            kbComboControlKolorPomiarow.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorPomiarow.LookUpBox, Device.Parameters.WykresConfig, "BrushPomiar");
            kbComboControlKolorSredniej.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorSredniej.LookUpBox, Device.Parameters.WykresConfig, "BrushSrednia");
            kbComboControlKolorSygnalizacjiProguMin.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorSygnalizacjiProguMin.LookUpBox, Device.Parameters.WykresConfig, "BrushMin");
            kbComboControlKolorSygnalizacjiProguMax.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorSygnalizacjiProguMax.LookUpBox, Device.Parameters.WykresConfig, "BrushMax");
            kbComboControlKolorSygnalizacjiProguMin2.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorSygnalizacjiProguMin2.LookUpBox, Device.Parameters.WykresConfig, "BrushMin2");
            kbComboControlKolorSygnalizacjiProguMax2.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorSygnalizacjiProguMax2.LookUpBox, Device.Parameters.WykresConfig, "BrushMax2");
            kbComboControlKolorTlaWP.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorTlaWP.LookUpBox, Device.Parameters.WykresConfig, "BrushBackGround");
            kbComboControlKolorRamkiWP.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKolorRamkiWP.LookUpBox, Device.Parameters.WykresConfig, "BrushRamka");
            // Each size check box writes its own boolean, "Size0" through "Size4", and the
            // handlers do not clear the others. Ticking one box changes only its own member, so
            // several of these members can be true at once unless the check boxes themselves
            // prevent it.
            kbCheckEditRozmiarWykresu1.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditRozmiarWykresu1.CheckBox, Device.Parameters.WykresConfig, "Size0");
            kbCheckEditRozmiarWykresu2.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditRozmiarWykresu2.CheckBox, Device.Parameters.WykresConfig, "Size1");
            kbCheckEditRozmiarWykresu3.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditRozmiarWykresu3.CheckBox, Device.Parameters.WykresConfig, "Size2");
            kbCheckEditRozmiarWykresu4.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditRozmiarWykresu4.CheckBox, Device.Parameters.WykresConfig, "Size3");
            kbCheckEditRozmiarWykresu5.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditRozmiarWykresu5.CheckBox, Device.Parameters.WykresConfig, "Size4");
        }
    }
}
