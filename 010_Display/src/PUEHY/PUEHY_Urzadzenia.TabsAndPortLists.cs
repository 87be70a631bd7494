/*
 * Builds and wires parts of the device-settings panel: printer template editors, the three printer
 * tabs, minimum panel sizes and the translated port lists used by the port combo boxes. The
 * printer number in _drukarka is shared state: the tab-change handler sets it to 1, 2 or 3, and
 * the template binders and button handlers read it to pick Device.Parameters.Printer[_drukarka -
 * 1]. One printer sub-tab control, xtraTabControl2, is moved between the three printer pages
 * instead of being duplicated. Drawing is suspended when a tab starts changing and resumed once
 * the change is done.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiroVex;
using MiroVex.Static;
using Display.Model;
using Display.Static;
using taldaNia;

namespace Display.PUEHY
{
    public partial class PUEHY_Urzadzenia : PUEHY_BasicPanel
    {
        private void SetWzorzecText(KBMemoControl control, string property)
        {
            // Binds the memo text to the named property of the currently selected printer;
            // _drukarka is 1-based, so printer 1 maps to index 0, and it must already hold 1 to 3
            // when this runs.
            Bind.SetText(control.MemoEditBox, Device.Parameters.Printer[_drukarka - 1], property);
        }

        private void SetWzorzecDostepnosc(KBCheckEdit control, string property, int index)
        {
            // Same printer lookup as SetWzorzecText, but binds the check box to a boolean
            // property; index is passed through to Bind.SetBool unchanged.
            Bind.SetBool(control.CheckBox, Device.Parameters.Printer[_drukarka - 1], property, index);
        }

        /// <summary>
        /// Attaches click handlers, so it should run once per control; each further call adds
        /// another pair of handlers and every click would then open the dialogs more than once.
        /// </summary>
        private void SetWydrukiButtons(KBMemoControl control)
        {
            control.Button1.Click += delegate
            {
                // The editor gets the memo's current text, not the stored parameter, so unsaved
                // edits in the box are what the user continues editing.
                KBWzorzecEdit kb = new KBWzorzecEdit(control.MemoEditBox.Text, "kb", "\\" + Languages.Language_Code + "\\", "wydruki",
                    "PP_PF_Import_Wzorzec_Wszystko");

                // The memo is overwritten only when the editor reports a change; otherwise the box
                // keeps its text.
                if (kb.Changed == true)
                {
                    control.MemoEditBox.Text = kb.Text;
                }
                // The editor is disposed in the handler itself because a new instance is created
                // on every click.
                kb.Dispose();
            };
            control.Button2.Click += delegate
            {
                // _drukarka is read at click time, not when the handler was attached, so the test
                // dialog targets whichever printer tab is active now; the printer number is cast
                // straight to EDrukarka together with the memo's current text.
                KBTestoweNaklejki_Wszystko dlg = new KBTestoweNaklejki_Wszystko((EDrukarka)_drukarka, control.MemoEditBox.Text);
                dlg.ShowDialog();
                dlg.Dispose();
            };
        }

        // ustawia minimalne wymiary paneli,
        // aby nie dopuścić do nałożenia się elementów
        private void SetSizes()
        {
            // Each minimum keeps its existing height and only raises the width to fit the named
            // child controls, so the layout can shrink no narrower than those children.
            groupControlE2RK.MinimumSize = new Size(kbCheckEditSystemAktywnyK.Width, groupControlE2RK.MinimumSize.Height);

            // A printer panel must fit its port combo and code-page box side by side, so its
            // minimum width is the sum of both widths.
            kbPanelDrukarka1.MinimumSize = new Size(kbComboControlPort1.Width + kbTextControlStronaKodowa1.Width, kbPanelDrukarka1.MinimumSize.Height);
            kbPanelDrukarka2.MinimumSize = new Size(kbComboControlPort2.Width + kbTextControlStronaKodowa2.Width, kbPanelDrukarka2.MinimumSize.Height);
            kbPanelDrukarka3.MinimumSize = new Size(kbComboControlPort3.Width + kbTextControlStronaKodowa3.Width, kbPanelDrukarka3.MinimumSize.Height);

            // The barcode panel adds a fixed 35 pixels on top of the prefix and suffix widths; the
            // group boxes below add the same 35 to their filter combo width.
            kbPanelCzytnikKodowKreskowych.MinimumSize = new Size(kbTextControlSufiksKK.Width + kbTextControlPrefiksKK.Width + 35, kbPanelCzytnikKodowKreskowych.MinimumSize.Height);
            groupControlRecepturaKK.MinimumSize = new Size(kbComboControlFiltrowanieRSkladnikKK.Width + 35, groupControlRecepturaKK.MinimumSize.Height);
            groupControlZmU1.MinimumSize = new Size(kbComboControlFiltrowanieZmU1.Width + 35, groupControlZmU1.MinimumSize.Height);
            groupControlZmU2.MinimumSize = new Size(kbComboControlFiltrowanieZmU2.Width + 35, groupControlZmU2.MinimumSize.Height);
            groupControlZmU3.MinimumSize = new Size(kbComboControlFiltrowanieZmU3.Width + 35, groupControlZmU3.MinimumSize.Height);
        }

        // zmiana zakładki powoduje przeładowanie drukarki
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Drawing stays suspended until xtraTabControl1_SelectedPageChanged resumes it, which
            // hides the intermediate states while the shared tab control is detached, reloaded and
            // re-parented.
            Drawing.SuspendDrawing(this);
            // wybór typu drukarki
            DevExpress.XtraEditors.XtraScrollableControl scrollableControl = null;
            // Separate ifs, not else-if; at most one matches. For any page other than the three
            // printer pages, _drukarka keeps its old value and scrollableControl stays null.
            if (e.Page == xtraTabPageDrukarka1)
            {
                _drukarka = 1;
                scrollableControl = xtraScrollableControlDrukarka1;
            }
            if (e.Page == xtraTabPageDrukarka2)
            {
                _drukarka = 2;
                scrollableControl = xtraScrollableControlDrukarka2;
            }
            if (e.Page == xtraTabPageDrukarka3)
            {
                _drukarka = 3;
                scrollableControl = xtraScrollableControlDrukarka3;
            }

            // wyświetlanie zakładek drukarki
            if (scrollableControl != null)
            {
                // The single xtraTabControl2 is taken out of its current printer page before
                // reload, then added to the newly selected page's scroll area; ReloadDrukarka runs
                // after _drukarka is updated, so it works on the new printer.
                xtraTabControl2.Parent.Controls.Remove(xtraTabControl2);
                ReloadDrukarka();
                scrollableControl.Controls.Add(xtraTabControl2);
                // Bringing it to the front keeps the moved tab control above other children of the
                // scroll area.
                xtraTabControl2.BringToFront();
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Ends the suspension begun in xtraTabControl1_SelectedPageChanging; the two handlers
            // work as a pair.
            Drawing.ResumeDrawing(this);
        }

        /// <summary>
        /// Each port list starts with Brak, Rs 232(1) and Rs 232(2); every entry label is looked up
        /// under the key "EnumName.Member", with the given text as fallback.
        /// </summary>
        private Dictionary<EBarCodeReaderPorts, string> BarCodePorts()
        {
            Dictionary<EBarCodeReaderPorts, string> ret =
                new Dictionary<EBarCodeReaderPorts, string>();
            ret.Add(EBarCodeReaderPorts.Brak, this.Translate("EBarCodeReaderPorts." + EBarCodeReaderPorts.Brak.ToString(), "Brak"));
            ret.Add(EBarCodeReaderPorts.Rs_232_1, this.Translate("EBarCodeReaderPorts." + EBarCodeReaderPorts.Rs_232_1.ToString(), "Rs 232(1)"));
            ret.Add(EBarCodeReaderPorts.Rs_232_2, this.Translate("EBarCodeReaderPorts." + EBarCodeReaderPorts.Rs_232_2.ToString(), "Rs 232(2)"));
            // Rs 232(3) and Rs 485 are offered only on an HY10 module whose extension config
            // enables that port. For example, HY10 with modulers485 on and modulers232_3 off gives
            // Brak, Rs 232(1), Rs 232(2), Rs 485 and USB here.
            if (Device.Parameters.ExtModuleCfg.modulers232_3 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(EBarCodeReaderPorts.Rs_232_3, this.Translate("EBarCodeReaderPorts." + EBarCodeReaderPorts.Rs_232_3.ToString(), "Rs 232(3)"));
            if (Device.Parameters.ExtModuleCfg.modulers485 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(EBarCodeReaderPorts.Rs_485, this.Translate("EBarCodeReaderPorts." + EBarCodeReaderPorts.Rs_485.ToString(), "Rs 485"));
            ret.Add(EBarCodeReaderPorts.USB, this.Translate("EBarCodeReaderPorts." + EBarCodeReaderPorts.USB.ToString(), "USB"));
            return ret;
        }

        /// <summary>
        /// Same scheme as BarCodePorts, but the computer link offers Tcp and no USB.
        /// </summary>
        private Dictionary<EPcPorts, string> KomputerPorts()
        {
            Dictionary<EPcPorts, string> ret =
                new Dictionary<EPcPorts, string>();
            ret.Add(EPcPorts.Brak, this.Translate("EPcPorts." + EPcPorts.Brak.ToString(), "Brak"));
            ret.Add(EPcPorts.Rs_232_1, this.Translate("EPcPorts." + EPcPorts.Rs_232_1.ToString(), "Rs 232(1)"));
            ret.Add(EPcPorts.Rs_232_2, this.Translate("EPcPorts." + EPcPorts.Rs_232_2.ToString(), "Rs 232(2)"));
            if (Device.Parameters.ExtModuleCfg.modulers232_3 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(EPcPorts.Rs_232_3, this.Translate("EPcPorts." + EPcPorts.Rs_232_3.ToString(), "Rs 232(3)"));
            if (Device.Parameters.ExtModuleCfg.modulers485 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(EPcPorts.Rs_485, this.Translate("EPcPorts." + EPcPorts.Rs_485.ToString(), "Rs 485"));
            ret.Add(EPcPorts.Tcp, this.Translate("EPcPorts." + EPcPorts.Tcp.ToString(), "Tcp"));
            return ret;
        }

        /// <summary>
        /// Printers are the only device here offered both USB and Tcp.
        /// </summary>
        private Dictionary<EPrinterPorts, string> PrinterPorts()
        {
            Dictionary<EPrinterPorts, string> ret =
                new Dictionary<EPrinterPorts, string>();
            ret.Add(EPrinterPorts.Brak, this.Translate("EPrinterPorts." + EPrinterPorts.Brak.ToString(), "Brak"));
            ret.Add(EPrinterPorts.Rs_232_1, this.Translate("EPrinterPorts." + EPrinterPorts.Rs_232_1.ToString(), "Rs 232(1)"));
            ret.Add(EPrinterPorts.Rs_232_2, this.Translate("EPrinterPorts." + EPrinterPorts.Rs_232_2.ToString(), "Rs 232(2)"));
            if (Device.Parameters.ExtModuleCfg.modulers232_3 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(EPrinterPorts.Rs_232_3, this.Translate("EPrinterPorts." + EPrinterPorts.Rs_232_3.ToString(), "Rs 232(3)"));
            if (Device.Parameters.ExtModuleCfg.modulers485 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(EPrinterPorts.Rs_485, this.Translate("EPrinterPorts." + EPrinterPorts.Rs_485.ToString(), "Rs 485"));
            ret.Add(EPrinterPorts.USB, this.Translate("EPrinterPorts." + EPrinterPorts.USB.ToString(), "USB"));
            ret.Add(EPrinterPorts.Tcp, this.Translate("EPrinterPorts." + EPrinterPorts.Tcp.ToString(), "Tcp"));
            return ret;
        }

        /// <summary>
        /// Card readers get only the serial ports, with neither USB nor Tcp.
        /// </summary>
        private Dictionary<ECardReaderPorts, string> CardReaderPorts()
        {
            Dictionary<ECardReaderPorts, string> ret =
                new Dictionary<ECardReaderPorts, string>();
            ret.Add(ECardReaderPorts.Brak, this.Translate("ECardReaderPorts." + ECardReaderPorts.Brak.ToString(), "Brak"));
            ret.Add(ECardReaderPorts.Rs_232_1, this.Translate("ECardReaderPorts." + ECardReaderPorts.Rs_232_1.ToString(), "Rs 232(1)"));
            ret.Add(ECardReaderPorts.Rs_232_2, this.Translate("ECardReaderPorts." + ECardReaderPorts.Rs_232_2.ToString(), "Rs 232(2)"));
            if (Device.Parameters.ExtModuleCfg.modulers232_3 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(ECardReaderPorts.Rs_232_3, this.Translate("ECardReaderPorts." + ECardReaderPorts.Rs_232_3.ToString(), "Rs 232(3)"));
            if (Device.Parameters.ExtModuleCfg.modulers485 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(ECardReaderPorts.Rs_485, this.Translate("ECardReaderPorts." + ECardReaderPorts.Rs_485.ToString(), "Rs 485"));
            return ret;
        }

        /// <summary>
        /// Display ports follow the computer-port set: serial ports plus Tcp.
        /// </summary>
        private Dictionary<EDisplayPorts, string> DisplayPorts()
        {
            Dictionary<EDisplayPorts, string> ret =
                new Dictionary<EDisplayPorts, string>();
            ret.Add(EDisplayPorts.Brak, this.Translate("EDisplayPorts." + EDisplayPorts.Brak.ToString(), "Brak"));
            ret.Add(EDisplayPorts.Rs_232_1, this.Translate("EDisplayPorts." + EDisplayPorts.Rs_232_1.ToString(), "Rs 232(1)"));
            ret.Add(EDisplayPorts.Rs_232_2, this.Translate("EDisplayPorts." + EDisplayPorts.Rs_232_2.ToString(), "Rs 232(2)"));
            if (Device.Parameters.ExtModuleCfg.modulers232_3 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(EDisplayPorts.Rs_232_3, this.Translate("EDisplayPorts." + EDisplayPorts.Rs_232_3.ToString(), "Rs 232(3)"));
            if (Device.Parameters.ExtModuleCfg.modulers485 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(EDisplayPorts.Rs_485, this.Translate("EDisplayPorts." + EDisplayPorts.Rs_485.ToString(), "Rs 485"));
            ret.Add(EDisplayPorts.Tcp, this.Translate("EDisplayPorts." + EDisplayPorts.Tcp.ToString(), "Tcp"));
            return ret;
        }

        /// <summary>
        /// Modbus ports use the same set as the display: serial ports plus Tcp.
        /// </summary>
        private Dictionary<EModbusPorts, string> ModbusPorts()
        {
            Dictionary<EModbusPorts, string> ret =
                new Dictionary<EModbusPorts, string>();
            ret.Add(EModbusPorts.Brak, this.Translate("EModbusPorts." + EModbusPorts.Brak.ToString(), "Brak"));
            ret.Add(EModbusPorts.Rs_232_1, this.Translate("EModbusPorts." + EModbusPorts.Rs_232_1.ToString(), "Rs 232(1)"));
            ret.Add(EModbusPorts.Rs_232_2, this.Translate("EModbusPorts." + EModbusPorts.Rs_232_2.ToString(), "Rs 232(2)"));
            if (Device.Parameters.ExtModuleCfg.modulers232_3 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(EModbusPorts.Rs_232_3, this.Translate("EModbusPorts." + EModbusPorts.Rs_232_3.ToString(), "Rs 232(3)"));
            if (Device.Parameters.ExtModuleCfg.modulers485 && Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                ret.Add(EModbusPorts.Rs_485, this.Translate("EModbusPorts." + EModbusPorts.Rs_485.ToString(), "Rs 485"));
            ret.Add(EModbusPorts.Tcp, this.Translate("EModbusPorts." + EModbusPorts.Tcp.ToString(), "Tcp"));
            return ret;
        }

        /// <summary>
        /// Starts from the translated text of every EBarCodeReaderWybor value and then drops
        /// entries, so the combo shows all choices except those removed below.
        /// </summary>
        private Dictionary<EBarCodeReaderWybor, string> BarCodeReaderWybor(bool skladnik = false)
        {
            Dictionary<EBarCodeReaderWybor, string> ret = this.Enum_Texts<EBarCodeReaderWybor>();

            // WybranyPort is always removed, whatever skladnik is.
            ret.Remove(EBarCodeReaderWybor.WybranyPort);

            if (skladnik == true)
            {
                // With skladnik true the OdbiorZaleznie choice is removed as well;
                // Dictionary.Remove on a missing key returns false and does not throw.
                ret.Remove(EBarCodeReaderWybor.OdbiorZaleznie);
            }

            return ret;
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not when called from a
            // finalizer; the base call runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
