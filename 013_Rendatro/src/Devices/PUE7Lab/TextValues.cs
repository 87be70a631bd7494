using System;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7Lab
{
    // Text form of the records (CSV rows): the fields in the order of their binary form, numbers and
    // dates invariant, enums as their numbers, flags as 1/0.
    public partial class EnvironmentCircs
    {
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString(invariant));
            writer.Add(time.ToString(invariant));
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

        protected override void DoSetValues(SequentialStringList reader)
        {
            id = UInt32.Parse(reader.GetNext(), invariant);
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
            writer.Add(((Byte)status).ToString(invariant));
            writer.Add(((Byte)metoda).ToString(invariant));
            writer.Add(BoolToString(SaveTare));
        }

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
            status = (EStatusKontroliKTP)Byte.Parse(reader.GetNext(), invariant);
            metoda = (MetodaKTP)Byte.Parse(reader.GetNext(), invariant);
            SaveTare = BoolFromString(reader.GetNext());
        }
    }

    public partial class KTPControlRecord
    {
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
            writer.Add(SerializedString(nr_partii));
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
            writer.Add(((UInt32)statusEx).ToString(invariant));
        }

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
            statusEx = (EStatusKontroliKTPEx)UInt32.Parse(reader.GetNext(), invariant);
        }
    }

    public partial class RaportSQCRecord
    {
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString(invariant));
            writer.Add(timeStart.ToString(invariant));
            writer.Add(timeStop.ToString(invariant));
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
            writer.Add(ValT2P.ToString(invariant));
            writer.Add(ValT1P.ToString(invariant));
            writer.Add(ValT1M.ToString(invariant));
            writer.Add(ValT2M.ToString(invariant));
        }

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
            ValT2P = Double.Parse(reader.GetNext(), invariant);
            ValT1P = Double.Parse(reader.GetNext(), invariant);
            ValT1M = Double.Parse(reader.GetNext(), invariant);
            ValT2M = Double.Parse(reader.GetNext(), invariant);
        }
    }

    public partial class ShortWazenieRecord
    {
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(time.ToString(invariant));
            writer.Add(NetAct_Value.ToString(invariant));
            writer.Add(((Byte)NetAct_Unit).ToString(invariant));
            writer.Add(NetAct_Precision.ToString(invariant));
            writer.Add(NetCal_Value.ToString(invariant));
            writer.Add(((Byte)NetCal_Unit).ToString(invariant));
            writer.Add(NetCal_Precision.ToString(invariant));
            writer.Add(Tare.ToString(invariant));
            writer.Add(BoolToString(IsStab));
            writer.Add(BoolToString(AirDensityCorrection));
            writer.Add(((Byte)MinWeight).ToString(invariant));
            writer.Add(((UInt32)alerts).ToString(invariant));
            writer.Add(((Byte)landrynki).ToString(invariant));
            writer.Add(((Byte)poziom).ToString(invariant));
        }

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
            writer.Add(Wazenia.Count.ToString(invariant));
            foreach (ShortWazenieRecord wazenie in Wazenia)
                wazenie.GetValues(writer);
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            Wazenia.Clear();
            for (int i = Int32.Parse(reader.GetNext(), invariant); i > 0; i--)
            {
                ShortWazenieRecord wazenie = new ShortWazenieRecord();
                wazenie.SetValues(reader);
                Wazenia.Add(wazenie);
            }
            Count = Wazenia.Count;
        }
    }
}
