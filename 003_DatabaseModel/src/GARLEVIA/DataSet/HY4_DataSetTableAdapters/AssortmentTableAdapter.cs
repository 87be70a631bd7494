#pragma warning disable 1591

namespace DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters {
    public partial class AssortmentTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method. DataObjectMethod(Insert,
        /// true) marks it as the default Insert method for design-time data binding, such as an
        /// ObjectDataSource. HelpKeyword sets the help topic shown for it in the designer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(string Nazwa, string Kod, string Opis, global::System.Nullable<long> KodEan13, global::System.Nullable<double> Masa, global::System.Nullable<double> MasaFast, global::System.Nullable<long> Power, global::System.Nullable<long> PowerFast, global::System.Nullable<long> ChuteTime, global::System.Nullable<double> Tare, global::System.Nullable<long> IDKtpMode, global::System.Nullable<long> Szarza, global::System.Nullable<double> Cena, global::System.Nullable<double> ProgMin, global::System.Nullable<double> ProgMax, global::System.Nullable<long> IDEtyk, global::System.Nullable<long> IDEtykZ, global::System.Nullable<long> IDEtykZZ, global::System.Nullable<double> Gestosc, global::System.Nullable<long> IDKtpUnit, global::System.Nullable<long> LiczbaDniWaznosci, global::System.Nullable<double> VAT, global::System.Nullable<System.DateTime> Data, string Ingredients, global::System.Nullable<double> Tolerancja, global::System.Nullable<long> IDProgramSuszenia, global::System.Nullable<long> IDWsUnit, global::System.Nullable<bool> kontrolaWewnetrzna, global::System.Nullable<long> IDTrybSredniej, global::System.Nullable<int> licznoscProbki, global::System.Nullable<double> wartoscTMin, global::System.Nullable<double> wartoscTMax, global::System.Nullable<double> granicaSredniejMin, global::System.Nullable<double> granicaSredniejMax, global::System.Nullable<float> wspWKMin, global::System.Nullable<float> wspWKMax, global::System.Nullable<byte> lDyskwalifikujacaTMin, global::System.Nullable<byte> lDyskwalifikujaca2TMin, global::System.Nullable<byte> lDyskawalifikujacaTMax, global::System.Nullable<byte> lDyskwalifikujaca2TMax, global::System.Nullable<int> licznoscPartii, global::System.Nullable<int> LiczbaOpakowan, global::System.Nullable<System.DateTime> OstatnieWyznaczenieST, global::System.Nullable<int> interwalWyznaczaniaST, global::System.Nullable<double> wartoscT2Min, global::System.Nullable<double> wartoscT2Max, global::System.Nullable<double> wartoscT3Min, global::System.Nullable<double> wartoscT3Max, global::System.Nullable<double> wartoscT4Min, global::System.Nullable<double> wartoscT4Max, global::System.Nullable<long> IdTrybProgow, global::System.Nullable<byte> lDyskwalifikujacaT3Min, global::System.Nullable<byte> lDyskwalifikujacaT4Min, global::System.Nullable<byte> lDyskwalifikujacaT3Max, global::System.Nullable<byte> lDyskwalifikujacaT4Max) {
			// Reference-type strings are tested against null rather than with HasValue. Only null
			// becomes DBNull.Value. An empty string "" is not null, so it is written as an empty
			// string, not as a database NULL.
			if ((Nazwa == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                // The cast to string does not change the value. Parameter 0 receives the Nazwa
                // reference as it is.
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(Nazwa));
            }
			if ((Kod == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(Kod));
            }
			if ((Opis == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(Opis));
            }
			// Nullable value types use HasValue. For example, KodEan13 = 5901234123457 stores that
			// long in Parameters[3], while KodEan13 = null stores DBNull.Value. Note that the
			// branch order is flipped from the string case: the value comes first and DBNull
			// second.
			if ((KodEan13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((long)(KodEan13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
			// Masa = 12.5 puts the boxed double 12.5 into Parameters[4]. Masa = null puts
			// DBNull.Value there. The same pattern holds for every double argument down to
			// wartoscT4Max.
			if ((Masa.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((double)(Masa.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
			if ((MasaFast.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((double)(MasaFast.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
			if ((Power.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((long)(Power.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
			if ((PowerFast.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((long)(PowerFast.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
			if ((ChuteTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((long)(ChuteTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
			if ((Tare.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((double)(Tare.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
			if ((IDKtpMode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((long)(IDKtpMode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
			if ((Szarza.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((long)(Szarza.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
			if ((Cena.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(Cena.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
			if ((ProgMin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(ProgMin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
			if ((ProgMax.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(ProgMax.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
			if ((IDEtyk.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((long)(IDEtyk.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
			if ((IDEtykZ.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((long)(IDEtykZ.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
			if ((IDEtykZZ.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((long)(IDEtykZZ.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
			if ((Gestosc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((double)(Gestosc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
			if ((IDKtpUnit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((long)(IDKtpUnit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
			if ((LiczbaDniWaznosci.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((long)(LiczbaDniWaznosci.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
			if ((VAT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(VAT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
			// Data is passed as a DateTime without any change to its Kind or time zone. Whatever
			// the caller supplies is what the provider receives.
			if ((Data.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((System.DateTime)(Data.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
			// Ingredients is the only string among the later arguments, so it takes the null test
			// again. An empty Ingredients string is stored as an empty string, not as NULL.
			if ((Ingredients == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(Ingredients));
            }
			if ((Tolerancja.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((double)(Tolerancja.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
			if ((IDProgramSuszenia.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((long)(IDProgramSuszenia.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
			if ((IDWsUnit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((long)(IDWsUnit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
			// kontrolaWewnetrzna is a nullable bool with three outcomes. True and false are stored
			// as booleans, and null becomes DBNull.Value, so the column can hold a missing value
			// distinct from false.
			if ((kontrolaWewnetrzna.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((bool)(kontrolaWewnetrzna.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
			if ((IDTrybSredniej.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((long)(IDTrybSredniej.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
			// licznoscProbki is an int, not a long like the ID arguments. The boxed Int32 it
			// produces gives the provider a different CLR type than the long-typed parameters
			// above.
			if ((licznoscProbki.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((int)(licznoscProbki.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
			if ((wartoscTMin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((double)(wartoscTMin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
			if ((wartoscTMax.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((double)(wartoscTMax.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
			if ((granicaSredniejMin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((double)(granicaSredniejMin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
			if ((granicaSredniejMax.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((double)(granicaSredniejMax.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
			// wspWKMin and wspWKMax are float (Single), unlike the double thresholds around them.
			// They are boxed as Single, so a value such as 1.1f reaches the provider with
			// single-precision rounding already applied.
			if ((wspWKMin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((float)(wspWKMin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
			if ((wspWKMax.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((float)(wspWKMax.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
			// The lDyskwalifikujaca arguments are bytes, so each can only carry values from 0 to
			// 255. A larger number cannot be passed here without the caller first converting it to
			// byte.
			if ((lDyskwalifikujacaTMin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((byte)(lDyskwalifikujacaTMin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
			if ((lDyskwalifikujaca2TMin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((byte)(lDyskwalifikujaca2TMin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
			// lDyskawalifikujacaTMax fills index 38. It sits between lDyskwalifikujaca2TMin at 37
			// and lDyskwalifikujaca2TMax at 39, following the declaration order of the arguments.
			if ((lDyskawalifikujacaTMax.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((byte)(lDyskawalifikujacaTMax.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
			if ((lDyskwalifikujaca2TMax.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((byte)(lDyskwalifikujaca2TMax.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
			if ((licznoscPartii.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((int)(licznoscPartii.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
			if ((LiczbaOpakowan.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((int)(LiczbaOpakowan.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
			// OstatnieWyznaczenieST is a second nullable DateTime, handled exactly like Data. A
			// missing value becomes DBNull.Value.
			if ((OstatnieWyznaczenieST.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((System.DateTime)(OstatnieWyznaczenieST.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
			if ((interwalWyznaczaniaST.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((int)(interwalWyznaczaniaST.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
			if ((wartoscT2Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((double)(wartoscT2Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
			if ((wartoscT2Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((double)(wartoscT2Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
			if ((wartoscT3Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((double)(wartoscT3Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
			if ((wartoscT3Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(wartoscT3Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
			if ((wartoscT4Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(wartoscT4Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
			if ((wartoscT4Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((double)(wartoscT4Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
			// IdTrybProgow at index 50 is followed by the four T3 and T4 byte limits at 51 to 54.
			// These are the last bindings before the command runs.
			if ((IdTrybProgow.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((long)(IdTrybProgow.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
			if ((lDyskwalifikujacaT3Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((byte)(lDyskwalifikujacaT3Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
			if ((lDyskwalifikujacaT4Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((byte)(lDyskwalifikujacaT4Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
			if ((lDyskwalifikujacaT3Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((byte)(lDyskwalifikujacaT3Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
			// Index 54 is the final parameter. InsertCommand must therefore define at least 55
			// parameters, or indexing Parameters[54] throws.
			if ((lDyskwalifikujacaT4Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((byte)(lDyskwalifikujacaT4Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
			// The state is captured before any Open call, so the finally block can return the
			// connection to how the caller left it. A caller who opened the connection, for
			// example to share it across several commands or a transaction, finds it still open
			// afterwards.
			System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a bitwise AND.
            // Closed is 0, so 0 & Open gives 0 and Open() is called. A connection already Open
            // skips the call, which avoids opening it twice.
            if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) != System.Data.ConnectionState.Open)) {
                // Open() is called outside the try block. If it throws, the exception reaches the
                // caller and the finally block below does not run.
                this.Adapter.InsertCommand.Connection.Open();
            }
			// returnValue is assigned only inside the try block. If ExecuteNonQuery throws, the
			// method exits through the finally block without reaching the return.
			int returnValue;
            try {
                // Exactly one row insert is attempted, using the 55 values bound above. A database
                // error, such as a constraint violation, surfaces here as an exception from the
                // provider.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
			finally {
				// The connection is closed only when it was Closed before the call. If the caller
				// supplied it already open, it is left open, including when ExecuteNonQuery threw.
				if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
			}

			// Returns the count from ExecuteNonQuery unchanged, so callers can check whether a row
			// was actually written. A successful single-row insert normally yields 1.
			return returnValue;
		}
    }
}

#pragma warning restore 1591
