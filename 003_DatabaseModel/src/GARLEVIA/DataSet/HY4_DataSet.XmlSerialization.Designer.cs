#pragma warning disable 1591

namespace DatabaseModel.GARLEVIA.DataSet {
    
    
    public partial class HY4_DataSet : global::System.Data.DataSet , Rendatro.Messaging.Y2.DB.IY2DatabaseAccess
    {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Assortment"] != null)) {
                    base.Tables.Add(new AssortmentDataTable(ds.Tables["Assortment"]));
                }
                if ((ds.Tables["DictDensityMethod"] != null)) {
                    base.Tables.Add(new DictDensityMethodDataTable(ds.Tables["DictDensityMethod"]));
                }
                if ((ds.Tables["DictDensityUnit"] != null)) {
                    base.Tables.Add(new DictDensityUnitDataTable(ds.Tables["DictDensityUnit"]));
                }
                if ((ds.Tables["DictFluid"] != null)) {
                    base.Tables.Add(new DictFluidDataTable(ds.Tables["DictFluid"]));
                }
                if ((ds.Tables["DictKtpMode"] != null)) {
                    base.Tables.Add(new DictKtpModeDataTable(ds.Tables["DictKtpMode"]));
                }
                if ((ds.Tables["DictKtpUnit"] != null)) {
                    base.Tables.Add(new DictKtpUnitDataTable(ds.Tables["DictKtpUnit"]));
                }
                if ((ds.Tables["DictLandrynki"] != null)) {
                    base.Tables.Add(new DictLandrynkiDataTable(ds.Tables["DictLandrynki"]));
                }
                if ((ds.Tables["DictMicroWeightStatus"] != null)) {
                    base.Tables.Add(new DictMicroWeightStatusDataTable(ds.Tables["DictMicroWeightStatus"]));
                }
                if ((ds.Tables["DictLanguage"] != null)) {
                    base.Tables.Add(new DictLanguageDataTable(ds.Tables["DictLanguage"]));
                }
                if ((ds.Tables["DictMode"] != null)) {
                    base.Tables.Add(new DictModeDataTable(ds.Tables["DictMode"]));
                }
                if ((ds.Tables["DictPermission"] != null)) {
                    base.Tables.Add(new DictPermissionDataTable(ds.Tables["DictPermission"]));
                }
                if ((ds.Tables["DictPipetteControlResult"] != null)) {
                    base.Tables.Add(new DictPipetteControlResultDataTable(ds.Tables["DictPipetteControlResult"]));
                }
                if ((ds.Tables["DictPipetteType"] != null)) {
                    base.Tables.Add(new DictPipetteTypeDataTable(ds.Tables["DictPipetteType"]));
                }
                if ((ds.Tables["DictStatusKontrolaTabl"] != null)) {
                    base.Tables.Add(new DictStatusKontrolaTablDataTable(ds.Tables["DictStatusKontrolaTabl"]));
                }
                if ((ds.Tables["DictStatusKontroliKTP"] != null)) {
                    base.Tables.Add(new DictStatusKontroliKTPDataTable(ds.Tables["DictStatusKontroliKTP"]));
                }
                if ((ds.Tables["DictStatusReceptury"] != null)) {
                    base.Tables.Add(new DictStatusRecepturyDataTable(ds.Tables["DictStatusReceptury"]));
                }
                if ((ds.Tables["DictStatusWypoziomowania"] != null)) {
                    base.Tables.Add(new DictStatusWypoziomowaniaDataTable(ds.Tables["DictStatusWypoziomowania"]));
                }
                if ((ds.Tables["DictTypKontroliKTP"] != null)) {
                    base.Tables.Add(new DictTypKontroliKTPDataTable(ds.Tables["DictTypKontroliKTP"]));
                }
                if ((ds.Tables["DictUnit"] != null)) {
                    base.Tables.Add(new DictUnitDataTable(ds.Tables["DictUnit"]));
                }
                if ((ds.Tables["DictVolumeType"] != null)) {
                    base.Tables.Add(new DictVolumeTypeDataTable(ds.Tables["DictVolumeType"]));
                }
                if ((ds.Tables["DictWazRoznStatusProbki"] != null)) {
                    base.Tables.Add(new DictWazRoznStatusProbkiDataTable(ds.Tables["DictWazRoznStatusProbki"]));
                }
                if ((ds.Tables["DictWSKontrolaMasyPoczatkowej"] != null)) {
                    base.Tables.Add(new DictWSKontrolaMasyPoczatkowejDataTable(ds.Tables["DictWSKontrolaMasyPoczatkowej"]));
                }
                if ((ds.Tables["DictWSProfilTyp"] != null)) {
                    base.Tables.Add(new DictWSProfilTypDataTable(ds.Tables["DictWSProfilTyp"]));
                }
                if ((ds.Tables["DictWSSposobZakonczenia"] != null)) {
                    base.Tables.Add(new DictWSSposobZakonczeniaDataTable(ds.Tables["DictWSSposobZakonczenia"]));
                }
                if ((ds.Tables["DictWSStatus"] != null)) {
                    base.Tables.Add(new DictWSStatusDataTable(ds.Tables["DictWSStatus"]));
                }
                if ((ds.Tables["DictWsUnit"] != null)) {
                    base.Tables.Add(new DictWsUnitDataTable(ds.Tables["DictWsUnit"]));
                }
                if ((ds.Tables["Etykiety"] != null)) {
                    base.Tables.Add(new EtykietyDataTable(ds.Tables["Etykiety"]));
                }
                if ((ds.Tables["GestoscReports"] != null)) {
                    base.Tables.Add(new GestoscReportsDataTable(ds.Tables["GestoscReports"]));
                }
                if ((ds.Tables["KalibracjePipet"] != null)) {
                    base.Tables.Add(new KalibracjePipetDataTable(ds.Tables["KalibracjePipet"]));
                }
                if ((ds.Tables["Kontrahenci"] != null)) {
                    base.Tables.Add(new KontrahenciDataTable(ds.Tables["Kontrahenci"]));
                }
                if ((ds.Tables["KontroleKTP"] != null)) {
                    base.Tables.Add(new KontroleKTPDataTable(ds.Tables["KontroleKTP"]));
                }
                if ((ds.Tables["Magazyny"] != null)) {
                    base.Tables.Add(new MagazynyDataTable(ds.Tables["Magazyny"]));
                }
                if ((ds.Tables["MikroWazenia"] != null)) {
                    base.Tables.Add(new MikroWazeniaDataTable(ds.Tables["MikroWazenia"]));
                }
                if ((ds.Tables["Opakowania"] != null)) {
                    base.Tables.Add(new OpakowaniaDataTable(ds.Tables["Opakowania"]));
                }
                if ((ds.Tables["Operatorzy"] != null)) {
                    base.Tables.Add(new OperatorzyDataTable(ds.Tables["Operatorzy"]));
                }
                if ((ds.Tables["PipetVolumes"] != null)) {
                    base.Tables.Add(new PipetVolumesDataTable(ds.Tables["PipetVolumes"]));
                }
                if ((ds.Tables["ProgramSuszenia"] != null)) {
                    base.Tables.Add(new ProgramSuszeniaDataTable(ds.Tables["ProgramSuszenia"]));
                }
                if ((ds.Tables["RaportyReceptur"] != null)) {
                    base.Tables.Add(new RaportyRecepturDataTable(ds.Tables["RaportyReceptur"]));
                }
                if ((ds.Tables["RaportySuszenia"] != null)) {
                    base.Tables.Add(new RaportySuszeniaDataTable(ds.Tables["RaportySuszenia"]));
                }
                if ((ds.Tables["Receptury"] != null)) {
                    base.Tables.Add(new RecepturyDataTable(ds.Tables["Receptury"]));
                }
                if ((ds.Tables["SkladnikiReceptury"] != null)) {
                    base.Tables.Add(new SkladnikiRecepturyDataTable(ds.Tables["SkladnikiReceptury"]));
                }
                if ((ds.Tables["SrednieTaryKTP"] != null)) {
                    base.Tables.Add(new SrednieTaryKTPDataTable(ds.Tables["SrednieTaryKTP"]));
                }
                if ((ds.Tables["TabletkarkaKontrola"] != null)) {
                    base.Tables.Add(new TabletkarkaKontrolaDataTable(ds.Tables["TabletkarkaKontrola"]));
                }
                if ((ds.Tables["UstawieniaSuszenia"] != null)) {
                    base.Tables.Add(new UstawieniaSuszeniaDataTable(ds.Tables["UstawieniaSuszenia"]));
                }
                if ((ds.Tables["WarunkiSrodowiskowe"] != null)) {
                    base.Tables.Add(new WarunkiSrodowiskoweDataTable(ds.Tables["WarunkiSrodowiskowe"]));
                }
                if ((ds.Tables["WazRoznSeria"] != null)) {
                    base.Tables.Add(new WazRoznSeriaDataTable(ds.Tables["WazRoznSeria"]));
                }
                if ((ds.Tables["ZmienneUniw"] != null)) {
                    base.Tables.Add(new ZmienneUniwDataTable(ds.Tables["ZmienneUniw"]));
                }
                if ((ds.Tables["Profil"] != null)) {
                    base.Tables.Add(new ProfilDataTable(ds.Tables["Profil"]));
                }
                if ((ds.Tables["DictEOperationType"] != null)) {
                    base.Tables.Add(new DictEOperationTypeDataTable(ds.Tables["DictEOperationType"]));
                }
                if ((ds.Tables["DictETable"] != null)) {
                    base.Tables.Add(new DictETableDataTable(ds.Tables["DictETable"]));
                }
                if ((ds.Tables["CFR"] != null)) {
                    base.Tables.Add(new CFRDataTable(ds.Tables["CFR"]));
                }
                if ((ds.Tables["DictTrybProgowT"] != null)) {
                    base.Tables.Add(new DictTrybProgowTDataTable(ds.Tables["DictTrybProgowT"]));
                }
                if ((ds.Tables["DictTrybSredniejKTP"] != null)) {
                    base.Tables.Add(new DictTrybSredniejKTPDataTable(ds.Tables["DictTrybSredniejKTP"]));
                }
                if ((ds.Tables["WazRoznProbka"] != null)) {
                    base.Tables.Add(new WazRoznProbkaDataTable(ds.Tables["WazRoznProbka"]));
                }
                if ((ds.Tables["Weighing"] != null)) {
                    base.Tables.Add(new WeighingDataTable(ds.Tables["Weighing"]));
                }
                if ((ds.Tables["DictMetodaKTP"] != null)) {
                    base.Tables.Add(new DictMetodaKTPDataTable(ds.Tables["DictMetodaKTP"]));
                }
                if ((ds.Tables["Pipety"] != null)) {
                    base.Tables.Add(new PipetyDataTable(ds.Tables["Pipety"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }

	}
}

#pragma warning restore 1591
