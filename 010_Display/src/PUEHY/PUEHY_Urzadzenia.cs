/*
 * Declares a settings panel derived from PUEHY_BasicPanel, made of a large set of DevExpress tab
 * pages, scrollable areas and group boxes that hold MiroVex KB editor controls. It can be built in
 * two ways. The parameterless constructor only runs InitializeComponent. The constructor taking a
 * PUEHY_Device first hands the device to the base class, then runs InitializeComponent, then
 * SetBindings. UpdateTexts overrides a base member: it passes the tab pages, and the child
 * controls of each KBPanel, to AutoTranslate, then calls SetSizes once every text has been
 * handled. The control fields are the state these steps share, so they must exist before bindings
 * or translation touch them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PoloczenieLibrary;
using DevExpress.XtraEditors;
using taldaNia;
using DatabaseModel;
using MiroVex;
using Display.Static;

namespace Display.PUEHY
{
    public partial class PUEHY_Urzadzenia : PUEHY_BasicPanel
    {
        /// <summary>
        /// None of the three XtraTabControl fields (1, 2 and 5) is passed to AutoTranslate; only
        /// the xtraTabPage fields listed in UpdateTexts and the children of the KBPanel fields are.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private MiroVex.KBPanel kbPanelKomputer;
        /// <summary>
        /// The three xtraTabPageDrukarka pages each have an XtraScrollableControl field with the
        /// same number. Only set 1 also has the full run of Wzorzec memo and check-edit fields.
        /// Sets 2 and 3 have just a StronaKodowa text control and a Port combo.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDrukarka1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlDrukarka1;
        private MiroVex.KBPanel kbPanelWydruki1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDrukarka2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlDrukarka2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDrukarka3;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlDrukarka3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlCzytnikKodowKreskowych;
        private MiroVex.KBPanel kbPanelCzytnikKodowKreskowych;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private MiroVex.KBPanel kbPanelCzytnikKartTransponderowych;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private MiroVex.KBPanel kbPanelWyswietlaczDodatkowy;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private MiroVex.KBPanel kbPanelModbusRTU;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private MiroVex.KBPanel kbPanelUstawieniaZaawansowane;
        /// <summary>
        /// groupControlE2RK itself is never passed to AutoTranslate; UpdateTexts reaches only the
        /// children of kbPanelE2RK. The K-suffixed memo, check edits, port combo and address text
        /// sit alongside it.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlE2RK;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuWazeniaK;
        private MiroVex.KBCheckEdit kbCheckEditTransmisjaCiaglaK;
        private MiroVex.KBComboControl kbComboControlPortK;
        private MiroVex.KBTextControl kbTextControlAdresK;
        private MiroVex.KBCheckEdit kbCheckEditBlokuWyborTowaruK;
        private MiroVex.KBCheckEdit kbCheckEditSystemAktywnyK;
        private MiroVex.KBPanel kbPanelE2RK;
        /// <summary>
        /// Both pages of this second tab control, xtraTabPageWydruki1 and
        /// xtraTabPageAktywacjaWydrukow1, are in the array that UpdateTexts passes to AutoTranslate
        /// by caption.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWydruki1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAktywacjaWydrukow1;
        private MiroVex.KBPanel kbPanelAktywacjaWydrukow1;
        private MiroVex.KBTextControl kbTextControlStronaKodowa1;
        private MiroVex.KBComboControl kbComboControlPort1;
        /// <summary>
        /// Each memo stem in this run also appears on a KBCheckEdit declared further down, with one
        /// exception. The check edit matching WazeniaKontrolnego1 is named
        /// BiletuWazeniaKontrolnego1. The Sqc1 and Transakcji1 memo and check fields are declared
        /// later, after kbTextControlHasloAutoryzacyjneK.
        /// </summary>
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuSamochodu1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuWazeniaKontrolnego1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuBiletuWyjazdowego1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuBiletuWjazdowego1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuGestosci1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuSredniejTary1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuKtp1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuSkladnikaReceptury1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuReceptury1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuDozowania1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuOpakowania1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuMagazynu1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuKontrahenta1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuOperatora1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuTowaru1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuKalibracji1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuZbiorczej1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuWazen1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuWazenia1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuSamochodu1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuBiletuWyjazdowego1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuBiletuWjazdowego1;
        /// <summary>
        /// The plain PanelControl fields mixed in with the check edits (panelControlSpaceKK1 to 5,
        /// and later panelControl5 and panelControl6) are not passed to AutoTranslate in any call.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlSpaceKK5;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuGestosci1;
        private DevExpress.XtraEditors.PanelControl panelControlSpaceKK4;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuRaportuSredniejTary1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuRaportuKtp1;
        private DevExpress.XtraEditors.PanelControl panelControlSpaceKK3;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuSkladnikaReceptury1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuRaportuReceptury1;
        private DevExpress.XtraEditors.PanelControl panelControlSpaceKK2;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuRaportuDozowania1;
        private DevExpress.XtraEditors.PanelControl panelControlSpaceKK1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuOpakowania1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuMagazynu1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuKontrahenta1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuOperatora1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuTowaru1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuKalibracji1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuZbiorczej1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuRaportuWazen1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuWazenia1;
        /// <summary>
        /// kbPanelDrukarka1, kbPanelDrukarka2 and kbPanelDrukarka3 are each passed separately to
        /// AutoTranslate. kbPanelWydruki1 and kbPanelAktywacjaWydrukow1 are passed separately as
        /// well.
        /// </summary>
        private MiroVex.KBPanel kbPanelDrukarka1;
        private MiroVex.KBPanel kbPanelDrukarka2;
        private MiroVex.KBTextControl kbTextControlStronaKodowa2;
        private MiroVex.KBComboControl kbComboControlPort2;
        private MiroVex.KBPanel kbPanelDrukarka3;
        private MiroVex.KBTextControl kbTextControlStronaKodowa3;
        private MiroVex.KBComboControl kbComboControlPort3;
        /// <summary>
        /// kbComboControlPortKK, kbTextControlPrefiksKK and kbTextControlSufiksKK are reached
        /// through kbPanelCzytnikKodowKreskowych.Controls in UpdateTexts.
        /// </summary>
        private MiroVex.KBTextControl kbTextControlPrefiksKK;
        private MiroVex.KBComboControl kbComboControlPortKK;
        private MiroVex.KBTextControl kbTextControlSufiksKK;
        /// <summary>
        /// groupControlWyborPola is the one GroupControl placed in the caption array of
        /// UpdateTexts. The other group controls are reached, if at all, only through the KBPanel
        /// children passed separately.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlWyborPola;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage14;
        private MiroVex.KBPanel kbPanelTowarKK;
        /// <summary>
        /// The same editor set repeats for each suffix group: Towar, Kontrahent, Opakowanie,
        /// MagazynZrodlowy, MagazynDocelowy, ProcesDozowania, Receptura, RSkladnik, Operator and
        /// ZmU1 to ZmU3. It is ZnacznikKonca, ZnacznikPoczatku, DlugoscKodu and Offset text
        /// controls plus a Filtrowanie combo. NSerii and NPartii have the four text controls but a
        /// Filtrowanie check edit in place of the combo. Changing this set means changing every
        /// copy.
        /// </summary>
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaTowarKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuTowarKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduTowarKK;
        private MiroVex.KBTextControl kbTextControlOffsetTowarKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieTowarKK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage15;
        private MiroVex.KBPanel kbPanelKontrahentKK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage16;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage18;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage19;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage20;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage21;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage22;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage23;
        private MiroVex.KBPanel kbPanelOpakowanieKK;
        private MiroVex.KBPanel kbPanelMagazynZrodlowyKK;
        private MiroVex.KBPanel kbPanelMagazynDocelowyKK;
        private MiroVex.KBPanel kbPanelProcesDozowaniaKK;
        private MiroVex.KBPanel kbPanelRecepturaKK;
        private MiroVex.KBPanel kbPanelNumerSeriiKK;
        /// <summary>
        /// This check edit is declared ahead of the NSerii text controls further down. Its NPartii
        /// counterpart is kbCheckEditFiltrowanieNPartiiKK.
        /// </summary>
        private MiroVex.KBCheckEdit kbCheckEditFiltrowanieNSeriiKK;
        private MiroVex.KBPanel kbPanelNumerPartiiKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaKontrahentKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuKontrahentKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduKontrahentKK;
        private MiroVex.KBTextControl kbTextControlOffsetKontrahentKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieKontrahentKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaOpakowanieKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuOpakowanieKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduOpakowanieKK;
        private MiroVex.KBTextControl kbTextControlOffsetOpakowanieKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieOpakowanieKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaMagazynZrodlowyKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuMagazynZrodlowyKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduMagazynZrodlowyKK;
        private MiroVex.KBTextControl kbTextControlOffsetMagazynZrodlowyKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieMagazynZrodlowyKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaMagazynDocelowyKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuMagazynDocelowyKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduMagazynDocelowyKK;
        private MiroVex.KBTextControl kbTextControlOffsetMagazynDocelowyKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieMagazynDocelowyKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaProcesDozowaniaKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuProcesDozowaniaKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduProcesDozowaniaKK;
        private MiroVex.KBTextControl kbTextControlOffsetProcesDozowaniaKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieProcesDozowaniaKK;
        /// <summary>
        /// groupControlRecepturaKK is not passed to AutoTranslate; UpdateTexts reaches only the
        /// children of kbPanelRecepturaKK.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlRecepturaKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaRecepturaKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuRecepturaKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduRecepturaKK;
        private MiroVex.KBTextControl kbTextControlOffsetRecepturaKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieRecepturaKK;
        /// <summary>
        /// kbPanelZmienneUniwersalneKK has its children passed to AutoTranslate. So do kbPanelZmU1,
        /// kbPanelZmU2 and kbPanelZmU3, each in its own call.
        /// </summary>
        private MiroVex.KBPanel kbPanelZmienneUniwersalneKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaNSeriiKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuNSeriiKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduNSeriiKK;
        private MiroVex.KBTextControl kbTextControlOffsetNSeriiKK;
        private MiroVex.KBPanel kbPanelRSkladnikKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaRSkladnikKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuRSkladnikKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduRSkladnikKK;
        private MiroVex.KBTextControl kbTextControlOffsetRSkladnikKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieRSkladnikKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaNPartiiKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuNPartiiKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduNPartiiKK;
        private MiroVex.KBTextControl kbTextControlOffsetNPartiiKK;
        private MiroVex.KBCheckEdit kbCheckEditFiltrowanieNPartiiKK;
        /// <summary>
        /// Each of groupControlZmU1 to 3 has a KBPanel of the same suffix. Only the panels'
        /// Controls collections go to AutoTranslate, not the group controls.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlZmU1;
        private MiroVex.KBPanel kbPanelZmU1;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaZmU1;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuZmU1;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduZmU1;
        private MiroVex.KBTextControl kbTextControlOffsetZmU1;
        private MiroVex.KBComboControl kbComboControlFiltrowanieZmU1;
        private DevExpress.XtraEditors.GroupControl groupControlZmU2;
        private MiroVex.KBPanel kbPanelZmU2;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaZmU2;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuZmU2;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduZmU2;
        private MiroVex.KBTextControl kbTextControlOffsetZmU2;
        private MiroVex.KBComboControl kbComboControlFiltrowanieZmU2;
        private DevExpress.XtraEditors.GroupControl groupControlZmU3;
        private MiroVex.KBPanel kbPanelZmU3;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaZmU3;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuZmU3;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduZmU3;
        private MiroVex.KBTextControl kbTextControlOffsetZmU3;
        private MiroVex.KBComboControl kbComboControlFiltrowanieZmU3;
        /// <summary>
        /// Single-port devices each have one combo field: KT, WD and MRTU. Their panels
        /// (transponder reader, extra display, ModbusRTU) are each translated in their own
        /// UpdateTexts call.
        /// </summary>
        private MiroVex.KBComboControl kbComboControlPortKT;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWD;
        private MiroVex.KBComboControl kbComboControlPortWD;
        private MiroVex.KBTextControl kbTextControlAdresMRTU;
        private MiroVex.KBComboControl kbComboControlPortMRTU;
        private MiroVex.KBComboControl kbComboControlLiczbaDrukarekZ;
        private MiroVex.KBTextControl kbTextControlHasloAutoryzacyjneK;
        /// <summary>
        /// kbMemoControlWzorzecWydrukuRaportuSqc1 and kbMemoControlWzorzecWydrukuRaportuTransakcji1
        /// follow the same memo and check-edit naming as the Wzorzec fields of set 1 above.
        /// </summary>
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuSqc1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuTransakcji1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuRaportuSqc1;
        private MiroVex.KBCheckEdit kbCheckEditWzorzecWydrukuRaportuTransakcji1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage24;
        private MiroVex.KBPanel kbPanelOperatorKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaOperatorKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuOperatorKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduOperatorKK;
        private MiroVex.KBTextControl kbTextControlOffsetOperatorKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieOperatorKK;
        /// <summary>
        /// Declared last among the controls. Like the other editors, it has no initialiser here.
        /// </summary>
        private MiroVex.KBCheckEdit kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji;

        /// <summary>
        /// Starts as null. In the Windows Forms designer pattern, this container collects
        /// components that must be disposed along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts at 1, which matches the numbering of the first printer-page field set (suffix 1),
        /// not a zero-based index.
        /// </summary>
        private int _drukarka = 1;
        
        //-------------------
        public PUEHY_Urzadzenia()
        {
            // Builds the controls with no device and without SetBindings, so this instance has no
            // bindings.
            InitializeComponent();
        }

        /// <summary>
        /// The device goes to the PUEHY_BasicPanel constructor, which runs before any line of this
        /// body.
        /// </summary>
        public PUEHY_Urzadzenia(PUEHY_Device device)
            : base(device)
        {
            // The control fields carry no initialisers and stay null until set. SetBindings, which
            // follows, therefore needs InitializeComponent to have run first.
            InitializeComponent();
            // Runs only in the device constructor. A panel built with the parameterless
            // constructor never gets these bindings.
            SetBindings();
        }
        //-----------------
        protected override void UpdateTexts()
        {
            // The whole sequence sits in one try with an empty catch. If any AutoTranslate call
            // throws, the remaining panels and SetSizes are skipped and the caller gets no
            // exception.
            try
            {
                // Tab pages and groupControlWyborPola are passed as controls in their own right.
                // Every call below passes a panel's Controls collection instead, so it is the
                // panel's children that reach AutoTranslate, not the panel object.
                this.AutoTranslate(new Control[] { xtraTabPage1, xtraTabPageDrukarka1, xtraTabPageDrukarka2, xtraTabPageDrukarka3, xtraTabPage5, xtraTabPage6, xtraTabPage7, xtraTabPage8, xtraTabPage9, xtraTabPage14, xtraTabPage15, xtraTabPage16, xtraTabPage17, xtraTabPage18, xtraTabPage19, xtraTabPage20, xtraTabPage21, xtraTabPage22, xtraTabPage23, xtraTabPageWydruki1, xtraTabPageAktywacjaWydrukow1, groupControlWyborPola });
                // A KBPanel has its children passed to AutoTranslate only if it has its own line
                // in this list. Adding a new panel to the layout without adding a line here leaves
                // its children out of this step.
                this.AutoTranslate(kbPanelKomputer.Controls);
                this.AutoTranslate(kbPanelE2RK.Controls);
                this.AutoTranslate(kbPanelDrukarka1.Controls);
                this.AutoTranslate(kbPanelWydruki1.Controls);
                this.AutoTranslate(kbPanelAktywacjaWydrukow1.Controls);
                this.AutoTranslate(kbPanelDrukarka2.Controls);
                this.AutoTranslate(kbPanelDrukarka3.Controls);
                this.AutoTranslate(kbPanelCzytnikKodowKreskowych.Controls);
                // This block covers the KK panels, one call per suffix group. The order follows
                // the field declarations except for Operator, whose call sits here, next to Towar.
                this.AutoTranslate(kbPanelTowarKK.Controls);
                this.AutoTranslate(kbPanelOperatorKK.Controls);
                this.AutoTranslate(kbPanelKontrahentKK.Controls);
                this.AutoTranslate(kbPanelOpakowanieKK.Controls);
                this.AutoTranslate(kbPanelMagazynZrodlowyKK.Controls);
                this.AutoTranslate(kbPanelMagazynDocelowyKK.Controls);
                this.AutoTranslate(kbPanelProcesDozowaniaKK.Controls);
                this.AutoTranslate(kbPanelRecepturaKK.Controls);
                this.AutoTranslate(kbPanelRSkladnikKK.Controls);
                this.AutoTranslate(kbPanelZmienneUniwersalneKK.Controls);
                // The three ZmU panels are passed on top of kbPanelZmienneUniwersalneKK on the
                // line above. Each of the four calls handles only its own panel's Controls
                // collection.
                this.AutoTranslate(kbPanelZmU1.Controls);
                this.AutoTranslate(kbPanelZmU2.Controls);
                this.AutoTranslate(kbPanelZmU3.Controls);
                // NumerSerii and NumerPartii come last among the KK panels, after the ZmU panels.
                this.AutoTranslate(kbPanelNumerSeriiKK.Controls);
                this.AutoTranslate(kbPanelNumerPartiiKK.Controls);
                // These last four calls cover the single-device panels and
                // kbPanelUstawieniaZaawansowane.
                this.AutoTranslate(kbPanelCzytnikKartTransponderowych.Controls);
                this.AutoTranslate(kbPanelWyswietlaczDodatkowy.Controls);
                this.AutoTranslate(kbPanelModbusRTU.Controls);
                this.AutoTranslate(kbPanelUstawieniaZaawansowane.Controls);

                // Runs only after every AutoTranslate call above has returned without throwing, so
                // any sizing it does sees the texts as AutoTranslate left them.
                SetSizes();
            }
            catch { }
        }
        //-----------------
    }
}
