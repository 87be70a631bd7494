using System;
using System.Text;
namespace Pue7.MultiDeviceCommunication {
    public interface ITemperatureCorrectionWeighingModule : ICalibrationWeighingModule {
        string GetTemperatureDivision();
        /// <summary>
        /// The point number selects which correction point is measured.
        /// </summary>
        ECalibrStatus TemperatureCorrection(int nrPunktuKorekcji);
        float Temperature  { get; }
        float Temperature2 { get; }
    }
    public interface ITemperatureCorrectionInternalWeighingModule : ITemperatureCorrectionWeighingModule {
        /// <summary>
        /// False measures the first correction point and true the second.
        /// </summary>
        ECalibrStatus TemperatureCorrectionInternal(bool drugiPunktKorekcji);
        void CompleteDataForGMCommand(StringBuilder str);
        string GetTemperatureCorrectionSummary();
    }
    public interface ILinearityWeighingModule : ICalibrationWeighingModule {
        bool SetLinearity(LinearPoint[] points);
        LinearPoint[] GetLinearity();
        double CalibrMass { get; }
    }	   
	public interface IDosingModule {
        /// <summary>
        /// Each threshold has its own output mask, whose bits choose the outputs switched when that
        /// threshold is reached.
        /// </summary>
        bool DosingStart(EDosingOptions options, double threshold, int thresholdOutsMask, double thresholdFast, int thresholdFastOutsMask);
        EDosingStatus DosingStatus();
        void DosingStop();
	}

    /// <summary>
    /// Mechanizm wzorcowania skali. Waga jako wzorzec używa samej siebie, dlatego może po kolejce korzystać z 
    /// komend standardowych.
    /// 
    /// Jego celem jest również ustawienie jednostki kalibracji.
    /// </summary>
    public interface ICalibrationWeighingModule : IParametersWeighingModule {
        bool StartMassAdjust(bool userCalibration);
        /// <summary>
        /// jest to punkt nr x x mo 1 - when pune (xx mo1) then back to 0
        /// </summary>
        ECalibrStatus Calibrate(bool userCalibration, int nrPunktuKalibracji, double? userMass);
        /// <summary>
        /// Get string of value to put on calibr mass
        /// </summary>
        string GetCalibrationMassString();
        void OperationAbort();
        void UpdateCalibrationRecord(DataBase.KalibracjaRekord record);
        /// <summary>
        /// Pobiera string dzialki bieżącej wagi na ekran komunikatu kalibracji
        /// </summary>
        string GetDivision();
    }

    public interface ICalibrationInternalWeighingModule : ICalibrationWeighingModule {
        ECalibrStatus CalibrateInternal(ECalibrationInternalType type);
        void ChangeCalibrationMassInternalLocation();
        ECalibrationMassInternalState GetCalibrationMassInternalState();
    }
    /// <summary>
    /// Interface used by Main-device and its modules
    /// </summary>
    public interface IWeighingModule {
        /// <summary>
        /// Gets meassure
        /// </summary>
        Meas GetMeas();
        /// <summary>
        /// Raised when new mass/weighing information comes - mass, unit or whatever
        /// </summary>
        event NewMeas NewMeas;

        UnitManager UnitManager { get; }
        bool Zeroing();
        bool Tarring();
        bool SetTare(double tare);
        /// <summary>
        /// The AndCheck variants give a status instead of a bool, so a caller can tell a range or
        /// time overrun from other failures.
        /// </summary>
        EZerTarStatus ZeroingAndCheck();
        EZerTarStatus TarringAndCheck();
        EZerTarStatus ZeroingStatus();
        EZerTarStatus TarringStatus();

        Unit CalibrUnit { get; }

        /// <summary>
        /// division
        /// </summary>
        double Range { get; }
        /// <summary>
        /// Range thresholds go with Div1Double to Div3Double: above ThresholdRange2 the second
        /// division applies.
        /// </summary>
        double ThresholdRange2 { get; }
        double ThresholdRange3 { get; }
        double Div1Double { get; }
        double Div2Double { get; }
        double Div3Double { get; }
        double ThresholdLO { get; }
        int PlatformIndex { get; }
    }
    public interface IParametersWeighingModule : IWeighingModule {
        void PrepareFabricParameters(ParametersCatalog catalog);
        void PrepareWeighingParameters(ParametersCatalog catalog);
        void PrepareUserCalibration(ParametersCatalog catalog);
        void SetGCor(double Gcor);
        void PrepareCalibrationParametersCatalog(ParametersCatalog catalog);

    }
    public interface IZakresDzialka {
        string ZakresWagi { get; }
        string DzialkaWagi { get; }
    }
}
