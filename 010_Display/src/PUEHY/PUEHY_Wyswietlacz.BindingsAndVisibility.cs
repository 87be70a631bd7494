/*
 * Sets up this panel: SetBindings fills its combo boxes with enum texts, wires buttons, memo
 * buttons and check boxes, then loads values and hooks saving. Tab-page and control visibility
 * come from two helpers that SetBindings runs once at the start and again from a PropertyChanged
 * handler on Device.Parameters. SetVisibilityOfPages runs when either access-flag array changes,
 * and SetVisibilistyRest runs when ModuleName changes. SetVisibilityOfPages shows a page only when
 * the master flag and the device flag at its index are both true. SetVisibilistyRest switches the
 * panel between an HY10 layout and a layout for every other module.
 */
using DevExpress.XtraGrid.Views.Grid;
using Display.Controler;
using Display.Model;
using Display.Static;
using MiroVex;
using System.Collections.Generic;
using System.Security.Authentication;
using System.Windows.Forms;

namespace Display.PUEHY
{
    public partial class PUEHY_Wyswietlacz : PUEHY_BasicPanel
    {
        /// <summary>
        /// Runs the whole one-time setup. It subscribes handlers with += and never removes them, so
        /// each extra call adds a second copy of every handler.
        /// </summary>
        private void SetBindings()
        {
            // Both visibility passes run before the PropertyChanged subscription, so the panel
            // already matches the current parameters even if no change event is ever raised.
            SetVisibilityOfPages();
            SetVisibilistyRest();

            // Matching is by string against the raised property name. A property raised under any
            // other name falls to default and changes nothing.
            Device.Parameters.PropertyChanged += (s, e) =>
            {
                switch (e.PropertyName)
                {
                    case "Mastermoddost":
                    case "Moddost":
                        SetVisibilityOfPages();
                        break;

                    case "ModuleName":
                        // Exceptions from SetVisibilistyRest are swallowed here, so a throw leaves
                        // in place whatever it had already set. The first call in SetBindings has
                        // no such guard, and its exceptions leave SetBindings.
                        try
                        {
                            SetVisibilistyRest();
                        }
                        catch { }
                        break;

                    default:
                        break;
                }
            };

            // Each loop hooks every check edit in its panel, but only the box whose name matches
            // acts. Checking a size box clears the others. Unchecking it while no other size box is
            // checked checks a fallback box,
            // which is box 2 for box 1 and box 1 for the rest. Setting Checked on another box
            // fires that box's own handler too, so one click can set off several handlers in turn.
            foreach (MiroVex.KBCheckEdit item in kbPanelWE1.Controls)
            {
                // The foreach cast needs every control in the panel to be a KBCheckEdit, or it
                // throws InvalidCastException. Each lambda captures its own item, so item.Name is
                // the name of the box that raised the event.
                item.CheckBox.CheckedChanged += (s, e) =>
                {
                    switch (item.Name)
                    {
                        case "kbCheckEditRozmiarWykresu1":
                            {
                                if (item.Checked)
                                {
                                    // Trace: box 1 is checked and the user checks box 3. Box 3's
                                    // handler clears box 1, and box 1's handler then runs its else
                                    // branch. Box 3 is already checked, so no fallback is set and
                                    // box 3 stays the only checked box.
                                    kbCheckEditRozmiarWykresu2.Checked = false;
                                    kbCheckEditRozmiarWykresu3.Checked = false;
                                    kbCheckEditRozmiarWykresu4.Checked = false;
                                    kbCheckEditRozmiarWykresu5.Checked = false;
                                }
                                else
                                {
                                    // Trace: box 1 is the only checked box and the user unchecks
                                    // it. All four others are false, so box 2 is checked. Box 2's
                                    // handler then clears boxes 1, 3, 4 and 5, and box 2 ends as
                                    // the only checked one.
                                    if (!kbCheckEditRozmiarWykresu2.Checked && !kbCheckEditRozmiarWykresu3.Checked && !kbCheckEditRozmiarWykresu4.Checked && !kbCheckEditRozmiarWykresu5.Checked)
                                        kbCheckEditRozmiarWykresu2.Checked = true;
                                }
                            }
                            break;

                        default:
                            break;
                    }
                };
            }
            foreach (MiroVex.KBCheckEdit item in kbPanelWE2.Controls)
            {
                item.CheckBox.CheckedChanged += (s, e) =>
                {
                    switch (item.Name)
                    {
                        case "kbCheckEditRozmiarWykresu2":
                            {
                                if (item.Checked)
                                {
                                    kbCheckEditRozmiarWykresu1.Checked = false;
                                    kbCheckEditRozmiarWykresu3.Checked = false;
                                    kbCheckEditRozmiarWykresu4.Checked = false;
                                    kbCheckEditRozmiarWykresu5.Checked = false;
                                }
                                else
                                {
                                    // Box 1 is not part of this test. Trace: box 2 is unchecked
                                    // while boxes 3, 4 and 5 are all false, so box 1 is checked,
                                    // and its handler clears boxes 2 to 5.
                                    if (!kbCheckEditRozmiarWykresu3.Checked && !kbCheckEditRozmiarWykresu4.Checked && !kbCheckEditRozmiarWykresu5.Checked)
                                        kbCheckEditRozmiarWykresu1.Checked = true;
                                }
                            }
                            break;

                        default:
                            break;
                    }
                };
            }
            foreach (MiroVex.KBCheckEdit item in kbPanelWE3.Controls)
            {
                item.CheckBox.CheckedChanged += (s, e) =>
                {
                    switch (item.Name)
                    {
                        case "kbCheckEditRozmiarWykresu3":
                            {
                                if (item.Checked)
                                {
                                    kbCheckEditRozmiarWykresu1.Checked = false;
                                    kbCheckEditRozmiarWykresu2.Checked = false;
                                    kbCheckEditRozmiarWykresu4.Checked = false;
                                    kbCheckEditRozmiarWykresu5.Checked = false;
                                }
                                else
                                {
                                    // Box 1 is left out of this test as well. When boxes 2, 4 and
                                    // 5 are all false, box 1 is set to true even if it is already
                                    // true.
                                    if (!kbCheckEditRozmiarWykresu2.Checked && !kbCheckEditRozmiarWykresu4.Checked && !kbCheckEditRozmiarWykresu5.Checked)
                                        kbCheckEditRozmiarWykresu1.Checked = true;
                                }
                            }
                            break;

                        default:
                            break;
                    }
                };
            }
            foreach (MiroVex.KBCheckEdit item in kbPanelWE4.Controls)
            {
                item.CheckBox.CheckedChanged += (s, e) =>
                {
                    switch (item.Name)
                    {
                        case "kbCheckEditRozmiarWykresu4":
                            {
                                if (item.Checked)
                                {
                                    kbCheckEditRozmiarWykresu1.Checked = false;
                                    kbCheckEditRozmiarWykresu2.Checked = false;
                                    kbCheckEditRozmiarWykresu3.Checked = false;
                                    kbCheckEditRozmiarWykresu5.Checked = false;
                                }
                                else
                                {
                                    if (!kbCheckEditRozmiarWykresu2.Checked && !kbCheckEditRozmiarWykresu3.Checked && !kbCheckEditRozmiarWykresu5.Checked)
                                        kbCheckEditRozmiarWykresu1.Checked = true;
                                }
                            }
                            break;

                        default:
                            break;
                    }
                };
            }

            // Each combo gets the texts of its enum through Values<T>. The item list is built once
            // here, except the bargraf type combo, which SetVisibilistyRest fills again on each
            // module change.
            this.kbComboControlKolorTla.Values<EColors>(this.Enum_Texts<EColors>());


            this.kbComboControlTyp.Values<EFont>(this.Enum_Texts<EFont>());
            this.kbComboControlWielkosc.Values<EFontSize>(this.Enum_Texts<EFontSize>());
            this.kbComboControlKolor.Values<EColors>(this.Enum_Texts<EColors>());

            // Button1 on each of the three memo controls opens ZmienneWindow for that same memo
            // control together with Device.
            this.kbMemoControlLewyWzorzecWyswietlaniaW.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(this.kbMemoControlLewyWzorzecWyswietlaniaW, this.Device);
            this.kbMemoControlWzorzecWyswietlaniaW.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(this.kbMemoControlWzorzecWyswietlaniaW, this.Device);
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(this.kbMemoControlPrawyWzorzecWyswietlaniaW, this.Device);

            // Button2 reads TextValue when clicked, so Device.Verify always checks the pattern as
            // it stands at that moment. The result is shown in a new PoprawnoscWindow built with
            // Slownik.
            this.kbMemoControlLewyWzorzecWyswietlaniaW.Button2.Click += (s, e) => new PoprawnoscWindow(Slownik, Device.Verify(this.kbMemoControlLewyWzorzecWyswietlaniaW.TextValue)).Show();
            this.kbMemoControlWzorzecWyswietlaniaW.Button2.Click += (s, e) => new PoprawnoscWindow(Slownik, Device.Verify(this.kbMemoControlWzorzecWyswietlaniaW.TextValue)).Show();
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.Button2.Click += (s, e) => new PoprawnoscWindow(Slownik, Device.Verify(this.kbMemoControlPrawyWzorzecWyswietlaniaW.TextValue)).Show();
            this.kbComboControlTypBargrafu.LookUpBox.EditValueChanged += (s, e) =>
                {
                    try
                    {
                        // Both controls are hidden only for EBargrafType.Kontrolny.
                        // ANORO1_Kontrolny is a different value and leaves them visible. If
                        // EditValue is null or not an EBargrafType, the cast throws, the catch
                        // swallows it, and visibility stays as it was.
                        xtraTabControlBargraf.Visible = (EBargrafType)kbComboControlTypBargrafu.EditValue != EBargrafType.Kontrolny;
                        kbButtonControlUstawDomyslneB.Visible = (EBargrafType)kbComboControlTypBargrafu.EditValue != EBargrafType.Kontrolny;
                    }
                    catch
                    {

                    }
                };
            // The signalling-mode combos take EBargrafSygnalizacja texts, and every other combo in
            // this block takes EColors texts.
            this.kbComboControlTrybMinMaxSW.Values<EBargrafSygnalizacja>(Enum_Texts<EBargrafSygnalizacja>());
            this.kbComboControlTrybOKSWB.Values<EBargrafSygnalizacja>(Enum_Texts<EBargrafSygnalizacja>());
            this.kbComboControlKolorMinSWB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorOKSWB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorMaxSWB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorTlaSWB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorRamkiSWB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlMinMaxDB.Values<EBargrafSygnalizacja>(Enum_Texts<EBargrafSygnalizacja>());
            this.kbComboControlTrybOKDB.Values<EBargrafSygnalizacja>(Enum_Texts<EBargrafSygnalizacja>());
            this.kbComboControlKolorMinDB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorOKDB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorMaxDB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorTlaDB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorRamkiDB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorMinLB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorOKLB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorMaxLB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlTloMinMaxLB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlTloZakresuLB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorSygnalizacjiProguMinORB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorSygnalizacjiProguMaxORB.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorSygnalizacjiProguOKORB.Values<EColors>(Enum_Texts<EColors>());


            this.kbComboControlKolorPomiarow.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorSredniej.Values<EColors>(Enum_Texts<EColors>());

            this.kbComboControlKolorSygnalizacjiProguMin.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorSygnalizacjiProguMax.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorSygnalizacjiProguMin2.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorSygnalizacjiProguMax2.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorTlaWP.Values<EColors>(Enum_Texts<EColors>());
            this.kbComboControlKolorRamkiWP.Values<EColors>(Enum_Texts<EColors>());

            // Two of these buttons call parameterless methods through lambdas. The other four
            // subscribe handler methods directly, so those methods receive the button's sender and
            // event args.
            kbButtonControlUstawDomyslneWEE.Button.Click += (s, e) => DomyslneEE_Click();
            kbButtonControlUstawDomyslneCzcionka.Button.Click += DomyslneCzcionka_Click;
            this.kbButtonControlDomyslneWazenieIT.Button.Click += (s, e) => DomyslneIT_Click();

            this.kbButtonControlUstawDomyslnePF.Button.Click += DomyslneFP_Click;
            this.kbButtonControlUstawDomyslneB.Button.Click += DomyslneB_Click;
            this.kbButtonControlUstawDomyslneWP.Button.Click += DomyslneWP_Click;

            // These calls come after every combo is filled and every handler is attached. If
            // Reload sets check-box states or the bargraf type, the handlers above run for those
            // changes, including the size-box fallback and the bargraf visibility switch.
            // SetSaveFunctions is called last, after Reload.
            UpdateTexts();
            Reload();

            SetSaveFunctions();
        }

        /// <summary>
        /// Every control set in one branch is set the opposite way in the other, so switching
        /// module in either direction leaves no control from the previous layout showing.
        /// </summary>
        private void SetVisibilistyRest()
        {
            if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
            {
                this.xtraTabPageElementyEkranu.PageVisible = true;
                this.kbComboControlKolorTla.Visible = true;
                // In the HY10 layout the color combo takes tab position 1, and in the other layout
                // it takes 6.
                this.kbComboControlKolor.TabIndex = 1;

                this.kbPanelPrzyciskiHYFP.Visible = true;
                this.xtraTabControlFunkcjePrzyciskowEkranu.Visible = true;
                this.kbPanelPUE71Przyciski.Visible = false;

                // The second BringToFront wins, so kbPanelPrzyciskiHYFP ends on top of
                // xtraTabControlFunkcjePrzyciskowEkranu where they overlap.
                this.xtraTabControlFunkcjePrzyciskowEkranu.BringToFront();
                this.kbPanelPrzyciskiHYFP.BringToFront();
                // HY10 gets the full EBargrafType list, including ANORO1_Kontrolny.
                this.kbComboControlTypBargrafu.Values<EBargrafType>(this.Enum_Texts<EBargrafType>());

                // The size check boxes are hidden for HY10, but their Checked values stay as they
                // were.
                kbCheckEditRozmiarWykresu1.Visible = false;
                kbCheckEditRozmiarWykresu2.Visible = false;
                kbCheckEditRozmiarWykresu3.Visible = false;
                kbCheckEditRozmiarWykresu4.Visible = false;
                kbCheckEditRozmiarWykresu5.Visible = false;

            }
            else
            {
                // Other modules get the opposite layout: the screen-elements page, the background
                // color combo and the HY button controls are hidden, and the PUE71 button panel is
                // shown and brought to the front.
                this.xtraTabPageElementyEkranu.PageVisible = false;
                this.kbComboControlKolorTla.Visible = false;
                this.kbComboControlKolor.TabIndex = 6;
                this.kbPanelPrzyciskiHYFP.Visible = false;
                this.xtraTabControlFunkcjePrzyciskowEkranu.Visible = false;

                this.kbPanelPUE71Przyciski.Visible = true;
                this.kbPanelPUE71Przyciski.BringToFront();
                // This inner test is always true in this branch, so every module other than HY10
                // gets the type list without ANORO1_Kontrolny. If the combo held that value before
                // a switch away from HY10, the refilled list no longer contains it.
                var bargrafTexts = this.Enum_Texts<EBargrafType>();
                if (Device.Parameters.ModuleName != ModuleParameters.EModuleName.HY10)
                    bargrafTexts.Remove(EBargrafType.ANORO1_Kontrolny);
                this.kbComboControlTypBargrafu.Values<EBargrafType>(bargrafTexts);

                // The five size boxes are shown again. Their checked state is whatever the
                // handlers in SetBindings last left.
                kbCheckEditRozmiarWykresu1.Visible = true;
                kbCheckEditRozmiarWykresu2.Visible = true;
                kbCheckEditRozmiarWykresu3.Visible = true;
                kbCheckEditRozmiarWykresu4.Visible = true;
                kbCheckEditRozmiarWykresu5.Visible = true;
            }
        }

        /// <summary>
        /// Each access-flag array must have at least 17 entries, because index 16 is read, or this
        /// throws IndexOutOfRangeException. Indices used: 0 weighing, 1 piece counting, 2
        /// deviations, 6 vehicle scale, 7 dosing, 8 animal weighing, 10 density, 11 recipes, 13
        /// Ktp, 15 Sqc, 16 transactions. Example: Mastermoddost[7] true and Moddost[7] false hide
        /// all three dosing pages.
        /// </summary>
        private void SetVisibilityOfPages()
        {
            this.xtraTabPageWazenie.PageVisible = this.Device.Parameters.Display.Mastermoddost[0] && this.Device.Parameters.Display.Moddost[0];
            this.xtraTabPageLiczenieSztuk.PageVisible = this.Device.Parameters.Display.Mastermoddost[1] && this.Device.Parameters.Display.Moddost[1];
            this.xtraTabPageOdchylki.PageVisible = this.Device.Parameters.Display.Mastermoddost[2] && this.Device.Parameters.Display.Moddost[2];
            this.xtraTabPageDozowanie.PageVisible = this.Device.Parameters.Display.Mastermoddost[7] && this.Device.Parameters.Display.Moddost[7];
            this.xtraTabPageReceptury.PageVisible = this.Device.Parameters.Display.Mastermoddost[11] && this.Device.Parameters.Display.Moddost[11];
            this.xtraTabPageWazenieZwierzat.PageVisible = this.Device.Parameters.Display.Mastermoddost[8] && this.Device.Parameters.Display.Moddost[8];
            this.xtraTabPageGestosc.PageVisible = this.Device.Parameters.Display.Mastermoddost[10] && this.Device.Parameters.Display.Moddost[10];
            this.xtraTabPageKtp.PageVisible = this.Device.Parameters.Display.Mastermoddost[13] && this.Device.Parameters.Display.Moddost[13];
            this.xtraTabPageSqc.PageVisible = this.Device.Parameters.Display.Mastermoddost[15] && this.Device.Parameters.Display.Moddost[15];
            this.xtraTabPageWagaSamochodowa.PageVisible = this.Device.Parameters.Display.Mastermoddost[6] && this.Device.Parameters.Display.Moddost[6];
            this.xtraTabPageTransakcje.PageVisible = this.Device.Parameters.Display.Mastermoddost[16] && this.Device.Parameters.Display.Moddost[16];


            this.xtraTabPageWazenie.PageVisible = this.Device.Parameters.Display.Mastermoddost[0] && this.Device.Parameters.Display.Moddost[0];

            // The EE set uses the same index for each page as the plain set, so a mode's plain, EE
            // and IT pages are always shown or hidden together.
            this.xtraTabPageWazenieEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[0] && this.Device.Parameters.Display.Moddost[0];
            this.xtraTabPageLiczenieSztukEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[1] && this.Device.Parameters.Display.Moddost[1];
            this.xtraTabPageOdchylkiEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[2] && this.Device.Parameters.Display.Moddost[2];
            this.xtraTabPageDozowanieEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[7] && this.Device.Parameters.Display.Moddost[7];
            this.xtraTabPageRecepturyEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[11] && this.Device.Parameters.Display.Moddost[11];
            this.xtraTabPageWazenieZwierzatEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[8] && this.Device.Parameters.Display.Moddost[8];
            this.xtraTabPageGestoscEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[10] && this.Device.Parameters.Display.Moddost[10];
            this.xtraTabPageKtpEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[13] && this.Device.Parameters.Display.Moddost[13];
            this.xtraTabPageSqcEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[15] && this.Device.Parameters.Display.Moddost[15];
            this.xtraTabPageWagaSamochodowaEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[6] && this.Device.Parameters.Display.Moddost[6];
            this.xtraTabPageTransakcjeEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[16] && this.Device.Parameters.Display.Moddost[16];


            this.xtraTabPageWazenieEE.PageVisible = this.Device.Parameters.Display.Mastermoddost[0] && this.Device.Parameters.Display.Moddost[0];
            // The IT set follows the same index mapping as the plain and EE sets.
            this.xtraTabPageWazenieIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[0] && this.Device.Parameters.Display.Moddost[0];
            this.xtraTabPageLiczenieSztukIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[1] && this.Device.Parameters.Display.Moddost[1];
            this.xtraTabPageOdchylkiIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[2] && this.Device.Parameters.Display.Moddost[2];
            this.xtraTabPageDozowanieIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[7] && this.Device.Parameters.Display.Moddost[7];
            this.xtraTabPageRecepturyIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[11] && this.Device.Parameters.Display.Moddost[11];
            this.xtraTabPageWazenieZwierzatIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[8] && this.Device.Parameters.Display.Moddost[8];
            this.xtraTabPageGestoscIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[10] && this.Device.Parameters.Display.Moddost[10];
            this.xtraTabPageKtpIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[13] && this.Device.Parameters.Display.Moddost[13];
            this.xtraTabPageSqcIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[15] && this.Device.Parameters.Display.Moddost[15];
            this.xtraTabPageWagaSamochodowaIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[6] && this.Device.Parameters.Display.Moddost[6];
            this.xtraTabPageTransakcjeIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[16] && this.Device.Parameters.Display.Moddost[16];
            this.xtraTabPageWazenieIT.PageVisible = this.Device.Parameters.Display.Mastermoddost[0] && this.Device.Parameters.Display.Moddost[0];
        }
    }
}
