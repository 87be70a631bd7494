/*
 * Converts each lab terminal record to a flat sequence of text fields and back, through overrides
 * of the record base class hooks DoGetValues and DoSetValues. The writer side appends one field
 * per member to a SequentialStringList. The reader side pulls them back one by one with GetNext,
 * in exactly the same sequence. The two methods of a class are therefore a matched pair, and a
 * field is tied to its member only by its position. ShortWazenieRecord entries inside
 * SQCWazeniaTemp, and the ustawienia block inside RaportSuszeniaRecord, write into and read from
 * the same list, so their fields sit inline among their owner's fields.
 */
using System;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7Lab
{
    // Text form of the records (CSV rows): the fields in the order of their binary form, numbers and
    // dates invariant, enums as their numbers, flags as 1/0.
    public partial class EnvironmentCircs
    {
        /// <summary>
        /// Writes the 11 members of EnvironmentCircs in a fixed order. DoSetValues reads the same
        /// 11 in the same order. Adding, removing or moving a field here needs the same change
        /// there; otherwise every later field lands in the wrong member, and a type mismatch
        /// further on throws.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString(invariant));
            // DateTime.ToString with only a provider uses the general "G" pattern. In the
            // invariant culture that pattern stops at whole seconds, so fractions of a second and
            // the Kind are lost between a write and the read back.
            writer.Add(time.ToString(invariant));
            // The temperature, humidity, pressure and density members are Single values. They are
            // written with the same provider that Single.Parse uses on the way back.
            writer.Add(THBTemperature.ToString(invariant));
            writer.Add(THBHumidity.ToString(invariant));
            writer.Add(ISTemp1.ToString(invariant));
            writer.Add(ISTemp2.ToString(invariant));
            writer.Add(ISHumidity.ToString(invariant));
            writer.Add(THBPressure.ToString(invariant));
            writer.Add(THBAirDensity.ToString(invariant));
            writer.Add(ISPressure.ToString(invariant));
            writer.Add(THBTemperature2.ToString(invariant));
        }

        /// <summary>
        /// Reads the 11 fields in write order. GetNext hands out fields strictly in sequence, so
        /// the statement order alone decides which text goes to which member.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            // A field that fails to parse throws FormatException, or OverflowException when it is
            // out of the type's range. The members assigned before it keep their new values, so
            // after an exception the record is only partly updated.
            id = UInt32.Parse(reader.GetNext(), invariant);
            // DateTime.Parse reads back the "G" text with the same provider. The text carries no
            // offset, so the parsed value has Kind Unspecified.
            time = DateTime.Parse(reader.GetNext(), invariant);
            THBTemperature = Single.Parse(reader.GetNext(), invariant);
            THBHumidity = Single.Parse(reader.GetNext(), invariant);
            ISTemp1 = Single.Parse(reader.GetNext(), invariant);
            ISTemp2 = Single.Parse(reader.GetNext(), invariant);
            ISHumidity = Single.Parse(reader.GetNext(), invariant);
            THBPressure = Single.Parse(reader.GetNext(), invariant);
            THBAirDensity = Single.Parse(reader.GetNext(), invariant);
            ISPressure = Single.Parse(reader.GetNext(), invariant);
            THBTemperature2 = Single.Parse(reader.GetNext(), invariant);
        }
    }

    public partial class KTPAverageTaresRecord
    {
        /// <summary>
        /// KTPAverageTaresRecord writes 11 fields: ids, a count, three Double values, two enums as
        /// numbers and one flag.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString(invariant));
            writer.Add(dateTime.ToString(invariant));
            writer.Add(idOper.ToString(invariant));
            writer.Add(idTowaru.ToString(invariant));
            writer.Add(liczbaPomiarow.ToString(invariant));
            writer.Add(sredniaTara.ToString(invariant));
            writer.Add(odchStand.ToString(invariant));
            writer.Add(grOdchStand.ToString(invariant));
            // Casting status and metoda to Byte before ToString writes the numeric value, for
            // example "2", rather than the member name that Enum.ToString would produce.
            // DoSetValues expects that numeric form.
            writer.Add(((Byte)status).ToString(invariant));
            writer.Add(((Byte)metoda).ToString(invariant));
            // SaveTare goes through BoolToString, and DoSetValues decodes it with the matching
            // BoolFromString.
            writer.Add(BoolToString(SaveTare));
        }

        /// <summary>
        /// Reads the 11 fields back in the order DoGetValues wrote them.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            id = UInt32.Parse(reader.GetNext(), invariant);
            dateTime = DateTime.Parse(reader.GetNext(), invariant);
            idOper = UInt32.Parse(reader.GetNext(), invariant);
            idTowaru = UInt32.Parse(reader.GetNext(), invariant);
            liczbaPomiarow = Int32.Parse(reader.GetNext(), invariant);
            sredniaTara = Double.Parse(reader.GetNext(), invariant);
            odchStand = Double.Parse(reader.GetNext(), invariant);
            grOdchStand = Double.Parse(reader.GetNext(), invariant);
            // Byte.Parse rejects anything outside 0 to 255. The cast to EStatusKontroliKTP that
            // follows does not check that the number names a defined member, so an unknown number
            // is stored as is without an exception.
            status = (EStatusKontroliKTP)Byte.Parse(reader.GetNext(), invariant);
            metoda = (MetodaKTP)Byte.Parse(reader.GetNext(), invariant);
            SaveTare = BoolFromString(reader.GetNext());
        }
    }

    public partial class KTPControlRecord
    {
        /// <summary>
        /// KTPControlRecord writes 51 fields: UInt32 ids, Int32 counts, Double values, two
        /// DateTimes, one text member and enums as numbers. nr_partii is the 20th field and
        /// typKontroli the 21st, and every later position depends on these staying where they are.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString(invariant));
            writer.Add(TimeStart.ToString(invariant));
            writer.Add(TimeStop.ToString(invariant));
            writer.Add(idOper.ToString(invariant));
            writer.Add(idTowar.ToString(invariant));
            writer.Add(licznoscPartii.ToString(invariant));
            writer.Add(liczbaPomiarow.ToString(invariant));
            writer.Add(suma.ToString(invariant));
            writer.Add(srednia.ToString(invariant));
            writer.Add(grSredniej.ToString(invariant));
            writer.Add(odchStand.ToString(invariant));
            writer.Add(min.ToString(invariant));
            writer.Add(max.ToString(invariant));
            writer.Add(T1.ToString(invariant));
            writer.Add(liczbaT1.ToString(invariant));
            writer.Add(liczba2T1.ToString(invariant));
            writer.Add(liczbaDyskwalifikujacaT1.ToString(invariant));
            writer.Add(ilosc.ToString(invariant));
            writer.Add(tare.ToString(invariant));
            // nr_partii is the only text member of this record. It goes out through
            // SerializedString, while DoSetValues stores the GetNext result directly.
            writer.Add(SerializedString(nr_partii));
            // typKontroli, statusNieuzywany, unit and metoda are each written as a Byte number.
            // DoSetValues parses each as a Byte and casts it back to its enum.
            writer.Add(((Byte)typKontroli).ToString(invariant));
            writer.Add(((Byte)statusNieuzywany).ToString(invariant));
            writer.Add(((Byte)unit).ToString(invariant));
            writer.Add(liczbaT1P.ToString(invariant));
            writer.Add(liczba2T1P.ToString(invariant));
            writer.Add(liczbaDyskwalifikujacaT2.ToString(invariant));
            writer.Add(liczbaDyskwalifikujacaT1P.ToString(invariant));
            writer.Add(liczbaDyskwalifikujacaT2P.ToString(invariant));
            writer.Add(grSredniejP.ToString(invariant));
            writer.Add(T1P.ToString(invariant));
            writer.Add(((Byte)metoda).ToString(invariant));
            writer.Add(gestosc.ToString(invariant));
            writer.Add(liczbaKwalifikujacaT1.ToString(invariant));
            // nrProby is a Byte member, so its text is a number from 0 to 255.
            writer.Add(nrProby.ToString(invariant));
            writer.Add(licznoscProbki.ToString(invariant));
            writer.Add(T2P.ToString(invariant));
            writer.Add(T2M.ToString(invariant));
            writer.Add(T3M.ToString(invariant));
            writer.Add(T4M.ToString(invariant));
            writer.Add(T3P.ToString(invariant));
            writer.Add(T4P.ToString(invariant));
            writer.Add(liczbaT3M.ToString(invariant));
            writer.Add(liczbaT4M.ToString(invariant));
            writer.Add(liczbaT3P.ToString(invariant));
            writer.Add(liczbaT4P.ToString(invariant));
            writer.Add(liczbaDyskwalifikujacaT3M.ToString(invariant));
            writer.Add(liczbaDyskwalifikujacaT4M.ToString(invariant));
            writer.Add(liczbaDyskwalifikujacaT3P.ToString(invariant));
            writer.Add(liczbaDyskwalifikujacaT4P.ToString(invariant));
            writer.Add(idPierwszegoWazenia.ToString(invariant));
            // statusEx is widened to UInt32 rather than Byte, so a value above 255 keeps its full
            // number in the text. DoSetValues parses it with the same width.
            writer.Add(((UInt32)statusEx).ToString(invariant));
        }

        /// <summary>
        /// Reads the 51 fields back in write order. A field inserted into DoGetValues without a
        /// matching read here would shift every following member by one.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            id = UInt32.Parse(reader.GetNext(), invariant);
            TimeStart = DateTime.Parse(reader.GetNext(), invariant);
            TimeStop = DateTime.Parse(reader.GetNext(), invariant);
            idOper = UInt32.Parse(reader.GetNext(), invariant);
            idTowar = UInt32.Parse(reader.GetNext(), invariant);
            licznoscPartii = Int32.Parse(reader.GetNext(), invariant);
            liczbaPomiarow = Int32.Parse(reader.GetNext(), invariant);
            suma = Double.Parse(reader.GetNext(), invariant);
            srednia = Double.Parse(reader.GetNext(), invariant);
            grSredniej = Double.Parse(reader.GetNext(), invariant);
            odchStand = Double.Parse(reader.GetNext(), invariant);
            min = Double.Parse(reader.GetNext(), invariant);
            max = Double.Parse(reader.GetNext(), invariant);
            T1 = Double.Parse(reader.GetNext(), invariant);
            liczbaT1 = Int32.Parse(reader.GetNext(), invariant);
            liczba2T1 = Int32.Parse(reader.GetNext(), invariant);
            liczbaDyskwalifikujacaT1 = Int32.Parse(reader.GetNext(), invariant);
            ilosc = Double.Parse(reader.GetNext(), invariant);
            tare = Double.Parse(reader.GetNext(), invariant);
            // The text field is taken as GetNext returns it, with no parsing.
            nr_partii = reader.GetNext();
            typKontroli = (ETypKontroliKTP)Byte.Parse(reader.GetNext(), invariant);
            statusNieuzywany = (EStatusKontroliKTP)Byte.Parse(reader.GetNext(), invariant);
            unit = (Unit)Byte.Parse(reader.GetNext(), invariant);
            liczbaT1P = Int32.Parse(reader.GetNext(), invariant);
            liczba2T1P = Int32.Parse(reader.GetNext(), invariant);
            liczbaDyskwalifikujacaT2 = Int32.Parse(reader.GetNext(), invariant);
            liczbaDyskwalifikujacaT1P = Int32.Parse(reader.GetNext(), invariant);
            liczbaDyskwalifikujacaT2P = Int32.Parse(reader.GetNext(), invariant);
            grSredniejP = Double.Parse(reader.GetNext(), invariant);
            T1P = Double.Parse(reader.GetNext(), invariant);
            metoda = (MetodaKTP)Byte.Parse(reader.GetNext(), invariant);
            gestosc = Double.Parse(reader.GetNext(), invariant);
            liczbaKwalifikujacaT1 = Int32.Parse(reader.GetNext(), invariant);
            // Byte.Parse throws OverflowException for a value above 255, so nrProby only accepts
            // "0" to "255".
            nrProby = Byte.Parse(reader.GetNext(), invariant);
            licznoscProbki = Int32.Parse(reader.GetNext(), invariant);
            T2P = Double.Parse(reader.GetNext(), invariant);
            T2M = Double.Parse(reader.GetNext(), invariant);
            T3M = Double.Parse(reader.GetNext(), invariant);
            T4M = Double.Parse(reader.GetNext(), invariant);
            T3P = Double.Parse(reader.GetNext(), invariant);
            T4P = Double.Parse(reader.GetNext(), invariant);
            liczbaT3M = Int32.Parse(reader.GetNext(), invariant);
            liczbaT4M = Int32.Parse(reader.GetNext(), invariant);
            liczbaT3P = Int32.Parse(reader.GetNext(), invariant);
            liczbaT4P = Int32.Parse(reader.GetNext(), invariant);
            liczbaDyskwalifikujacaT3M = Int32.Parse(reader.GetNext(), invariant);
            liczbaDyskwalifikujacaT4M = Int32.Parse(reader.GetNext(), invariant);
            liczbaDyskwalifikujacaT3P = Int32.Parse(reader.GetNext(), invariant);
            liczbaDyskwalifikujacaT4P = Int32.Parse(reader.GetNext(), invariant);
            idPierwszegoWazenia = UInt32.Parse(reader.GetNext(), invariant);
            // The parse uses the same UInt32 width as the write. The cast back to
            // EStatusKontroliKTPEx keeps any number, named or not.
            statusEx = (EStatusKontroliKTPEx)UInt32.Parse(reader.GetNext(), invariant);
        }
    }

    public partial class RaportSQCRecord
    {
        /// <summary>
        /// RaportSQCRecord writes 16 fields. The text member nrPartii is the fourth, between the
        /// two times and the ids.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString(invariant));
            writer.Add(timeStart.ToString(invariant));
            writer.Add(timeStop.ToString(invariant));
            // nrPartii goes through SerializedString; the read side takes the field from GetNext
            // unchanged.
            writer.Add(SerializedString(nrPartii));
            writer.Add(idOper.ToString(invariant));
            writer.Add(idTowar.ToString(invariant));
            writer.Add(licznoscPartii.ToString(invariant));
            writer.Add(idPierwszegoWazenia.ToString(invariant));
            writer.Add(odchStand.ToString(invariant));
            writer.Add(srednia.ToString(invariant));
            writer.Add(min.ToString(invariant));
            writer.Add(max.ToString(invariant));
            writer.Add(liczbaT1P.ToString(invariant));
            writer.Add(liczbaT2P.ToString(invariant));
            writer.Add(liczbaT1M.ToString(invariant));
            writer.Add(liczbaT2M.ToString(invariant));
        }

        /// <summary>
        /// Reads the 16 fields in the order written. nrPartii is read fourth to match its position.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            id = UInt32.Parse(reader.GetNext(), invariant);
            timeStart = DateTime.Parse(reader.GetNext(), invariant);
            timeStop = DateTime.Parse(reader.GetNext(), invariant);
            nrPartii = reader.GetNext();
            idOper = UInt32.Parse(reader.GetNext(), invariant);
            idTowar = UInt32.Parse(reader.GetNext(), invariant);
            licznoscPartii = Int32.Parse(reader.GetNext(), invariant);
            idPierwszegoWazenia = UInt32.Parse(reader.GetNext(), invariant);
            odchStand = Double.Parse(reader.GetNext(), invariant);
            srednia = Double.Parse(reader.GetNext(), invariant);
            min = Double.Parse(reader.GetNext(), invariant);
            max = Double.Parse(reader.GetNext(), invariant);
            liczbaT1P = Int32.Parse(reader.GetNext(), invariant);
            liczbaT2P = Int32.Parse(reader.GetNext(), invariant);
            liczbaT1M = Int32.Parse(reader.GetNext(), invariant);
            liczbaT2M = Int32.Parse(reader.GetNext(), invariant);
        }
    }

    public partial class SQCRuntimeData
    {
        /// <summary>
        /// SQCRuntimeData writes 16 fields. It has no id or time, only counts and Double values.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(MaxCount.ToString(invariant));
            writer.Add(count.ToString(invariant));
            writer.Add(srednia.ToString(invariant));
            writer.Add(odchylenie.ToString(invariant));
            writer.Add(min.ToString(invariant));
            writer.Add(max.ToString(invariant));
            writer.Add(suma.ToString(invariant));
            writer.Add(sumaKwadratow.ToString(invariant));
            writer.Add(liczbaT1P.ToString(invariant));
            writer.Add(liczbaT2P.ToString(invariant));
            writer.Add(liczbaT1M.ToString(invariant));
            writer.Add(liczbaT2M.ToString(invariant));
            // The four Val members go out in the order ValT2P, ValT1P, ValT1M, ValT2M, not in name
            // order. DoSetValues repeats exactly this order, and the two must stay matched rather
            // than sorted.
            writer.Add(ValT2P.ToString(invariant));
            writer.Add(ValT1P.ToString(invariant));
            writer.Add(ValT1M.ToString(invariant));
            writer.Add(ValT2M.ToString(invariant));
        }

        /// <summary>
        /// Reads the 16 fields in write order. MaxCount and count come back as Int32, and nothing
        /// here compares them.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            MaxCount = Int32.Parse(reader.GetNext(), invariant);
            count = Int32.Parse(reader.GetNext(), invariant);
            srednia = Double.Parse(reader.GetNext(), invariant);
            odchylenie = Double.Parse(reader.GetNext(), invariant);
            min = Double.Parse(reader.GetNext(), invariant);
            max = Double.Parse(reader.GetNext(), invariant);
            suma = Double.Parse(reader.GetNext(), invariant);
            sumaKwadratow = Double.Parse(reader.GetNext(), invariant);
            liczbaT1P = Int32.Parse(reader.GetNext(), invariant);
            liczbaT2P = Int32.Parse(reader.GetNext(), invariant);
            liczbaT1M = Int32.Parse(reader.GetNext(), invariant);
            liczbaT2M = Int32.Parse(reader.GetNext(), invariant);
            // ValT2P comes before ValT1P here as well, matching the order of the write.
            ValT2P = Double.Parse(reader.GetNext(), invariant);
            ValT1P = Double.Parse(reader.GetNext(), invariant);
            ValT1M = Double.Parse(reader.GetNext(), invariant);
            ValT2M = Double.Parse(reader.GetNext(), invariant);
        }
    }

    public partial class ShortWazenieRecord
    {
        /// <summary>
        /// ShortWazenieRecord writes 14 fields and has no id. SQCWazeniaTemp writes each of its
        /// entries with these 14 fields inline, so a change in their number changes the layout of
        /// that list too.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(time.ToString(invariant));
            writer.Add(NetAct_Value.ToString(invariant));
            // NetAct and NetCal each follow the same pattern: value, then unit as a Byte number,
            // then precision.
            writer.Add(((Byte)NetAct_Unit).ToString(invariant));
            writer.Add(NetAct_Precision.ToString(invariant));
            writer.Add(NetCal_Value.ToString(invariant));
            writer.Add(((Byte)NetCal_Unit).ToString(invariant));
            writer.Add(NetCal_Precision.ToString(invariant));
            writer.Add(Tare.ToString(invariant));
            // IsStab and AirDensityCorrection are the two flags of this record, both written with
            // BoolToString.
            writer.Add(BoolToString(IsStab));
            writer.Add(BoolToString(AirDensityCorrection));
            writer.Add(((Byte)MinWeight).ToString(invariant));
            // alerts is widened to UInt32, while MinWeight, landrynki and poziom are narrowed to
            // Byte. Each is parsed back with the same width in DoSetValues.
            writer.Add(((UInt32)alerts).ToString(invariant));
            writer.Add(((Byte)landrynki).ToString(invariant));
            writer.Add(((Byte)poziom).ToString(invariant));
        }

        /// <summary>
        /// Reads the 14 fields in write order. SQCWazeniaTemp calls this once per entry on the same
        /// reader, so it must consume exactly 14 fields for the next entry to start in the right
        /// place.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            time = DateTime.Parse(reader.GetNext(), invariant);
            NetAct_Value = Double.Parse(reader.GetNext(), invariant);
            NetAct_Unit = (Unit)Byte.Parse(reader.GetNext(), invariant);
            NetAct_Precision = Byte.Parse(reader.GetNext(), invariant);
            NetCal_Value = Double.Parse(reader.GetNext(), invariant);
            NetCal_Unit = (Unit)Byte.Parse(reader.GetNext(), invariant);
            NetCal_Precision = Byte.Parse(reader.GetNext(), invariant);
            Tare = Double.Parse(reader.GetNext(), invariant);
            IsStab = BoolFromString(reader.GetNext());
            AirDensityCorrection = BoolFromString(reader.GetNext());
            MinWeight = (EMinWeightStatus)Byte.Parse(reader.GetNext(), invariant);
            // alerts is parsed as UInt32, the width it was written with, and then cast to
            // EnvAlerts without any range check.
            alerts = (EnvAlerts)UInt32.Parse(reader.GetNext(), invariant);
            landrynki = (ELandrynki)Byte.Parse(reader.GetNext(), invariant);
            poziom = (EStatusWypoziomowania)Byte.Parse(reader.GetNext(), invariant);
        }
    }

    public partial class SQCWazeniaTemp
    {
        /// <summary>The number of weighings, then the values of each.</summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            // The count goes first because DoSetValues needs it to know how many entries to read;
            // the entries carry no end marker. For example, two entries give "2" followed by 2 ×
            // 14 = 28 fields, 29 fields in all.
            writer.Add(Wazenia.Count.ToString(invariant));
            // Each entry writes its fields through its own GetValues into the same list, directly
            // after the count or the previous entry.
            foreach (ShortWazenieRecord wazenie in Wazenia)
                wazenie.GetValues(writer);
        }

        /// <summary>
        /// Rebuilds Wazenia from the leading count and the blocks of fields that follow it.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            // Clearing first makes a read replace the list instead of appending to entries already
            // held.
            Wazenia.Clear();
            // The loop counts down from the parsed first field. "0" or a negative count reads no
            // entries and leaves the list empty.
            for (int i = Int32.Parse(reader.GetNext(), invariant); i > 0; i--)
            {
                // A fresh record for each entry, so entries never share one object.
                ShortWazenieRecord wazenie = new ShortWazenieRecord();
                wazenie.SetValues(reader);
                Wazenia.Add(wazenie);
            }
            // Count is set from the number of entries actually added. When no exception interrupts
            // the loop, this equals the leading field.
            Count = Wazenia.Count;
        }
    }

    public partial class RaportSuszeniaRecord
    {
        /// <summary>
        /// RaportSuszeniaRecord writes 31 fields of its own, plus the fields of ustawienia inline
        /// after status. The start and stop mass groups each follow the pattern value, unit,
        /// precision for Act, the same for Cal, and then tare.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString(invariant));
            writer.Add(timeStart.ToString(invariant));
            writer.Add(timeStop.ToString(invariant));
            writer.Add(massStartAct_Value.ToString(invariant));
            writer.Add(((Byte)massStartAct_Unit).ToString(invariant));
            writer.Add(massStartAct_Precision.ToString(invariant));
            writer.Add(massStartCal_Value.ToString(invariant));
            writer.Add(((Byte)massStartCal_Unit).ToString(invariant));
            writer.Add(massStartCal_Precision.ToString(invariant));
            writer.Add(massStartTare.ToString(invariant));
            writer.Add(massStopAct_Value.ToString(invariant));
            writer.Add(((Byte)massStopAct_Unit).ToString(invariant));
            writer.Add(massStopAct_Precision.ToString(invariant));
            writer.Add(massStopCal_Value.ToString(invariant));
            writer.Add(((Byte)massStopCal_Unit).ToString(invariant));
            writer.Add(massStopCal_Precision.ToString(invariant));
            writer.Add(massStopTare.ToString(invariant));
            writer.Add(idOper.ToString(invariant));
            writer.Add(idTowar.ToString(invariant));
            writer.Add(idProgram.ToString(invariant));
            writer.Add(idPierwszeMikroWazenie.ToString(invariant));
            // The five ZmUniwWart members are text fields and go through SerializedString.
            // DoSetValues takes each back from GetNext unchanged.
            writer.Add(SerializedString(ZmUniwWart1));
            writer.Add(SerializedString(ZmUniwWart2));
            writer.Add(SerializedString(ZmUniwWart3));
            writer.Add(SerializedString(ZmUniwWart4));
            writer.Add(SerializedString(ZmUniwWart5));
            writer.Add(((Byte)status).ToString(invariant));
            // ustawienia writes its own fields here with no count or marker before them. On
            // reading, temperStart is found only after ustawienia.SetValues has consumed exactly
            // as many fields as this call wrote.
            ustawienia.GetValues(writer);
            writer.Add(temperStart.ToString(invariant));
            writer.Add(temperStop.ToString(invariant));
            writer.Add(idMagazyn.ToString(invariant));
            writer.Add(idKontrahent.ToString(invariant));
        }

        /// <summary>
        /// Reads the 31 own fields and the ustawienia block in the same order as DoGetValues.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            id = UInt32.Parse(reader.GetNext(), invariant);
            timeStart = DateTime.Parse(reader.GetNext(), invariant);
            timeStop = DateTime.Parse(reader.GetNext(), invariant);
            massStartAct_Value = Double.Parse(reader.GetNext(), invariant);
            massStartAct_Unit = (Unit)Byte.Parse(reader.GetNext(), invariant);
            massStartAct_Precision = Byte.Parse(reader.GetNext(), invariant);
            massStartCal_Value = Double.Parse(reader.GetNext(), invariant);
            massStartCal_Unit = (Unit)Byte.Parse(reader.GetNext(), invariant);
            massStartCal_Precision = Byte.Parse(reader.GetNext(), invariant);
            massStartTare = Double.Parse(reader.GetNext(), invariant);
            massStopAct_Value = Double.Parse(reader.GetNext(), invariant);
            massStopAct_Unit = (Unit)Byte.Parse(reader.GetNext(), invariant);
            massStopAct_Precision = Byte.Parse(reader.GetNext(), invariant);
            massStopCal_Value = Double.Parse(reader.GetNext(), invariant);
            massStopCal_Unit = (Unit)Byte.Parse(reader.GetNext(), invariant);
            massStopCal_Precision = Byte.Parse(reader.GetNext(), invariant);
            massStopTare = Double.Parse(reader.GetNext(), invariant);
            idOper = UInt32.Parse(reader.GetNext(), invariant);
            idTowar = UInt32.Parse(reader.GetNext(), invariant);
            idProgram = UInt32.Parse(reader.GetNext(), invariant);
            idPierwszeMikroWazenie = UInt32.Parse(reader.GetNext(), invariant);
            ZmUniwWart1 = reader.GetNext();
            ZmUniwWart2 = reader.GetNext();
            ZmUniwWart3 = reader.GetNext();
            ZmUniwWart4 = reader.GetNext();
            ZmUniwWart5 = reader.GetNext();
            status = (EWSStatus)Byte.Parse(reader.GetNext(), invariant);
            // SetValues fills the existing ustawienia object in place rather than creating a new
            // one, so ustawienia must already hold an object when this read runs.
            ustawienia.SetValues(reader);
            // temperStart and temperStop are Single values and come after the nested block,
            // matching their place in the write.
            temperStart = Single.Parse(reader.GetNext(), invariant);
            temperStop = Single.Parse(reader.GetNext(), invariant);
            idMagazyn = UInt32.Parse(reader.GetNext(), invariant);
            idKontrahent = UInt32.Parse(reader.GetNext(), invariant);
        }
    }

    public partial class OperatorRecord
    {
        /// <summary>
        /// OperatorRecord writes 9 fields; name, code, password and cardIdStr are text. The card
        /// appears twice, as the UInt64 cardId and as the text cardIdStr, and the two are kept as
        /// separate fields with no link between them here.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(SerializedString(name));
            writer.Add(SerializedString(code));
            writer.Add(SerializedString(password));
            writer.Add(id.ToString(invariant));
            // permission and language go out as Byte numbers.
            writer.Add(((Byte)permission).ToString(invariant));
            writer.Add(cardId.ToString(invariant));
            writer.Add(idProfilDomyslny.ToString(invariant));
            writer.Add(((Byte)language).ToString(invariant));
            writer.Add(SerializedString(cardIdStr));
        }

        /// <summary>
        /// Reads the 9 fields in write order. The three text fields come first, so the first number
        /// parsed is id, the fourth field.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            name = reader.GetNext();
            code = reader.GetNext();
            password = reader.GetNext();
            id = UInt32.Parse(reader.GetNext(), invariant);
            permission = (EPermission)Byte.Parse(reader.GetNext(), invariant);
            // UInt64.Parse takes the full unsigned 64-bit range and throws on a minus sign or a
            // value above 18446744073709551615.
            cardId = UInt64.Parse(reader.GetNext(), invariant);
            idProfilDomyslny = UInt32.Parse(reader.GetNext(), invariant);
            language = (ELanguage)Byte.Parse(reader.GetNext(), invariant);
            cardIdStr = reader.GetNext();
        }
    }

    public partial class GoodsRecord
    {
        /// <summary>
        /// GoodsRecord writes 56 fields, the longest sequence in this set. Its text members (name,
        /// code, description, ingredients) go through SerializedString, and its enums go out as
        /// Byte numbers.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(SerializedString(name));
            writer.Add(SerializedString(code));
            // codeEan13 is stored as a UInt64 number, so a code with leading zeros comes out
            // without them, for example 0012 would be written as "12".
            writer.Add(codeEan13.ToString(invariant));
            writer.Add(id.ToString(invariant));
            writer.Add(masa.ToString(invariant));
            writer.Add(massFast.ToString(invariant));
            writer.Add(power.ToString(invariant));
            writer.Add(powerFast.ToString(invariant));
            writer.Add(chuteTime.ToString(invariant));
            writer.Add(tara.ToString(invariant));
            writer.Add(((Byte)trybKtp).ToString(invariant));
            writer.Add(szarza.ToString(invariant));
            writer.Add(cena.ToString(invariant));
            writer.Add(Progi_Min.ToString(invariant));
            writer.Add(Progi_Max.ToString(invariant));
            writer.Add(idEtyk.ToString(invariant));
            writer.Add(idEtykZ.ToString(invariant));
            writer.Add(idEtykZZ.ToString(invariant));
            writer.Add(gestosc.ToString(invariant));
            writer.Add(((Byte)unitKtp).ToString(invariant));
            writer.Add(liczbaDniWaznosci.ToString(invariant));
            writer.Add(vat.ToString(invariant));
            // dateTime and OstatnieWyznaczenieST are the two DateTime members. Both use the "G"
            // pattern, so they are kept to whole seconds.
            writer.Add(dateTime.ToString(invariant));
            writer.Add(SerializedString(description));
            writer.Add(SerializedString(ingredients));
            writer.Add(tolerancja.ToString(invariant));
            writer.Add(idProgramSuszenia.ToString(invariant));
            writer.Add(((Byte)unitWS).ToString(invariant));
            // kontrolaWewnetrzna is the only flag in this record.
            writer.Add(BoolToString(kontrolaWewnetrzna));
            writer.Add(((Byte)trybSredniej).ToString(invariant));
            writer.Add(licznoscProbki.ToString(invariant));
            writer.Add(wartoscTMin.ToString(invariant));
            writer.Add(wartoscTMax.ToString(invariant));
            writer.Add(granicaSredniejMin.ToString(invariant));
            writer.Add(granicaSredniejMax.ToString(invariant));
            // wspWKMin and wspWKMax are Single values, unlike the Double thresholds around them.
            writer.Add(wspWKMin.ToString(invariant));
            writer.Add(wspWKMax.ToString(invariant));
            // The lDysk members are Bytes, so each is limited to 0 to 255 when it is read back.
            writer.Add(lDyskwalifikujacaTMin.ToString(invariant));
            writer.Add(lDyskwalifikujaca2TMin.ToString(invariant));
            writer.Add(lDyskawalifikujacaTMax.ToString(invariant));
            writer.Add(lDyskwalifikujaca2TMax.ToString(invariant));
            writer.Add(licznoscPartii.ToString(invariant));
            writer.Add(LiczbaOpakowan.ToString(invariant));
            writer.Add(OstatnieWyznaczenieST.ToString(invariant));
            writer.Add(interwalWyznaczaniaST.ToString(invariant));
            writer.Add(wartoscT2Min.ToString(invariant));
            writer.Add(wartoscT2Max.ToString(invariant));
            writer.Add(wartoscT3Min.ToString(invariant));
            writer.Add(wartoscT3Max.ToString(invariant));
            writer.Add(wartoscT4Min.ToString(invariant));
            writer.Add(wartoscT4Max.ToString(invariant));
            writer.Add(((Byte)trybProgow).ToString(invariant));
            writer.Add(lDyskwalifikujacaT3Min.ToString(invariant));
            writer.Add(lDyskwalifikujacaT4Min.ToString(invariant));
            writer.Add(lDyskwalifikujacaT3Max.ToString(invariant));
            writer.Add(lDyskwalifikujacaT4Max.ToString(invariant));
        }

        /// <summary>
        /// Reads the 56 fields in write order. Each member is parsed with the type it was written
        /// from.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            name = reader.GetNext();
            code = reader.GetNext();
            codeEan13 = UInt64.Parse(reader.GetNext(), invariant);
            id = UInt32.Parse(reader.GetNext(), invariant);
            masa = Double.Parse(reader.GetNext(), invariant);
            massFast = Double.Parse(reader.GetNext(), invariant);
            power = Int32.Parse(reader.GetNext(), invariant);
            powerFast = Int32.Parse(reader.GetNext(), invariant);
            chuteTime = Int32.Parse(reader.GetNext(), invariant);
            tara = Double.Parse(reader.GetNext(), invariant);
            trybKtp = (ETypKontroliKTP)Byte.Parse(reader.GetNext(), invariant);
            szarza = Int32.Parse(reader.GetNext(), invariant);
            cena = Double.Parse(reader.GetNext(), invariant);
            Progi_Min = Double.Parse(reader.GetNext(), invariant);
            Progi_Max = Double.Parse(reader.GetNext(), invariant);
            idEtyk = UInt32.Parse(reader.GetNext(), invariant);
            idEtykZ = UInt32.Parse(reader.GetNext(), invariant);
            idEtykZZ = UInt32.Parse(reader.GetNext(), invariant);
            gestosc = Double.Parse(reader.GetNext(), invariant);
            unitKtp = (EUnitKTP)Byte.Parse(reader.GetNext(), invariant);
            // liczbaDniWaznosci is a UInt16, so its text must lie between 0 and 65535.
            liczbaDniWaznosci = UInt16.Parse(reader.GetNext(), invariant);
            vat = Double.Parse(reader.GetNext(), invariant);
            dateTime = DateTime.Parse(reader.GetNext(), invariant);
            description = reader.GetNext();
            ingredients = reader.GetNext();
            tolerancja = Double.Parse(reader.GetNext(), invariant);
            idProgramSuszenia = UInt32.Parse(reader.GetNext(), invariant);
            unitWS = (EWsUnit)Byte.Parse(reader.GetNext(), invariant);
            kontrolaWewnetrzna = BoolFromString(reader.GetNext());
            trybSredniej = (ETrybSredniejKTP)Byte.Parse(reader.GetNext(), invariant);
            licznoscProbki = Int32.Parse(reader.GetNext(), invariant);
            wartoscTMin = Double.Parse(reader.GetNext(), invariant);
            wartoscTMax = Double.Parse(reader.GetNext(), invariant);
            granicaSredniejMin = Double.Parse(reader.GetNext(), invariant);
            granicaSredniejMax = Double.Parse(reader.GetNext(), invariant);
            wspWKMin = Single.Parse(reader.GetNext(), invariant);
            wspWKMax = Single.Parse(reader.GetNext(), invariant);
            // Byte.Parse throws OverflowException for a value such as "300", and the members
            // assigned before this one keep their new values.
            lDyskwalifikujacaTMin = Byte.Parse(reader.GetNext(), invariant);
            lDyskwalifikujaca2TMin = Byte.Parse(reader.GetNext(), invariant);
            lDyskawalifikujacaTMax = Byte.Parse(reader.GetNext(), invariant);
            lDyskwalifikujaca2TMax = Byte.Parse(reader.GetNext(), invariant);
            licznoscPartii = Int32.Parse(reader.GetNext(), invariant);
            LiczbaOpakowan = Int32.Parse(reader.GetNext(), invariant);
            OstatnieWyznaczenieST = DateTime.Parse(reader.GetNext(), invariant);
            interwalWyznaczaniaST = Int32.Parse(reader.GetNext(), invariant);
            wartoscT2Min = Double.Parse(reader.GetNext(), invariant);
            wartoscT2Max = Double.Parse(reader.GetNext(), invariant);
            wartoscT3Min = Double.Parse(reader.GetNext(), invariant);
            wartoscT3Max = Double.Parse(reader.GetNext(), invariant);
            wartoscT4Min = Double.Parse(reader.GetNext(), invariant);
            wartoscT4Max = Double.Parse(reader.GetNext(), invariant);
            // trybProgow is parsed as a Byte and cast to ETrybProgowT without checking that the
            // number names a member.
            trybProgow = (ETrybProgowT)Byte.Parse(reader.GetNext(), invariant);
            lDyskwalifikujacaT3Min = Byte.Parse(reader.GetNext(), invariant);
            lDyskwalifikujacaT4Min = Byte.Parse(reader.GetNext(), invariant);
            lDyskwalifikujacaT3Max = Byte.Parse(reader.GetNext(), invariant);
            lDyskwalifikujacaT4Max = Byte.Parse(reader.GetNext(), invariant);
        }
    }

    public partial class ContractorRecord
    {
        /// <summary>
        /// ContractorRecord writes 9 fields: six text members through SerializedString, the id, the
        /// Double rabat and the UInt32 idEtyk.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(SerializedString(name));
            writer.Add(SerializedString(code));
            writer.Add(id.ToString(invariant));
            writer.Add(SerializedString(nip));
            writer.Add(SerializedString(adres));
            writer.Add(SerializedString(kodPocztowy));
            writer.Add(SerializedString(miejsowosc));
            writer.Add(rabat.ToString(invariant));
            writer.Add(idEtyk.ToString(invariant));
        }

        /// <summary>
        /// Reads the 9 fields in write order. The text members are taken from GetNext as given, and
        /// id is the third field.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            name = reader.GetNext();
            code = reader.GetNext();
            id = UInt32.Parse(reader.GetNext(), invariant);
            nip = reader.GetNext();
            adres = reader.GetNext();
            kodPocztowy = reader.GetNext();
            miejsowosc = reader.GetNext();
            rabat = Double.Parse(reader.GetNext(), invariant);
            idEtyk = UInt32.Parse(reader.GetNext(), invariant);
        }
    }

    public partial class LabelRecord
    {
        /// <summary>
        /// LabelRecord writes 4 fields: name, code, id and the text wzorzec.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(SerializedString(name));
            writer.Add(SerializedString(code));
            writer.Add(id.ToString(invariant));
            writer.Add(SerializedString(wzorzec));
        }

        /// <summary>
        /// Reads the 4 fields in write order, with id parsed as a UInt32 from the third field.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            name = reader.GetNext();
            code = reader.GetNext();
            id = UInt32.Parse(reader.GetNext(), invariant);
            wzorzec = reader.GetNext();
        }
    }

    public partial class StockroomRecord
    {
        /// <summary>
        /// StockroomRecord uses the same four-field layout as LabelRecord, with opis as the last
        /// text field.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(SerializedString(name));
            writer.Add(SerializedString(code));
            writer.Add(id.ToString(invariant));
            writer.Add(SerializedString(opis));
        }

        /// <summary>
        /// Reads name, code, id and opis in write order.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            name = reader.GetNext();
            code = reader.GetNext();
            id = UInt32.Parse(reader.GetNext(), invariant);
            opis = reader.GetNext();
        }
    }

    public partial class PackageRecord
    {
        /// <summary>
        /// PackageRecord ends with the Double masa instead of a text field.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(SerializedString(name));
            writer.Add(SerializedString(code));
            writer.Add(id.ToString(invariant));
            writer.Add(masa.ToString(invariant));
        }

        /// <summary>
        /// Reads the 4 fields in write order. masa is parsed as a Double with the same provider.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            name = reader.GetNext();
            code = reader.GetNext();
            id = UInt32.Parse(reader.GetNext(), invariant);
            masa = Double.Parse(reader.GetNext(), invariant);
        }
    }

    public partial class UniversalValuesRecord
    {
        /// <summary>
        /// UniversalValuesRecord puts numer before id, unlike the other name and code records,
        /// where id follows code directly.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(SerializedString(name));
            writer.Add(SerializedString(wartosc));
            writer.Add(numer.ToString(invariant));
            writer.Add(id.ToString(invariant));
        }

        /// <summary>
        /// Reads the 4 fields in write order: numer third as an Int32, then id last as a UInt32.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            name = reader.GetNext();
            wartosc = reader.GetNext();
            numer = Int32.Parse(reader.GetNext(), invariant);
            id = UInt32.Parse(reader.GetNext(), invariant);
        }
    }
}
