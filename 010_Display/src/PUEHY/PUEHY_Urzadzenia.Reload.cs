/*
 * Copies the current device parameters into the settings panel's editor controls so that what is
 * shown matches the values held in Device.Parameters. Reload first records which printer tab is
 * selected in the _drukarka field, then works through each group in turn: computer link, weighing
 * between operations, the three printers, the barcode reader field rules, card reader, extra
 * display, Modbus slave, printer count and advanced weighing options. Each control is written only
 * when its current value differs from the parameter, so calling Reload repeatedly on an unchanged
 * device leaves every control untouched. Combo boxes are checked for a null EditValue before the
 * enum cast, which lets an empty combo be filled instead of failing on the cast. Numeric
 * parameters are compared and written as strings via ToString.
 */
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;
using DevicesControls;
using DevExpress.XtraEditors;
using NLog;

namespace Display.PUEHY
{
    public partial class PUEHY_Urzadzenia : PUEHY_BasicPanel
    {
        #region Reload

        /// <summary>
        /// Funckcja aktualizuje kontrolki panelu
        /// </summary>
        public override void Reload()
        {
            // Records printer 2 as the current printer only while its tab is the selected page.
            // When the printer 2 and printer 3 tabs are both unselected, neither check writes, and
            // _drukarka keeps whatever value it held before this call rather than falling back to
            // 1. This assignment happens before the ReloadDrukarka call further down, so that call
            // runs after the field already reflects the open tab.
            if (xtraTabControl1.SelectedTabPage == xtraTabPageDrukarka2)
                _drukarka = 2;

            // Only one tab page can be selected at a time, so at most one of these two checks
            // assigns. For example, with the printer 3 tab open, the first check is false and this
            // one sets _drukarka to 3.
            if (xtraTabControl1.SelectedTabPage == xtraTabPageDrukarka3)
                _drukarka = 3;

            #region KomputerKom

            //*Porty szeregowe
            if (kbComboControlPortK.EditValue == null || (EPcPorts)kbComboControlPortK.EditValue != Device.Parameters.Pc.Port)
                kbComboControlPortK.EditValue = Device.Parameters.Pc.Port;

            //*Adres
            if (kbTextControlAdresK.TextValue != Device.Parameters.Pc.Address.ToString())
                kbTextControlAdresK.TextValue = Device.Parameters.Pc.Address.ToString();

            //*Transmisja ciągła
            if (!(kbCheckEditTransmisjaCiaglaK.Checked == Device.Parameters.Pc.TransmisjaCiagla))
                kbCheckEditTransmisjaCiaglaK.Checked = Device.Parameters.Pc.TransmisjaCiagla;

            //*Niestandardowy wzorzec
            if (kbMemoControlWzorzecWydrukuWazeniaK.TextValue != Device.Parameters.Pc.WzorzecWydrukuWazenia)
                kbMemoControlWzorzecWydrukuWazeniaK.TextValue = Device.Parameters.Pc.WzorzecWydrukuWazenia;
            #endregion

            #region Ważenie międzyoperacyjne
            //*System aktywny
            if (!(kbCheckEditSystemAktywnyK.Checked == Device.Parameters.Pc.E2rEnabled))
                kbCheckEditSystemAktywnyK.Checked = Device.Parameters.Pc.E2rEnabled;

            //*Blokuj wybór towaru
            if (!(kbCheckEditBlokuWyborTowaruK.Checked == Device.Parameters.Pc.E2rBlokujTowar))
                kbCheckEditBlokuWyborTowaruK.Checked = Device.Parameters.Pc.E2rBlokujTowar;

            //*Hasło autoryzacyjne
            if (kbTextControlHasloAutoryzacyjneK.TextValue != Device.Parameters.Pc.Password)
                kbTextControlHasloAutoryzacyjneK.TextValue = Device.Parameters.Pc.Password;

            #endregion

            #region Print

            #region Drukarka 1
            //*Porty szeregowe
            if (kbComboControlPort1.EditValue == null || (EPrinterPorts)kbComboControlPort1.EditValue != Device.Parameters.Printer[0].Port)
                kbComboControlPort1.EditValue = Device.Parameters.Printer[0].Port;

            //*Strona kodowa               
            if (kbTextControlStronaKodowa1.TextValue != Device.Parameters.Printer[0].CodePage.ToString())
                kbTextControlStronaKodowa1.TextValue = Device.Parameters.Printer[0].CodePage.ToString();
            #endregion

            #region Drukarka
            // Runs between the printer 1 and printer 2 blocks and after _drukarka has been set
            // from the selected tab at the start of Reload. Moving the tab checks below this call
            // would change which _drukarka value is in place while it runs.
            ReloadDrukarka();
            #endregion

            #region Drukarka 2
            //*Porty szeregowe
            if (kbComboControlPort2.EditValue == null || (EPrinterPorts)kbComboControlPort2.EditValue != Device.Parameters.Printer[1].Port)
                kbComboControlPort2.EditValue = Device.Parameters.Printer[1].Port;

            //*Strona kodowa               
            if (kbTextControlStronaKodowa2.TextValue != Device.Parameters.Printer[1].CodePage.ToString())
                kbTextControlStronaKodowa2.TextValue = Device.Parameters.Printer[1].CodePage.ToString();
            #endregion

            #region Drukarka 3
            //*Porty szeregowe
            if (kbComboControlPort3.EditValue == null || (EPrinterPorts)kbComboControlPort3.EditValue != Device.Parameters.Printer[2].Port)
                kbComboControlPort3.EditValue = Device.Parameters.Printer[2].Port;

            //*Strona kodowa
            if (kbTextControlStronaKodowa3.TextValue != Device.Parameters.Printer[2].CodePage.ToString())
                kbTextControlStronaKodowa3.TextValue = Device.Parameters.Printer[2].CodePage.ToString();
            #endregion
            #endregion

            #region Kod kreskowy

            #region KomputerKod
            //*Sufiks
            if (kbTextControlSufiksKK.TextValue != Device.Parameters.BarCode.Sufiks)
                kbTextControlSufiksKK.TextValue = Device.Parameters.BarCode.Sufiks;

            //*Prefiks
            if (kbTextControlPrefiksKK.TextValue != Device.Parameters.BarCode.Prefiks)
                kbTextControlPrefiksKK.TextValue = Device.Parameters.BarCode.Prefiks;

            //*Porty szeregowe
            if (kbComboControlPortKK.EditValue == null || (EBarCodeReaderPorts)kbComboControlPortKK.EditValue != Device.Parameters.BarCode.Port)
                kbComboControlPortKK.EditValue = Device.Parameters.BarCode.Port;
            #endregion

            #region Towar
            //*Filtrowanie
            if (kbComboControlFiltrowanieTowarKK.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieTowarKK.EditValue != Device.Parameters.BarCode.WyborTowar)
                kbComboControlFiltrowanieTowarKK.EditValue = Device.Parameters.BarCode.WyborTowar;

            //*Offset towaru
            if (kbTextControlOffsetTowarKK.TextValue != Device.Parameters.BarCode.OffsetTowar.ToString())
                kbTextControlOffsetTowarKK.TextValue = Device.Parameters.BarCode.OffsetTowar.ToString();

            //*Długość kodu towaru
            if (kbTextControlDlugoscKoduTowarKK.TextValue != Device.Parameters.BarCode.LengthTowar.ToString())
                kbTextControlDlugoscKoduTowarKK.TextValue = Device.Parameters.BarCode.LengthTowar.ToString();

            //*Znacznik początku                
            if (kbTextControlZnacznikPoczatkuTowarKK.TextValue != Device.Parameters.BarCode.ZnacznikPoczTowar)
                kbTextControlZnacznikPoczatkuTowarKK.TextValue = Device.Parameters.BarCode.ZnacznikPoczTowar;

            //*Znacznik końca                
            if (kbTextControlZnacznikKoncaTowarKK.TextValue != Device.Parameters.BarCode.ZnacznikKoniecTowar)
                kbTextControlZnacznikKoncaTowarKK.TextValue = Device.Parameters.BarCode.ZnacznikKoniecTowar;
            #endregion

            #region Operator
            //*Filtrowanie
            if (kbComboControlFiltrowanieOperatorKK.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieOperatorKK.EditValue != Device.Parameters.BarCode.WyborOperator)
                kbComboControlFiltrowanieOperatorKK.EditValue = Device.Parameters.BarCode.WyborOperator;

            //*Offset operator
            if (kbTextControlOffsetOperatorKK.TextValue != Device.Parameters.BarCode.OffsetOper.ToString())
                kbTextControlOffsetOperatorKK.TextValue = Device.Parameters.BarCode.OffsetOper.ToString();

            //*Długość kodu operator
            if (kbTextControlDlugoscKoduOperatorKK.TextValue != Device.Parameters.BarCode.LengthOper.ToString())
                kbTextControlDlugoscKoduOperatorKK.TextValue = Device.Parameters.BarCode.LengthOper.ToString();

            //*Znacznik początku               
            if (kbTextControlZnacznikPoczatkuOperatorKK.TextValue != Device.Parameters.BarCode.ZnacznikPoczOper)
                kbTextControlZnacznikPoczatkuOperatorKK.TextValue = Device.Parameters.BarCode.ZnacznikPoczOper;

            //*Znacznik Końca               
            if (kbTextControlZnacznikKoncaOperatorKK.TextValue != Device.Parameters.BarCode.ZnacznikKoniecOper)
                kbTextControlZnacznikKoncaOperatorKK.TextValue = Device.Parameters.BarCode.ZnacznikKoniecOper;
            #endregion

            #region Kontrahent
            //*Filtrowanie
            if (kbComboControlFiltrowanieKontrahentKK.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieKontrahentKK.EditValue != Device.Parameters.BarCode.WyborKontrahent)
                kbComboControlFiltrowanieKontrahentKK.EditValue = Device.Parameters.BarCode.WyborKontrahent;

            //*Offset kontrahent
            if (kbTextControlOffsetKontrahentKK.TextValue != Device.Parameters.BarCode.OffsetKontrahent.ToString())
                kbTextControlOffsetKontrahentKK.TextValue = Device.Parameters.BarCode.OffsetKontrahent.ToString();

            //*Długość kodu kontrahent
            if (kbTextControlDlugoscKoduKontrahentKK.TextValue != Device.Parameters.BarCode.LengthKontrahent.ToString())
                kbTextControlDlugoscKoduKontrahentKK.TextValue = Device.Parameters.BarCode.LengthKontrahent.ToString();

            //*Znacznik początku            
            if (kbTextControlZnacznikPoczatkuKontrahentKK.TextValue != Device.Parameters.BarCode.ZnacznikPoczKontrahent)
                kbTextControlZnacznikPoczatkuKontrahentKK.TextValue = Device.Parameters.BarCode.ZnacznikPoczKontrahent;

            //*Znacznik końca                            
            if (kbTextControlZnacznikKoncaKontrahentKK.TextValue != Device.Parameters.BarCode.ZnacznikKoniecKontrahent)
                kbTextControlZnacznikKoncaKontrahentKK.TextValue = Device.Parameters.BarCode.ZnacznikKoniecKontrahent;
            #endregion

            #region Opakowanie
            //*Filtrowanie
            if (kbComboControlFiltrowanieOpakowanieKK.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieOpakowanieKK.EditValue != Device.Parameters.BarCode.WyborOpakowanie)
                kbComboControlFiltrowanieOpakowanieKK.EditValue = Device.Parameters.BarCode.WyborOpakowanie;

            //*Offset opakowanie
            if (kbTextControlOffsetOpakowanieKK.TextValue != Device.Parameters.BarCode.OffsetOpakowanie.ToString())
                kbTextControlOffsetOpakowanieKK.TextValue = Device.Parameters.BarCode.OffsetOpakowanie.ToString();

            //*Długość kodu opakowanie
            if (kbTextControlDlugoscKoduOpakowanieKK.TextValue != Device.Parameters.BarCode.LengthOpakowanie.ToString())
                kbTextControlDlugoscKoduOpakowanieKK.TextValue = Device.Parameters.BarCode.LengthOpakowanie.ToString();

            //*Znacznik początku     
            if (kbTextControlZnacznikPoczatkuOpakowanieKK.TextValue != Device.Parameters.BarCode.ZnacznikPoczOpakowanie)
                kbTextControlZnacznikPoczatkuOpakowanieKK.TextValue = Device.Parameters.BarCode.ZnacznikPoczOpakowanie;

            //*Znacznik końca                    
            if (kbTextControlZnacznikKoncaOpakowanieKK.TextValue != Device.Parameters.BarCode.ZnacznikKoniecOpakowanie)
                kbTextControlZnacznikKoncaOpakowanieKK.TextValue = Device.Parameters.BarCode.ZnacznikKoniecOpakowanie;
            #endregion

            #region Magazyn źródłowy
            //*Filtrowanie
            if (kbComboControlFiltrowanieMagazynZrodlowyKK.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieMagazynZrodlowyKK.EditValue != Device.Parameters.BarCode.WyborMagazynSource)
                kbComboControlFiltrowanieMagazynZrodlowyKK.EditValue = Device.Parameters.BarCode.WyborMagazynSource;

            //*Offset magazyn źródłowy
            if (kbTextControlOffsetMagazynZrodlowyKK.TextValue != Device.Parameters.BarCode.OffsetMagazyn.ToString())
                kbTextControlOffsetMagazynZrodlowyKK.TextValue = Device.Parameters.BarCode.OffsetMagazyn.ToString();

            //*Długość kodu magazyn źródłowy
            if (kbTextControlDlugoscKoduMagazynZrodlowyKK.TextValue != Device.Parameters.BarCode.LengthMagazyn.ToString())
                kbTextControlDlugoscKoduMagazynZrodlowyKK.TextValue = Device.Parameters.BarCode.LengthMagazyn.ToString();

            //*Znacznik początku 
            if (kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.TextValue != Device.Parameters.BarCode.ZnacznikPoczMagazynSource)
                kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.TextValue = Device.Parameters.BarCode.ZnacznikPoczMagazynSource;

            //*Znacznik końca                    
            if (kbTextControlZnacznikKoncaMagazynZrodlowyKK.TextValue != Device.Parameters.BarCode.ZnacznikKoniecMagazynSource)
                kbTextControlZnacznikKoncaMagazynZrodlowyKK.TextValue = Device.Parameters.BarCode.ZnacznikKoniecMagazynSource;
            #endregion

            #region Magazyn docelowy
            //*Filtrowanie
            if (kbComboControlFiltrowanieMagazynDocelowyKK.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieMagazynDocelowyKK.EditValue != Device.Parameters.BarCode.WyborMagazynDest)
                kbComboControlFiltrowanieMagazynDocelowyKK.EditValue = Device.Parameters.BarCode.WyborMagazynDest;

            //*Offset magazyn docelowy
            if (kbTextControlOffsetMagazynDocelowyKK.TextValue != Device.Parameters.BarCode.OffsetMagazyn.ToString())
                kbTextControlOffsetMagazynDocelowyKK.TextValue = Device.Parameters.BarCode.OffsetMagazyn.ToString();

            //*Długość kodu magazyn docelowy
            if (kbTextControlDlugoscKoduMagazynDocelowyKK.TextValue != Device.Parameters.BarCode.LengthMagazyn.ToString())
                kbTextControlDlugoscKoduMagazynDocelowyKK.TextValue = Device.Parameters.BarCode.LengthMagazyn.ToString();

            //*Znacznik początku    
            if (kbTextControlZnacznikPoczatkuMagazynDocelowyKK.TextValue != Device.Parameters.BarCode.ZnacznikPoczMagazynDest)
                kbTextControlZnacznikPoczatkuMagazynDocelowyKK.TextValue = Device.Parameters.BarCode.ZnacznikPoczMagazynDest;

            //*Znacznik końca                  
            if (kbTextControlZnacznikKoncaMagazynDocelowyKK.TextValue != Device.Parameters.BarCode.ZnacznikKoniecMagazynDest)
                kbTextControlZnacznikKoncaMagazynDocelowyKK.TextValue = Device.Parameters.BarCode.ZnacznikKoniecMagazynDest;
            #endregion

            #region Proces Dozowania
            //*Filtrowanie
            if (kbComboControlFiltrowanieProcesDozowaniaKK.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieProcesDozowaniaKK.EditValue != Device.Parameters.BarCode.WyborDozownik)
                kbComboControlFiltrowanieProcesDozowaniaKK.EditValue = Device.Parameters.BarCode.WyborDozownik;

            //*Offset dozownik
            if (kbTextControlOffsetProcesDozowaniaKK.TextValue != Device.Parameters.BarCode.OffsetDozownik.ToString())
                kbTextControlOffsetProcesDozowaniaKK.TextValue = Device.Parameters.BarCode.OffsetDozownik.ToString();

            //*Długość kodu dozownik
            if (kbTextControlDlugoscKoduProcesDozowaniaKK.TextValue != Device.Parameters.BarCode.LengthDozownik.ToString())
                kbTextControlDlugoscKoduProcesDozowaniaKK.TextValue = Device.Parameters.BarCode.LengthDozownik.ToString();

            //*Znacznik początku            
            if (kbTextControlZnacznikPoczatkuProcesDozowaniaKK.TextValue != Device.Parameters.BarCode.ZnacznikPoczDozownik)
                kbTextControlZnacznikPoczatkuProcesDozowaniaKK.TextValue = Device.Parameters.BarCode.ZnacznikPoczDozownik;

            //*Znacznik końca                          
            if (kbTextControlZnacznikKoncaProcesDozowaniaKK.TextValue != Device.Parameters.BarCode.ZnacznikKoniecDozownik)
                kbTextControlZnacznikKoncaProcesDozowaniaKK.TextValue = Device.Parameters.BarCode.ZnacznikKoniecDozownik;
            #endregion

            #region Receptura wieloskładnikowa
            //*Filtrowanie
            if (kbComboControlFiltrowanieRecepturaKK.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieRecepturaKK.EditValue != Device.Parameters.BarCode.WyborRecepturaProsta)
                kbComboControlFiltrowanieRecepturaKK.EditValue = Device.Parameters.BarCode.WyborRecepturaProsta;

            //*Offset receptura prosta
            if (kbTextControlOffsetRecepturaKK.TextValue != Device.Parameters.BarCode.OffsetRecepturaProsta.ToString())
                kbTextControlOffsetRecepturaKK.TextValue = Device.Parameters.BarCode.OffsetRecepturaProsta.ToString();

            //*Długość kodu receptura prosta
            if (kbTextControlDlugoscKoduRecepturaKK.TextValue != Device.Parameters.BarCode.LengthRecepturaProsta.ToString())
                kbTextControlDlugoscKoduRecepturaKK.TextValue = Device.Parameters.BarCode.LengthRecepturaProsta.ToString();

            //*Znacznik początku            
            if (kbTextControlZnacznikPoczatkuRecepturaKK.TextValue != Device.Parameters.BarCode.ZnacznikPoczRecepturaProsta)
                kbTextControlZnacznikPoczatkuRecepturaKK.TextValue = Device.Parameters.BarCode.ZnacznikPoczRecepturaProsta;

            //*Znacznik końca                          
            if (kbTextControlZnacznikKoncaRecepturaKK.TextValue != Device.Parameters.BarCode.ZnacznikKoniecRecepturaProsta)
                kbTextControlZnacznikKoncaRecepturaKK.TextValue = Device.Parameters.BarCode.ZnacznikKoniecRecepturaProsta;
            #endregion

            #region Receptura wieloskładnikowa - Składnik
            //*Filtrowanie
            if (kbComboControlFiltrowanieRSkladnikKK.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieRSkladnikKK.EditValue != Device.Parameters.BarCode.WyborRecepturaProstaSkladnik)
                kbComboControlFiltrowanieRSkladnikKK.EditValue = Device.Parameters.BarCode.WyborRecepturaProstaSkladnik;

            //*Offset receptura prosta skladnik
            if (kbTextControlOffsetRSkladnikKK.TextValue != Device.Parameters.BarCode.OffsetRecepturaProstaSkladnik.ToString())
                kbTextControlOffsetRSkladnikKK.TextValue = Device.Parameters.BarCode.OffsetRecepturaProstaSkladnik.ToString();

            //*Długość kodu receptura prosta skladnik
            if (kbTextControlDlugoscKoduRSkladnikKK.TextValue != Device.Parameters.BarCode.LengthRecepturaProstaSkladnik.ToString())
                kbTextControlDlugoscKoduRSkladnikKK.TextValue = Device.Parameters.BarCode.LengthRecepturaProstaSkladnik.ToString();

            //*Znacznik początku            
            if (kbTextControlZnacznikPoczatkuRSkladnikKK.TextValue != Device.Parameters.BarCode.ZnacznikPoczRecepturaProstaSkladnik)
                kbTextControlZnacznikPoczatkuRSkladnikKK.TextValue = Device.Parameters.BarCode.ZnacznikPoczRecepturaProstaSkladnik;

            //*Znacznik końca                          
            if (kbTextControlZnacznikKoncaRSkladnikKK.TextValue != Device.Parameters.BarCode.ZnacznikKoniecRecepturaProstaSkladnik)
                kbTextControlZnacznikKoncaRSkladnikKK.TextValue = Device.Parameters.BarCode.ZnacznikKoniecRecepturaProstaSkladnik;

            #endregion

            #region Zmienne uniwersalne 1
            //*Filtrowanie
            if (kbComboControlFiltrowanieZmU1.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieZmU1.EditValue != Device.Parameters.BarCode.WyborZmienneUniw)
                kbComboControlFiltrowanieZmU1.EditValue = Device.Parameters.BarCode.WyborZmienneUniw;

            //*Offset zmienne uniwersalne 1
            if (kbTextControlOffsetZmU1.TextValue != Device.Parameters.BarCode.OffsetZmienneUniw.ToString())
                kbTextControlOffsetZmU1.TextValue = Device.Parameters.BarCode.OffsetZmienneUniw.ToString();

            //*Długość kodu zmienne uniwersalne 1
            if (kbTextControlDlugoscKoduZmU1.TextValue != Device.Parameters.BarCode.LengthZmienneUniw.ToString())
                kbTextControlDlugoscKoduZmU1.TextValue = Device.Parameters.BarCode.LengthZmienneUniw.ToString();

            //*Znacznik początku           
            if (kbTextControlZnacznikPoczatkuZmU1.TextValue != Device.Parameters.BarCode.ZnacznikPoczZmienneUniw)
                kbTextControlZnacznikPoczatkuZmU1.TextValue = Device.Parameters.BarCode.ZnacznikPoczZmienneUniw;

            //*Znacznik końca                         
            if (kbTextControlZnacznikKoncaZmU1.TextValue != Device.Parameters.BarCode.ZnacznikKoniecZmienneUniw)
                kbTextControlZnacznikKoncaZmU1.TextValue = Device.Parameters.BarCode.ZnacznikKoniecZmienneUniw;
            #endregion

            #region Zmienne uniwersalne 2
            //*Filtrowanie
            if (kbComboControlFiltrowanieZmU2.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieZmU2.EditValue != Device.Parameters.BarCode.WyborZmienneUniw)
                kbComboControlFiltrowanieZmU2.EditValue = Device.Parameters.BarCode.WyborZmienneUniw;

            //*Offset zmienne uniwersalne 2
            if (kbTextControlOffsetZmU2.TextValue != Device.Parameters.BarCode.OffsetZmienneUniw2.ToString())
                kbTextControlOffsetZmU2.TextValue = Device.Parameters.BarCode.OffsetZmienneUniw2.ToString();

            //*Długość kodu zmienne uniwersalne 2
            if (kbTextControlDlugoscKoduZmU2.TextValue != Device.Parameters.BarCode.LengthZmienneUniw2.ToString())
                kbTextControlDlugoscKoduZmU2.TextValue = Device.Parameters.BarCode.LengthZmienneUniw2.ToString();

            //*Znacznik początku           
            if (kbTextControlZnacznikPoczatkuZmU2.TextValue != Device.Parameters.BarCode.ZnacznikPoczZmienneUniw2)
                kbTextControlZnacznikPoczatkuZmU2.TextValue = Device.Parameters.BarCode.ZnacznikPoczZmienneUniw2;

            //*Znacznik końca                         
            if (kbTextControlZnacznikKoncaZmU2.TextValue != Device.Parameters.BarCode.ZnacznikKoniecZmienneUniw2)
                kbTextControlZnacznikKoncaZmU2.TextValue = Device.Parameters.BarCode.ZnacznikKoniecZmienneUniw2;
            #endregion

            #region Zmienne uniwersalne 3
            //*Filtrowanie
            if (kbComboControlFiltrowanieZmU3.EditValue == null || (EBarCodeReaderWybor)kbComboControlFiltrowanieZmU3.EditValue != Device.Parameters.BarCode.WyborZmienneUniw)
                kbComboControlFiltrowanieZmU3.EditValue = Device.Parameters.BarCode.WyborZmienneUniw;

            //*Offset zmienne uniwersalne 3
            if (kbTextControlOffsetZmU3.TextValue != Device.Parameters.BarCode.OffsetZmienneUniw3.ToString())
                kbTextControlOffsetZmU3.TextValue = Device.Parameters.BarCode.OffsetZmienneUniw3.ToString();

            //*Długość kodu zmienne uniwersalne 3
            if (kbTextControlDlugoscKoduZmU3.TextValue != Device.Parameters.BarCode.LengthZmienneUniw3.ToString())
                kbTextControlDlugoscKoduZmU3.TextValue = Device.Parameters.BarCode.LengthZmienneUniw3.ToString();

            //*Znacznik początku           
            if (kbTextControlZnacznikPoczatkuZmU3.TextValue != Device.Parameters.BarCode.ZnacznikPoczZmienneUniw3)
                kbTextControlZnacznikPoczatkuZmU3.TextValue = Device.Parameters.BarCode.ZnacznikPoczZmienneUniw3;

            //*Znacznik końca                         
            if (kbTextControlZnacznikKoncaZmU3.TextValue != Device.Parameters.BarCode.ZnacznikKoniecZmienneUniw3)
                kbTextControlZnacznikKoncaZmU3.TextValue = Device.Parameters.BarCode.ZnacznikKoniecZmienneUniw3;
            #endregion

            #region Numer serii
            //*Filtrowanie
            if (!(kbCheckEditFiltrowanieNSeriiKK.Checked == Device.Parameters.BarCode.WyborNumerSerii))
                kbCheckEditFiltrowanieNSeriiKK.Checked = Device.Parameters.BarCode.WyborNumerSerii;

            //*Offset numer serii
            if (kbTextControlOffsetNSeriiKK.TextValue != Device.Parameters.BarCode.OffsetNrSerii.ToString())
                kbTextControlOffsetNSeriiKK.TextValue = Device.Parameters.BarCode.OffsetNrSerii.ToString();

            //*Długość kodu numer serii
            if (kbTextControlDlugoscKoduNSeriiKK.TextValue != Device.Parameters.BarCode.LengthNrSerii.ToString())
                kbTextControlDlugoscKoduNSeriiKK.TextValue = Device.Parameters.BarCode.LengthNrSerii.ToString();

            //*Znacznik początku            
            if (kbTextControlZnacznikPoczatkuNSeriiKK.TextValue != Device.Parameters.BarCode.ZnacznikPoczNrSerii)
                kbTextControlZnacznikPoczatkuNSeriiKK.TextValue = Device.Parameters.BarCode.ZnacznikPoczNrSerii;

            //*Znacznik końca                           
            if (kbTextControlZnacznikKoncaNSeriiKK.TextValue != Device.Parameters.BarCode.ZnacznikKoniecNrSerii)
                kbTextControlZnacznikKoncaNSeriiKK.TextValue = Device.Parameters.BarCode.ZnacznikKoniecNrSerii;
            #endregion

            #region Numer partii
            //*Filtrowanie 
            if (!(kbCheckEditFiltrowanieNPartiiKK.Checked == Device.Parameters.BarCode.WyborNumerPartii))
                kbCheckEditFiltrowanieNPartiiKK.Checked = Device.Parameters.BarCode.WyborNumerPartii;

            //*Offset numer partii
            if (kbTextControlOffsetNPartiiKK.TextValue != Device.Parameters.BarCode.OffsetNrPartii.ToString())
                kbTextControlOffsetNPartiiKK.TextValue = Device.Parameters.BarCode.OffsetNrPartii.ToString();

            //*Długość kodu numer partii
            if (kbTextControlDlugoscKoduNPartiiKK.TextValue != Device.Parameters.BarCode.LengthNrPartii.ToString())
                kbTextControlDlugoscKoduNPartiiKK.TextValue = Device.Parameters.BarCode.LengthNrPartii.ToString();

            //*Znacznik początku            
            if (kbTextControlZnacznikPoczatkuNPartiiKK.TextValue != Device.Parameters.BarCode.ZnacznikPoczNrPartii)
                kbTextControlZnacznikPoczatkuNPartiiKK.TextValue = Device.Parameters.BarCode.ZnacznikPoczNrPartii;

            //*Znacznik końca                           
            if (kbTextControlZnacznikKoncaNPartiiKK.TextValue != Device.Parameters.BarCode.ZnacznikKoniecNrPartii)
                kbTextControlZnacznikKoncaNPartiiKK.TextValue = Device.Parameters.BarCode.ZnacznikKoniecNrPartii;
            #endregion

            #endregion

            #region Czytnik kart
            //*Porty szeregowe

            if (kbComboControlPortKT.EditValue == null || (ECardReaderPorts)kbComboControlPortKT.EditValue != Device.Parameters.CardReader.Port)
                kbComboControlPortKT.EditValue = Device.Parameters.CardReader.Port;
            #endregion

            #region Wyświetlacz dodatkowy
            //*Porty szeregowe
            if (kbComboControlPortWD.EditValue == null || (EDisplayPorts)kbComboControlPortWD.EditValue != Device.Parameters.ExtDisplay.Port)
                kbComboControlPortWD.EditValue = Device.Parameters.ExtDisplay.Port;

            //*Niestandardowy wzorzec
            if (kbMemoControlWzorzecWD.TextValue != Device.Parameters.ExtDisplay.Wzorzec)
                kbMemoControlWzorzecWD.TextValue = Device.Parameters.ExtDisplay.Wzorzec;
            #endregion

            #region Interfejs Modbus Slave
            //*Porty szeregowe
            if (kbComboControlPortMRTU.EditValue == null || (EModbusPorts)kbComboControlPortMRTU.EditValue != Device.Parameters.Modbus.Port)
                kbComboControlPortMRTU.EditValue = Device.Parameters.Modbus.Port;

            //*Adres
            if (kbTextControlAdresMRTU.TextValue != Device.Parameters.Modbus.Address.ToString())
                kbTextControlAdresMRTU.TextValue = Device.Parameters.Modbus.Address.ToString();
            #endregion

            #region Ustawienia Urządzeń

            #region Liczba drukarek
            //*Liczba drukarek
            if (kbComboControlLiczbaDrukarekZ.EditValue == null || (ELiczbaDrukarek)kbComboControlLiczbaDrukarekZ.EditValue != Device.Parameters.DevicesAdvancedSettings.LiczbaDrukarek)
                kbComboControlLiczbaDrukarekZ.EditValue = Device.Parameters.DevicesAdvancedSettings.LiczbaDrukarek;
            #endregion

            #region Zaawansowane

            #region Wagowe
            //*Blokada synchronizacji procesów identyfikacji.
            if (!(kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.Checked == Device.Parameters.Pc.E2rBlokujSynchrProcIdent))
                kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.Checked = Device.Parameters.Pc.E2rBlokujSynchrProcIdent;
            #endregion

            #endregion

            #endregion
        }

        #endregion
    }
}
