/*
 * Models one recipe component that the operator doses by hand on one of up to four weighing
 * platforms. It keeps the component's nominal mass, its lower and upper deviation (as a percent or
 * as a mass), the linked product, the component code, the target platform and a take-away flag. It
 * writes these to a binary stream in a fixed order and builds an edit catalog for them. At run
 * time Execute takes the shared platform state and selects the platform. It turns the settings
 * into per-batch target and limit masses, waits for a stable reading and, if configured, asks for
 * the component code through Kontroluj. It then polls measurements, accepting a weighing on a
 * print press or automatically, and records it into the state. Button delegates on the state flip
 * local flags that the loop polls, and every dialog runs on FormBase.Instance through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pue7.DataBase;
using System.Windows.Forms;
using System.IO;
using Pue7.MultiDeviceCommunication;
using System.Drawing;
using ResourcesDLL;

namespace Pue7.DataBase
{
    /// <summary>
    /// A hand-dosed recipe component; its configuration fields are persisted and edited, and its
    /// run-time fields (szarza, nawazka and the status flags) change only while Execute runs.
    /// </summary>
    class SkladnikProstyDozujRecznie : SkladnikProsty
    {
        /// <summary>
        /// Editor that maps ESkladnikPlatform to and from uint by a byte cast; the base receives
        /// four text identifiers, one per platform choice.
        /// </summary>
        public class ESkladnikPlatformE : EnumEdit<ESkladnikPlatform>
        {
            public ESkladnikPlatformE()
                : base(Etxt.enumPlatforma1, Etxt.enumPlatforma2, Etxt.enumPlatforma3, Etxt.enumPlatforma4)
            { }

            /// <summary>
            /// Shared single instance; each of the Plaform lists below is built on it.
            /// </summary>
            public static ESkladnikPlatformE I =
      new ESkladnikPlatformE();

            /// <summary>
            /// Only the low 8 bits of the value survive the byte cast, so 258 converts to the same
            /// platform as 2.
            /// </summary>
            public override ESkladnikPlatform Convert(uint value)
            {
                return (ESkladnikPlatform)(byte)value;
            }

            public override uint Convert(ESkladnikPlatform value)
            {
                return (byte)value;
            }
        }

        /// <summary>
        /// Plaform1 to Plaform4 offer the first one, two, three or four platforms;
        /// PerformRecordList picks the list that matches the number of weighing modules.
        /// </summary>
        public static readonly EnumPartEdit<ESkladnikPlatform> Plaform1 = new EnumPartEdit<ESkladnikPlatform>
       (ESkladnikPlatformE.I, ESkladnikPlatform.Platforma1);

        public static readonly EnumPartEdit<ESkladnikPlatform> Plaform2 = new EnumPartEdit<ESkladnikPlatform>
       (ESkladnikPlatformE.I, ESkladnikPlatform.Platforma1, ESkladnikPlatform.Platforma2);

        public static readonly EnumPartEdit<ESkladnikPlatform> Plaform3 = new EnumPartEdit<ESkladnikPlatform>
       (ESkladnikPlatformE.I, ESkladnikPlatform.Platforma1, ESkladnikPlatform.Platforma2, ESkladnikPlatform.Platforma3);

        public static readonly EnumPartEdit<ESkladnikPlatform> Plaform4 = new EnumPartEdit<ESkladnikPlatform>
       (ESkladnikPlatformE.I, ESkladnikPlatform.Platforma1, ESkladnikPlatform.Platforma2, ESkladnikPlatform.Platforma3, ESkladnikPlatform.Platforma4);
        
        
        
        
        /// <summary>
        /// Display name of the component, overwritten from the product when the operator accepts
        /// copying product data.
        /// </summary>
        private string name = "";
        /// <summary>
        /// Nominal mass per whole recipe, in the calibration unit of the target platform; Execute
        /// divides it by the batch count and scales it by the recipe multiplier.
        /// </summary>
        private double masaNominalna;
        /// <summary>
        /// Lower deviation, read as a percent of the nominal mass or as an absolute mass depending
        /// on typOdchylki; max is the matching upper deviation.
        /// </summary>
        private double min;
        private double max;
        /// <summary>
        /// Current batch number; Execute either steps it through the batches or sets it to the
        /// total count, depending on the batch type.
        /// </summary>
        public int szarza = 1;
        /// <summary>
        /// Signed sum of every net mass accepted in the current batch, including manual entries; it
        /// is reset to 0 when the batch advances.
        /// </summary>
        public double nawazka = 0;
        private bool Completed = false;
        /// <summary>
        /// Set when an accepted weighing goes over the upper limit.
        /// </summary>
        private bool przewazka = false;
        /// <summary>
        /// While true, a stable load is not accepted again; it is set at the start and after each
        /// acceptance, and cleared only by an unstable reading.
        /// </summary>
        private bool wazeniesaved = false;
        /// <summary>
        /// True while the net reading is at or above the module's low threshold; the automatic
        /// acceptance path needs it.
        /// </summary>
        private bool ProgLO = false;
        /// <summary>
        /// Id of the linked product; 0 means no product, and Execute then clears the current
        /// product.
        /// </summary>
        private uint idTowaru;
        /// <summary>
        /// When Yes, the component is weighed by taking material away, so readings and the
        /// displayed nominal mass are sign-inverted.
        /// </summary>
        private ENoYes odwazanie;
        private string kodSkladnika = "";

        private ESkladnikPlatform platformaDocelowa;

        public RaportRecepturyProstej raport = new RaportRecepturyProstej();

        List<WazenieRecord> wazenia = new List<WazenieRecord>();

        private ETypOdchylki typOdchylki;

        #region SkladnikProstyInterface

        /// <summary>
        /// The base class receives the DozujRecznie type tag and the owning platform.
        /// </summary>
        public SkladnikProstyDozujRecznie(RecepturaProstaPlatformy platforma)
            : base(SkladnikProstyTyp.DozujRecznie, platforma)
        { }

        /// <summary>
        /// Compares only the persisted configuration fields, so two components with the same
        /// settings match whatever their batch or progress state; any other component type gives
        /// false.
        /// </summary>
        public override bool Equals(SkladnikProsty skl)
        {
            SkladnikProstyDozujRecznie obj =
                skl as SkladnikProstyDozujRecznie;
            if (obj == null) return false;
            return masaNominalna == obj.masaNominalna &&
                min == obj.min &&
                max == obj.max &&
                idTowaru == obj.idTowaru &&
                odwazanie == obj.odwazanie &&
                kodSkladnika == obj.kodSkladnika &&
                platformaDocelowa == obj.platformaDocelowa &&
                name == obj.name &&
                typOdchylki == obj.typOdchylki;
        }

        /// <summary>
        /// The index argument is ignored; the result is the nominal mass, negated for take-away,
        /// printed with up to twelve decimals and no trailing zeros, followed by the platform unit.
        /// For example 12.5 with take-away gives "-12.5" and then the unit.
        /// </summary>
        public override string GetValue(int index)
        {
            var towar = G.dbTowary.FindRecordByID(idTowaru);
            string towarName = towar != null ? towar.name : "";

            double masa = odwazanie == ENoYes.Yes ? -masaNominalna : masaNominalna;
            string unit = GetUnitForPlatform().ToString();
            return $"{masa.ToString("0.############")} {unit}";
        }

        /// <summary>
        /// Platform 1 to 4 map to device modules 0 to 3; any other enum value falls back to the
        /// first module's unit.
        /// </summary>
        private Unit GetUnitForPlatform()
        {
            var device = Pue7Device.Instance;
            switch (platformaDocelowa)
            {
                case ESkladnikPlatform.Platforma1:
                    return device[0].CalibrUnit;
                case ESkladnikPlatform.Platforma2:
                    return device[1].CalibrUnit;
                case ESkladnikPlatform.Platforma3:
                    return device[2].CalibrUnit;
                case ESkladnikPlatform.Platforma4:
                    return device[3].CalibrUnit;
                default:
                    return device[0].CalibrUnit;
            }
        }

        /// <summary>
        /// Returns the range of the module that matches the target platform; the editor and the
        /// upper-limit warnings compare masses with it.
        /// </summary>
        private double GetMaxWeightForPlatform()
        {
            var device = Pue7Device.Instance;
            switch (platformaDocelowa)
            {
                case ESkladnikPlatform.Platforma1:
                    return device[0].Range;
                case ESkladnikPlatform.Platforma2:
                    return device[1].Range;
                case ESkladnikPlatform.Platforma3:
                    return device[2].Range;
                case ESkladnikPlatform.Platforma4:
                    return device[3].Range;
                default:
                    return device[0].Range;
            }
        }

        /// <summary>
        /// Zero-based module index of the target platform; it is stored with each weighing record,
        /// and unknown values give 0.
        /// </summary>
        private int GetIndexOfPlatform()
        {
            var device = Pue7Device.Instance;
            switch (platformaDocelowa)
            {
                case ESkladnikPlatform.Platforma1:
                    return 0;
                case ESkladnikPlatform.Platforma2:
                    return 1;
                case ESkladnikPlatform.Platforma3:
                    return 2;
                case ESkladnikPlatform.Platforma4:
                    return 3;
                default:
                    return 0;
            }
        }

        public override Image GetImage(int index)
        {
            return ResourcesDLL.Properties.Resources.paramSkladnikRecepturyNowe;
        }

        /// <summary>
        /// Progress flag set by Execute when the last batch of this component is finished; the
        /// caller may also reset it.
        /// </summary>
        public override bool completed
        {
            get
            {
                return Completed;
            }
            set
            {
                Completed = value;
            }
        }

        public override bool Przewazka
        {
            get
            {
                return przewazka;
            }
            set
            {
                przewazka = value;
            }
        }

        public override int ActualSzarza
        {
            get
            {
                return szarza;
            }
            set
            {
                szarza = value;
            }
        }

        public override double Nawazka
        {
            get
            {
                return nawazka;
            }
            set
            {
                nawazka = value;
            }
        }

        public override string ShortName
        {
            get
            {
                return "DH";
            }
        }

        public override double MasaNominalna
        {
            get
            {
                return masaNominalna;
            }
        }

        public override double Min
        {
            get
            {
                return min;
            }
        }

        public override double Max
        {
            get
            {
                return max;
            }
        }

        /// <summary>
        /// Returns the raw lower deviation (percent or mass), not a mass limit; OdchylkaGorna does
        /// the same for the upper one.
        /// </summary>
        public override double OdchylkaDolna
        {
            get { return min; }
        }

        public override double OdchylkaGorna
        {
            get { return max; }
        }

        /// <summary>
        /// Computed on every read from the current module, so it follows any change to the target
        /// platform or to the calibration unit.
        /// </summary>
        public override Unit PlatformaDocelowaJednostka
        {
            get { return GetUnitForPlatform(); }
        }

        public override string TowarName
        {
            get
            {
                return name;
            }
        }

        public override string KodSkladnika
        {
            get
            {
                return kodSkladnika;
            }
            set
            {
                kodSkladnika = value;
            }
        }

        public override ESkladnikPlatform PlatformaDocelowa
        {
            get
            {
                return platformaDocelowa;
            }
            set
            {
                platformaDocelowa = value;
            }
        }

        public override ETypOdchylki TypOdchylki
        {
            get { return typOdchylki; }
            set { typOdchylki = value; }
        }

        #region SkladnikProstyDozujReczniePersist

        /// <summary>
        /// Field order and byte widths here must match InitializeFromBinaryReader exactly; each
        /// enum is written as one byte, so its values must fit in 0 to 255.
        /// </summary>
        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(masaNominalna);
            writer.Write(min);
            writer.Write(max);
            writer.Write(idTowaru);
            writer.Write((byte)odwazanie);
            writer.Write(kodSkladnika);
            writer.Write(name);
            writer.Write((byte)platformaDocelowa);
            writer.Write((byte)typOdchylki);
        }

        private delegate DialogResult MSGBoxDelegate();

        /// <summary>
        /// Reads the fields in the same order as WriteToBinaryWriter; the version argument is not
        /// consulted, so every stored stream is read with this one layout.
        /// </summary>
        protected override void InitializeFromBinaryReader
        (BinaryReader reader, int readedVersion)
        {
            masaNominalna = reader.ReadDouble();
            min = reader.ReadDouble();
            max = reader.ReadDouble();
            idTowaru = reader.ReadUInt32();
            odwazanie = (ENoYes)reader.ReadByte();
            kodSkladnika = reader.ReadString();
            name = reader.ReadString();
            platformaDocelowa = (ESkladnikPlatform)reader.ReadByte();
            typOdchylki = (ETypOdchylki)reader.ReadByte();
        }
        #endregion

        /// <summary>
        /// Builds the edit catalog; every record edits a field of this instance directly through a
        /// ref capture, so changes take effect at once without a separate save step.
        /// </summary>
        public override StdCatalog PerformRecordList(EPermission permission)
        {
            var eSkladnikPlatform = Plaform1;
            // One to four modules select the matching platform list; any other count keeps
            // Plaform1.
            byte modules = (byte)Pue7Device.Instance.WeighingModuleCount;
            switch (modules)
            {
                case 1: eSkladnikPlatform = Plaform1; break;
                case 2: eSkladnikPlatform = Plaform2; break;
                case 3: eSkladnikPlatform = Plaform3; break;
                case 4: eSkladnikPlatform = Plaform4; break;
            }

            StdCatalog Catalog = new StdCatalog
            (Txt.Get(Etxt.uniwEdycjaRekordu) + ": " + Txt.Get(Etxt.paramSkladnikRecepturyNowe), ECatalogActions.CatActionPrint,
            Etxt.paramSkladnikRecepturyNowe);

            // Name record that also accepts barcode input, cut by the configured offset and length
            // for recipe components.
            Catalog.Add(new RecordStringWithBarcode
            (Etxt.uniwNazwa, Catalog.nameString,
            new GetSetData<string>((d, w) => Record<string>.Edit(d, w, ref name)),
            permission, Config.BarCode.OffsetRecepturaProstaSkladnik, Config.BarCode.LengthRecepturaProstaSkladnik));

            // Component code record with the same barcode cutting; Kontroluj and the scanner
            // matching in Execute compare scanned codes with this value.
            Catalog.Add(new RecordStringWithBarcode
            (Etxt.uniwKod, Catalog.nameString,
            new GetSetData<string>((d, w) => Record<string>.Edit(d, w, ref kodSkladnika)),
            permission, 16, Config.BarCode.OffsetRecepturaProstaSkladnik, Config.BarCode.LengthRecepturaProstaSkladnik));

            // Product selector: when the id changes to an existing product, the operator is asked
            // whether to copy the product's mass, code, deviations, name and deviation type into
            // this component.
            Catalog.Add(new RecordForeignKey<TowarRecord>
            (Etxt.enumTowar, G.dbTowary,
            new GetSetData<uint>((d, w) =>
            {
                uint oldValue = idTowaru;
                uint newValue = RecordForeignKey<TowarRecord>.Edit(d, w, ref idTowaru);

                TowarRecord towar = G.dbTowary.FindRecordByID(idTowaru);
                // Nothing is asked when the same product is picked again or when the id no longer
                // finds a record.
                if (towar != null && oldValue != newValue)
                {

                    if (Pue7MessageBox.Show(Txt.Get(Etxt.msgInfo),
                        Txt.Get(Etxt.msgInfoTowar2Skldanik), System.Windows.Forms.MessageBoxButtons.OKCancel,
                        Pue7MessageBox.MessagoBoxImage.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        masaNominalna = towar.masa;
                        kodSkladnika = towar.code;
                        min = towar.odchylkaDolna;
                        max = towar.odchylkaGorna;
                        name = towar.name;
                        typOdchylki = towar.typOdchylki;
                    }
                    else
                    {
                        // Cancel puts the previous product id back into the field, so the
                        // component keeps its old link and data.
                        idTowaru = oldValue;
                    }
                }
                return newValue;
            }),
            permission));

            // Nominal mass record; opening it runs a double editor with a lower bound of 0.0.
            StdRecord stdRecord = new StdRecord(Etxt.enumMasa,
                ERecordActions.Open,
                ERecordActions.Open,
                permission);
            Catalog.Add(stdRecord);
            stdRecord.ActionEvent += delegate(ERecordActions action, int index)
            {
                FormEdit.EditDouble(Catalog.nameString + " / " + Txt.Get(Etxt.enumMasa), ref masaNominalna, EViewFormat.Default, 0.0);
                // A mass above the platform range only raises a warning; the entered value is
                // kept.
                if (masaNominalna > GetMaxWeightForPlatform())
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgWarning,
                        Etxt.msgWarningMasaWiekszaOdPlatformy,
                        Pue7MessageBox.MessagoBoxImage.Warning);
                }
                return true;
            };
            // Shows the raw double with the target platform's unit, without the trimmed format
            // GetValue uses.
            stdRecord.ValueEvent += delegate(int index)
            {
                String value = masaNominalna.ToString();
                String unit = GetUnitForPlatform().ToString();
                value = value + " " + unit;
                return value;
            };

            Catalog.Add(new RecordEnum2<ETypOdchylki>
            (Etxt.paramTypOdchylki, Catalog.nameString, ETypOdchylkiE.I,
            new GetSetData<ETypOdchylki>((d, w) => Record<ETypOdchylki>.Edit(d, w, ref typOdchylki)),
            permission));

            // Lower deviation record; after editing, the resulting minimum mass is checked. For
            // example, nominal 100 with 20 percent gives 80, while 150 percent gives -50 and a
            // warning.
            StdRecord stdRecord1 = new StdRecord(Etxt.paramOdchylkaDolna,
                ERecordActions.Open,
                ERecordActions.Open,
                permission);
            Catalog.Add(stdRecord1);
            stdRecord1.ActionEvent += delegate(ERecordActions action, int index)
            {
                FormEdit.EditDouble(Catalog.nameString + " / " + Txt.Get(Etxt.paramOdchylkaDolna), ref min, EViewFormat.Default, 0.0);
                double masaMin = masaNominalna - (min / 100) * masaNominalna;
                if (typOdchylki == ETypOdchylki.Masa)
                {
                    // For an absolute-mass deviation the value is subtracted directly: nominal 100
                    // minus 120 gives -20, which also warns.
                    masaMin = masaNominalna - min;
                }
                if (masaMin < 0) Pue7MessageBox.ShowSingle(Etxt.msgWarning,
                       Etxt.msgWarningMinZaDuze, Pue7MessageBox.MessagoBoxImage.Warning);
                return true;
            };
            // The unit shown is "%" unless the deviation type is Masa, where the platform unit is
            // used.
            stdRecord1.ValueEvent += delegate(int index)
            {
                String value = min.ToString();
                String unit = "%";
                if (typOdchylki == ETypOdchylki.Masa){
                    unit = GetUnitForPlatform().ToString();
                }
                value = value + " " + unit;
                return value;
            };

            // Upper deviation record; nominal 100 with 10 percent gives 110, which is compared
            // with the platform range and only warned about if larger.
            StdRecord stdRecord2 = new StdRecord(Etxt.paramOdchylkaGorna,
                ERecordActions.Open,
                ERecordActions.Open,
                permission);
            Catalog.Add(stdRecord2);
            stdRecord2.ActionEvent += delegate(ERecordActions action, int index)
            {
                FormEdit.EditDouble(Catalog.nameString + " / " + Txt.Get(Etxt.paramOdchylkaGorna), ref max, EViewFormat.Default, 0.0);
                double masaMax = masaNominalna + (max / 100) * masaNominalna;
                if (typOdchylki == ETypOdchylki.Masa)
                {
                    masaMax = masaNominalna + max;
                }
                if (masaMax > GetMaxWeightForPlatform()) Pue7MessageBox.ShowSingle(Etxt.msgWarning,
                       Etxt.msgWarningMaxZaDuze, Pue7MessageBox.MessagoBoxImage.Warning);
                return true;
            };
            stdRecord2.ValueEvent += delegate(int index)
            {
                String value = max.ToString();
                String unit = "%";
                if (typOdchylki == ETypOdchylki.Masa)
                {
                    unit = GetUnitForPlatform().ToString();
                }
                value = value + " " + unit;
                return value;
            };

            // Platform choice, limited to the list that matches the number of modules found above.
            Catalog.Add(new RecordEnum2<ESkladnikPlatform>
            (Etxt.menuPlatforma, Catalog.nameString, eSkladnikPlatform,
            new GetSetData<ESkladnikPlatform>((d, w) => Record<ESkladnikPlatform>.Edit(d, w, ref platformaDocelowa)),
            permission, Etxt.menuPlatforma));

            // Take-away switch; it reverses the sign of readings in Execute and of the nominal
            // mass in GetValue.
            Catalog.Add(new RecordEnum2<ENoYes>
            (Etxt.paramOdwazanie, Catalog.nameString, ENoYesE.I,
            new GetSetData<ENoYes>((d, w) => Record<ENoYes>.Edit(d, w, ref odwazanie)),
            permission));

            // Every catalog action, including print, gets false from this handler.
            Catalog.ActionEvent += delegate(ECatalogActions action)
            {
                return false;
            };

            return Catalog;
        }
        #endregion

        private delegate void InvokeDelegate();

        private delegate TowarRecord FindTowarRecordDelegate();

        /// <summary>
        /// Adds the absolute mass to the recipe's running total, scaled by the factor UnitManager
        /// gives between the target platform's unit and the first module's unit, so a take-away
        /// reading of -30 still adds 30 before scaling.
        /// </summary>
        public void CalculateMass(double masa)
        {
            var device = Pue7Device.Instance;
            double mult = UnitManager.GetMultiply(GetUnitForPlatform(), device[0].CalibrUnit);

            G.RecepturaProsta.MasaAktualnaReceptury += Math.Abs(masa) * mult;
        }

        private delegate double NawazkaRecznaDelegate();

        /// <summary>
        /// Shows a question box on the UI thread and blocks until it closes; the delegate passes
        /// the answer back as 1.0 for OK and 0.0 for anything else, and only 1.0 gives true.
        /// </summary>
        public bool WyswietlMSG(string msg, MessageBoxButtons buttons)
        {
            double dialogResult;
            
                dialogResult = (double)FormBase.Instance.Invoke(
                                   new NawazkaRecznaDelegate(
                                           delegate()
                                           {
                                               DialogResult result = Pue7MessageBox.Show(Txt.Get(Etxt.msgInfo), msg,
                                            buttons, Pue7MessageBox.MessagoBoxImage.Question);
                                               return result != DialogResult.OK ? 0.0 : 1.0;
                                           }
                                                  ));
            if (dialogResult == 1.0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    

        /// <summary>
        /// Makes the zero-based platform i active on the display, on the UI thread. If it is
        /// already active, the result is true without change. It is false when the module count is
        /// below i, when global platform changing is not allowed, or when Invoke throws.
        /// </summary>
        private bool SelectPlatform(int i)
        {
            try
            {
                bool showPlatformNieDostepna = (bool)FormBase.Instance.Invoke(
                    new TextBoxDelegate(
                        delegate()
                        {
                            int activePlatfroma = MassDisplay.ActiveDisplay.ActivePlatformIndex;
                            if (activePlatfroma != i)
                            {
                                var device = Pue7Device.Instance;
                                byte modules = (byte)device.WeighingModuleCount;
                                int platformIndex = i;

                                if (modules < platformIndex)
                                    return false;

                                if (MassDisplay.AllowGlobalPlatformChanging)
                                {
                                    // With a single platform shown, the active display switches
                                    // its platform; otherwise the display panel for platform i
                                    // becomes the active display.
                                    if (Config.Display.ShowAllPlatforms == ENoYes.No)
                                    {
                                        MassDisplay.ActiveDisplay.ChangePlatform(i);
                                    }
                                    else
                                    {
                                        MassDisplay.ActiveDisplay = FormBase.Instance.massDispPanel.getDisplay(i);
                                    }
                                    return true;
                                }
                                else 
                                { 
                                    return false; 
                                }
                            }
                            return true;
                        }));
                return showPlatformNieDostepna;
            }
            catch
            {
                return false;
            }
        }

        private delegate bool TextBoxDelegate();

        /// <summary>
        /// Optional code check before weighing; it runs only when component control is on and this
        /// component has a code, and otherwise returns false. A true result tells Execute to leave
        /// this component, either for one the operator picked or for the next in order.
        /// </summary>
        private bool Kontroluj(RecepturaProstaPlatformyState state, string nazwaTowaru, RecepturaProstaPlatformy platforma)
        {
            
            if (Config.RecepturyProste.Kontrola == ENoYes.Yes && kodSkladnika != string.Empty)
            {
                while (true)
                {
                    // Abort or pause ends the check with false; both flags are read on every pass.
                    if (state.Abort | state.Pauza) return false;

                    string code = "";
                     // Asks the operator to type or scan the component code on the UI thread; only
                     // OK counts as an answer.
                     bool dlgRes = (bool)FormBase.Instance.Invoke(
                        new TextBoxDelegate(
                            delegate()
                            {
                                System.Windows.Forms.DialogResult dresult =
                                FormEdit.EditTextWithBarcode(Txt.Get(Etxt.paramKontrolaSkladnika) + " (" + nazwaTowaru + ")", ref code, 16,
                                    Config.BarCode.OffsetRecepturaProstaSkladnik, Config.BarCode.LengthRecepturaProstaSkladnik, true, true);
                                if (dresult == System.Windows.Forms.DialogResult.OK)
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        ));
                    
                    System.Threading.Thread.Sleep(100);

                    // Cancel asks whether to stop the whole process: OK raises the failure action
                    // and returns false, while Cancel asks for the code again.
                    if (!dlgRes)//If [CANCEL]
                    {
                        if (Pue7MessageBox.Show(Etxt.askCzyPrzerwacProces, MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                        {
                            FormBase.Instance.Mod.OnAction(EAction.ActionAwaria);
                            return false;
                        }
                        else
                        {
                            continue;
                        }
                    }

                    bool nieZnalezionoSkl = false;
                    bool zgodnoscStr = false;

                    int offset = Config.BarCode.OffsetRecepturaProstaSkladnik;
                    int length = Config.BarCode.LengthRecepturaProstaSkladnik;
                    string param1 = Config.BarCode.ZnacznikPoczRecepturaProstaSkladnik;
                    string param2 = Config.BarCode.ZnacznikKoniecRecepturaProstaSkladnik;

                    try
                    {
                        // Start and end markers gate the code: empty markers accept anything,
                        // otherwise the code must begin and/or end with them. With markers "S" and
                        // "E", "S12E" passes and "12E" fails.
                        if (param1 == string.Empty && param2 == string.Empty)
                        {
                            zgodnoscStr = true;
                        } else if (param1 == string.Empty && code.EndsWith(param2))
                        {
                            zgodnoscStr = true;
                        }
                        else if (code.StartsWith(param1) && param2 == string.Empty)
                        {
                            zgodnoscStr = true;
                        }
                        else if(code.StartsWith(param1) && code.EndsWith(param2))
                        {
                            zgodnoscStr = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }

                    

                    if (zgodnoscStr == true) { 
                        // Looks for any component of this platform whose code equals the entered
                        // one.
                        for (int i = 0; i < platforma.Count; i++)
                        {
                            if (platforma.skladniki[i].KodSkladnika == code)
                            {
                                // The entered code belongs to the component now due: a
                                // confirmation is shown and false lets Execute go on weighing it.
                                if (platforma.SkladnikAktualny == i)
                                {
                                    return (bool)FormBase.Instance.Invoke(
                                        new TextBoxDelegate(
                                            delegate()
                                            {
                                                Pue7MessageBox.Show(Etxt.msgPrawidlowySkladnik, 3000);
                                                return false;
                                            }
                                        ));
                                }
                                else if (platforma.skladniki[i].completed)
                                {
                                    // An already finished component only gives a notice; the
                                    // search marks the code as found and the outer loop asks for a
                                    // code again.
                                    FormBase.Instance.Invoke(
                                        new TextBoxDelegate(
                                            delegate()
                                            {
                                                Pue7MessageBox.Show(Txt.Get(Etxt.msgSkladnikJuzNawazony), 3000);
                                                return false;
                                            }
                                        ));
                                }
                                else
                                {
                                    // Another unfinished component: if the operator confirms, it
                                    // becomes the current one and true makes Execute leave this
                                    // component.
                                    if ((bool)FormBase.Instance.Invoke(
                                        new TextBoxDelegate(
                                            delegate()
                                            {
                                                if (Pue7MessageBox.Show(Txt.Get(Etxt.msgCzyWybracSkladnik),
                                                    MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                                {
                                                    return true;
                                                }
                                                else
                                                {
                                                    return false;
                                                }
                                            }
                                        ))
                                    )
                                    {
                                        platforma.SkladnikAktualny = i;
                                        return true;
                                    }
                                }
                                // Set for a match the operator did not take, so the "not found"
                                // question below is skipped and the loop asks again.
                                nieZnalezionoSkl = true;
                            }
                        }
                    }
                    // No matching component (or the markers failed): OK leaves the loop and moves
                    // on in order, Cancel asks for a code again.
                    if (nieZnalezionoSkl == false)
                    {
                        if ((bool)FormBase.Instance.Invoke(
                            new TextBoxDelegate(
                                delegate()
                                {
                                    if (Pue7MessageBox.Show(Txt.Get(Etxt.msgNieZnalezionoSkladnika), MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                    {
                                        return true;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                            ))
                        )
                        {
                            break;
                        }
                    }
                }
                // Steps to the next component and wraps around; with 3 components, index 2 becomes
                // 0.
                platforma.SkladnikAktualny++;
                if (platforma.SkladnikAktualny == platforma.Count) platforma.SkladnikAktualny = 0;
                return true;
            }
            return false;
        }


        /// <summary>
        /// Runs this component on one platform: selects the platform, computes targets, waits for
        /// stability and then polls weighings until a batch finishes, the operator steps to another
        /// component, or abort or pause ends it.
        /// </summary>
        public override void Execute(RecepturaProstaPlatformyState state)
        {
            // Except for the by-column batch type, szarza is set to the batch total, so the loop
            // below runs once; with a total of 3, szarza becomes 3 and 3 < 4 holds just once.
            if (G.RecepturaProsta.TypSzarzy != RecepturaProstaRecord.ESzarzaType.ByColumn)
            {
                szarza = G.RecepturaProsta.Szarza;
            }

            while (szarza < G.RecepturaProsta.Szarza + 1)
            {
                // Global platform changing is allowed only for the selection below and is switched
                // off again right after it.
                MassDisplay.AllowGlobalPlatformChanging = true;

                // When selection fails, a notice is shown and state.module keeps whatever module
                // it held before; an enum value outside the four cases selects nothing.
                switch (platformaDocelowa)
                {
                    case ESkladnikPlatform.Platforma1:
                        if (!SelectPlatform(0))
                        {
                            FormBase.Instance.Invoke(new InvokeDelegate(
                                    delegate()
                                    {
                                        Pue7MessageBox.ShowSingle(Etxt.msgPlatformaNiedostepna, 3000);
                                        return;
                                    }
                                ));
                        }
                        else
                        {
                            state.module = Pue7Device.Instance[0];
                        }

                        break;
                    case ESkladnikPlatform.Platforma2:
                        if (!SelectPlatform(1))
                        {
                            FormBase.Instance.Invoke(new InvokeDelegate(
                                    delegate()
                                    {
                                        Pue7MessageBox.ShowSingle(Etxt.msgPlatformaNiedostepna, 3000);
                                        return;
                                    }
                                ));
                        }
                        else
                        {
                            state.module = Pue7Device.Instance[1];
                        }
                        break;
                    case ESkladnikPlatform.Platforma3:
                        if (!SelectPlatform(2))
                        {
                            FormBase.Instance.Invoke(new InvokeDelegate(
                                    delegate()
                                    {
                                        Pue7MessageBox.ShowSingle(Etxt.msgPlatformaNiedostepna, 3000);
                                        return;
                                    }
                                ));
                        }
                        else
                        {
                            state.module = Pue7Device.Instance[2];
                        }
                        break;
                    case ESkladnikPlatform.Platforma4:
                        if (!SelectPlatform(3))
                        {
                            FormBase.Instance.Invoke(new InvokeDelegate(
                                    delegate()
                                    {
                                        Pue7MessageBox.ShowSingle(Etxt.msgPlatformaNiedostepna, 3000);
                                        return;
                                    }
                                ));
                        }
                        else
                        {
                            state.module = Pue7Device.Instance[3];
                        }
                        break;
                }

                MassDisplay.AllowGlobalPlatformChanging = false;

                // A batch total of 0 is treated as 1, so the divisions below never divide by zero.
                double multiply = state.RecepturaProstaState.Multiply;
                int szarzaCount = G.RecepturaProsta.Szarza;
                if (szarzaCount == 0)
                {
                    szarzaCount = 1;
                }


                // Współczynnik Przewazek: Wprowadzony jako zmienna dzialaca w petli if (dd >= minAkt)
                // Factor Overweight: Introduced as a variable working in a loop if (dd> = minAkt)
                double masaNom = masaNominalna * multiply / szarzaCount
                    * WorkModeRecepturyProste.MnoznikPrzewazki;


                //następna zmiana masy nominalnej podczas szarżowania 29.09.2014
                double div1 = state.module.Div1Double / 2;
                // Lower limit per batch, scaled by the recipe multiplier and the overweight
                // factor. For example nominal 100, 5 percent, multiplier 1, two batches and factor
                // 1 give (100 - 5) / 2 = 47.5; an absolute 5 gives the same 47.5.
                double minAkt = (masaNominalna - ((masaNominalna * min) / 100)) * multiply / szarzaCount * WorkModeRecepturyProste.MnoznikPrzewazki;
                if (typOdchylki == ETypOdchylki.Masa){
                    minAkt = (masaNominalna - min) * multiply / szarzaCount * WorkModeRecepturyProste.MnoznikPrzewazki;
                }

                // The unwidened limit is published first; the working limit is then lowered by
                // half a scale division (0.1 gives 0.05, so 47.5 becomes 47.45) to absorb display
                // rounding.
                WorkModeRecepturyProste.Min = minAkt;
                if (minAkt > 0)
                {
                    minAkt = minAkt - div1;
                }
                // The upper limit is computed the same way and raised by half a division; later
                // checks treat a non-positive maxAkt as no upper limit and a zero maxAkt as no
                // overweight.
                double maxAkt = (masaNominalna + ((masaNominalna * max) / 100)) * multiply / szarzaCount * WorkModeRecepturyProste.MnoznikPrzewazki;
                if (typOdchylki == ETypOdchylki.Masa){
                    maxAkt = (masaNominalna + max) * multiply / szarzaCount * WorkModeRecepturyProste.MnoznikPrzewazki;
                }
                WorkModeRecepturyProste.Max = maxAkt;
                if (maxAkt > 0)
                {
                    maxAkt = maxAkt + div1;
                }

                G.RecepturaProsta.MasaNominalna = masaNom;
                // Starting with wazeniesaved true means a load already on the pan is not accepted
                // until the reading has been unstable at least once.
                wazeniesaved = true;

                ProgLO = true;

                BargrafData bargrafData;
                BargrafData.Clear(out bargrafData);
                bargrafData.max = maxAkt;
                bargrafData.min = minAkt;
                // The bargraph range is 10 percent above the largest of the limits and the target;
                // a max of 55.05 with a target of 50 gives 60.555.
                bargrafData.range = Math.Max(Math.Max(maxAkt, minAkt), masaNom) * 1.1;
                bargrafData.belowLO = false;

                // The state pulls the bargraph data under a lock on this instance, and the
                // weighing loop writes the value under the same lock, so a reader never sees a
                // half-written struct.
                state.UpdateBargrafData = delegate(out BargrafData data)
                {
                    lock (this)
                    {
                        data = bargrafData;
                    }
                };

                RecepturaProstaRecord recepturaProsta = G.RecepturaProsta;
                // The recipe entry for this platform is chosen by the state's index; its
                // current-component index is what the step and selection code moves.
                var platforma = recepturaProsta.platformy[state.Index];

                // Each flag is captured by a delegate handed to the state, so buttons and the
                // scanner set it from outside and the loop below polls it.
                bool printPressed = false;
                state.PrintPressed = delegate { printPressed = true; };

                bool nawazkaPressed = false;
                state.NawazkaPressed = delegate { nawazkaPressed = true; };

                bool skladnikDoPrzoduPressed = false;
                state.SkladnikDoPrzoduPressed = delegate { skladnikDoPrzoduPressed = true; };

                bool skladnikDoTyluPressed = false;
                state.SkladnikDoTyluPressed = delegate { skladnikDoTyluPressed = true; };

                bool przerwijSkladnik = false;
                state.PrzerwijSkladnik = delegate { przerwijSkladnik = true; };

                bool scannerUsed = false;
                state.ScannerUsed = delegate { scannerUsed = true; };

                string g = name;

                // Default print templates come from the first three printers; a product with an
                // existing first label replaces all three.
                var wzorzecWydruku = new String[] {
                Config.Printer[0].WzorzecWydrukuSkladnikaRecepturProstych,
                Config.Printer[1].WzorzecWydrukuSkladnikaRecepturProstych,
                Config.Printer[2].WzorzecWydrukuSkladnikaRecepturProstych
                };
                if (idTowaru != 0)
                {
                    // The product lookup runs on the UI thread through Invoke.
                    TowarRecord towar = FormBase.Instance.Invoke(
                        new FindTowarRecordDelegate(
                            delegate()
                            {
                                return G.dbTowary.FindRecordByID(idTowaru);
                            }
                        )
                    ) as TowarRecord;

                    // Publishes the product, its id for the weighing record and statistics, and
                    // its three label records; a missing product leaves id 0 and no labels.
                    G.Towar = towar;
                    bool towarExist = (towar != null);
                    G.Wazenie.idTowar = (uint)(towarExist ? towar.id : 0);

                    G.Etykiety[0] = towarExist ? G.dbEtyk.FindRecordByID(towar.idEtyk) : null;
                    G.Etykiety[1] = towarExist ? G.dbEtyk.FindRecordByID(towar.idEtykZ) : null;
                    G.Etykiety[2] = towarExist ? G.dbEtyk.FindRecordByID(towar.idEtykZZ) : null;

                    Statistics.IdTowar = G.Wazenie.idTowar;
                    if (towar != null)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            // Each of the three printers takes the template of the product's first
                            // label (idEtyk) when that label exists, otherwise its own configured
                            // template.
                            wzorzecWydruku[i] = (G.dbEtyk.FindRecordByID(towar.idEtyk) != null
                                ? G.dbEtyk.FindRecordByID(towar.idEtyk).wzorzec : Config.Printer[i].WzorzecWydrukuSkladnikaRecepturProstych);
                        }
                    }
                }
                else
                {
                    G.Towar = null;
                }

                // Publishes the component name as the recipe's current component text.
                G.RecepturaProsta.SkladnikProsty = g;

                state.UpdateTextSkladnik(Txt.Get(Etxt.uniwOczekiwanieNaStabilny));

                // Polls every 500 ms until the reading is stable; abort or pause leaves Execute
                // from here, and when always-tare is on the scale is tared once stability is
                // reached.
                while (true)
                {
                    if (state.Abort | state.Pauza)
                        return;
                    var mearMeas = state.module.GetMeas();
                    if (mearMeas.IsStab)
                    {
                        double becBrutto = mearMeas.Mass.BruttoCal;
                        if (Config.RecepturyProste.ZawszeTaruj == ENoYes.Yes)
                        {
                            FormBase.Instance.mod.ActionTarring();
                        }
                        break;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                }

                // Clears any print press made while waiting, so it cannot count as an acceptance.
                printPressed = false;


                // One reading fixes the display format: {0} is the difference with the net's
                // precision, then the unit, {1} the status, {2} the name, and for by-column
                // batches {3}/{4} the batch and the total. Precision 2 gives "[{2}] {0:F2}", then
                // the unit and " {1}".
                Meas enf = state.module.GetMeas();

                string n;
                if (G.RecepturaProsta.TypSzarzy == RecepturaProstaRecord.ESzarzaType.ByColumn)
                {
                    n = string.Format("[{{2}}] {{0:F{0}}} {1} {{1}} CH {{3}}/{{4}}", enf.Mass.NetCal.Precision, enf.Mass.NetCal.Unit);
                }
                else
                {
                    n = string.Format("[{{2}}] {{0:F{0}}} {1} {{1}}", enf.Mass.NetCal.Precision, enf.Mass.NetCal.Unit);
                }


                bool znalezionoSkladnik = false;

#region WyszukiwanieSkladnikaZKodem
                // A true result skips weighing: the loop below ends at once with the
                // next-component flag set.
                znalezionoSkladnik = Kontroluj(state, g, platforma);
#endregion WyszukiwanieSkladnikaZKodem

                // Main weighing loop; each pass sleeps 100 ms, handles the scanner, reads a
                // measurement, tries to accept it and updates the displays.
                while (true)
                {
                    if (znalezionoSkladnik)
                    {
                        G.RecepturaProsta.NastepnySkladnik = true;
                        break;
                    }

                    //Przerwanie dozowania z powodu wyszukanego skladnika
                    if (przerwijSkladnik)
                    {
                        // The abort request turns into a forward step, but the loop ends before
                        // the forward block, so the current index is not advanced; the flag only
                        // makes Execute return after the loop.
                        przerwijSkladnik = false;
                        skladnikDoPrzoduPressed = true;
                        break;
                    }
                    if (state.Abort | state.Pauza)
                        return;
                    System.Threading.Thread.Sleep(100);
                    #region KodKreskowy

                    // A scan is handled only when barcode selection is set to component code; the
                    // flag is cleared at the end of the block.
                    if ((scannerUsed && Config.BarCode.WyborRecepturaProstaSkladnik == EBarCodeReaderWybor.Kod))
                    {
                        bool nieZnalezionoSkl = false;
                        bool zgodnoscStr = false;

                        string code = Config.BarCode.LastBarCode;

                        int offset = Config.BarCode.OffsetRecepturaProstaSkladnik;
                        int length = Config.BarCode.LengthRecepturaProstaSkladnik;
                        string param1 = Config.BarCode.ZnacznikPoczRecepturaProstaSkladnik;
                        string param2 = Config.BarCode.ZnacznikKoniecRecepturaProstaSkladnik;

                        try
                        {
                            // The scanned code is cut from the offset to the end and then to the
                            // length when positive: "XX12345" with offset 2 and length 3 gives
                            // "123". Any exception here, such as an offset past the end, leaves
                            // the marker check failed.
                            code = code.Substring(offset, (code.Length - offset));
                            if (length > 0)
                            {
                                if (code.Length > length)
                                {
                                    code = code.Substring(0, length);
                                }
                            }

                            if (param1 == string.Empty && param2 == string.Empty)
                            {
                                zgodnoscStr = true;
                            }
                            else if (param1 == string.Empty && code.EndsWith(param2))
                            {
                                zgodnoscStr = true;
                            }
                            else if (code.StartsWith(param1) && param2 == string.Empty)
                            {
                                zgodnoscStr = true;
                            }
                            else if (code.StartsWith(param1) && code.EndsWith(param2))
                            {
                                zgodnoscStr = true;
                            }
                        }
                        catch (Exception ex)
                        {

                        }

                        if (zgodnoscStr == true)
                        {
                            for (int i = 0; i < platforma.Count; i++)
                            {
                                if (platforma.skladniki[i].KodSkladnika == code)
                                {
                                    // Scanning the code of the current component only shows a
                                    // confirmation.
                                    if (platforma.SkladnikAktualny == i)
                                    {
                                        FormBase.Instance.Invoke(
                                        new TextBoxDelegate(
                                        delegate()
                                        {
                                            Pue7MessageBox.Show(Etxt.msgPrawidlowySkladnik, 3000);
                                            return true;
                                        }
                                        ));
                                    }
                                    else if ((bool)FormBase.Instance.Invoke(
                                        new TextBoxDelegate(
                                        delegate()
                                        {
                                            if (Pue7MessageBox.Show(Txt.Get(Etxt.msgCzyWybracSkladnik),
                                                MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                            {
                                                return true;
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                        ))
                                    )
                                    {
                                        platforma.SkladnikAktualny = i;
                                        znalezionoSkladnik = true;
                                        break;
                                    }
                                    nieZnalezionoSkl = true;
                                }
                            }
                        }
                        if (znalezionoSkladnik == true)
                        {
                            break;
                        }

                        // No component had this code, or the markers failed: a timed notice is
                        // shown and weighing goes on.
                        if (nieZnalezionoSkl == false)
                        {
                            FormBase.Instance.Invoke(
                                new TextBoxDelegate(
                                delegate()
                                {
                                    Pue7MessageBox.Show(Txt.Get(Etxt.msgNieZnalezionoSkladnika), 3000);
                                    return true;
                                }
                                ));
                        }
                        scannerUsed = false;
                    }
#endregion
                    // Copies of the shared weighing record and measurement keep this pass working
                    // on one consistent snapshot.
                    WazenieRecord wazenie = G.Wazenie.Clone();
                    Meas pomiar = G.Pomiar.Clone();

                    // dd is the batch total so far: the current net plus earlier accepted mass,
                    // with the sign flipped for take-away. A take-away net of -30 with nothing
                    // accepted yet gives 30.
                    double dd = pomiar.Mass.NetCal.Value + nawazka;
                    if (odwazanie == ENoYes.Yes)
                        dd = -dd;

                    // The difference from the per-batch target; it is displayed and, on the first
                    // platform, published.
                    double roznica = dd - masaNom;
                    string status = "";

                    // Zmiana 24.10.2014 - Aktywacja Niskiego Poziomu Przelaczania Wlaczenio powiadomienia na "Nawaz teraz"
                    if (pomiar.Mass.NetCal < state.module.ThresholdLO)
                    {
                        ProgLO = false;
                    }
                    else
                    {
                        ProgLO = true;
                    }

                    // Bargraph value written under the same lock the state's reader uses.
                    lock (this)
                    {
                        bargrafData.value = dd;
                    }

                    // With confirmation required and print pressed, the reasons the weighing
                    // cannot be accepted are collected and shown for a moment; the acceptance
                    // checks below still run on their own.
                    if ((Config.RecepturyProste.PotwiedzajSkladnikiDozowaneRecznie == ENoYes.Yes) && printPressed == true)
                    {
                        String twojMSG = "";
                        //BEGIN Kontrola gotowosci dozowania - komunikaty
                        if (Config.RecepturyProste.Nawazka == ENoYes.No && pomiar.Mass.NetCal.Value < minAkt)
                        {
                            twojMSG = twojMSG + Txt.Get(Etxt.msgPolozOdpTowar) + ". ";
                        }
                        if (!pomiar.IsStab)
                        {
                            twojMSG = twojMSG + Txt.Get(Etxt.msgPomiaryNiestabilne) + ". ";
                        }
                        if (wazeniesaved)
                        {
                            twojMSG = twojMSG + Txt.Get(Etxt.msgPolozOdpTowar) + ". ";
                        }
                        if (pomiar.Mass.NetCal.Value < 0 & odwazanie == ENoYes.No)
                        {
                            twojMSG = twojMSG + Txt.Get(Etxt.msgMasaNettoPonizej0) + ". ";
                        }
                        // Any added reason makes the text longer than 1, so the message appears
                        // only when at least one check failed.
                        if (twojMSG.Length > 1)
                            FormBase.Instance.Invoke(
                                    new NawazkaRecznaDelegate(
                                            delegate()
                                            {
                                                Pue7MessageBox.Show(twojMSG, 3000);
                                                return 0.0;
                                            }
                                           )
                                );
                        //END Kontrola gotowosci dozowania - komunikaty
                    }

                    //Jesli (drukowanie lub zbiorczo podane) i jednoczesnie (Jesli Stabilizacja ORAZ wazenieSaved=false ORAZ i Pomiar jest masa -> nie mozna zatwierdzic)
                    

                    if (printPressed == true ||
                        (Config.RecepturyProste.PotwiedzajSkladnikiDozowaneRecznie == ENoYes.No && ProgLO == true))
                    {
                        // Acceptance needs a stable mass reading that has not been saved yet,
                        // triggered by print or, with confirmation off, by a reading above the low
                        // threshold.
                        if (pomiar.IsStab && !wazeniesaved && pomiar.Mass.NetCal.IsMass)
                        {
                            // Positive net is accepted; negative net only for take-away.
                            if (pomiar.Mass.NetCal.Value > 0 || (pomiar.Mass.NetCal.Value < 0 && odwazanie == ENoYes.Yes))
                            {
                                //BEGIN 3. Dozuj jesli mieści sie w granicach LubJesliWylaczoneSugerowanieWagi
                                if ((dd >= minAkt && ((maxAkt <= 0 || dd <= maxAkt) && Config.RecepturyProste.Nawazka == ENoYes.No)) || Config.RecepturyProste.Nawazka == ENoYes.Yes)
                                {
                                    // With Nawazka off, dd must lie between minAkt and maxAkt (or
                                    // there is no upper limit); with Nawazka on, any mass passes,
                                    // so the overweight branches below are reachable only then.
                                    bool spelnioneWarunkiDozowania = false;

                            #region ProgMaxWazenie

                                    // Overweight in by-column batching needs the operator's OK;
                                    // for other batch types it is refused with a notice; otherwise
                                    // the weighing is accepted.
                                    if (dd > maxAkt && maxAkt != 0 && G.RecepturaProsta.TypSzarzy == RecepturaProstaRecord.ESzarzaType.ByColumn)
                                        {
                                            if (WyswietlMSG(Txt.Get(Etxt.msgPrzekroczonyProgMax), MessageBoxButtons.OKCancel))
                                            {
                                                spelnioneWarunkiDozowania = true;
                                            }
                                        }
                                    else if (dd > maxAkt && maxAkt != 0 && G.RecepturaProsta.TypSzarzy != RecepturaProstaRecord.ESzarzaType.ByColumn)
                                        {
                                            WyswietlMSG(Txt.Get(Etxt.msgSzarzowanieNiedostepne), MessageBoxButtons.OK);
                                        }
                                    else
                                        {
                                            spelnioneWarunkiDozowania = true;
                                        }
                            #endregion ProgMaxWazenie

                                    //BEGIN 4. Dozuj jeżeli: jest naciśnięty przycisk drukuj oraz nie przekroczono MAX oraz nie jest to szarżowanie
                                    if (spelnioneWarunkiDozowania)
                                    {
                                        // Marks the load as saved, so it will not be accepted
                                        // again until the reading turns unstable, and adds it to
                                        // the recipe total.
                                        wazeniesaved = true;
                                        CalculateMass(pomiar.Mass.NetCal.Value);

                                        // Marks the record as a scale weighing, not a manual
                                        // entry.
                                        G.Wazenie.skladnikRecznie = ENoYes.No;
                                        wazenie.skladnikRecznie = ENoYes.No;

                                        // The signed net is added, so take-away totals stay
                                        // negative and dd's sign flip keeps them comparable to the
                                        // targets.
                                        nawazka = nawazka + pomiar.Mass.NetCal.Value;
                                        // The stored net is the absolute mass; the gross uses the
                                        // measured tare and passes the net twice.
                                        Net net = new Net(Math.Abs(pomiar.Mass.NetCal.Value), pomiar.Mass.NetCal.Unit, pomiar.Mass.NetCal.Precision);
                                        Gross gross = new Gross
                               (pomiar.Mass.Tare, net, net);
                                        // The record carries the per-batch target, the product,
                                        // the platform index, the current component index, the
                                        // code and the running batch total, and is handed to the
                                        // state.
                                        MasaSkladnikaProstego pomiarskl = new MasaSkladnikaProstego
                             (ref gross, masaNom, idTowaru, (byte)GetIndexOfPlatform(), platforma.SkladnikAktualny, kodSkladnika, nawazka);
                                        state.RecepturaProstaState.AddSkladnikDoWazen(pomiarskl, wazenie);

                                        //28.03.1014 Drukuj etykiety jesli
                                        for (int i = 0; i < 3; i++)
                                        {
                                            // With a product, printer i prints when byte i of the
                                            // label's printer mask equals 1; a mask of 0x000100
                                            // prints only on printer 1. Without a product, a
                                            // printer prints when its third template assignment
                                            // flag is Yes.
                                            if (G.Towar != null)
                                            {
                                                var etyk = G.dbEtyk.FindRecordByID(G.Towar.idEtyk);
                                                if (etyk != null && ((etyk.IndexDrukarki >> i * 8) & 0xFF) == 1)
                                                    Printer.Print(Var.Format(wzorzecWydruku[i]), i);
                                            }
                                            else if (Config.Printer[i].PrzydzialWzorcow[2] == ENoYes.Yes)
                                            {
                                                Printer.Print(Var.Format(wzorzecWydruku[i]), i);
                                            }
                                        }

                                        //BEGIN 5. Przerwij pętlę dozowania z powodu dopuszczenia nawazki
                                        if (dd >= minAkt)
                                        {
                                            // A weighing that reaches the lower limit finishes the
                                            // batch when print was pressed or confirmation is off.
                                            if (printPressed == true || Config.RecepturyProste.PotwiedzajSkladnikiDozowaneRecznie == ENoYes.No)
                                            {
                                                //Zmiana 31.10.2014
                                                if (dd > maxAkt && maxAkt != 0)
                                                {
                                                    // An overweight raises the factor that scales every
                                                    // later target to dd over the per-batch nominal mass,
                                                    // keeping the rest of the recipe in proportion. A masaNominalna
                                                    // of zero would divide by zero here.
                                                    WorkModeRecepturyProste.MnoznikPrzewazki = dd / (masaNominalna * multiply / szarzaCount);
                                                    // The overweight factor has already been raised
                                                    // above for the rest of the recipe.
                                                    przewazka = true;
                                                }

                                                // When more batches follow this one, the loop ends
                                                // with Completed false; only the last one sets
                                                // Completed. With 3 batches, szarza 1 gives 2 < 3
                                                // and breaks, while szarza 2 gives 3 < 3 false and
                                                // completes.
                                                if (szarza + 1 < G.RecepturaProsta.Szarza)
                                                    break;
                                                Completed = true;
                                                break;
                                            }
                                        }
                                        // After a partial portion, always-tare zeros the scale so
                                        // the next portion is weighed from zero while nawazka
                                        // keeps the sum.
                                        if (Config.RecepturyProste.ZawszeTaruj == ENoYes.Yes)
                                        {
                                            FormBase.Instance.mod.ActionTarring();
                                        }
                                        //END 5. Przerwij pętlę dozowania z powodu dopuszczenia nawazki
                                    }
                                    //END 4. Dozuj jeżeli: jest naciśnięty przycisk drukuj oraz nie przekroczono MAX oraz nie jest to szarżowanie
                                }
                                //END 3. Dozuj jesli mieści sie w granicach LubJesliWylaczoneSugerowanieWagi
                            }
                            //END 2. Dozuj jesli wynik jest dodatni LubJesliWyniLubJesliWynikUjemnyORAZDopuszczonyDozownik
                        }
                        //END 1. Dozuj jesli stabilny ORAZ nie drukowano poprzedniego ORAZ waga sense==FALSE Lub (waga sense == TRUE i wynik >= 0)
                    }

                    #region NawazkaRecznaBloczek
                    if (nawazkaPressed)
                    {
                        // Manual entry dialog on the UI thread; the lower bound is minAkt when
                        // Nawazka is off, else 0, and the upper bound is the room left, maxAkt -
                        // nawazka (55 - 20 allows 35). Cancel returns 0.
                        double res = (double)FormBase.Instance.Invoke(
                                    new NawazkaRecznaDelegate(
                                        delegate()
                                        {
                                            double result = 0.0;
                                            double minAktRecznie = 0;
                                            if (Config.RecepturyProste.Nawazka == ENoYes.No)
                                            {
                                                minAktRecznie = minAkt;
                                            }
                                            if (FormEdit.EditDouble(
                                                Etxt.enumPodajMase, ref result, EViewFormat.Default, minAktRecznie,
                                                (maxAkt - nawazka)) == System.Windows.Forms.DialogResult.OK)
                                            {
                                                return result;
                                            }
                                            else
                                            {
                                                return 0;
                                            }
                                        }
                                       ));

                        nawazkaPressed = false;
                        
                        // The same range rule is applied to the entered amount alone; with Nawazka
                        // on, any value passes, including the 0 a cancel returns.
                        if ((res >= minAkt && ((maxAkt <= 0 || res <= maxAkt) && Config.RecepturyProste.Nawazka == ENoYes.No)) 
                            || Config.RecepturyProste.Nawazka == ENoYes.Yes)
                        {
                            CalculateMass(res);

                            nawazka = nawazka + res;
                            // dd becomes the accumulated total, so the finish test below judges
                            // the whole batch, not this entry.
                            dd = nawazka;
                            // Marks the record as a manual entry, with a zero tare and the entered
                            // value as net.
                            G.Wazenie.skladnikRecznie = ENoYes.Yes;
                            wazenie.skladnikRecznie = ENoYes.Yes;

                            Net net = new Net(res, pomiar.Mass.NetCal.Unit, pomiar.Mass.NetCal.Precision);
                            Gross gross = new Gross(0.00, net, net);
                            MasaSkladnikaProstego pomiarskl = new MasaSkladnikaProstego(ref gross, masaNom, idTowaru, (byte)GetIndexOfPlatform(), platforma.SkladnikAktualny, kodSkladnika, nawazka);
                            state.RecepturaProstaState.AddSkladnikDoWazen(pomiarskl, wazenie);

                            // Setting printPressed lets the finish test pass without a separate
                            // confirmation.
                            printPressed = true;
                            //28.03.1014 Drukuj etykiety jesli
                            for (int i = 0; i < 3; i++)
                            {
                                if (G.Towar != null)
                                {
                                    var etyk = G.dbEtyk.FindRecordByID(G.Towar.idEtyk);
                                    if (etyk != null && ((etyk.IndexDrukarki >> i * 8) & 0xFF) == 1)
                                        Printer.Print(Var.Format(wzorzecWydruku[i]), i);
                                }
                                else if
                                    (Config.Printer[i].PrzydzialWzorcow[2] == ENoYes.Yes)
                                {
                                    Printer.Print(Var.Format(wzorzecWydruku[i]), i);
                                }
                            }
                            Completed = false;

                            // A manual total finishes the batch only when it is within both
                            // limits, with the same last-batch rule as the scale path.
                            if (dd >= minAkt)
                            {
                                if (maxAkt <= 0 || dd <= maxAkt)
                                {
                                    if (printPressed == true || Config.Dozownik.PotwiedzajSkladnikiDozowaneRecznie == ENoYes.No)
                                    {
                                        if (szarza + 1 < G.RecepturaProsta.Szarza)
                                            break;
                                        Completed = true;
                                        break;
                                    }

                                }
                            }

                        }
                    }
                    #endregion

                    #region WPISZ STATUS
                    // Status shown and published: "<" below the lower limit, ">" above the upper
                    // limit, "OK" within limits and stable, "=" within limits but unstable. With
                    // limits 47.45 and 52.55, a stable 50 gives "OK".
                    if (dd >= minAkt)
                    {
                        if (maxAkt <= 0 || dd <= maxAkt)
                        {
                            if (pomiar.IsStab)
                                status = "OK";
                            else
                                status = "=";
                        }
                        else
                        {
                            status = ">";
                        }
                    }
                    else
                    {
                        status = "<";
                    }

                    #endregion WPISZ STATUS

#region ZmianaSkladnikaDoTyluPrzodu

                    // Forward and back steps wrap around: with 4 components, forward from 3 gives
                    // 0 and back from 0 gives 3; both end the weighing loop.
                    if (skladnikDoPrzoduPressed)
                    {
                        G.RecepturaProsta.NastepnySkladnik = true;
                        platforma.SkladnikAktualny++;
                        if (platforma.SkladnikAktualny == platforma.Count) platforma.SkladnikAktualny = 0;
                        break;
                    }
                    if (skladnikDoTyluPressed)
                    {
                        G.RecepturaProsta.NastepnySkladnik = false;
                        platforma.SkladnikAktualny--;
                        if (platforma.SkladnikAktualny < 0) platforma.SkladnikAktualny = platforma.Count - 1;
                        break;
                    }

#endregion
#region ObslugaWazenia
                    // An unstable reading re-arms acceptance, so the next settled load can be
                    // saved.
                    if (!pomiar.IsStab)
                        wazeniesaved = false;

                    // A print press counts for one pass only.
                    printPressed = false;

                    if (G.RecepturaProsta.TypSzarzy == RecepturaProstaRecord.ESzarzaType.ByColumn)
                    {
                        // Fills the format built before the loop; by-column batching also shows
                        // and publishes the batch number.
                        state.UpdateTextSkladnik(
                            string.Format(n, roznica, status, g, szarza, G.RecepturaProsta.Szarza));
                        G.RecepturaProsta.NumerAktualnejSzarzy = szarza;
                    }
                    else
                    {
                        state.UpdateTextSkladnik(String.Format(n, roznica, status, g));
                    }

                    // Only the state with index 0 writes the global recipe summary used by other
                    // displays.
                    if (state.Index == 0)
                    {
                        G.RecepturaProsta.Roznica = roznica;
                        G.RecepturaProsta.Nawazka = nawazka;
                        G.RecepturaProsta.Status = status;
                        G.RecepturaProsta.NumerSkladnikaAktualnego = platforma.SkladnikAktualny;
                        G.RecepturaProsta.LiczbaSkladnikow = platforma.Count;
                        G.RecepturaProsta.SkladnikProsty = g;
                        G.RecepturaProsta.MasaNominalna = masaNom;

                        if (G.RecepturaProsta.TypSzarzy == RecepturaProstaRecord.ESzarzaType.ByColumn)
                        {
                            G.RecepturaProsta.NumerAktualnejSzarzy = szarza;
                        }
                        else if (G.RecepturaProsta.TypSzarzy == RecepturaProstaRecord.ESzarzaType.ByRow)
                        {
                            // The batch number shown depends on the type: the current szarza for
                            // by-column, the platform's own zero-based batch plus 1 for by-row,
                            // and 1 otherwise.
                            G.RecepturaProsta.NumerAktualnejSzarzy = platforma.AktualnaSzarza + 1;
                        }
                        else
                        {
                            G.RecepturaProsta.NumerAktualnejSzarzy = 1;
                        }
                    }
#endregion
                }
                // Runs only when the target platform's enum value equals the active display's
                // platform index and the batch was completed; by-column batching then leaves the
                // batch loop.
                if (((int)platformaDocelowa == MassDisplay.ActiveDisplay.ActivePlatformIndex) && Completed == true)
                {
                    if (G.RecepturaProsta.typSzarzy == RecepturaProstaRecord.ESzarzaType.ByColumn)
                        break;
                    // Otherwise the batch total is reset and szarza advances; if batches remain,
                    // Completed is cleared and Execute returns so it can be called again for the
                    // next batch.
                    nawazka = 0;
                    szarza++;
                    if (szarza < G.RecepturaProsta.Szarza + 1)
                    {
                        Completed = false;
                        return;
                    }
                    break;
                }
                // A component step clears both flags and returns without clearing the state's
                // delegates.
                if (skladnikDoTyluPressed == true || skladnikDoPrzoduPressed == true)
                {
                    skladnikDoTyluPressed = false;
                    skladnikDoPrzoduPressed = false;
                    return;
                }
                // In the remaining cases the state's delegates are cleared before the batch loop
                // runs again.
                state.ClearDelegates();
            }
        }
    }
}
