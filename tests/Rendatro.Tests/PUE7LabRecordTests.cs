/*
 * Round-trip tests for device records: each builds a record, turns it into bytes with its
 * Serializer and reads the bytes back, either through a static Create or by deserializing into a
 * fresh instance, then compares fields. The drying report checks fields on both sides of its
 * nested settings block, the two weighing records check a time and a platform with an ingredient
 * type, default Parameters must deserialize their own output, and one test checks the fixed label
 * of a division step.
 */
using System;
using Rendatro.Devices.PUE7Lab;
using Xunit;

namespace Rendatro.Tests
{
    public class PUE7LabRecordTests
    {
        [Fact]
        public void ADryingReportRoundTripsWithItsSettingsBlockInTheMiddle()
        {
            var report = new RaportSuszeniaRecord
            {
                id = 7,
                timeStart = new DateTime(2024, 5, 6, 7, 8, 9),
                ZmUniwWart5 = "probka",
                status = EWSStatus.Finished,
                temperStart = 21.5f,
                temperStop = 105f,
                idMagazyn = 3,
                idKontrahent = 4
            };
            // The settings block is filled after the initializer, through the object the report
            // already holds in ustawienia.
            report.ustawienia.profilTyp = EProfilTyp.Schodkowy;
            report.ustawienia.profilTempSuszenia = 105f;
            report.ustawienia.endSposob = ESposobZakonczenia.Czasowe;
            report.ustawienia.endTimeSeconds = 600;
            report.ustawienia.kontrolaMasyPocz = EKontrolaMasyPoczatkowej.Koniecznie;

            // Create rebuilds a whole record from the serialized bytes, so every assert below
            // reads the copy, not the original.
            var copy = RaportSuszeniaRecord.Create(report.Serializer.Serialize());

            Assert.Equal(report.timeStart, copy.timeStart);
            Assert.Equal("probka", copy.ZmUniwWart5);
            Assert.Equal(EWSStatus.Finished, copy.status);
            Assert.Equal(EProfilTyp.Schodkowy, copy.ustawienia.profilTyp);
            Assert.Equal(105f, copy.ustawienia.profilTempSuszenia);
            Assert.Equal(ESposobZakonczenia.Czasowe, copy.ustawienia.endSposob);
            Assert.Equal(600, copy.ustawienia.endTimeSeconds);
            Assert.Equal(EKontrolaMasyPoczatkowej.Koniecznie, copy.ustawienia.kontrolaMasyPocz);
            // temperStop and idKontrahent are checked as well, so a misread settings block would
            // also show up as a shift in the fields around it.
            Assert.Equal(105f, copy.temperStop);
            Assert.Equal(4u, copy.idKontrahent);
            // Comparing the full value lists also covers fields with no assert of their own, such
            // as id, idMagazyn and temperStart.
            Assert.Equal(report.Serializer.GetValues(), copy.Serializer.GetValues());
        }

        [Fact]
        public void ALabWeighingKeepsItsTimeWhenReadBack()
        {
            // The unqualified WeightRecord is the one from the PUE7Lab namespace imported above;
            // the next test uses the Database type with the same name.
            var weighing = new WeightRecord { id = 5, DateTime = new DateTime(2024, 5, 6, 7, 8, 9) };

            var copy = new WeightRecord();
            // Unlike the other tests, the bytes are read into an existing empty instance rather
            // than through Create.
            copy.Serializer.Deserialize(weighing.Serializer.Serialize());

            Assert.Equal(weighing.DateTime, copy.DateTime);
        }

        [Fact]
        public void AWeighingKeepsItsPlatformAndIngredientTypeWhenReadBack()
        {
            var weighing = new Rendatro.Devices.Database.WeightRecord
            {
                PlatformNo = 2,
                TypWazeniaSkladnika = Rendatro.Devices.Database.ETypWazeniaSkladnika.WazenieZreki
            };

            var copy = Rendatro.Devices.Database.WeightRecord.Create(weighing.Serializer.Serialize());

            Assert.Equal(2, copy.PlatformNo);
            Assert.Equal(Rendatro.Devices.Database.ETypWazeniaSkladnika.WazenieZreki, copy.TypWazeniaSkladnika);
        }

        [Fact]
        public void DefaultParametersAreWrittenAndReadBack()
        {
            var defaults = new Rendatro.Devices.Database.Parameters.Parameters();

            byte[] bytes = defaults.Serializer.Serialize();

            // Deserialize reports success as a bool, so the assert fails if a fresh Parameters
            // cannot read the defaults it writes.
            Assert.True(new Rendatro.Devices.Database.Parameters.Parameters().Serializer.Deserialize(bytes));
        }

        [Fact]
        public void DivisionStepsAreLabelledWithTheirFixedTexts()
        {
            var labels = Rendatro.Devices.Database.Parameters.FileReaderLangSingleton.Instance.GetCollectionWithLabelsFromEnum<Rendatro.Devices.Database.Parameters.EDiv>();

            // The label must be the literal "0.002" text, whatever else the language reader holds.
            Assert.Equal("0.002", labels[Rendatro.Devices.Database.Parameters.EDiv.D_0_002].Label);
        }
    }
}
