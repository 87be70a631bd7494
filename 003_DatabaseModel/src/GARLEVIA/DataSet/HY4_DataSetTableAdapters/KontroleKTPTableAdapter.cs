#pragma warning disable 1591

namespace DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters {
    
    
    public partial class KontroleKTPTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// DataObjectMethodAttribute marks this as the default Delete method for design-time
        /// data-source binding, and DebuggerNonUserCode makes the debugger step over it. Parameters
        /// are reached only by index, so the argument order must match the order of
        /// DeleteCommand.Parameters. Original_ID uses index 0, and the n-th nullable argument after
        /// it writes its flag at 2n-1 and its value at 2n. That gives 101 parameters, indexes 0
        /// through 100. Inserting or removing a column shifts every later pair, so all of those
        /// indexes would need renumbering. Original_ID is a plain long, so it is set with no flag
        /// and no null branch.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Delete(long Original_ID, global::System.Nullable<global::System.DateTime> Original_TimeStart, global::System.Nullable<global::System.DateTime> Original_TimeStop, global::System.Nullable<long> Original_IDOper, global::System.Nullable<long> Original_IDTowar, global::System.Nullable<long> Original_LicznoscPartii, global::System.Nullable<long> Original_LiczbaPomiarow, global::System.Nullable<double> Original_Suma, global::System.Nullable<double> Original_Srednia, global::System.Nullable<double> Original_GrSredniej, global::System.Nullable<double> Original_OdchStand, global::System.Nullable<double> Original_Min, global::System.Nullable<double> Original_Max, global::System.Nullable<double> Original_T1, global::System.Nullable<long> Original_LiczbaT1, global::System.Nullable<long> Original_Liczba2T1, global::System.Nullable<long> Original_LiczbaDyskwalifikujacaT1, global::System.Nullable<double> Original_Qn, global::System.Nullable<double> Original_Tara, string Original_NrPartii, global::System.Nullable<long> Original_IDTypKontroli, global::System.Nullable<long> Original_IDStatusKontroli, global::System.Nullable<long> Original_IDUnit, global::System.Nullable<int> Original_liczbaT1P, global::System.Nullable<int> Original_liczba2T1P, global::System.Nullable<int> Original_liczbaDyskwalifikujacaT2, global::System.Nullable<int> Original_liczbaDyskwalifikujacaT1P, global::System.Nullable<int> Original_liczbaDyskwalifikujacaT2P, global::System.Nullable<double> Original_grSredniejP, global::System.Nullable<double> Original_T1P, global::System.Nullable<long> Original_IDmetoda, global::System.Nullable<double> Original_gestosc, global::System.Nullable<int> Original_liczbaKwalifikujacaT1, global::System.Nullable<byte> Original_nrProby, global::System.Nullable<int> Original_licznoscProbki, global::System.Nullable<double> Original_T2P, global::System.Nullable<double> Original_T2M, global::System.Nullable<double> Original_T3M, global::System.Nullable<double> Original_T4M, global::System.Nullable<double> Original_T3P, global::System.Nullable<double> Original_T4P, global::System.Nullable<int> Original_liczbaT3M, global::System.Nullable<int> Original_liczbaT4M, global::System.Nullable<int> Original_liczbaT3P, global::System.Nullable<int> Original_liczbaT4P, global::System.Nullable<int> Original_liczbaDyskwalifikujacaT3M, global::System.Nullable<int> Original_liczbaDyskwalifikujacaT4M, global::System.Nullable<int> Original_liczbaDyskwalifikujacaT3P, global::System.Nullable<int> Original_liczbaDyskwalifikujacaT4P, global::System.Nullable<long> Original_idPierwszegoWazenia, global::System.Nullable<long> Original_IDstatusEx) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_ID));
            // This is the first pair (n = 1, indexes 1 and 2). A present value sets the flag to a
            // boxed int 0 and puts the DateTime in the value slot. A missing value sets the flag
            // to 1 and the value to DBNull.Value, which is how ADO.NET passes SQL NULL. In SQL,
            // comparing anything with NULL is never true, so the separate flag lets the command
            // tell a null original apart from a real value instead of relying on the value
            // parameter alone.
            if ((Original_TimeStart.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((System.DateTime)(Original_TimeStart.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // This pair works the same way as the one for Original_TimeStart but uses indexes 3
            // and 4 (n = 2). Both time arguments are handled on their own, so either can be null
            // while the other has a value.
            if ((Original_TimeStop.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((System.DateTime)(Original_TimeStop.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // Indexes 5 and 6. The cast to long only unwraps the Nullable<long>, so the parameter
            // receives a boxed long, a 64-bit integer, with no narrowing.
            if ((Original_IDOper.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((long)(Original_IDOper.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // Indexes 7 and 8, the fourth nullable argument (2·4−1 = 7). The flag and value are
            // always written together, so neither slot keeps a value left over from an earlier
            // call on the same command.
            if ((Original_IDTowar.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((long)(Original_IDTowar.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // Indexes 9 and 10. A stored zero is still a value: Original_LicznoscPartii = 0 gives
            // flag 0 and value 0, while null gives flag 1 and DBNull. The flag, not the number, is
            // what separates the two cases.
            if ((Original_LicznoscPartii.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((long)(Original_LicznoscPartii.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // Indexes 11 and 12, long. This is the last long argument before the first
            // double-valued pair.
            if ((Original_LiczbaPomiarow.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((long)(Original_LiczbaPomiarow.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            // Indexes 13 and 14, the first double. The value is passed exactly as received, with
            // no rounding or tolerance applied here, so the caller must supply the same double
            // that was originally read.
            if ((Original_Suma.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((double)(Original_Suma.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            // Indexes 15 and 16, double, with the same present/absent handling as the pair for
            // Original_Suma.
            if ((Original_Srednia.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((double)(Original_Srednia.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // Indexes 17 and 18 (n = 9, so 2·9−1 = 17 for the flag), double.
            if ((Original_GrSredniej.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((double)(Original_GrSredniej.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            // Indexes 19 and 20, double. A NaN here is still a value and takes the flag-0 branch,
            // since only a missing Nullable sends DBNull.
            if ((Original_OdchStand.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((double)(Original_OdchStand.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            // Indexes 21 and 22, double.
            if ((Original_Min.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((double)(Original_Min.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            // Indexes 23 and 24: Original_Max is the twelfth nullable argument, so 2·12−1 = 23 for
            // the flag and 24 for the value.
            if ((Original_Max.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((double)(Original_Max.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            // Indexes 25 and 26, double. Later T-suffixed doubles (T1P, T2P, T2M and so on) each
            // get their own pair further on; none of them shares slots with this one.
            if ((Original_T1.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((double)(Original_T1.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            // Indexes 27 and 28, cast to long. The T1 counters up to LiczbaDyskwalifikujacaT1 are
            // longs, while the later P, M and T2 counters are ints, so casts cannot be copied
            // between blocks without checking the parameter type.
            if ((Original_LiczbaT1.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((long)(Original_LiczbaT1.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            // Indexes 29 and 30, long.
            if ((Original_Liczba2T1.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((long)(Original_Liczba2T1.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            // Indexes 31 and 32, long. Compare the int-typed disqualifying counts starting at
            // index 49.
            if ((Original_LiczbaDyskwalifikujacaT1.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((long)(Original_LiczbaDyskwalifikujacaT1.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            // Indexes 33 and 34, double.
            if ((Original_Qn.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((double)(Original_Qn.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            // Indexes 35 and 36, double. This is the last numeric pair before the only string
            // argument.
            if ((Original_Tara.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((double)(Original_Tara.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            // Indexes 37 and 38. Original_NrPartii is the only reference-type argument, so it is
            // tested with == null, and the branches are written in the reverse order of the
            // Nullable blocks. The flag meanings stay the same: 1 with DBNull for null, 0 with the
            // string otherwise. An empty string is not null, so it takes the value branch with
            // flag 0.
            if ((Original_NrPartii == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((string)(Original_NrPartii));
            }
            // Indexes 39 and 40, long; this is the first nullable argument after the string.
            if ((Original_IDTypKontroli.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((long)(Original_IDTypKontroli.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            // Indexes 41 and 42: Original_IDStatusKontroli is the twenty-first nullable argument,
            // so 2·21−1 = 41 and 2·21 = 42.
            if ((Original_IDStatusKontroli.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((long)(Original_IDStatusKontroli.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            // Indexes 43 and 44, long.
            if ((Original_IDUnit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((long)(Original_IDUnit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            // Indexes 45 and 46, the first int-typed argument. The value slot receives a boxed int
            // rather than a long, matching the Nullable<int> declaration.
            if ((Original_liczbaT1P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((int)(Original_liczbaT1P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            // Indexes 47 and 48, int.
            if ((Original_liczba2T1P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((int)(Original_liczba2T1P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            // Indexes 49 and 50, int. The T2 disqualifying count comes before the T1P one in
            // argument order, and the indexes follow argument order rather than the names.
            if ((Original_liczbaDyskwalifikujacaT2.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((int)(Original_liczbaDyskwalifikujacaT2.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            // Indexes 51 and 52, int.
            if ((Original_liczbaDyskwalifikujacaT1P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((int)(Original_liczbaDyskwalifikujacaT1P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            // Indexes 53 and 54, int.
            if ((Original_liczbaDyskwalifikujacaT2P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((int)(Original_liczbaDyskwalifikujacaT2P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = global::System.DBNull.Value;
            }
            // Indexes 55 and 56, double. This is a separate argument from Original_GrSredniej at
            // 17 and 18, with its own flag.
            if ((Original_grSredniejP.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((double)(Original_grSredniejP.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            // Indexes 57 and 58, double, a separate pair from Original_T1 at 25 and 26.
            if ((Original_T1P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((double)(Original_T1P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            // Indexes 59 and 60, long.
            if ((Original_IDmetoda.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((long)(Original_IDmetoda.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            // Indexes 61 and 62, double.
            if ((Original_gestosc.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((double)(Original_gestosc.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = global::System.DBNull.Value;
            }
            // Indexes 63 and 64, int.
            if ((Original_liczbaKwalifikujacaT1.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((int)(Original_liczbaKwalifikujacaT1.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = global::System.DBNull.Value;
            }
            // Indexes 65 and 66. The value is a boxed byte, the only byte-typed argument, so its
            // range is already limited to 0–255 by the signature before it reaches the parameter.
            if ((Original_nrProby.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = ((byte)(Original_nrProby.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = global::System.DBNull.Value;
            }
            // Indexes 67 and 68, int.
            if ((Original_licznoscProbki.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = ((int)(Original_licznoscProbki.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = global::System.DBNull.Value;
            }
            // Indexes 69 and 70, double. T2P comes before T2M, but the later groups run M before P
            // (T3M, T4M, then T3P, T4P), so check each index against the argument list rather than
            // the name pattern.
            if ((Original_T2P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = ((double)(Original_T2P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = global::System.DBNull.Value;
            }
            // Indexes 71 and 72, double.
            if ((Original_T2M.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = ((double)(Original_T2M.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = global::System.DBNull.Value;
            }
            // Indexes 73 and 74, double.
            if ((Original_T3M.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = ((double)(Original_T3M.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = global::System.DBNull.Value;
            }
            // Indexes 75 and 76, double.
            if ((Original_T4M.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = ((double)(Original_T4M.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = global::System.DBNull.Value;
            }
            // Indexes 77 and 78, double.
            if ((Original_T3P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = ((double)(Original_T3P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = global::System.DBNull.Value;
            }
            // Indexes 79 and 80, double. This ends the run of threshold doubles; the counters that
            // follow are ints.
            if ((Original_T4P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = ((double)(Original_T4P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = global::System.DBNull.Value;
            }
            // Indexes 81 and 82, int.
            if ((Original_liczbaT3M.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = ((int)(Original_liczbaT3M.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = global::System.DBNull.Value;
            }
            // Indexes 83 and 84, int.
            if ((Original_liczbaT4M.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = ((int)(Original_liczbaT4M.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = global::System.DBNull.Value;
            }
            // Indexes 85 and 86, int.
            if ((Original_liczbaT3P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = ((int)(Original_liczbaT3P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = global::System.DBNull.Value;
            }
            // Indexes 87 and 88, int.
            if ((Original_liczbaT4P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = ((int)(Original_liczbaT4P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = global::System.DBNull.Value;
            }
            // Indexes 89 and 90, int; the first of four disqualifying counts for the T3 and T4
            // groups.
            if ((Original_liczbaDyskwalifikujacaT3M.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = ((int)(Original_liczbaDyskwalifikujacaT3M.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = global::System.DBNull.Value;
            }
            // Indexes 91 and 92, int.
            if ((Original_liczbaDyskwalifikujacaT4M.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = ((int)(Original_liczbaDyskwalifikujacaT4M.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = global::System.DBNull.Value;
            }
            // Indexes 93 and 94, int.
            if ((Original_liczbaDyskwalifikujacaT3P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = ((int)(Original_liczbaDyskwalifikujacaT3P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = global::System.DBNull.Value;
            }
            // Indexes 95 and 96, int.
            if ((Original_liczbaDyskwalifikujacaT4P.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = ((int)(Original_liczbaDyskwalifikujacaT4P.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = global::System.DBNull.Value;
            }
            // Indexes 97 and 98, long.
            if ((Original_idPierwszegoWazenia.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = ((long)(Original_idPierwszegoWazenia.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = global::System.DBNull.Value;
            }
            // This is the last pair: Original_IDstatusEx is the fiftieth nullable argument, so it
            // uses 2·50−1 = 99 and 100. Index 100 is the highest used, so DeleteCommand.Parameters
            // needs at least 101 entries; a shorter collection makes the indexer throw before any
            // SQL runs.
            if ((Original_IDstatusEx.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[99])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[100])).Value = ((long)(Original_IDstatusEx.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[99])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[100])).Value = global::System.DBNull.Value;
            }
            // The state is saved before anything is opened so the finally block can tell whether
            // this method or the caller owns the open connection.
            global::System.Data.ConnectionState previousConnectionState = ((global::System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).State;
            // ConnectionState is a flags enum, so the bitwise AND tests only the Open bit. A state
            // such as Open combined with Executing still counts as open and skips a second Open
            // call. If Open throws, the exception leaves before the try block, and nothing is
            // closed.
            if (((((global::System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((global::System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).Open();
            }
            // Only the execution sits in the try block, so the connection is put back to its
            // earlier state whether ExecuteNonQuery returns or throws.
            try {
                // The command runs once with all 101 parameter values set above. Those values stay
                // on the command object after the call until the next call overwrites every slot.
                int returnValue = ((global::System.Data.Common.DbCommand)(this.Adapter.DeleteCommand)).ExecuteNonQuery();
                // The result is the number of rows the provider reports as affected, and it is
                // returned as is. A result of 0 means no row matched the command's condition with
                // these original values, and callers that need the row deleted must check for it.
                return returnValue;
            }
            finally {
                // The connection is closed only if it was Closed before the call. A connection the
                // caller opened beforehand stays open for the caller's further work. The finally
                // block runs before the return value leaves the method, and the count has already
                // been captured.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((global::System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
