/*
 * Builds the settings-menu catalogs for the communication links: a Bluetooth module driven through
 * AT commands, a Profibus address, three serial ports, Ethernet settings kept in the registry, and
 * a TCP port. Each Prepare method creates a StdCatalog and attaches a PerformRecordList handler,
 * so records and the values they show are created only when the catalog is filled. Records reach
 * their data through GetSetData lambdas bound by ref to Config fields, or through registry record
 * types. The Bluetooth records share one BluetoothAT instance, and most of their actions first
 * switch the module into AT mode; the catalog's exit handler puts it back in data mode and
 * unregisters it. Helper methods read an IP address, read a MAC address from the adapter list or
 * by ARP, or build one from a device parameter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using System.IO.Ports;



using System.Net;
using System.Threading;

using System.Runtime.InteropServices;
using System.Text;
using System.Net.Sockets;

namespace Pue7
{
	public partial class Parameters
	{
		/// <summary>
		/// Returns the Bluetooth catalog; its records are built inside the PerformRecordList
		/// handler, so the name, PIN and signal values are queried from the module each time the
		/// list is filled.
		/// </summary>
		public static StdCatalog PrepareBluetoothATParameters()
		{
			StdCatalog  catalogBluetooth = new StdCatalog(Etxt.uniwBluetooth);
			catalogBluetooth.PerformRecordList += (StdCatalog catalog)=>{


            // The same BluetoothAT instance is captured by every record action below;
            // RegisterBluetooth here is paired with UnregisterBluetooth in the catalog's exit
            // handler.
            BluetoothAT bl = BluetoothAT.GetInstance();
            bl.RegisterBluetooth();

            StdRecord recNetworkScan = new StdRecord(Etxt.paramSkanowanieSieci,
                                                        ERecordActions.Open,
                                                        ERecordActions.Open,
                                                        Pue7.DataBase.EPermission.God,
                                                        Etxt.uniwBluetooth);
            // Scan action: enters AT mode, turns auto-connect off if it is on, then starts the
            // scan; if AT mode or the scan start fails, an error box is shown and the action
            // returns false.
            recNetworkScan.ActionEvent += (ERecordActions a, int index) =>
            {
                bool r = bl.ChangeToATMode();

                if(bl.IsAutoConnect())
                    bl.DisableAutoConnect();

                if(r)
                    r  = bl.StartScanNetwork();

                if(!r)
                {
                    Pue7MessageBox.Show(Etxt.msgError,Etxt.msgBladOperacji,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Error);
                    return false;

                }

                string resp = string.Empty;
                int x;
                List<string> itemListToPresent= new List<string>();

                // inquityMag holds the status line of the list dialog; later it is compared with
                // the Etxt.msgTrwaSkanowanie text to tell whether the scan end marker has been
                // seen yet.
                string inquityMag = Txt.Get(Etxt.msgTrwaSkanowanie);
                // Opens the list dialog with only the status line; entries are added to it as scan
                // output arrives.
                FormEnum.EditSingle(inquityMag);

                // Polling loop with a 50 ms pause per pass; it is left only when the list dialog
                // reports OK or Cancel.
                while(true)
                {



                    // While the list dialog exists but another form is active, focus is pushed
                    // back to the dialog each pass.
                    if (!(FormPue7.ActiveForm is FormEnum) && FormEnum.Form != null)
                    {
                        FormEnum.Form.Focus();
                    }


                    // An empty string means nothing arrived in this pass; one response may hold
                    // several lines.
                    resp = bl.WaitForData();

                    if (resp != string.Empty)
					{

						// Carriage returns are removed so that splitting on LF yields clean lines,
						// e.g. "Inquiry Results:\r\nA\r\nInquiry End\r\n" gives "Inquiry
						// Results:", "A", "Inquiry End" and "".
						resp = resp.Replace("\r", "");

						var x1 = resp.Split('\n');

						for (int i = 0; i < x1.Length; i++)
						{
							// The header line and empty lines are skipped; the end marker only
							// changes the status text, and every other line becomes a selectable
							// entry.
							if (x1[i].IndexOf("Inquiry Results:")<0 && x1[i] != "")
							{
								if (x1[i].IndexOf("Inquiry End")>= 0)
								{
									inquityMag = Txt.Get(Etxt.msgSkanowanieZakonczono);
								}
								else
								{
									itemListToPresent.Add(x1[i]);

								}
								// The dialog is redrawn with the whole accumulated list after each
								// processed line.
								FormEnum.EditSingle(inquityMag, itemListToPresent.ToArray());
							}
						}


					}

                    


                    if(FormEnum.Form != null)
                    {

                        FormEnum en = FormEnum.Form;
                        if(en.DialogResult == DialogResult.OK)    
                        {

                            en.CloseSingle();
                           // Value is zero-based while Connect takes one-based positions, so
                           // picking the first listed device calls Connect(1).
                           x = en.Value;// zero bazowe
                            r  = true;
                            // The scan is stopped explicitly only when the end marker has not
                            // arrived yet, because the status text is then still the scanning one.
                            if(inquityMag == Txt.Get(Etxt.msgTrwaSkanowanie))
                                r = bl.StopScaningNetwork();
                            if(r)
                                r = bl.Connect(x+1);




                            if(r) 
                            {
                                // Waits for the link: a processing window with the 10000 value is
                                // shown; the loop fails when that window is no longer visible or
                                // the response holds the timeout text, and succeeds on a response
                                // containing "CONNECT".
                                while(r)
                                {

                                    Pue7MessageBox.ShowProcessing(Etxt.msgInfo,Etxt.msgOczekiwanieNaPolaczenie,10000);


                                    resp = bl.WaitForData();


                                    if(!Pue7MessageBox.isProcessingWndVisible())
                                        r = false;

                                    if(resp != string.Empty)
                                    {                                   
                                        if(resp.IndexOf("Time out,Fail to connect")>=0)
                                            r = false;

                                        if(resp.IndexOf("CONNECT")>=0)
                                            break;
                                    }




                                    Thread.Sleep(50);
                                }
                            }


                            // The processing window is closed whatever the outcome, before the
                            // result box is shown.
                            Pue7MessageBox.CloseSingle();

                            if(r)
                                Pue7MessageBox.Show(Etxt.msgInfo,Etxt.msgNawiazanoPolaczenie,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Information);
                            else
                                Pue7MessageBox.Show(Etxt.msgError,Etxt.msgUplynalCzasPolaczenia,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Error);


                            // After a successful link the user may enable auto-connect; AT mode is
                            // entered again first, since the module has just been connected.
                            if(r && Pue7MessageBox.Show(Etxt.msgInfo,Etxt.msgLaczycAutomatycznie,MessageBoxButtons.OKCancel,Pue7MessageBox.MessagoBoxImage.Information) == DialogResult.OK)
                            {
                                r = bl.ChangeToATMode();
                                if(r)
                                    r  = bl.EnableAutoConnect();

                                if(r)
                                    Pue7MessageBox.Show(Etxt.msgInfo,Etxt.msgOperacjaZakonczonaPoprawnie,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Information);
                                else
                                    Pue7MessageBox.Show(Etxt.msgError,Etxt.msgBladOperacji,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Error);
                            }

                            // Leaves the polling loop after an OK selection has been handled,
                            // whatever the connection result.
                            break;
                        }

                        if(en.DialogResult == DialogResult.Cancel)
                        {
                            en.CloseSingle();
                            break;
                        }
                    }

                    Thread.Sleep(50);


                }

                // The scan action returns false on every path.
                return false;
            };
            catalog.Add(recNetworkScan);



            // The signal text is read once when the list is filled and passed to the record as its
            // value.
            string recSilaSygnaluValue = GetBluetoothConPower();
            StdRecord recSygnal = new StdRecord(Etxt.paramSilaSygnalu,
                                                recSilaSygnaluValue,
                                                ERecordActions.Open,
                                                ERecordActions.Open,
                                                Pue7.DataBase.EPermission.God,
                                                Etxt.uniwBluetooth);
            // The action queries the signal again into the captured local and returns true.
            recSygnal.ActionEvent += (ERecordActions a, int i) =>
            {
                recSilaSygnaluValue = GetBluetoothConPower();
                return true;
            };
            catalog.Add(recSygnal);

            // Unlike the other records, this one uses a literal caption and category string, and
            // its action calls Set115200 without entering AT mode first.
            StdRecord recResetFab = new StdRecord("Ustaw 115200",
                                                ERecordActions.Open,
                                                ERecordActions.Open,
                                                Pue7.DataBase.EPermission.God,
                                                "uniwBluetooth");
            recResetFab.ActionEvent += (ERecordActions a, int i) =>
            {

                bool r = bl.Set115200();
                if(r)
					{
                    Pue7MessageBox.Show(Etxt.msgInfo,Etxt.msgOperacjaZakonczonaPoprawnie,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Information);
                   
                }

                else
                    Pue7MessageBox.Show(Etxt.msgError,Etxt.msgBladOperacji,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Error);


                return true;
            };
            catalog.Add(recResetFab);


            // The name is read once at fill time; "---" is shown when AT mode cannot be entered.
            string resBluetoothName = GetBluetoothName();
            StdRecord recNazwa = new StdRecord(Etxt.uniwNazwa,
                                               resBluetoothName,
                                               ERecordActions.Open,
                                               ERecordActions.Open,
                                               Pue7.DataBase.EPermission.God,
                                               Etxt.uniwBluetooth);
            // Name action: the current name from the module is the editor default, limited to 16
            // characters; SetName runs only when AT mode succeeded and the user confirms with OK.
            recNazwa.ActionEvent += (ERecordActions a, int i) =>
            {

                bool r = bl.ChangeToATMode();

                string txt = "";
                if(r)
                    txt = bl.GetName();


                if(r && FormEdit.EditText(Etxt.uniwNazwa,ref txt,true,new int?(16)) == DialogResult.OK)
                {
                    r  = bl.SetName(txt);
                    if(r)
                        Pue7MessageBox.Show(Etxt.msgInfo,Etxt.msgOperacjaZakonczonaPoprawnie,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Information);
                    else
                        Pue7MessageBox.Show(Etxt.msgError,Etxt.msgBladOperacji,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Error);

                    return false;


                }

                return false;
            };
            catalog.Add(recNazwa);



            string resBluetoothPIN = GetBluetoothPin();
            StdRecord recPin = new StdRecord(Etxt.paramPin,
                                            resBluetoothPIN,
                                            ERecordActions.Open,
                                            ERecordActions.Open,
                                            Pue7.DataBase.EPermission.God,
                                            Etxt.uniwBluetooth);
            recPin.ActionEvent += (ERecordActions a, int i) =>
            {

                bool r = bl.ChangeToATMode();
                string txt = "";
                if(r)
                    txt = bl.GetPIN();

                // The editor allows 6 characters but only up to 4 are sent: empty disables the
                // PIN, "12345" is rejected with an error without contacting the module, and "1234"
                // goes to SetPIN.
                if(r && FormEdit.EditText(Etxt.uniwHaslo,ref txt,true,new int?(6)) == DialogResult.OK)
                {
                    r = true;
                    if(txt == string.Empty)
                        r = bl.DisablePIN();
                    else if(txt.Length > 4)
                        r = false;
                    else
                        r = bl.SetPIN(txt);

                    if(r)
                        Pue7MessageBox.Show(Etxt.msgInfo,Etxt.msgOperacjaZakonczonaPoprawnie,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Information);
                    else
                        Pue7MessageBox.Show(Etxt.msgError,Etxt.msgBladOperacji,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Error);


                    return false;


                }


                return false;
            };
            catalog.Add(recPin);




            // przestawic na domyslne
            StdRecord recDomyslneMaster = new StdRecord(Txt.Get(Etxt.paramUstawDomyslne) + ": Master",
                                                        ERecordActions.Open,
                                                        ERecordActions.Open,
                                                        Pue7.DataBase.EPermission.God,
                                                        "uniwBluetooth");
            // Master defaults, after confirmation: factory reset, 3500 ms wait, echo off, master
            // role, auto-connect off, a discoverable choice, then name and PIN edits; each step
            // after the reset runs only while r is still true.
            recDomyslneMaster.ActionEvent += (ERecordActions a, int i) =>
            {
                if(Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne,MessageBoxButtons.OKCancel) == DialogResult.OK)
                {

                    bool r = bl.ChangeToATMode();
                    r  = bl.FabricReset();
                    if(r)
                    {
                        Thread.Sleep(3500); // Opóźnienie odpowiedzności BT wymagane po resecie
                    }

                    if(r)
                        r  = bl.DisableEcho();

                    if(r)
                        r = bl.SetMaster();
                    if(r)
                        r = bl.DisableAutoConnect();

                    if(r)
                    {
                        // OK in this box makes the module discoverable with SetDiscoverable(1);
                        // Cancel calls SetDiscoverable(0).
                        if(Pue7MessageBox.Show(Etxt.msgInfo,Etxt.msgWidoczneDlaWszystkich,MessageBoxButtons.OKCancel,Pue7MessageBox.MessagoBoxImage.Information) == DialogResult.OK)
                            r = bl.SetDiscoverable(1);
                        else
                            r = bl.SetDiscoverable(0);
                    }


                    // The current name and PIN are read from the module to serve as editor
                    // defaults; a cancelled name edit keeps the name and goes on to the PIN.
                    string txt = bl.GetName();
                    if(r && FormEdit.EditText(Etxt.uniwNazwa,ref txt,true,new int?(16)) == DialogResult.OK)
                        r  = bl.SetName(txt);

                    txt = bl.GetPIN();
                    // Cancelling the PIN editor, or any earlier failure, lands in the error branch
                    // below; on success Rebuild refreshes the catalog so the new name and PIN
                    // values are read again.
                    if(r && FormEdit.EditText(Etxt.uniwHaslo,ref txt,true,new int?(6)) == DialogResult.OK)
                    {
                        if(txt == string.Empty)
                            r = bl.DisablePIN();
                        else if(txt.Length > 4)
                            r = false;
                        else
                            r = bl.SetPIN(txt);

                        if(r)
                        {
                            Pue7MessageBox.Show(Etxt.msgInfo,Etxt.msgOperacjaZakonczonaPoprawnie,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Information);
                            catalog.Rebuild();
                        }
                        else
                            Pue7MessageBox.Show(Etxt.msgError,Etxt.msgBladOperacji,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Error);

                        return r;
                    }
                    else
                        Pue7MessageBox.Show(Etxt.msgError,Etxt.msgBladOperacji,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Error);
                }

                return false;
            };
            catalog.Add(recDomyslneMaster);



            // przestawic na domyslne
            StdRecord recDomyslneSlave = new StdRecord(Txt.Get(Etxt.paramUstawDomyslne) + ": Slave",
                                                        ERecordActions.Open,
                                                        ERecordActions.Open,
                                                        Pue7.DataBase.EPermission.God,
                                                        "uniwBluetooth");
            // Slave defaults follow the master sequence, but the factory reset runs only after AT
            // mode succeeds, and neither the master role nor auto-connect is set.
            recDomyslneSlave.ActionEvent += (ERecordActions a, int i) =>
            {
                if(Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne,MessageBoxButtons.OKCancel) == DialogResult.OK)
                {

                    bool r = bl.ChangeToATMode();

                    if(r)
                        r  = bl.FabricReset();

                    if(r)
                    {
                        Thread.Sleep(3500); // Opóźnienie odpowiedzności BT wymagane po resecie
                    }

                    if(r)
                        r  = bl.DisableEcho();


                    if(r)
                    {
                        if(Pue7MessageBox.Show(Etxt.msgInfo,Etxt.msgWidoczneDlaWszystkich,MessageBoxButtons.OKCancel,Pue7MessageBox.MessagoBoxImage.Information) == DialogResult.OK)
                            r = bl.SetDiscoverable(1);
                        else
                            r = bl.SetDiscoverable(0);
                    }


                    string txt = bl.GetName();
                    if(r && FormEdit.EditText(Etxt.uniwNazwa,ref txt,true,new int?(16)) == DialogResult.OK)
                        r  = bl.SetName(txt);

                    txt = bl.GetPIN();
                    if(r && FormEdit.EditText(Etxt.uniwHaslo,ref txt,true,new int?(6)) == DialogResult.OK)
                    {
                        if(txt == string.Empty)
                            r = bl.DisablePIN();
                        else if(txt.Length > 4)
                            r = false;
                        else
                            r = bl.SetPIN(txt);

                        if(r)
                        {
                            Pue7MessageBox.Show(Etxt.msgInfo,Etxt.msgOperacjaZakonczonaPoprawnie,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Information);
                            catalog.Rebuild();
                        }
                        else
                            Pue7MessageBox.Show(Etxt.msgError,Etxt.msgBladOperacji,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Error);

                        return r;

                    }
                    else
                        Pue7MessageBox.Show(Etxt.msgError,Etxt.msgBladOperacji,MessageBoxButtons.OK,Pue7MessageBox.MessagoBoxImage.Error);
                }
                return false;
            };
            catalog.Add(recDomyslneSlave);
			};

            // On exit the module is returned to data mode and unregistered, acv is called, and the
            // catalog of the first element of FormParMenu.Stack's array is cleared.
            catalogBluetooth.ActionEvent += (ECatalogActions action) =>
            {
                if(action == ECatalogActions.CatActionExit)
                {
                    BluetoothAT bl = BluetoothAT.GetInstance();
                    bl.ChangeToDataMode();
                    bl.UnregisterBluetooth();

                    acv();

                    StdCatalog catalog = FormParMenu.Stack.ToArray()[0].Catalog as StdCatalog;
                    catalog.Clear();
                }

                // Returns false for every catalog action, including exit.
                return false;
            };


            return catalogBluetooth;
		}

		/// <summary>
		/// Returns the signal text with the "RSSI is " prefix removed, e.g. "RSSI is -60" becomes
		/// "-60"; failing AT mode or a reply containing "ERROR" gives the Etxt.msgBrakPolaczenia
		/// text.
		/// </summary>
		private static string GetBluetoothConPower()
		{
			BluetoothAT bl = BluetoothAT.GetInstance();
			bool r = bl.ChangeToATMode();
			if(!r)
				return Txt.Get(Etxt.msgBrakPolaczenia);

			string res = bl.CheckSingal();

			res = res.Replace("RSSI is ","");

			if (res.IndexOf("ERROR")>=0)
			{
				return Txt.Get(Etxt.msgBrakPolaczenia);
			}

			
			return res;
		}

		/// <summary>
		/// Name shown in the catalog, or "---" when AT mode cannot be entered.
		/// </summary>
		private static string GetBluetoothName()
		{
			BluetoothAT bl = BluetoothAT.GetInstance();
			bool r = bl.ChangeToATMode();

			if(r)
				return bl.GetName();

			return "---";

		}


		/// <summary>
		/// PIN shown in the catalog, or "---" when AT mode cannot be entered.
		/// </summary>
		private static string GetBluetoothPin()
		{
			BluetoothAT bl = BluetoothAT.GetInstance();
			bool r = bl.ChangeToATMode();

			if(r)
				return bl.GetPIN();

			return "---";

		}

		/// <summary>
		/// Profibus catalog with one address record bound by ref to Config.ExtModuleCfg.address.
		/// </summary>
		public static StdCatalog PrepareProfibusParameters()
		{
			StdCatalog catalogProfibus = new StdCatalog(Etxt.enumProfibus, ECatalogActions.Empty, Etxt.enumCom1);
			catalogProfibus.PerformRecordList += (StdCatalog catalog)=>{

				catalog.Add(new RecordInt(Etxt.uniwAdres,new GetSetData<int>((int d,bool w)=>Record<int>.Edit(d,w,ref Config.ExtModuleCfg.address) ),Pue7.DataBase.EPermission.God));

			};

			return catalogProfibus;
		}

		/// <summary>
		/// COM1 catalog: baud rate, data bits, stop bits and parity, each bound by ref to a
		/// Config.Com1 field through Record&lt;T&gt;.Edit; the list filling is bracketed by the two
		/// Pue7Util calls.
		/// </summary>
		public static StdCatalog PrepareCom1Parameters()
		{
			StdCatalog catalog = new StdCatalog(Etxt.enumCom1);
			catalog.PerformRecordList += (StdCatalog catalog1)=>{

				Pue7Util.clearTime();

				catalog1.Add(new RecordEnum2<EBaudRate>(Etxt.paramPredkosc,EBaudRateE.I,new GetSetData<EBaudRate>( (EBaudRate d,bool w)=>Record<EBaudRate>.Edit(d,w,ref Config.Com1.BaudRate) ), EPermission.OperZaawans) );
				catalog1.Add(new RecordEnum2<EDataBits>(Etxt.paramBityDanych,EDataBitsE.I,new GetSetData<EDataBits>( (EDataBits d,bool w)=>Record<EDataBits>.Edit(d,w,ref Config.Com1.DataBits) ), EPermission.OperZaawans) );
				catalog1.Add(new RecordEnum2<StopBits>(Etxt.paramBityStopu,StopBitsE.I,new GetSetData<StopBits>( (StopBits d,bool w)=>Record<StopBits>.Edit(d,w,ref Config.Com1.StopBits) ), EPermission.OperZaawans) );
				catalog1.Add(new RecordEnum2<System.IO.Ports.Parity>(Etxt.paramParzystosc,ParityE.I,
																	new GetSetData<System.IO.Ports.Parity>
																	( (System.IO.Ports.Parity d,bool w)=>Record<System.IO.Ports.Parity>.Edit(d,w,ref Config.Com1.Parity) ), EPermission.OperZaawans) );

				Pue7Util.getTimeImage();
			};
			return catalog;
		}

		/// <summary>
		/// COM2 catalog with the same four records as COM1, bound to Config.Com2 fields and created
		/// with CatActionExit.
		/// </summary>
		public static StdCatalog PrepareCom2Parameters()
		{
			StdCatalog catalog = new StdCatalog(Etxt.enumCom2,ECatalogActions.CatActionExit, Etxt.enumCom1);
			catalog.PerformRecordList += (StdCatalog catalog1)=>{
                 catalog1.Add(new RecordEnum2<EBaudRate>(Etxt.paramPredkosc,EBaudRateE.I,new GetSetData<EBaudRate>( (EBaudRate d,bool w)=>Record<EBaudRate>.Edit(d,w,ref Config.Com2.BaudRate) ), EPermission.OperZaawans) );
                 catalog1.Add(new RecordEnum2<EDataBits>(Etxt.paramBityDanych,EDataBitsE.I,new GetSetData<EDataBits>( (EDataBits d,bool w)=>Record<EDataBits>.Edit(d,w,ref Config.Com2.DataBits) ), EPermission.OperZaawans) );
                 catalog1.Add(new RecordEnum2<StopBits>(Etxt.paramBityStopu,StopBitsE.I,new GetSetData<StopBits>( (StopBits d,bool w)=>Record<StopBits>.Edit(d,w,ref Config.Com2.StopBits) ), EPermission.OperZaawans) );
                 catalog1.Add(new RecordEnum2<System.IO.Ports.Parity>(Etxt.paramParzystosc,ParityE.I,new GetSetData<System.IO.Ports.Parity>( (System.IO.Ports.Parity d,bool w)=>Record<System.IO.Ports.Parity>.Edit(d,w,ref Config.Com2.Parity) ), EPermission.OperZaawans) );
			};
			return catalog;
		}
		/// <summary>
		/// RS485 catalog with the same four serial records, bound to Config.RS485 fields.
		/// </summary>
		private static StdCatalog PrepareRS485Parameters()
		{
			StdCatalog catalog = new StdCatalog(Etxt.enumRS485,ECatalogActions.CatActionExit, Etxt.enumCom1);
			catalog.PerformRecordList += (StdCatalog catalog1)=>{
				catalog1.Add(new RecordEnum2<EBaudRate>		(Etxt.paramPredkosc,EBaudRateE.I,new GetSetData<EBaudRate>(	(EBaudRate d,bool w)=>Record<EBaudRate>.Edit(d,w,ref Config.RS485.BaudRate) ), EPermission.OperZaawans) );
                 catalog1.Add(new RecordEnum2<EDataBits>(Etxt.paramBityDanych,EDataBitsE.I,new GetSetData<EDataBits>( (EDataBits d,bool w)=>Record<EDataBits>.Edit(d,w,ref Config.RS485.DataBits) ), EPermission.OperZaawans) );
                 catalog1.Add(new RecordEnum2<StopBits>(Etxt.paramBityStopu,StopBitsE.I,new GetSetData<StopBits>( (StopBits d,bool w)=>Record<StopBits>.Edit(d,w,ref Config.RS485.StopBits) ), EPermission.OperZaawans) );
                 catalog1.Add(new RecordEnum2<System.IO.Ports.Parity>(Etxt.paramParzystosc,ParityE.I,new GetSetData<System.IO.Ports.Parity>( (System.IO.Ports.Parity d,bool w)=>Record<System.IO.Ports.Parity>.Edit(d,w,ref Config.RS485.Parity) ), EPermission.OperZaawans) );
			};
			return catalog;
		}

		/// <summary>
		/// Ethernet catalog: records read and write TCP/IP values under HKLM at
		/// Comm\&lt;adapter&gt;\Parms\TcpIp, and changes are saved on exit.
		/// </summary>
		public static StdCatalog PrepareEthernetParameters()
		{
			StdCatalog catalogEthernet= new StdCatalog(Etxt.enumEthernet);

			catalogEthernet.PerformRecordList += 
			delegate(StdCatalog catalog) 
			{
				int enableDhcp = -1;
				// The adapter key name is fixed, so every registry path below points at the same
				// TcpIp key.
				string adapter = "CS89501";//ten jest zawsze

				{
					string mac = GenerateMac();

					// CreateSubKey opens the key, creating it if absent, so GetValue can always be
					// called on it.
					Microsoft.Win32.RegistryKey KeyTcpIp = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Comm\"+adapter+@"\Parms\TcpIp");
					object o = KeyTcpIp.GetValue("EnableDHCP");
					// A missing EnableDHCP value is treated as 1; a value that is not an int
					// leaves enableDhcp at -1.
					if(o == null)
						o = 1;

					if(o is int)
						enableDhcp = (int)o;


					Pue7.DataBase.EPermission permission = Pue7.DataBase.EPermission.OperZaawans;
					// With DHCP on, the static address records need the God permission instead of
					// OperZaawans.
					if(enableDhcp > 0)
						permission = Pue7.DataBase.EPermission.God;

					// If the first address fails to parse, GetMyIp is called once more and that
					// result is used as it is.
					string ip = GetMyIp();
					try
					{
						System.Net.IPAddress.Parse(ip);
					}
					catch
					{
						ip = GetMyIp();
					}

					// The DHCP switch record is always present and edits the EnableDHCP DWORD
					// through the ENoYes enum.
					catalog.Add(new EnumDWordRegistryRecord(Etxt.paramDHCP,  ENoYes.No.GetType(), Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Comm\"+adapter+@"\Parms\TcpIp"), "EnableDHCP",   Pue7.DataBase.EPermission.OperZaawans, Etxt.enumEthernet));
					// The static address, mask, gateway and DNS records appear only when
					// EnableDHCP is exactly 0; for 1 or -1 only the current address is shown,
					// through a string record with EPermission.Empty.
					if(enableDhcp == 0)
					{


						catalog.Add(new MultiSzRegistryRecord(Etxt.paramAdresIP,  Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Comm\"+adapter+@"\Parms\TcpIp"), "IpAddress",     permission, Etxt.enumEthernet));
						catalog.Add(new MultiSzRegistryRecord(Etxt.paramMaskaPodsieci,  Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Comm\"+adapter+@"\Parms\TcpIp"), "Subnetmask",     permission, Etxt.enumEthernet));
						catalog.Add(new MultiSzRegistryRecord(Etxt.paramBramaDomyslna,  Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Comm\"+adapter+@"\Parms\TcpIp"), "DefaultGateway", permission, Etxt.enumEthernet));
						catalog.Add(new MultiSzRegistryRecord(Etxt.paramDNS,  Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Comm\"+adapter+@"\Parms\TcpIp"), "DNS",             permission, Etxt.enumEthernet));
					}
					else
					{
						catalog.Add(new RecordString(Etxt.paramAdresIP,new GetSetData<string>((string d,bool w)=>Record<string>.Edit(d,w,ref ip)),    EPermission.Empty, null, Etxt.enumEthernet));
					}

					// The MAC shown is the one built by GenerateMac from a device parameter, not
					// one read from the adapter.
					catalog.Add(new RecordString(Etxt.paraMacAdres,new
											  GetSetData<string>((string d,bool w)=>Record<string>.Edit(d,w,ref mac)),
												EPermission.Empty, null, Etxt.enumEthernet));
				
				}
			};




			catalogEthernet.ActionEvent += (ECatalogActions action) =>
				{
					if(action == ECatalogActions.CatActionExit)
					{
						// On exit, the first RegistryRecord that reports a change triggers the
						// restart message, RegistryRecord.SaveAll and FormClose.SaveRegistry; the
						// break makes the save happen once even if several records changed.
						for (int i=0; i<catalogEthernet.Count; i++)
						{
							var x = catalogEthernet[i] as RegistryRecord;

							if (x != null)
							{
								if(x.IsChanged())
								{
									Pue7MessageBox.Show(Etxt.msgAbyZmianyWeszlyWZycieNalezyZrestartowacWage);
									
									RegistryRecord.SaveAll();

									
									FormClose.SaveRegistry();




									break;
								}
								
							}


						}

					}

					return false; //false oznacza, ze nie obslugujemy tego typu akcji
				};



			return catalogEthernet;
		}


        /// <summary>
        /// With WiFi available, the address of the Ethernet adapter from the WiFiUSB list is
        /// returned; otherwise the host's DNS entry is scanned and the last IPv4 (InterNetwork)
        /// address wins, or "?" if there is none.
        /// </summary>
        public static string GetMyIp()
		{
			if(WiFiUSB.Wifi != null && WiFiUSB.Wifi.IsWifiAvaible)
					return GetMyIp(WiFiUSB.AdapterTypeInfo.Ethernet);



			System.Net.IPHostEntry host;
			string localIP = "?";
			host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
			foreach (System.Net.IPAddress ip in host.AddressList)
			{
				if (ip.AddressFamily.ToString() == "InterNetwork")
				{
					localIP = ip.ToString();
				}
			}

		
			return localIP;
		}




		/// <summary>
		/// Returns the IP of the first adapter whose type matches the requested Wifi or Ethernet
		/// type, or an empty string when no adapter matches.
		/// </summary>
		public static string GetMyIp(WiFiUSB.AdapterTypeInfo type)
		{
			WiFiUSB.AdapterInfo[] adapters= WiFiUSB.Wifi.GetAdapters();
			foreach(WiFiUSB.AdapterInfo adapter in adapters)
			{
				if(adapter.type == WiFiUSB.AdapterTypeInfo.Wifi && type == WiFiUSB.AdapterTypeInfo.Wifi)
					return adapter.ip;

				if(adapter.type == WiFiUSB.AdapterTypeInfo.Ethernet && type == WiFiUSB.AdapterTypeInfo.Ethernet)
					return adapter.ip;
			}

			return "";

		}



		static string GetMacUsingARP(string IPAddr)
		{
			try
			{
				IPAddress dst_addr = IPAddress.Parse(IPAddr);

				byte[] mac_addr = new byte[6];
				UInt32 len = (UInt32)mac_addr.Length;
				if (SendARP((Int32) dst_addr.Address, 0, mac_addr, ref len) != 0)
				{
					throw (new Exception("ARP command failed"));
				}
				string[] str = new string[(int) len];
				for (int i = 0; i < len; i++)
				{
					str[i] = mac_addr[i].ToString("x2");
				}

				string Mac =  string.Join(":",str);

				return Mac ;
			}
			catch
			{
				return "0.0.0.0";
			}



		}

		static string GetMac(string interfaceName)
		{
			// Starts with a buffer for one adapter structure; on 111 the buffer is resized to the
			// size GetAdaptersInfo reported and the call is repeated.
			long structSize = Marshal.SizeOf(typeof(IP_ADAPTER_INFO));
			IntPtr pArray = Marshal.AllocHGlobal(new IntPtr(structSize).ToInt32());
			int ret = GetAdaptersInfo(pArray, ref structSize);

			if(ret == 111) // ERROR_BUFFER_OVERFLOW
			{
				//Repeat with buffer
				pArray = Marshal.ReAllocHGlobal(pArray, new IntPtr(structSize));
				ret = GetAdaptersInfo(pArray, ref structSize);
			}


			IP_ADAPTER_INFO ipInfo;
			// Walks the adapter chain through Next until an adapter name equals interfaceName,
			// formatting its address as upper-case hex pairs joined by hyphens, e.g.
			// "00-1A-2B-3C-4D-5E"; no match returns "---".
			do
			{
				ipInfo = (IP_ADAPTER_INFO)Marshal.PtrToStructure(pArray,typeof(IP_ADAPTER_INFO));

				if(ipInfo.StringAdapterName == interfaceName)
				{
					StringBuilder sb = new StringBuilder();
					for(int i = 0; i < ipInfo.AddressLength-1; i++)
					{
						sb.AppendFormat("{0:X2}-", ipInfo.Address[i]);
					}
					sb.AppendFormat("{0:X2}", ipInfo.Address[ipInfo.AddressLength-1]);
					string Address = sb.ToString();
					return Address;
				}

				pArray = ipInfo.Next;
			}
			while (pArray != IntPtr.Zero);
			return "---";

		}

		/// <summary>
		/// Builds a MAC from the fixed "001659" prefix and the low 24 bits of device parameter 140
		/// as six lower-case hex digits, e.g. 0x1234ABCD gives "00165934abcd"; any exception
		/// returns the fixed fallback text.
		/// </summary>
		static string GenerateMac()
		{
			try
			{
				string start = "001659";
				Pue7Device pd = Pue7Device.Instance;
				int id= pd.GetIntParam(140);
				id = id & 0xffffff;
				return start+id.ToString("x6");
			}
			catch
			{
				return "00 16 59 00 00 00";
			}
		}

		/// <summary>
		/// TCP catalog with one port record limited to 0 to 65535; a write stores the value into
		/// Tcp.Port cast to ushort, and both reads and writes return the current port.
		/// </summary>
		public static StdCatalog PrepareTcpParameters(PortTcpConfig Tcp)
		{
			StdCatalog catalog = new StdCatalog(Etxt.enumTcp);
			catalog.PerformRecordList += delegate(StdCatalog catalog1)
			{
				catalog1.Add(new RecordInt(Etxt.paramPort,new GetSetData<int>( (d,w)=>{ if(w) Tcp.Port = (ushort)d ; return Tcp.Port;} ), Pue7.DataBase.EPermission.OperZaawans , 0 , 65535));
			};

			return catalog;
		}



	}



}
