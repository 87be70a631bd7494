/*
 * Sets up and handles the printer, PC and barcode-scanner parameter controls of a device settings
 * panel. Printer setup wires each print-template box's first button to open a variables window for
 * the current device, and limits what can be typed into the IP, TCP port and code page boxes.
 * SetPrinterEvents then attaches or detaches change handlers that copy each edited value into
 * _config.Printer; where a conversion throws, the handler writes the last stored value back into
 * the control. The port combo's handler calls SetControlsForPort, so the TCP-only fields appear
 * only for a TCP client port. The UpdateLanguage methods refill captions from Txt, and the scanner
 * method limits code length and offset boxes to positive integers.
 */
using System;
using System.Linq;
using System.Net;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DbModel = DatabaseModel;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using Display.PUEHY;
using MiroVex;
using MiroVex.Helpers.KBExtensions;
using NLog;
using Pue7;
using EPrinterPorts = Pue7.EPrinterPorts;

namespace Display.GARLEVIA.View.ParamsControls
{
    public partial class DevicesUserControl : Display.GARLEVIA.View.BaseControl.BaseControl
    {
        #region Printer

        private void PrinterInit()
        {
            // readOnly is fixed at false, so the chained assignment below hides the second button
            // of all eight print-template boxes.
            var readOnly = false;

            kbMemoControlPW_Towaru.Button2.Visible =
            kbMemoControlPW_Uzytkownika.Button2.Visible =
            kbMemoControlPW_Klienta.Button2.Visible =
            kbMemoControlPW_Magazynu.Button2.Visible =
            kbMemoControlPW_Opakowania.Button2.Visible =
            kbMemoControlPW_WarunkowSrodowiskowych.Button2.Visible =
            kbMemoControlPW_Receptury.Button2.Visible =
            kbMemoControlPW_Pipety.Button2.Visible = readOnly;

            // tworzenie okien edycji stringa do wydruku
            kbMemoControlPW_Towaru.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(kbMemoControlPW_Towaru, _device);
            // Each box passes itself and _device to ZmienneWindow.ShowWindow, so the window opened
            // is tied to the box whose button was clicked.
            kbMemoControlPW_Uzytkownika.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(kbMemoControlPW_Uzytkownika, _device);
            kbMemoControlPW_Klienta.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(kbMemoControlPW_Klienta, _device);
            kbMemoControlPW_Magazynu.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(kbMemoControlPW_Magazynu, _device);
            kbMemoControlPW_Opakowania.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(kbMemoControlPW_Opakowania, _device);
            kbMemoControlPW_WarunkowSrodowiskowych.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(kbMemoControlPW_WarunkowSrodowiskowych, _device);
            kbMemoControlPW_Receptury.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(kbMemoControlPW_Receptury, _device);
            kbMemoControlPW_Pipety.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(kbMemoControlPW_Pipety, _device);

            // za pomocą extension'a ograniczanie wprowadzania błędnego ip do textbox'a
            kbTextControlDrukarkaAdresIp.SetValueType(KBTextControlExt.ValueTypes.IP);

            // ograniczanie do wpisywania tylko cyfr
            kbTextControlDrukarkaPortIp.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            // The \d* pattern also matches empty text, so the box can be cleared; the TCP port
            // handler's Int32.Parse then throws and the stored port is written back.
            kbTextControlDrukarkaPortIp.TextEditBox.Properties.Mask.EditMask = @"\d*";

            // ograniczanie do wpisywania tylko cyfr
            kbTextControlDrukarkaStronaKodowa.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            // The same digits-only pattern as the TCP port box, with the same result on empty text
            // in the code page handler.
            kbTextControlDrukarkaStronaKodowa.TextEditBox.Properties.Mask.EditMask = @"\d*";
        }

        /// <summary>
        /// Metoda zmienia z string'a na tablicę bajtów.
        /// </summary>
        private byte[] StrToByteArray(string str)
        {
            // Builds a lookup from every two-character uppercase hex string, "00" through "FF", to
            // its byte value. Keys are case-sensitive, so a lowercase pair such as "1b" is not
            // found and throws KeyNotFoundException.
            var dictionary = new Dictionary<string, byte>();

            for (int i = 0; i <= 0xff; i++)
                dictionary.Add(i.ToString("X2"), (byte)i);

            var list = new List<byte>();

            // Reads the text in steps of two characters, e.g. "1B40" gives 0x1B then 0x40. The
            // caller checks for even length first; on odd length the final Substring would run
            // past the end and throw.
            for (int i = 0; i < str.Length; i += 2)
                list.Add(dictionary[str.Substring(i, 2)]);

            // Empty text skips the loop and yields an empty array.
            return list.ToArray();
        }

        private void SetPrinterEvents(bool setStatus)
        {
            // setStatus true asks the extension to attach the handlers below and false to detach
            // them; both cases cover the same set of controls.
            EventMethodState state = setStatus ? EventMethodState.AddEvent : EventMethodState.RemoveEvent;


            kbComboControlDrukarkaPort.AddOrRemoveEventMethod((s, e) =>
            {
                var cbo = ((s as LookUpEdit)?.Parent as KBComboControl);
                // With no selection, the stored port and the field visibility stay as they were.
                if (cbo.IsNotSelectedValue()) return;

                // The port is stored before SetControlsForPort runs, because that method reads
                // _config.Printer.Port to decide which fields to show.
                _config.Printer.Port = cbo.GetSelectedItem<EPrinterPorts>(EPrinterPortsE.I);
                this.SetControlsForPort();

            }, state);

            kbTextControlDrukarkaAdresIp.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as TextEdit)?.Parent as KBTextControl);

                try
                {
                    IPAddress res;

                    // Text that IPAddress.TryParse rejects leaves the stored address unchanged and
                    // raises no error.
                    if (!IPAddress.TryParse(ktc.TextValue, out res))
                        return;

                    // TryParse also accepts forms without four dotted parts, such as a single
                    // number or IPv6 text. For these, either byte.Parse fails or ToUInt32 gets
                    // fewer than four bytes, and the catch restores the stored address.
                    string[] splitIP = ktc.TextValue.Split('.');

                    byte[] bytesIP = splitIP.Select(str => byte.Parse(str)).ToArray();

                    _config.Printer.AddressIP = BitConverter.ToUInt32(bytesIP, 0);
                }
                catch { ktc.TextValue = string.Join(".", BitConverter.GetBytes(_config.Printer.AddressIP)); }
            }, state);

            kbTextControlDrukarkaPortIp.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as TextEdit)?.Parent as KBTextControl);

                // Empty text throws FormatException, and digits beyond the Int32 range throw
                // OverflowException; both put the stored port back into the box.
                try { _config.Printer.PortTCP = Int32.Parse(ktc.TextValue); }
                catch { ktc.TextValue = _config.Printer.PortTCP.ToString(); }
            }, state);

            kbComboControlDrukarkaUtrzymajPolaczenieTCP.AddOrRemoveEventMethod((s, e) =>
            {
                var cbo = ((s as LookUpEdit)?.Parent as KBComboControl);
                if (cbo.IsNotSelectedValue()) return;

                // The keep-alive flag is taken from the yes/no combo. It has no effect on field
                // visibility, unlike the port combo.
                _config.Printer.utrzymujAktywnePolaczenie = cbo.GetSelectedItem<ENoYes>(ENoYesE.I);

            }, state);

            kbTextControlDrukarkaStronaKodowa.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as TextEdit)?.Parent as KBTextControl);

                // Same parse-or-restore rule as the TCP port box, applied to the code page.
                try { _config.Printer.CodePage = Int32.Parse(ktc.TextValue); }
                catch { ktc.TextValue = _config.Printer.CodePage.ToString(); }
            }, state);

            kbTextControlDrukarkaKodySterujace.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as TextEdit)?.Parent as KBTextControl);

                try
                {
                    // Bytes are stored only once the text holds whole hex pairs. For example,
                    // after three characters of "1B40" the stored commands stay unchanged until
                    // the fourth is typed.
                    if ((ktc.TextValue.Length % 2) != 0) return;

                    // A lowercase or non-hex pair throws inside StrToByteArray, so the catch
                    // replaces the box text with the stored commands in uppercase hex.
                    _config.Printer.PrinterPrePrintCommands = StrToByteArray(ktc.TextValue);
                }
                catch
                {
                    // BitConverter.ToString joins the pairs with dashes, for example "1B-40".
                    // The dashes are removed so the restored text parses again. A null value
                    // restores an empty box.
                    string txt = _config.Printer.PrinterPrePrintCommands == null ? string.Empty
                        : BitConverter.ToString(_config.Printer.PrinterPrePrintCommands).Replace("-", string.Empty);

                    ktc.TextValue = txt;
                }
            }, state);

            // The eight template handlers share one shape: copy the memo text into the matching
            // _config.Printer field, and write that field back if the copy throws. The user box
            // maps to WzorzecWydrukuOperatora and the client box to WzorzecWydrukuKontrahenta.
            kbMemoControlPW_Towaru.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as MemoEdit)?.Parent as KBMemoControl);

                try { _config.Printer.WzorzecWydrukuTowaru = ktc.TextValue; }
                catch { ktc.TextValue = _config.Printer.WzorzecWydrukuTowaru; }
            }, state);
            kbMemoControlPW_Uzytkownika.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as MemoEdit)?.Parent as KBMemoControl);

                try { _config.Printer.WzorzecWydrukuOperatora = ktc.TextValue; }
                catch { ktc.TextValue = _config.Printer.WzorzecWydrukuOperatora; }
            }, state);
            kbMemoControlPW_Klienta.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as MemoEdit)?.Parent as KBMemoControl);

                try { _config.Printer.WzorzecWydrukuKontrahenta = ktc.TextValue; }
                catch { ktc.TextValue = _config.Printer.WzorzecWydrukuKontrahenta; }
            }, state);
            kbMemoControlPW_Magazynu.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as MemoEdit)?.Parent as KBMemoControl);

                try { _config.Printer.WzorzecWydrukuMagazynu = ktc.TextValue; }
                catch { ktc.TextValue = _config.Printer.WzorzecWydrukuMagazynu; }
            }, state);
            kbMemoControlPW_Opakowania.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as MemoEdit)?.Parent as KBMemoControl);

                try { _config.Printer.WzorzecWydrukuOpakowania = ktc.TextValue; }
                catch { ktc.TextValue = _config.Printer.WzorzecWydrukuOpakowania; }
            }, state);
            kbMemoControlPW_WarunkowSrodowiskowych.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as MemoEdit)?.Parent as KBMemoControl);

                try { _config.Printer.WzorzecWydrukuWarunkowSrodowiskowych = ktc.TextValue; }
                catch { ktc.TextValue = _config.Printer.WzorzecWydrukuWarunkowSrodowiskowych; }
            }, state);
            kbMemoControlPW_Receptury.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as MemoEdit)?.Parent as KBMemoControl);

                try { _config.Printer.WzorzecWydrukuReceptury = ktc.TextValue; }
                catch { ktc.TextValue = _config.Printer.WzorzecWydrukuReceptury; }
            }, state);
            kbMemoControlPW_Pipety.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as MemoEdit)?.Parent as KBMemoControl);

                try { _config.Printer.WzorzecWydrukuPipety = ktc.TextValue; }
                catch { ktc.TextValue = _config.Printer.WzorzecWydrukuPipety; }
            }, state);
        }

        private void SetControlsForPort()
        {
            var adres = kbTextControlDrukarkaAdresIp;
            var port = kbTextControlDrukarkaPortIp;

            // One boolean drives all three controls, so the keep-alive combo, TCP port and IP
            // address are shown together only for EPrinterPorts.TcpClient and hidden together for
            // any other port.
            kbComboControlDrukarkaUtrzymajPolaczenieTCP.Visible =
            port.Visible =
            adres.Visible = (_config.Printer.Port == EPrinterPorts.TcpClient);
        }

        private void UpdateLanguagePrinter()
        {
            printerXtraTabPage.Text = Txt.Get(Etxt.menuDrukarka);
            groupControlDrukarkaWydruki.Text = Txt.Get(Etxt.menuWydruki);

            this.PrepareLabelText(kbComboControlDrukarkaPort, Etxt.paramPort);
            this.PrepareLabelText(kbTextControlDrukarkaAdresIp, Etxt.paramAdresIP);
            // This label is composed from the translated port text plus " IP", which distinguishes
            // it from the serial port combo that uses the same Etxt.paramPort key.
            kbTextControlDrukarkaPortIp.LabelText = this.PrepareLabelText($"{Txt.Get(Etxt.paramPort)} IP");
            this.PrepareLabelText(kbComboControlDrukarkaUtrzymajPolaczenieTCP, Etxt.paramUtrzymujAktynePoloczenieTCP);
            this.PrepareLabelText(kbTextControlDrukarkaStronaKodowa, Etxt.paramStronaKodowa);
            this.PrepareLabelText(kbTextControlDrukarkaKodySterujace, Etxt.menuKodySterujace);
            this.PrepareLabelText(kbMemoControlPW_Towaru, Etxt.paramProjektWydrukuTowaru);
            this.PrepareLabelText(kbMemoControlPW_Uzytkownika, Etxt.paramProjektWydrukuOperatora);
            this.PrepareLabelText(kbMemoControlPW_Klienta, Etxt.paramProjektWydrukuKontrahenta);
            this.PrepareLabelText(kbMemoControlPW_Magazynu, Etxt.paramProjektWydrukuMagazynu);
            this.PrepareLabelText(kbMemoControlPW_Opakowania, Etxt.paramProjektWydrukuOpakowania);
            this.PrepareLabelText(kbMemoControlPW_WarunkowSrodowiskowych, Etxt.paramProjektWydrukuWarunkowSrodowiskowych);
            this.PrepareLabelText(kbMemoControlPW_Receptury, Etxt.paramProjektWydrukuReceptury);
            this.PrepareLabelText(kbMemoControlPW_Pipety, Etxt.paramProjektWydrukuPipety);

            // All eight template boxes get the same variables caption on the button that opens
            // ZmienneWindow.
            kbMemoControlPW_Towaru.Button1.Text =
            kbMemoControlPW_Uzytkownika.Button1.Text =
            kbMemoControlPW_Klienta.Button1.Text =
            kbMemoControlPW_Magazynu.Button1.Text =
            kbMemoControlPW_Opakowania.Button1.Text =
            kbMemoControlPW_WarunkowSrodowiskowych.Button1.Text =
            kbMemoControlPW_Receptury.Button1.Text =
            kbMemoControlPW_Pipety.Button1.Text = Txt.Get(Etxt.varVars);
        }

        #endregion

        #region PC

        private void UpdateLanguagePC()
        {
            computerXtraTabPage.Text = Txt.Get(Etxt.menuKomputer);

            // Some PC labels are set by assigning PrepareLabelText's string result, and others
            // through the overload that takes the control and a text key.
            kbComboControlPort.LabelText = this.PrepareLabelText(Txt.Get(Etxt.paramPort));
            kbTextControlAdres.LabelText = this.PrepareLabelText(Txt.Get(Etxt.uniwAdres));

            kbComboControlTransmisjaCiagla.LabelText = this.PrepareLabelText(Txt.Get(Etxt.paramTransmisjaCiagla));
            this.PrepareLabelText(kbMemoControlProjektWydrukuWazenia, Etxt.paramProjektWydrukuWazenia);
            this.PrepareLabelText(kbComboControlSystemAktywny, Etxt.paramSystemAktywny);
            this.PrepareLabelText(kbComboControlBlokujWyborTowaru, Etxt.paramBlokujWyborTowaru);
            kbMemoControlProjektWydrukuWazenia.Button1.Text = Txt.Get(Etxt.varVars);
        }

        #endregion

        #region BarcodeScaner

        /// <summary>
        /// Metoda ustawiająca ograniczenia dla TextControl'i okna skanera kodu kreskowego.
        /// </summary>
        private void BarcodeScanerInitTextBoxes()
        {
            // Thirteen code-length boxes, one per scanned code type plus five ZmU entries, accept
            // only positive integers.
            kbTextControlDlugoscKoduKontrahentKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKoduMagazynZrodlowyKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKodunPpipetaKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKoduNSeriiKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKoduOpakowanieKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKoduOperatorKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKoduRecepturaKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKoduTowarKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKoduZmU1.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKoduZmU2.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKoduZmU3.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKoduZmU4.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlDlugoscKoduZmU5.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);

            // The matching thirteen offset boxes get the same positive-integer restriction, so
            // each length has an offset of the same kind.
            kbTextControlOffsetKontrahentKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetMagazynZrodlowyKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetNSeriiKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetOpakowanieKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetOperatorKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetPpipetaKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetRecepturaKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetTowarKK.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetZmU1.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetZmU2.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetZmU3.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetZmU4.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
            kbTextControlOffsetZmU5.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
        }

        #endregion
    }
}
