/*
 * Writes one edited Weighing row back to a SQLite database through the adapter's UpdateCommand.
 * The single Update overload takes every column twice: once as the new value, and once with the
 * Original_ prefix as the value read earlier. Each argument is copied by position into the
 * command's parameters. Nulls become DBNull, and each nullable original also gets a 0/1 flag
 * saying whether it was null. Once all 131 slots are filled, the method opens the connection if
 * needed, runs the command once, and closes the connection again only if it found it closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Data.SQLite;

namespace DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters
{
    public partial class WeighingTableAdapter : global::System.ComponentModel.Component
    {

        /// <summary>
        /// Returns whatever ExecuteNonQuery reports as the affected row count; what that number
        /// means for the caller depends on the command text the adapter holds. Arguments reach the
        /// command purely by position: slots 0–43 take ID and the new values in declaration order,
        /// slot 44 takes Original_ID, and slots 45–130 hold one flag/value pair per remaining
        /// original. Adding, removing or reordering a column means renumbering every later slot
        /// here and in the command definition together. The attributes mark this as the default
        /// Update method for data-source tooling, and they let the debugger step over the body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    long ID,
                    System.Nullable<global::System.DateTime> Czas,
                    System.Nullable<double> ActualMass,
                    System.Nullable<long> IDActualUnit,
                    System.Nullable<long> ActualPrecision,
                    System.Nullable<double> CalibrationMass,
                    System.Nullable<long> IDCalibrationUnit,
                    System.Nullable<long> CalibrationPrecision,
                    System.Nullable<double> Tara,
                    System.Nullable<long> NrPlatformy,
                    System.Nullable<long> IDStatusLandrynki,
                    System.Nullable<long> IDOperator,
                    System.Nullable<long> IDTowar,
                    System.Nullable<long> IDKontrola,
                    System.Nullable<long> IDKontrah,
                    System.Nullable<long> IDOpakowanie,
                    System.Nullable<long> IDMagSrc,
                    System.Nullable<long> IDMagDst,
                    System.Nullable<long> IDSredniaTara,
                    string NrSerii,
                    System.Nullable<long> Zlecenie,
                    System.Nullable<global::System.DateTime> TimeStart,
                    System.Nullable<double> MasaZadana,
                    System.Nullable<long> IDRaportuRecept,
                    System.Nullable<long> IDKontrolaKomp,
                    System.Nullable<long> IDKontrolaTabl,
                    System.Nullable<long> EnvironmentAlerts,
                    string NrPartii,
                    System.Nullable<bool> MassIsStable,
                    System.Nullable<long> IDStatusWypoziomowania,
                    System.Nullable<long> IDKalibracjiPipety,
                    System.Nullable<long> IDMode,
                    System.Nullable<bool> AirDensityCorrection,
                    string ZmUniwWart1,
                    string ZmUniwWart2,
                    string ZmUniwWart3,
                    string ZmUniwWart4,
                    string ZmUniwWart5,
                    System.Nullable<long> IDRaportSqc,
                    System.Nullable<long> IDMinWeight,
                    System.Nullable<long> IDMinimalnaNawazka,
                    System.Nullable<long> IDKtpStatusDeprecated,
                    System.Nullable<long> LpIndex,
                    System.Nullable<long> IDKtpStatusEx,
                    long Original_ID,
                    System.Nullable<global::System.DateTime> Original_Czas,
                    System.Nullable<double> Original_ActualMass,
                    System.Nullable<long> Original_IDActualUnit,
                    System.Nullable<long> Original_ActualPrecision,
                    System.Nullable<double> Original_CalibrationMass,
                    System.Nullable<long> Original_IDCalibrationUnit,
                    System.Nullable<long> Original_CalibrationPrecision,
                    System.Nullable<double> Original_Tara,
                    System.Nullable<long> Original_NrPlatformy,
                    System.Nullable<long> Original_IDStatusLandrynki,
                    System.Nullable<long> Original_IDOperator,
                    System.Nullable<long> Original_IDTowar,
                    System.Nullable<long> Original_IDKontrola,
                    System.Nullable<long> Original_IDKontrah,
                    System.Nullable<long> Original_IDOpakowanie,
                    System.Nullable<long> Original_IDMagSrc,
                    System.Nullable<long> Original_IDMagDst,
                    System.Nullable<long> Original_IDSredniaTara,
                    string Original_NrSerii,
                    System.Nullable<long> Original_Zlecenie,
                    System.Nullable<global::System.DateTime> Original_TimeStart,
                    System.Nullable<double> Original_MasaZadana,
                    System.Nullable<long> Original_IDRaportuRecept,
                    System.Nullable<long> Original_IDKontrolaKomp,
                    System.Nullable<long> Original_IDKontrolaTabl,
                    System.Nullable<long> Original_EnvironmentAlerts,
                    string Original_NrPartii,
                    System.Nullable<bool> Original_MassIsStable,
                    System.Nullable<long> Original_IDStatusWypoziomowania,
                    System.Nullable<long> Original_IDKalibracjiPipety,
                    System.Nullable<long> Original_IDMode,
                    System.Nullable<bool> Original_AirDensityCorrection,
                    string Original_ZmUniwWart1,
                    string Original_ZmUniwWart2,
                    string Original_ZmUniwWart3,
                    string Original_ZmUniwWart4,
                    string Original_ZmUniwWart5,
                    System.Nullable<long> Original_IDRaportSqc,
                    System.Nullable<long> Original_IDMinWeight,
                    System.Nullable<long> Original_IDMinimalnaNawazka,
                    System.Nullable<long> Original_IDKtpStatusDeprecated,
                    System.Nullable<long> Original_LpIndex,
                    System.Nullable<long> Original_IDKtpStatusEx)
        {
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((long)(ID));
            // Slot 1, Czas, is sent as a DateTime. An empty nullable writes DBNull.Value rather
            // than a C# null, because ADO.NET providers use DBNull as the marker for SQL NULL.
            // Slot 0 above always gets ID, since it is a plain long with no null case.
            if ((Czas.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((System.DateTime)(Czas.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            // Slot 2, ActualMass, is sent as a double. For example, ActualMass = 12.5 puts 12.5 in
            // slot 2, while ActualMass = null puts DBNull there. Every nullable new value below
            // follows this same HasValue-or-DBNull choice.
            if ((ActualMass.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((double)(ActualMass.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // Slot 3, IDActualUnit, is sent as a long. A zero is a real value and goes out as 0;
            // only an empty nullable becomes NULL, so callers must pass null, not 0, to mean
            // "none".
            if ((IDActualUnit.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((long)(IDActualUnit.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            // Slot 4, ActualPrecision, is sent as a long. No range is checked here, so any long,
            // negative values included, goes to the database as given.
            if ((ActualPrecision.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((long)(ActualPrecision.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // Slot 5, CalibrationMass, is sent as a double. Nothing here filters non-finite
            // doubles such as NaN or infinity; they reach the provider unchanged.
            if ((CalibrationMass.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((double)(CalibrationMass.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // Slot 6, IDCalibrationUnit, is sent as a long, or as DBNull when the argument is
            // empty.
            if ((IDCalibrationUnit.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((long)(IDCalibrationUnit.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // Slot 7, CalibrationPrecision, is sent as a long. As with slot 4, the value is passed
            // through with no range check.
            if ((CalibrationPrecision.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((long)(CalibrationPrecision.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            // Slot 8, Tara, is sent as a double. A tare of 0.0 is a value and is written as 0.0,
            // not as NULL.
            if ((Tara.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((double)(Tara.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // Slot 9, NrPlatformy, is sent as a long, or as DBNull when empty.
            if ((NrPlatformy.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((long)(NrPlatformy.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            // Slot 10, IDStatusLandrynki, is sent as a long. The cast to long only unwraps the
            // nullable and changes nothing about the number.
            if ((IDStatusLandrynki.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((long)(IDStatusLandrynki.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // Slot 11, IDOperator, is sent as a long, or as DBNull when empty.
            if ((IDOperator.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((long)(IDOperator.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            // Slot 12, IDTowar, is sent as a long, or as DBNull when empty.
            if ((IDTowar.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((long)(IDTowar.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            // Slot 13, IDKontrola, is sent as a long, or as DBNull when empty.
            if ((IDKontrola.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((long)(IDKontrola.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            // Slot 14, IDKontrah, is sent as a long, or as DBNull when empty.
            if ((IDKontrah.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((long)(IDKontrah.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            // Slot 15, IDOpakowanie, is sent as a long, or as DBNull when empty.
            if ((IDOpakowanie.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((long)(IDOpakowanie.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            // Slot 16, IDMagSrc, is sent as a long. Nothing here requires it to differ from
            // IDMagDst in slot 17; both are copied independently.
            if ((IDMagSrc.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((long)(IDMagSrc.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // Slot 17, IDMagDst, is sent as a long, or as DBNull when empty.
            if ((IDMagDst.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((long)(IDMagDst.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            // Slot 18, IDSredniaTara, is sent as a long, or as DBNull when empty.
            if ((IDSredniaTara.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((long)(IDSredniaTara.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            // Slot 19, NrSerii, is a reference-type string, so the test is for null instead of
            // HasValue and the DBNull branch comes first. An empty string is not null and is sent
            // as an empty string, which SQLite keeps distinct from NULL.
            if ((NrSerii == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((string)(NrSerii));
            }
            // Slot 20, Zlecenie, is sent as a long, or as DBNull when empty.
            if ((Zlecenie.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((long)(Zlecenie.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            // Slot 21, TimeStart, is sent as a DateTime. How the provider stores it, including any
            // Kind or time-zone handling, is decided by the connection settings, not here.
            if ((TimeStart.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((System.DateTime)(TimeStart.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            // Slot 22, MasaZadana, is sent as a double, or as DBNull when empty.
            if ((MasaZadana.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((double)(MasaZadana.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            // Slot 23, IDRaportuRecept, is sent as a long, or as DBNull when empty.
            if ((IDRaportuRecept.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((long)(IDRaportuRecept.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            // Slot 24, IDKontrolaKomp, is sent as a long, or as DBNull when empty.
            if ((IDKontrolaKomp.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((long)(IDKontrolaKomp.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            // Slot 25, IDKontrolaTabl, is sent as a long, or as DBNull when empty.
            if ((IDKontrolaTabl.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((long)(IDKontrolaTabl.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            // Slot 26, EnvironmentAlerts, is sent as a long. The value is passed whole; no bits
            // are interpreted or masked here.
            if ((EnvironmentAlerts.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((long)(EnvironmentAlerts.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            // Slot 27, NrPartii, uses the same null test as slot 19. Null becomes DBNull, and any
            // other string, empty included, is sent as text.
            if ((NrPartii == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((string)(NrPartii));
            }
            // Slot 28, MassIsStable, is sent as a bool. false is a value and is sent as false;
            // only an empty nullable gives NULL.
            if ((MassIsStable.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((bool)(MassIsStable.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            // Slot 29, IDStatusWypoziomowania, is sent as a long, or as DBNull when empty.
            if ((IDStatusWypoziomowania.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((long)(IDStatusWypoziomowania.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            // Slot 30, IDKalibracjiPipety, is sent as a long, or as DBNull when empty.
            if ((IDKalibracjiPipety.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((long)(IDKalibracjiPipety.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            // Slot 31, IDMode, is sent as a long, or as DBNull when empty.
            if ((IDMode.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((long)(IDMode.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            // Slot 32, AirDensityCorrection, is sent as a bool. As with slot 28, false and null
            // stay distinct.
            if ((AirDensityCorrection.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((bool)(AirDensityCorrection.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            // Slots 33–37 take ZmUniwWart1 through ZmUniwWart5 in order, each with the string null
            // test. ZmUniwWart1 goes to slot 33.
            if ((ZmUniwWart1 == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((string)(ZmUniwWart1));
            }
            // ZmUniwWart2 goes to slot 34, as DBNull when null, otherwise as the string.
            if ((ZmUniwWart2 == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((string)(ZmUniwWart2));
            }
            // ZmUniwWart3 goes to slot 35, as DBNull when null, otherwise as the string.
            if ((ZmUniwWart3 == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((string)(ZmUniwWart3));
            }
            // ZmUniwWart4 goes to slot 36, as DBNull when null, otherwise as the string.
            if ((ZmUniwWart4 == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((string)(ZmUniwWart4));
            }
            // ZmUniwWart5 goes to slot 37, the last of the five string slots.
            if ((ZmUniwWart5 == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((string)(ZmUniwWart5));
            }
            // Slot 38, IDRaportSqc, is sent as a long, or as DBNull when empty.
            if ((IDRaportSqc.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((long)(IDRaportSqc.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            // Slot 39, IDMinWeight, is sent as a long, or as DBNull when empty.
            if ((IDMinWeight.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((long)(IDMinWeight.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            // Slot 40, IDMinimalnaNawazka, is sent as a long, or as DBNull when empty.
            if ((IDMinimalnaNawazka.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((long)(IDMinimalnaNawazka.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            // Slot 41, IDKtpStatusDeprecated, is still written like every other column, so it
            // keeps its place in the positional order.
            if ((IDKtpStatusDeprecated.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((long)(IDKtpStatusDeprecated.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            // Slot 42, LpIndex, is sent as a long, or as DBNull when empty.
            if ((LpIndex.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((long)(LpIndex.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            // Slot 43, IDKtpStatusEx, is the last new value. The next assignment puts Original_ID
            // in slot 44 with no flag, because a plain long cannot be null.
            if ((IDKtpStatusEx.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((long)(IDKtpStatusEx.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((long)(Original_ID));
            // From here each original takes two slots: first a flag, boxed as an int, that is 0
            // when the original had a value and 1 when it was null, then the value itself or
            // DBNull. The flag exists because in SQL a NULL never compares equal to NULL, so the
            // value slot alone cannot say "was null". Pair k, counting from 0, uses slots 45+2k
            // and 46+2k; Original_Czas is k=0, so it uses 45 and 46.
            if ((Original_Czas.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((System.DateTime)(Original_Czas.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            // Pair k=1 uses slots 47 and 48. For example, an original mass of 12.5 gives flag 0
            // and value 12.5, while a null original gives flag 1 and DBNull.
            if ((Original_ActualMass.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((double)(Original_ActualMass.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            // Pair k=2, slots 49 and 50: Original_IDActualUnit as a long. An original of 0 gives
            // flag 0 and value 0, not flag 1.
            if ((Original_IDActualUnit.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((long)(Original_IDActualUnit.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            // Pair k=3, slots 51 and 52: Original_ActualPrecision as a long.
            if ((Original_ActualPrecision.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((long)(Original_ActualPrecision.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            // Pair k=4, slots 53 and 54: Original_CalibrationMass as a double. It is passed
            // exactly as received, so it should be the value as read, not a recomputed one.
            if ((Original_CalibrationMass.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((double)(Original_CalibrationMass.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = global::System.DBNull.Value;
            }
            // Pair k=5, slots 55 and 56: Original_IDCalibrationUnit as a long.
            if ((Original_IDCalibrationUnit.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((long)(Original_IDCalibrationUnit.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            // Pair k=6, slots 57 and 58: Original_CalibrationPrecision as a long.
            if ((Original_CalibrationPrecision.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((long)(Original_CalibrationPrecision.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            // Pair k=7, slots 59 and 60: Original_Tara as a double. An original tare of 0.0 is a
            // value, giving flag 0 and value 0.0.
            if ((Original_Tara.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((double)(Original_Tara.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            // Pair k=8, slots 61 and 62: Original_NrPlatformy as a long.
            if ((Original_NrPlatformy.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((long)(Original_NrPlatformy.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = global::System.DBNull.Value;
            }
            // Pair k=9, slots 63 and 64: Original_IDStatusLandrynki as a long.
            if ((Original_IDStatusLandrynki.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((long)(Original_IDStatusLandrynki.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = global::System.DBNull.Value;
            }
            // Pair k=10, slots 65 and 66: Original_IDOperator as a long.
            if ((Original_IDOperator.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((long)(Original_IDOperator.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = global::System.DBNull.Value;
            }
            // Pair k=11, slots 67 and 68: Original_IDTowar as a long.
            if ((Original_IDTowar.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((long)(Original_IDTowar.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = global::System.DBNull.Value;
            }
            // Pair k=12, slots 69 and 70: Original_IDKontrola as a long.
            if ((Original_IDKontrola.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((long)(Original_IDKontrola.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = global::System.DBNull.Value;
            }
            // Pair k=13, slots 71 and 72: Original_IDKontrah as a long.
            if ((Original_IDKontrah.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((long)(Original_IDKontrah.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = global::System.DBNull.Value;
            }
            // Pair k=14, slots 73 and 74: Original_IDOpakowanie as a long.
            if ((Original_IDOpakowanie.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((long)(Original_IDOpakowanie.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = global::System.DBNull.Value;
            }
            // Pair k=15, slots 75 and 76: Original_IDMagSrc as a long.
            if ((Original_IDMagSrc.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((long)(Original_IDMagSrc.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = global::System.DBNull.Value;
            }
            // Pair k=16, slots 77 and 78: Original_IDMagDst as a long.
            if ((Original_IDMagDst.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((long)(Original_IDMagDst.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = global::System.DBNull.Value;
            }
            // Pair k=17, slots 79 and 80: Original_IDSredniaTara as a long.
            if ((Original_IDSredniaTara.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((long)(Original_IDSredniaTara.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = global::System.DBNull.Value;
            }
            // Pair k=18, slots 81 and 82: Original_NrSerii. The null test puts the flag-1 branch
            // first, which reverses the layout of the nullable pairs. An empty original string is
            // not null, so it gets flag 0 and value "".
            if ((Original_NrSerii == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((string)(Original_NrSerii));
            }
            // Pair k=19, slots 83 and 84: Original_Zlecenie as a long.
            if ((Original_Zlecenie.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((long)(Original_Zlecenie.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = global::System.DBNull.Value;
            }
            // Pair k=20, slots 85 and 86: Original_TimeStart as a DateTime.
            if ((Original_TimeStart.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((System.DateTime)(Original_TimeStart.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = global::System.DBNull.Value;
            }
            // Pair k=21, slots 87 and 88: Original_MasaZadana as a double.
            if ((Original_MasaZadana.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((double)(Original_MasaZadana.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = global::System.DBNull.Value;
            }
            // Pair k=22, slots 89 and 90: Original_IDRaportuRecept as a long.
            if ((Original_IDRaportuRecept.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((long)(Original_IDRaportuRecept.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = global::System.DBNull.Value;
            }
            // Pair k=23, slots 91 and 92: Original_IDKontrolaKomp as a long.
            if ((Original_IDKontrolaKomp.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((long)(Original_IDKontrolaKomp.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = global::System.DBNull.Value;
            }
            // Pair k=24, slots 93 and 94: Original_IDKontrolaTabl as a long.
            if ((Original_IDKontrolaTabl.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((long)(Original_IDKontrolaTabl.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = global::System.DBNull.Value;
            }
            // Pair k=25, slots 95 and 96: Original_EnvironmentAlerts as a long.
            if ((Original_EnvironmentAlerts.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((long)(Original_EnvironmentAlerts.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = global::System.DBNull.Value;
            }
            // Pair k=26, slots 97 and 98: Original_NrPartii. Null gives flag 1 and DBNull; any
            // other string, empty included, gives flag 0 and the text.
            if ((Original_NrPartii == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((string)(Original_NrPartii));
            }
            // Pair k=27, slots 99 and 100: Original_MassIsStable as a bool. An original false
            // gives flag 0 and value false.
            if ((Original_MassIsStable.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((bool)(Original_MassIsStable.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = global::System.DBNull.Value;
            }
            // Pair k=28, slots 101 and 102: Original_IDStatusWypoziomowania as a long.
            if ((Original_IDStatusWypoziomowania.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((long)(Original_IDStatusWypoziomowania.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = global::System.DBNull.Value;
            }
            // Pair k=29, slots 103 and 104: Original_IDKalibracjiPipety as a long.
            if ((Original_IDKalibracjiPipety.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((long)(Original_IDKalibracjiPipety.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = global::System.DBNull.Value;
            }
            // Pair k=30, slots 105 and 106: Original_IDMode as a long.
            if ((Original_IDMode.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((long)(Original_IDMode.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = global::System.DBNull.Value;
            }
            // Pair k=31, slots 107 and 108: Original_AirDensityCorrection as a bool.
            if ((Original_AirDensityCorrection.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((bool)(Original_AirDensityCorrection.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = global::System.DBNull.Value;
            }
            // Pairs k=32 to 36 cover the five ZmUniwWart originals. Original_ZmUniwWart1 uses
            // slots 109 and 110, with flag 1 on null.
            if ((Original_ZmUniwWart1 == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((string)(Original_ZmUniwWart1));
            }
            // Pair k=33, slots 111 and 112: Original_ZmUniwWart2.
            if ((Original_ZmUniwWart2 == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((string)(Original_ZmUniwWart2));
            }
            // Pair k=34, slots 113 and 114: Original_ZmUniwWart3.
            if ((Original_ZmUniwWart3 == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((string)(Original_ZmUniwWart3));
            }
            // Pair k=35, slots 115 and 116: Original_ZmUniwWart4.
            if ((Original_ZmUniwWart4 == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = ((string)(Original_ZmUniwWart4));
            }
            // Pair k=36, slots 117 and 118: Original_ZmUniwWart5.
            if ((Original_ZmUniwWart5 == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = ((string)(Original_ZmUniwWart5));
            }
            // Pair k=37, slots 119 and 120: Original_IDRaportSqc as a long.
            if ((Original_IDRaportSqc.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = ((long)(Original_IDRaportSqc.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = global::System.DBNull.Value;
            }
            // Pair k=38, slots 121 and 122: Original_IDMinWeight as a long.
            if ((Original_IDMinWeight.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = ((long)(Original_IDMinWeight.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = global::System.DBNull.Value;
            }
            // Pair k=39, slots 123 and 124: Original_IDMinimalnaNawazka as a long.
            if ((Original_IDMinimalnaNawazka.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = ((long)(Original_IDMinimalnaNawazka.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = global::System.DBNull.Value;
            }
            // Pair k=40, slots 125 and 126: Original_IDKtpStatusDeprecated as a long.
            if ((Original_IDKtpStatusDeprecated.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = ((long)(Original_IDKtpStatusDeprecated.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = global::System.DBNull.Value;
            }
            // Pair k=41, slots 127 and 128: Original_LpIndex as a long.
            if ((Original_LpIndex.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = ((long)(Original_LpIndex.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = global::System.DBNull.Value;
            }
            // The last pair is k=42, giving 45+2·42 = 129 and 130. Slot 130 is the final
            // parameter, so the command must hold exactly 131 parameters in this order.
            if ((Original_IDKtpStatusEx.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = ((long)(Original_IDKtpStatusEx.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = global::System.DBNull.Value;
            }
            // The state is captured before any Open call, so the finally block can tell whether
            // this method opened the connection or the caller already had it open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks the Open bit instead of comparing
            // for equality. A state that carries Open together with another flag counts as already
            // open and is left alone.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                // If Open throws, it does so before the try block. The finally below then never
                // runs, so no Close is attempted for a connection that failed to open.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // The try/finally ties cleanup to the single command execution, so the connection is
            // restored whether the update succeeds or throws.
            try
            {
                // The parameter values set above stay on the command after this call. The next
                // call reassigns all 131 slots before executing, so no value from one call carries
                // into the next.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                // Only an exact Closed state triggers cleanup, so a connection the caller opened
                // beforehand stays open for the caller's later work. A state that was neither Open
                // nor Closed led to Open above, but it does not match here, so the connection is
                // left open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    // Close runs whether ExecuteNonQuery returned or threw. An exception therefore
                    // still reaches the caller, but only after a connection this method opened has
                    // been closed.
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
