namespace DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class AssortmentTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(string Nazwa, string Kod, string Opis, global::System.Nullable<long> KodEan13, global::System.Nullable<double> Masa, global::System.Nullable<double> MasaFast, global::System.Nullable<long> Power, global::System.Nullable<long> PowerFast, global::System.Nullable<long> ChuteTime, global::System.Nullable<double> Tare, global::System.Nullable<long> IDKtpMode, global::System.Nullable<long> Szarza, global::System.Nullable<double> Cena, global::System.Nullable<double> ProgMin, global::System.Nullable<double> ProgMax, global::System.Nullable<long> IDEtyk, global::System.Nullable<long> IDEtykZ, global::System.Nullable<long> IDEtykZZ, global::System.Nullable<double> Gestosc, global::System.Nullable<long> IDKtpUnit, global::System.Nullable<long> LiczbaDniWaznosci, global::System.Nullable<double> VAT, global::System.Nullable<System.DateTime> Data, string Ingredients, global::System.Nullable<double> Tolerancja, global::System.Nullable<long> IDProgramSuszenia, global::System.Nullable<long> IDWsUnit, global::System.Nullable<bool> kontrolaWewnetrzna, global::System.Nullable<long> IDTrybSredniej, global::System.Nullable<int> licznoscProbki, global::System.Nullable<double> wartoscTMin, global::System.Nullable<double> wartoscTMax, global::System.Nullable<double> granicaSredniejMin, global::System.Nullable<double> granicaSredniejMax, global::System.Nullable<float> wspWKMin, global::System.Nullable<float> wspWKMax, global::System.Nullable<byte> lDyskwalifikujacaTMin, global::System.Nullable<byte> lDyskwalifikujaca2TMin, global::System.Nullable<byte> lDyskawalifikujacaTMax, global::System.Nullable<byte> lDyskwalifikujaca2TMax, global::System.Nullable<int> licznoscPartii, global::System.Nullable<int> LiczbaOpakowan, global::System.Nullable<System.DateTime> OstatnieWyznaczenieST, global::System.Nullable<int> interwalWyznaczaniaST, global::System.Nullable<double> wartoscT2Min, global::System.Nullable<double> wartoscT2Max, global::System.Nullable<double> wartoscT3Min, global::System.Nullable<double> wartoscT3Max, global::System.Nullable<double> wartoscT4Min, global::System.Nullable<double> wartoscT4Max, global::System.Nullable<long> IdTrybProgow, global::System.Nullable<byte> lDyskwalifikujacaT3Min, global::System.Nullable<byte> lDyskwalifikujacaT4Min, global::System.Nullable<byte> lDyskwalifikujacaT3Max, global::System.Nullable<byte> lDyskwalifikujacaT4Max, long Original_ID, string Original_Nazwa, string Original_Kod, string Original_Opis, global::System.Nullable<long> Original_KodEan13, global::System.Nullable<double> Original_Masa, global::System.Nullable<double> Original_MasaFast, global::System.Nullable<long> Original_Power, global::System.Nullable<long> Original_PowerFast, global::System.Nullable<long> Original_ChuteTime, global::System.Nullable<double> Original_Tare, global::System.Nullable<long> Original_IDKtpMode, global::System.Nullable<long> Original_Szarza, global::System.Nullable<double> Original_Cena, global::System.Nullable<double> Original_ProgMin, global::System.Nullable<double> Original_ProgMax, global::System.Nullable<long> Original_IDEtyk, global::System.Nullable<long> Original_IDEtykZ, global::System.Nullable<long> Original_IDEtykZZ, global::System.Nullable<double> Original_Gestosc, global::System.Nullable<long> Original_IDKtpUnit, global::System.Nullable<long> Original_LiczbaDniWaznosci, global::System.Nullable<double> Original_VAT, global::System.Nullable<System.DateTime> Original_Data, string Original_Ingredients, global::System.Nullable<double> Original_Tolerancja, global::System.Nullable<long> Original_IDProgramSuszenia, global::System.Nullable<long> Original_IDWsUnit, global::System.Nullable<bool> Original_kontrolaWewnetrzna, global::System.Nullable<long> Original_IDTrybSredniej, global::System.Nullable<int> Original_licznoscProbki, global::System.Nullable<double> Original_wartoscTMin, global::System.Nullable<double> Original_wartoscTMax, global::System.Nullable<double> Original_granicaSredniejMin, global::System.Nullable<double> Original_granicaSredniejMax, global::System.Nullable<float> Original_wspWKMin, global::System.Nullable<float> Original_wspWKMax, global::System.Nullable<byte> Original_lDyskwalifikujacaTMin, global::System.Nullable<byte> Original_lDyskwalifikujaca2TMin, global::System.Nullable<byte> Original_lDyskawalifikujacaTMax, global::System.Nullable<byte> Original_lDyskwalifikujaca2TMax, global::System.Nullable<int> Original_licznoscPartii, global::System.Nullable<int> Original_LiczbaOpakowan, global::System.Nullable<System.DateTime> Original_OstatnieWyznaczenieST, global::System.Nullable<int> Original_interwalWyznaczaniaST, global::System.Nullable<double> Original_wartoscT2Min, global::System.Nullable<double> Original_wartoscT2Max, global::System.Nullable<double> Original_wartoscT3Min, global::System.Nullable<double> Original_wartoscT3Max, global::System.Nullable<double> Original_wartoscT4Min, global::System.Nullable<double> Original_wartoscT4Max, global::System.Nullable<long> Original_IdTrybProgow, global::System.Nullable<byte> Original_lDyskwalifikujacaT3Min, global::System.Nullable<byte> Original_lDyskwalifikujacaT4Min, global::System.Nullable<byte> Original_lDyskwalifikujacaT3Max, global::System.Nullable<byte> Original_lDyskwalifikujacaT4Max) {
            if ((Nazwa == null)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(Nazwa));
            }
            if ((Kod == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(Kod));
            }
            if ((Opis == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(Opis));
            }
            if ((KodEan13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((long)(KodEan13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = System.DBNull.Value;
            }
            if ((Masa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((double)(Masa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = System.DBNull.Value;
            }
            if ((MasaFast.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((double)(MasaFast.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = System.DBNull.Value;
            }
            if ((Power.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((long)(Power.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = System.DBNull.Value;
            }
            if ((PowerFast.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((long)(PowerFast.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = System.DBNull.Value;
            }
            if ((ChuteTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((long)(ChuteTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = System.DBNull.Value;
            }
            if ((Tare.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((double)(Tare.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = System.DBNull.Value;
            }
            if ((IDKtpMode.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((long)(IDKtpMode.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = System.DBNull.Value;
            }
            if ((Szarza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((long)(Szarza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = System.DBNull.Value;
            }
            if ((Cena.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((double)(Cena.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = System.DBNull.Value;
            }
            if ((ProgMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((double)(ProgMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = System.DBNull.Value;
            }
            if ((ProgMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((double)(ProgMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = System.DBNull.Value;
            }
            if ((IDEtyk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((long)(IDEtyk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = System.DBNull.Value;
            }
            if ((IDEtykZ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((long)(IDEtykZ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = System.DBNull.Value;
            }
            if ((IDEtykZZ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((long)(IDEtykZZ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = System.DBNull.Value;
            }
            if ((Gestosc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((double)(Gestosc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = System.DBNull.Value;
            }
            if ((IDKtpUnit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((long)(IDKtpUnit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = System.DBNull.Value;
            }
            if ((LiczbaDniWaznosci.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((long)(LiczbaDniWaznosci.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = System.DBNull.Value;
            }
            if ((VAT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((double)(VAT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = System.DBNull.Value;
            }
            if ((Data.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((System.DateTime)(Data.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = System.DBNull.Value;
            }
            if ((Ingredients == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(Ingredients));
            }
            if ((Tolerancja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((double)(Tolerancja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = System.DBNull.Value;
            }
            if ((IDProgramSuszenia.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((long)(IDProgramSuszenia.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = System.DBNull.Value;
            }
            if ((IDWsUnit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((long)(IDWsUnit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = System.DBNull.Value;
            }
            if ((kontrolaWewnetrzna.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((bool)(kontrolaWewnetrzna.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = System.DBNull.Value;
            }
            if ((IDTrybSredniej.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((long)(IDTrybSredniej.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = System.DBNull.Value;
            }
            if ((licznoscProbki.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((int)(licznoscProbki.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = System.DBNull.Value;
            }
            if ((wartoscTMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((double)(wartoscTMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = System.DBNull.Value;
            }
            if ((wartoscTMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((double)(wartoscTMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = System.DBNull.Value;
            }
            if ((granicaSredniejMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((double)(granicaSredniejMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = System.DBNull.Value;
            }
            if ((granicaSredniejMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((double)(granicaSredniejMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = System.DBNull.Value;
            }
            if ((wspWKMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((float)(wspWKMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = System.DBNull.Value;
            }
            if ((wspWKMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((float)(wspWKMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = System.DBNull.Value;
            }
            if ((lDyskwalifikujacaTMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((byte)(lDyskwalifikujacaTMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = System.DBNull.Value;
            }
            if ((lDyskwalifikujaca2TMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((byte)(lDyskwalifikujaca2TMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = System.DBNull.Value;
            }
            if ((lDyskawalifikujacaTMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((byte)(lDyskawalifikujacaTMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = System.DBNull.Value;
            }
            if ((lDyskwalifikujaca2TMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((byte)(lDyskwalifikujaca2TMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = System.DBNull.Value;
            }
            if ((licznoscPartii.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((int)(licznoscPartii.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = System.DBNull.Value;
            }
            if ((LiczbaOpakowan.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((int)(LiczbaOpakowan.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = System.DBNull.Value;
            }
            if ((OstatnieWyznaczenieST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((System.DateTime)(OstatnieWyznaczenieST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = System.DBNull.Value;
            }
            if ((interwalWyznaczaniaST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((int)(interwalWyznaczaniaST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = System.DBNull.Value;
            }
            if ((wartoscT2Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((double)(wartoscT2Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = System.DBNull.Value;
            }
            if ((wartoscT2Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((double)(wartoscT2Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = System.DBNull.Value;
            }
            if ((wartoscT3Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((double)(wartoscT3Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = System.DBNull.Value;
            }
            if ((wartoscT3Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((double)(wartoscT3Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = System.DBNull.Value;
            }
            if ((wartoscT4Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((double)(wartoscT4Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = System.DBNull.Value;
            }
            if ((wartoscT4Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((double)(wartoscT4Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = System.DBNull.Value;
            }
            if ((IdTrybProgow.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((long)(IdTrybProgow.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = System.DBNull.Value;
            }
            if ((lDyskwalifikujacaT3Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((byte)(lDyskwalifikujacaT3Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = System.DBNull.Value;
            }
            if ((lDyskwalifikujacaT4Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((byte)(lDyskwalifikujacaT4Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = System.DBNull.Value;
            }
            if ((lDyskwalifikujacaT3Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((byte)(lDyskwalifikujacaT3Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = System.DBNull.Value;
            }
            if ((lDyskwalifikujacaT4Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((byte)(lDyskwalifikujacaT4Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[55].Value = ((long)(Original_ID));
            if ((Original_Nazwa == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(Original_Nazwa));
            }
            if ((Original_Kod == null)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(Original_Kod));
            }
            if ((Original_Opis == null)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[61].Value = ((string)(Original_Opis));
            }
            if ((Original_KodEan13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[63].Value = ((long)(Original_KodEan13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[63].Value = System.DBNull.Value;
            }
            if ((Original_Masa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[65].Value = ((double)(Original_Masa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[65].Value = System.DBNull.Value;
            }
            if ((Original_MasaFast.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[67].Value = ((double)(Original_MasaFast.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[67].Value = System.DBNull.Value;
            }
            if ((Original_Power.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[69].Value = ((long)(Original_Power.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[69].Value = System.DBNull.Value;
            }
            if ((Original_PowerFast.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[71].Value = ((long)(Original_PowerFast.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[71].Value = System.DBNull.Value;
            }
            if ((Original_ChuteTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[73].Value = ((long)(Original_ChuteTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[73].Value = System.DBNull.Value;
            }
            if ((Original_Tare.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[75].Value = ((double)(Original_Tare.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[75].Value = System.DBNull.Value;
            }
            if ((Original_IDKtpMode.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[77].Value = ((long)(Original_IDKtpMode.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[77].Value = System.DBNull.Value;
            }
            if ((Original_Szarza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[79].Value = ((long)(Original_Szarza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[79].Value = System.DBNull.Value;
            }
            if ((Original_Cena.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[81].Value = ((double)(Original_Cena.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[81].Value = System.DBNull.Value;
            }
            if ((Original_ProgMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[83].Value = ((double)(Original_ProgMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[83].Value = System.DBNull.Value;
            }
            if ((Original_ProgMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((double)(Original_ProgMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = System.DBNull.Value;
            }
            if ((Original_IDEtyk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((long)(Original_IDEtyk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = System.DBNull.Value;
            }
            if ((Original_IDEtykZ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[89].Value = ((long)(Original_IDEtykZ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[89].Value = System.DBNull.Value;
            }
            if ((Original_IDEtykZZ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[91].Value = ((long)(Original_IDEtykZZ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[91].Value = System.DBNull.Value;
            }
            if ((Original_Gestosc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((double)(Original_Gestosc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = System.DBNull.Value;
            }
            if ((Original_IDKtpUnit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((long)(Original_IDKtpUnit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = System.DBNull.Value;
            }
            if ((Original_LiczbaDniWaznosci.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((long)(Original_LiczbaDniWaznosci.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = System.DBNull.Value;
            }
            if ((Original_VAT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((double)(Original_VAT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = System.DBNull.Value;
            }
            if ((Original_Data.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((System.DateTime)(Original_Data.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = System.DBNull.Value;
            }
            if ((Original_Ingredients == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(Original_Ingredients));
            }
            if ((Original_Tolerancja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((double)(Original_Tolerancja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = System.DBNull.Value;
            }
            if ((Original_IDProgramSuszenia.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((long)(Original_IDProgramSuszenia.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = System.DBNull.Value;
            }
            if ((Original_IDWsUnit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((long)(Original_IDWsUnit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = System.DBNull.Value;
            }
            if ((Original_kontrolaWewnetrzna.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((bool)(Original_kontrolaWewnetrzna.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = System.DBNull.Value;
            }
            if ((Original_IDTrybSredniej.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((long)(Original_IDTrybSredniej.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = System.DBNull.Value;
            }
            if ((Original_licznoscProbki.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((int)(Original_licznoscProbki.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = System.DBNull.Value;
            }
            if ((Original_wartoscTMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((double)(Original_wartoscTMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = System.DBNull.Value;
            }
            if ((Original_wartoscTMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((double)(Original_wartoscTMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = System.DBNull.Value;
            }
            if ((Original_granicaSredniejMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((double)(Original_granicaSredniejMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = System.DBNull.Value;
            }
            if ((Original_granicaSredniejMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((double)(Original_granicaSredniejMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = System.DBNull.Value;
            }
            if ((Original_wspWKMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((float)(Original_wspWKMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = System.DBNull.Value;
            }
            if ((Original_wspWKMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((float)(Original_wspWKMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = System.DBNull.Value;
            }
            if ((Original_lDyskwalifikujacaTMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[129].Value = ((byte)(Original_lDyskwalifikujacaTMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[129].Value = System.DBNull.Value;
            }
            if ((Original_lDyskwalifikujaca2TMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((byte)(Original_lDyskwalifikujaca2TMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = System.DBNull.Value;
            }
            if ((Original_lDyskawalifikujacaTMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((byte)(Original_lDyskawalifikujacaTMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = System.DBNull.Value;
            }
            if ((Original_lDyskwalifikujaca2TMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((byte)(Original_lDyskwalifikujaca2TMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = System.DBNull.Value;
            }
            if ((Original_licznoscPartii.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((int)(Original_licznoscPartii.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = System.DBNull.Value;
            }
            if ((Original_LiczbaOpakowan.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((int)(Original_LiczbaOpakowan.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = System.DBNull.Value;
            }
            if ((Original_OstatnieWyznaczenieST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((System.DateTime)(Original_OstatnieWyznaczenieST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = System.DBNull.Value;
            }
            if ((Original_interwalWyznaczaniaST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((int)(Original_interwalWyznaczaniaST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = System.DBNull.Value;
            }
            if ((Original_wartoscT2Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[145].Value = ((double)(Original_wartoscT2Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[145].Value = System.DBNull.Value;
            }
            if ((Original_wartoscT2Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((double)(Original_wartoscT2Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = System.DBNull.Value;
            }
            if ((Original_wartoscT3Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((double)(Original_wartoscT3Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = System.DBNull.Value;
            }
            if ((Original_wartoscT3Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((double)(Original_wartoscT3Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = System.DBNull.Value;
            }
            if ((Original_wartoscT4Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((double)(Original_wartoscT4Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = System.DBNull.Value;
            }
            if ((Original_wartoscT4Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((double)(Original_wartoscT4Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = System.DBNull.Value;
            }
            if ((Original_IdTrybProgow.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((long)(Original_IdTrybProgow.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = System.DBNull.Value;
            }
            if ((Original_lDyskwalifikujacaT3Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((byte)(Original_lDyskwalifikujacaT3Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = System.DBNull.Value;
            }
            if ((Original_lDyskwalifikujacaT4Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((byte)(Original_lDyskwalifikujacaT4Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = System.DBNull.Value;
            }
            if ((Original_lDyskwalifikujacaT3Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((byte)(Original_lDyskwalifikujacaT3Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = System.DBNull.Value;
            }
            if ((Original_lDyskwalifikujacaT4Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((byte)(Original_lDyskwalifikujacaT4Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
