/*
 * Builds the settings menus for Modbus, communication, WiFi and Bluetooth as StdCatalog objects.
 * Each Prepare method creates a catalog and attaches a PerformRecordList delegate that adds the
 * records whenever the catalog is built. Values read there (Config fields, registry values, WiFi
 * state) are therefore taken at build time, and Rebuild is how a handler refreshes them. Records
 * reach Config through (value, write) delegates that return the current value. Exit handlers
 * either call the shared acv callback or save changed registry records, and the saved-network
 * sub-menu rebuilds its parent catalog when it closes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Pue7.DataBase;
using static Pue7.WiFiUSB;

namespace Pue7
{
    public partial class Parameters
    {
        /// <summary>
        /// Shared enum editor for Modbus port values. It returns the EModbusPortsE.I instance
        /// rather than making a new one on each read.
        /// </summary>
        public static IEnumEdit<EModbusPorts> ModbusE
        {
            get { return EModbusPortsE.I; }
        }

        /// <summary>
        /// Builds the Modbus menu. The choice of port list and the RS485 reset run once, when this
        /// method is called, not on each rebuild. The records themselves are added later, when the
        /// catalog builds its list.
        /// </summary>
        public static StdCatalog PrepareModbusParameters()
        {
            IEnumEdit<EModbusPorts> ModbusPorts = Parameters.ModbusE;
            // With the RS485 extension module present, the port list that includes RS485 is
            // offered. Without it, the device's own list is used.
            if (Config.ExtModuleCfg.modulers485 == ENoYes.Yes)
            {
                ModbusPorts = ModbusPortsHY;
            }
            else
            {
                ModbusPorts = ModbusPortsPue7;
                // Without the module, a stored RS485 selection is reset to None. This keeps
                // Config.Modbus.Port from holding a value the chosen list cannot show.
                if (Config.Modbus.Port == EModbusPorts.RS485)
                {
                    Config.Modbus.Port = EModbusPorts.None;
                }
            }


            StdCatalog xcat = new StdCatalog(Etxt.menuModbus);
            // The nested blocks only group the records. Their order decides the menu order: port
            // first, then the optional TCP sub-menu, then the address.
            xcat.PerformRecordList += delegate(StdCatalog catalog)
            {
                {
                    {
                        {
                            // The port editor passes reads and writes through
                            // Record<EModbusPorts>.Edit on Config.Modbus.Port. It returns the
                            // stored value, so the menu always shows what Config holds after the
                            // edit.
                            catalog.Add(new RecordEnum2<EModbusPorts>(Etxt.paramPort, ModbusPorts, delegate(EModbusPorts d, bool w)
                            {
                                Record<EModbusPorts>.Edit(d, w, ref Config.Modbus.Port);
                                // A write runs acv so the new port takes effect. It then rebuilds
                                // this catalog so the TCP sub-menu below appears or disappears to
                                // match the new port.
                                if (w)
                                {
                                    acv();
                                    catalog.Rebuild();
                                }


                                return Config.Modbus.Port;
                            }, EPermission.OperZaawans, Etxt.enumCom1));

                            {
                                // This condition is checked on every rebuild. For example,
                                // switching the port to Tcp and then writing triggers Rebuild, and
                                // the next build adds the Tcp2 sub-menu.
                                if (Config.Modbus.Port == EModbusPorts.Tcp)
                                {
                                    catalog.Add(PrepareTcpParameters(Config.Tcp2));
                                }
                            }

                            {
                                // Modbus slave address, limited by the record to 1..254. A written
                                // value is cast to byte, which is lossless within that range.
                                catalog.Add(new RecordInt(Etxt.uniwAdres, delegate(int d, bool w)
                                {
                                    // A read (w false) leaves Config untouched and just reports
                                    // the stored address.
                                    if (w)
                                    {
                                        Config.Modbus.Address =
                                            (byte) (d);
                                    }


                                    return Config.Modbus.Address;
                                }, EPermission.OperZaawans, 1, 254));
                            }
                        }
                    }
                }
            };
            return xcat;
        }

        /// <summary>
        /// Groups the serial, Ethernet and TCP sub-menus under one communication menu. The RS485
        /// and Profibus entries depend on the extension-module flags in Config.
        /// </summary>
        private static StdCatalog PrepareCommunicationParameters()
        {
            StdCatalog xcat = new StdCatalog(Etxt.menuKomunikacja);
            xcat.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(PrepareCom1Parameters());

                catalog.Add(PrepareCom2Parameters());

                // The RS485 sub-menu is listed only when the RS485 extension module is configured.
                // This matches the port list that PrepareModbusParameters chooses.
                if (Config.ExtModuleCfg.modulers485 == ENoYes.Yes)
                {
                    catalog.Add(PrepareRS485Parameters());
                }

                catalog.Add(PrepareEthernetParameters());

                // The general TCP sub-menu is bound to Config.Tcp. The Modbus menu binds its own
                // to Config.Tcp2.
                catalog.Add(PrepareTcpParameters(Config.Tcp));
                if (Config.ExtModuleCfg.moduleprofibus == ENoYes.Yes)
                {
                    catalog.Add(PrepareProfibusParameters());
                }
            };
            // On leaving the menu, the acv callback runs once, if one is set, so any communication
            // changes are applied. The handler returns false for every action.
            xcat.ActionEvent += delegate(ECatalogActions action)
            {
                {
                    if (action == ECatalogActions.CatActionExit)
                    {
                        if (acv != null)
                        {
                            acv();
                        }
                    }

                    return false;
                }
            };
            return xcat;
        }

        /// <summary>
        /// Builds the WiFi menu: a network scan, the connected network name, saved profiles, the
        /// DHCP choice, IP settings and the MAC address. The exit handler writes registry changes
        /// back.
        /// </summary>
        public static StdCatalog PrepareWiFiParameters()
        {
            StdCatalog catalogWifi = new StdCatalog(Etxt.uniwWiFi);
            catalogWifi.PerformRecordList += delegate(StdCatalog catalog)
            {
                {
                    // The first scan record runs one scan and shows a list. Its handler is
                    // attached below, but only regRecordScan1 is passed to catalog.Add.
                    StdRecord regRecordScan = new StdRecord(Etxt.paramSkanowanieSieci, ERecordActions.Open,
                        ERecordActions.Open, EPermission.Mgmn,
                        Etxt.paramSkanowanieSieci);
                    regRecordScan.ActionEvent += delegate(ERecordActions a, int i)
                    {
                        // A scan result of zero or less counts as failure here, and a warning is
                        // shown.
                        if (Wifi.ScanNetwork() <= 0)
                        {
                            Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji, MessageBoxButtons.OK,
                                Pue7MessageBox.MessagoBoxImage.Warr);
                            return false;
                        }

                        NetworkProperties netProp = Wifi.GetNetworkProperties();
                        int result;
                        // The user picks a network from the SSID list, shown with password and
                        // signal icons. The chosen index is then passed to Wifi.Connect along with
                        // the password entered.
                        if (FormEnum.Edit(Etxt.paramSkanowanieSieci, netProp.SSID, netProp.passwIcon,
                                netProp.signalStrIcon,
                                out result) == DialogResult.OK)
                        {
                            string strPass = "";
                            if (FormEdit.EditText(Etxt.uniwHaslo, ref strPass, false, 32, true) == DialogResult.OK)
                            {
                                int result1 = Wifi.Connect(result, strPass);
                                if (result1 != 0)
                                {
                                    Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji, MessageBoxButtons.OK,
                                        Pue7MessageBox.MessagoBoxImage.Warr);
                                    return false;
                                }

                                Pue7MessageBox.Show(Etxt.msgInfo,
                                    Etxt.msgInicjalizacjaPolaczeniaZakonczonaPowodzeniem, MessageBoxButtons.OK,
                                    Pue7MessageBox.MessagoBoxImage.Info);
                            }

                            return true;
                        }

                        return false;
                    };

                    {
                        StdRecord regRecordScan1 = new StdRecord(Etxt.paramSkanowanieSieci, ERecordActions.Open,
                            ERecordActions.Open,
                            EPermission.Mgmn,
                            Etxt.paramSkanowanieSieci);
                        regRecordScan1.ActionEvent += delegate(ERecordActions a, int i)
                        {
                            // The interactive scan: the scan has to return exactly 0 to continue.
                            // After that the handler polls scan status and network properties
                            // every 50 ms until the user confirms or cancels.
                            new WiFiUSB();
                            int result = Wifi.ScanNetwork();
                            if (result != 0)
                            {
                                Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji, MessageBoxButtons.OK,
                                    Pue7MessageBox.MessagoBoxImage.Warr);
                                return false;
                            }

                            WLAN_NOTIFICATION_ACM wifiStatus;
                            // netNext starts as an empty property set, so the first non-empty scan
                            // result always counts as a change and fills the list.
                            NetworkProperties netNext = new NetworkProperties(0);
                            string status = Txt.Get(Etxt.msgTrwaSkanowanie);
                            string statusOld = status;
                            // The single-instance enum form opens at once with a "scanning"
                            // status. The loop below updates the same form in place rather than
                            // opening new ones.
                            FormEnum.EditSingle(status);
                            while (true)
                            {
                                // Brings the enum form back to the front if another form became
                                // active while it is still open.
                                if (!(FormPue7.ActiveForm is FormEnum) && FormEnum.Form != null)
                                {
                                    FormEnum.Form.Focus();
                                }

                                {
                                    wifiStatus = Wifi.GetScanStatus();
                                    // Only the scan-complete notification changes the status text.
                                    // Any other status keeps the "scanning" text.
                                    if (wifiStatus == WLAN_NOTIFICATION_ACM.wlan_notification_acm_scan_complete)
                                    {
                                        status = Txt.Get(Etxt.msgSkanowanieZakonczono);
                                    }

                                    NetworkProperties netProp = Wifi.GetNetworkProperties();
                                    {
                                        if (netProp != null && netProp.passwIcon.Length > 0)
                                        {
                                            // The shown list is refreshed only when the number of
                                            // SSIDs changes or the status text changes. For
                                            // example, going from 3 networks to 5 redraws the
                                            // list; a stable 5 does not.
                                            if (netNext.SSID.Length != netProp.SSID.Length || statusOld != status)
                                            {
                                                netNext = netProp;
                                                statusOld = status;
                                                FormEnum.EditSingle(status, netProp.SSID, netProp.passwIcon,
                                                    netProp.signalStrIcon);
                                            }
                                        }

                                        // Covers a status change when no list was drawn, such as a
                                        // completed scan with no networks. Only the status text is
                                        // refreshed.
                                        if (statusOld != status)
                                        {
                                            FormEnum.EditSingle(status);
                                            statusOld = status;
                                        }

                                        // The form is polled, not waited on. The DialogResult it
                                        // sets decides whether to connect (OK), leave (Cancel) or
                                        // keep scanning.
                                        if (FormEnum.Form != null)
                                        {
                                            FormEnum form = FormEnum.Form;
                                            if (form.DialogResult == DialogResult.OK)
                                            {
                                                form.CloseSingle();
                                                int selected = form.Value;

                                                string strPass = "";
                                                int conn = -1;
                                                // For a network whose icon is uniwPadlockOpen, the
                                                // short-circuit skips the password prompt and
                                                // connects with an empty password. Otherwise the
                                                // user must confirm a password. Cancelling leaves
                                                // conn at -1.
                                                if (netNext.passwIcon[selected] == "uniwPadlockOpen" ||
                                                    FormEdit.EditText(Etxt.uniwHaslo, ref strPass, false, 32, true) ==
                                                    DialogResult.OK)
                                                {
                                                    // The selected index refers to the list in netNext,
                                                    // the last one shown, and is passed on to
                                                    // Wifi.Connect.
                                                    conn = Wifi.Connect(selected, strPass);
                                                    if (conn != 0)
                                                    {
                                                        Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji,
                                                            MessageBoxButtons.OK,
                                                            Pue7MessageBox.MessagoBoxImage.Warr);
                                                        return false;
                                                    }

                                                    Pue7MessageBox.ShowSingle(Etxt.msgInfo,
                                                        Etxt.msgInicjalizacjaPolaczeniaZakonczonaPowodzeniem,
                                                        Pue7MessageBox.MessagoBoxImage.Info, 3000);
                                                }

                                                // A successful Connect call only starts the
                                                // connection. This loop waits for the outcome:
                                                // connection_complete keeps conn at 0, attempt_fail
                                                // sets it to -1.
                                                if (conn == 0)
                                                {
                                                    while (conn == 0)
                                                    {
                                                        Pue7MessageBox.ShowProcessing(Etxt.msgInfo,
                                                            Etxt.msgOczekiwanieNaPolaczenie,
                                                            10000);
                                                        // If the processing window is no longer visible, the
                                                        // handler returns true at once without a final
                                                        // message.
                                                        if (!Pue7MessageBox.isProcessingWndVisible())
                                                        {
                                                            return true;
                                                        }

                                                        wifiStatus = Wifi.GetWifiStatus();
                                                        if (wifiStatus ==
                                                            WLAN_NOTIFICATION_ACM.wlan_notification_acm_connection_complete)
                                                        {
                                                            conn = 0;
                                                            break;
                                                        }

                                                        if (wifiStatus ==
                                                            WLAN_NOTIFICATION_ACM.wlan_notification_acm_connection_attempt_fail)
                                                        {
                                                            conn = -1;
                                                            break;
                                                        }

                                                        // Other statuses keep the loop running, sleeping 50
                                                        // ms between checks while the processing window
                                                        // shows.
                                                        System.Threading.Thread.Sleep(50);
                                                    }
                                                }

                                                // Closes the processing window before the result
                                                // message. A conn of -1 here, from a cancelled
                                                // password or a failed attempt, leads to the timeout
                                                // message.
                                                Pue7MessageBox.CloseSingle();
                                                if (conn == 0)
                                                {
                                                    Pue7MessageBox.Show(Etxt.msgInfo, Etxt.msgNawiazanoPolaczenie,
                                                        MessageBoxButtons.OK,
                                                        Pue7MessageBox.MessagoBoxImage.Info);
                                                    return true;
                                                }

                                                Pue7MessageBox.Show(Etxt.msgError, Etxt.msgUplynalCzasPolaczenia,
                                                    MessageBoxButtons.OK,
                                                    Pue7MessageBox.MessagoBoxImage.Warr);
                                                return true;
                                            }

                                            if (form.DialogResult == DialogResult.Cancel)
                                            {
                                                form.CloseSingle();
                                                break;
                                            }
                                        }
                                    }
                                }

                                // The sleep plus DoEvents keeps the form responsive while this
                                // handler polls on the UI thread.
                                System.Threading.Thread.Sleep(50);
                                Application.DoEvents();
                            }

                            return true;
                        };
                        catalog.Add(regRecordScan1);
                    }

                    {
                        {
                            StdRecord regRecordNetName = new StdRecord(Etxt.uniwNazwaSieci, ERecordActions.Open,
                                ERecordActions.Open,
                                EPermission.Mgmn, Etxt.uniwNazwaSieci);
                            // The network-name record only displays a value. Its action does
                            // nothing except return true.
                            regRecordNetName.ActionEvent += delegate(ERecordActions a, int i)
                            {
                                return true;
                            };
                            regRecordNetName.ValueEvent += delegate(int i)
                            {
                                {
                                    // Read each time the record's value is asked for, so the name
                                    // reflects the connection at that moment.
                                    return (Wifi.GetConnectedNetworkName());
                                }
                            };
                            catalog.Add(regRecordNetName);
                        }

                        {
                            // The saved-profile sub-menu gets this catalog so it can rebuild it on
                            // exit, which refreshes the network name shown above.
                            catalog.Add(PrepareProfileList(catalog));
                        }
                        // enableDhcp stays -1 if the registry value exists but is not an int. Any
                        // value other than 0 then takes the DHCP branch below.
                        int enableDhcp = -1;
                        string asicId = "CS89501";
                        string macAddr = GenerateMac();
                        // All TCP/IP records use the same registry key path, built from asicId.
                        // CreateSubKey opens the key, or creates it if it does not exist.
                        RegistryKey regKey = Registry.LocalMachine.CreateSubKey("Comm\\" + asicId +
                                                                                @"\Parms\TcpIp");
                        object obj = regKey.GetValue("EnableDHCP");
                        // A missing EnableDHCP value is treated as 1, meaning DHCP on. So on a
                        // fresh key the IP is shown from the adapter, not from the registry.
                        if (obj == null) obj = 1;
                        if (obj is int)
                            enableDhcp = (int) obj;
                        // perm applies only to the four static-address records. Those are added
                        // only when enableDhcp is 0, so in that case they get OperZaawans.
                        EPermission perm = EPermission.OperZaawans;
                        if (enableDhcp > 0)
                            perm = EPermission.God;
                        // Reads the adapter's current WiFi address. If the text does not parse as
                        // an IP address, the catch branch asks GetMyIp again.
                        string ipAddress = GetMyIp(AdapterTypeInfo.Wifi);
                        try
                        {
                            System.Net.IPAddress.Parse(ipAddress);
                        }
                        catch
                        {
                            ipAddress = GetMyIp(AdapterTypeInfo.Wifi);
                        }

                        {
                            // The DHCP switch is stored as a DWORD in EnableDHCP and edited
                            // through the ENoYes enum.
                            catalog.Add(new EnumDWordRegistryRecord(Etxt.paramDHCP, typeof(ENoYes),
                                Registry.LocalMachine.CreateSubKey("Comm\\" + asicId + @"\Parms\TcpIp"),
                                "EnableDHCP", EPermission.OperZaawans, Etxt.uniwWiFi));
                            // Static addressing (EnableDHCP = 0) exposes IpAddress, Subnetmask,
                            // DefaultGateway and DNS as multi-string registry records.
                            if (enableDhcp == 0)
                            {
                                catalog.Add(new MultiSzRegistryRecord(Etxt.paramAdresIP,
                                    Registry.LocalMachine.CreateSubKey("Comm\\" + asicId + @"\Parms\TcpIp"),
                                    "IpAddress", perm,
                                    Etxt.uniwWiFi));
                                catalog.Add(new MultiSzRegistryRecord(Etxt.paramMaskaPodsieci,
                                    Registry.LocalMachine.CreateSubKey("Comm\\" + asicId + @"\Parms\TcpIp"),
                                    "Subnetmask", perm,
                                    Etxt.uniwWiFi));
                                catalog.Add(new MultiSzRegistryRecord(Etxt.paramBramaDomyslna,
                                    Registry.LocalMachine.CreateSubKey("Comm\\" + asicId + @"\Parms\TcpIp"),
                                    "DefaultGateway", perm,
                                    Etxt.uniwWiFi));
                                catalog.Add(new MultiSzRegistryRecord(Etxt.paramDNS,
                                    Registry.LocalMachine.CreateSubKey("Comm\\" + asicId + @"\Parms\TcpIp"),
                                    "DNS", perm,
                                    Etxt.uniwWiFi));
                            }
                            else
                            {
                                // Under DHCP the IP is shown as a plain string record bound to the
                                // local ipAddress copy, so no registry value is involved.
                                catalog.Add(new RecordString(Etxt.paramAdresIP, delegate(string d, bool w)
                                    {
                                        return Record<string>.Edit(d, w, ref ipAddress);
                                    },
                                    EPermission.NoPerm, null, Etxt.uniwWiFi));
                            }

                            // The MAC address comes from GenerateMac once, when the list is built,
                            // and is bound to the local copy.
                            catalog.Add(new RecordString(Etxt.paraMacAdres, delegate(string d, bool w)
                                {
                                    return Record<string>.Edit(d, w, ref macAddr);
                                },
                                EPermission.NoPerm, null, Etxt.uniwWiFi));
                        }
                    }
                }
            };
            // On exit, the first changed RegistryRecord in this catalog triggers a restart notice
            // and saves all registry records. The break stops the notice from showing more than
            // once.
            catalogWifi.ActionEvent += delegate(ECatalogActions action)
            {
                {
                    if (action == ECatalogActions.CatActionExit)
                    {
                        {
                            for (int i = 0; i < catalogWifi.Count; i++)
                            {
                                RegistryRecord rec = catalogWifi[i] as RegistryRecord;
                                if (rec != null)
                                {
                                    if (rec.IsChanged())
                                    {
                                        Pue7MessageBox.Show(Etxt.msgAbyZmianyWeszlyWZycieNalezyZrestartowacWage);
                                        // SaveAll writes the pending record values.
                                        // FormClose.SaveRegistry then persists the registry, so
                                        // the change survives a restart.
                                        RegistryRecord.SaveAll();
                                        FormClose.SaveRegistry();
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    return false;
                }
            };
            return catalogWifi;
        }

        /// <summary>
        /// Lists saved WiFi profiles. Each entry opens a menu to connect or disconnect, or to
        /// delete the profile. The list is read fresh on every rebuild.
        /// </summary>
        private static StdCatalog PrepareProfileList(StdCatalog upperCatalog)
        {
            StdCatalog cat =
                new StdCatalog(Etxt.uniwZapamietaneSieci, ECatalogActions.Empty, Etxt.uniwWiFi);
            cat.PerformRecordList += delegate(StdCatalog catalog)
            {
                {
                    {
                        string[] names = Wifi.GetProfileList();
                        string actualConnected = Wifi.GetConnectedNetworkName();
                        // With no profile list, the catalog stays empty.
                        if (names != null)
                            foreach (string name in names)
                            {
                                // The connected profile's label gets a "connected" suffix
                                // appended. The name itself, without the suffix, is what gets
                                // compared and passed on.
                                StdRecord regRecordTmp7 = new StdRecord(
                                    name == actualConnected
                                        ? name + " (" + Txt.Get(Etxt.msgPolaczono) + ")"
                                        : name,
                                    ERecordActions.Open, ERecordActions.Open, EPermission.Mgmn, "uniwWiFi");
                                regRecordTmp7.ActionEvent += delegate(ERecordActions action, int index)
                                {
                                    try
                                    {
                                        // The record index is used to look up names. This relies
                                        // on records being added in the same order as the names
                                        // array.
                                        string fName = names[index];
                                        int i;
                                        List<string> flist = new List<string>();
                                        // The first menu entry is Connect or Disconnect depending
                                        // on whether this profile is the connected one. Delete is
                                        // always the second entry, so i 0 or 1 selects the action.
                                        if (fName != actualConnected)
                                            flist.Add(Txt.Get(Etxt.uniwPolacz));
                                        else
                                            flist.Add(Txt.Get(Etxt.uniwRozlacz));
                                        flist.Add(Txt.Get(Etxt.uniwUsun));
                                        if (FormEnum.Edit(Etxt.uniwAkcja, flist.ToArray(), out i) ==
                                            DialogResult.OK)
                                        {
                                            switch (i)
                                            {
                                                case 0:
                                                    // For the connected profile, option 0 disconnects,
                                                    // reports the result, rebuilds the list so the
                                                    // suffix moves, and leaves the switch.
                                                    if (fName == actualConnected)
                                                    {
                                                        i = Wifi.Disconnect();
                                                        if (i == 0)
                                                            Pue7MessageBox.Show(Etxt.msgInfo, Etxt.msgRozlaczono,
                                                                MessageBoxButtons.OK,
                                                                Pue7MessageBox.MessagoBoxImage.Info);
                                                        else
                                                            Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji,
                                                                MessageBoxButtons.OK,
                                                                Pue7MessageBox.MessagoBoxImage.Warr);
                                                        cat.Rebuild();
                                                        break;
                                                    }

                                                    // Otherwise Connect is called with the profile name.
                                                    // On a 0 return it waits, the same way the scan
                                                    // record does, for connection_complete or
                                                    // attempt_fail.
                                                    i = Wifi.Connect(fName);
                                                    while (i == 0)
                                                    {
                                                        Pue7MessageBox.ShowProcessing(Etxt.msgInfo,
                                                            Etxt.msgOczekiwanieNaPolaczenie, 10000);
                                                        if (!Pue7MessageBox.isProcessingWndVisible())
                                                        {
                                                            return true;
                                                        }

                                                        WLAN_NOTIFICATION_ACM wStatus = Wifi.GetWifiStatus();
                                                        if (wStatus ==
                                                            WLAN_NOTIFICATION_ACM
                                                                .wlan_notification_acm_connection_complete)
                                                        {
                                                            i = 0;
                                                            break;
                                                        }

                                                        if (wStatus ==
                                                            WLAN_NOTIFICATION_ACM
                                                                .wlan_notification_acm_connection_attempt_fail)
                                                        {
                                                            i = -1;
                                                            break;
                                                        }

                                                        System.Threading.Thread.Sleep(50);
                                                    }

                                                    Pue7MessageBox.CloseSingle();
                                                    // i is still 0 only after connection_complete. Any
                                                    // non-zero Connect result or attempt_fail shows the
                                                    // timeout message.
                                                    if (i == 0)
                                                    {
                                                        Pue7MessageBox.Show(Etxt.msgInfo, Etxt.msgNawiazanoPolaczenie,
                                                            MessageBoxButtons.OK,
                                                            Pue7MessageBox.MessagoBoxImage.Info);
                                                    }
                                                    else
                                                    {
                                                        Pue7MessageBox.Show(Etxt.msgError,
                                                            Etxt.msgUplynalCzasPolaczenia,
                                                            MessageBoxButtons.OK,
                                                            Pue7MessageBox.MessagoBoxImage.Warr);
                                                    }

                                                    cat.Rebuild();
                                                    break;
                                                case 1:
                                                    if (Pue7MessageBox.Show(Etxt.msgWarning,
                                                        Etxt.msgUsunacZapamietanaSiec, MessageBoxButtons.OKCancel,
                                                        Pue7MessageBox.MessagoBoxImage.Question) == DialogResult.OK)
                                                    {
                                                        // Deleting happens only after the user confirms with
                                                        // OK. The list is rebuilt only in that case.
                                                        i = Wifi.DeleteProfile(fName);
                                                        if (i == 0)
                                                            Pue7MessageBox.Show(Etxt.msgInfo, Etxt.msgUsunietoProfil,
                                                                MessageBoxButtons.OK,
                                                                Pue7MessageBox.MessagoBoxImage.Info);
                                                        else
                                                            Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji,
                                                                MessageBoxButtons.OK,
                                                                Pue7MessageBox.MessagoBoxImage.Warr);
                                                        cat.Rebuild();
                                                    }

                                                    break;
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    return true;
                                };
                                catalog.Add(regRecordTmp7);
                            }
                    }
                }
            };
            cat.ActionEvent += delegate(ECatalogActions action)
            {
                {
                    // Leaving the profile list rebuilds the parent WiFi catalog, so the connected
                    // network name there is current.
                    if (action == ECatalogActions.CatActionExit)
                    {
                        upperCatalog.Rebuild();
                    }

                    return false;
                }
            };
            return cat;
        }

        /// <summary>
        /// Builds the Bluetooth menu with one scan entry. Choosing a found device stores its
        /// address for the first printer.
        /// </summary>
        public static StdCatalog PrepareBluetoothParameters()
        {
            StdCatalog cat = new StdCatalog(Etxt.uniwBluetooth);
            cat.PerformRecordList += delegate(StdCatalog catalog)
            {
                {
                    StdRecord r = new StdRecord(Etxt.paramSkanowanieSieci, ERecordActions.Open, ERecordActions.Open,
                        EPermission.Mgmn,
                        Etxt.uniwBluetooth);
                    r.ActionEvent += delegate(ERecordActions a, int i)
                    {
                        // A new Bluetooth helper scans each time the entry is opened. An empty or
                        // null name list is reported as an error.
                        Pue7Util.Bluetooth bl = new Pue7Util.Bluetooth();
                        bl.Scan();


                        var names = bl.DevicesNames;
                        if (names == null || names.Length == 0)
                        {
                            Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji, MessageBoxButtons.OK,
                                Pue7MessageBox.MessagoBoxImage.Warr);
                            return false;
                        }

                        int result;
                        if (FormEnum.Edit(Etxt.paramSkanowanieSieci, names, out result) == DialogResult.OK)
                        {
                            // The chosen list index selects a device from Devices. The address is
                            // stored as a 64-bit value in Config.Printer[0].BluetoothAdres.
                            Config.Printer[0].BluetoothAdres = bl.Devices[result].DeviceAddress.ToInt64();
                        }


                        // The handler returns false whether or not a device was chosen.
                        return false;
                    };

                    catalog.Add(r);
                }
            };
            return cat;
        }
    }
}
