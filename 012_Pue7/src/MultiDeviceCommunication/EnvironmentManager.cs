/*
 * Polls environment readings on a Windows Forms timer through a lazily created single instance.
 * Each tick, in normal work mode only, reads the environment module and the internal temperature
 * sensors of the active weighing platform, stores a record in G.dbEnvironmentCircs and sets
 * G.Environment. It then builds alert flags from min/max limits and from drift over the past hour,
 * stores them in alertsState and G.Wazenie, and raises NewEnvCircs. The timer starts at 3 s; the
 * first tick switches it to the configured interval, and parameter changes re-apply that interval
 * only after the first tick.
 */
using System;

namespace Pue7.MultiDeviceCommunication
{
  public class EnvironmentManager
  {
    private static EnvironmentManager instance;

    /// <summary>
    /// The first tick comes after 3000 ms. The ParametersChanged call here does nothing, because
    /// BeforeFirstTick is still true when the constructor body runs.
    /// </summary>
    private EnvironmentManager()
    {
      // wstępna inicjalizacja
      this.timer = new System.Windows.Forms.Timer();
      this.timer.Interval = 3000;

      this.timer.Tick += new EventHandler(this.timer_Tick);
      this.timer.Enabled = true;

      Parameters.ParametersChanged += new Parameters.Action(this.ParametersChanged);
      this.ParametersChanged();

      // A Windows Forms timer raises Tick through the message loop of its thread, so no tick can
      // run before this constructor returns and envModule is set.
      this.envModule = new ModulSrodowiskowy();
    }

    public static EnvironmentManager Instance
    {
      get
      {
        if (EnvironmentManager.instance == null)
        {
          EnvironmentManager.instance = new EnvironmentManager();
        }
        return EnvironmentManager.instance;
      }
    }

    private ModulSrodowiskowy envModule;

    public bool EnvMgrActive
    {
      get
      {
        // True when any of the three sources is configured as something other than None.
        return (   Pue7.Config.EnvironmentParams.EnvironmentModule != SensorState.None
                || Pue7.Config.EnvironmentParams.InternalSensor1 != SensorState.None
                || Pue7.Config.EnvironmentParams.InternalSensor2 != SensorState.None);
      }
    }

    public EnvAlerts alertsState = EnvAlerts.ENV_OK;
    public bool AlertActive
    {
      get
      {
        // OR-ing in ENV_S3_SET_BY_USER and comparing means the result is false exactly when
        // alertsState has no bits besides those of ENV_S3_SET_BY_USER. For example,
        // ENV_S1_TEMP_DRIFT alone gives true.
        return ((this.alertsState | EnvAlerts.ENV_S3_SET_BY_USER) != EnvAlerts.ENV_S3_SET_BY_USER);
      }
    }

    public System.Windows.Forms.Timer timer;
    public EnvCircs lastEnvCircs = new EnvCircs(0);

    public static event EventHandler<EnvCircsEventArgs> NewEnvCircs;
    private void OnNewEnvCircs(EnvCircsEventArgs e)
    {
      if (NewEnvCircs != null)
      {
        NewEnvCircs(this, e);
      }
    }

    public bool BeforeFirstTick = true;
    private void ParametersChanged()
    {
      if (BeforeFirstTick == false)
      {
        this.SetTimer();
      }
    }
    private void SetTimer()
    {
      // CheckInterval is in minutes and is clamped to 1 to 60 minutes in ms: 0 gives 60000, 5
      // gives 300000 and 90 gives 3600000.
      int interval = 60 * 1000 * Config.EnvironmentParams.CheckInterval;

      if (interval < 60 * 1000)
      {
        interval = 60 * 1000;
      }
      else if (interval > 60 * 60 * 1000)
      {
        interval = 60 * 60 * 1000;
      }

      if (this.timer.Interval != interval)
      {
        this.timer.Interval = interval;
      }
    }

    private void timer_Tick(Object sender, EventArgs e)
    {
      // Outside normal work mode the tick returns without reading, and the timer stays enabled for
      // later ticks.
      if (!Device.isNormalWorkMode()) { return; }
      if (!this.timer.Enabled) { return; }

      // The timer is switched off while readings and database work run, so a tick dispatched
      // meanwhile returns at the Enabled check; it is re-enabled at the end of the tick.
      this.timer.Enabled = false;

      // The first processed tick replaces the 3 s startup interval with the configured one.
      if (BeforeFirstTick)
      {
        BeforeFirstTick = false;
        this.SetTimer();
      }

      EnvCircs envCircs = new EnvCircs(0);

      // Saving must come first: CheckDrifts reads G.Environment and the record just added to the
      // database.
      this.SaveNewEnvCircs(ref envCircs);
      this.UpdateAlertState(ref envCircs);

      this.lastEnvCircs = envCircs;
      this.OnNewEnvCircs(new EnvCircsEventArgs(envCircs));

      this.timer.Enabled = true;
    }

    /// <summary>
    /// When no source yields a value, G.Environment becomes null and CheckDrifts skips the drift
    /// check.
    /// </summary>
    private void SaveNewEnvCircs(ref EnvCircs envCircs)
    {
      bool saveEnvCircs = false;

      DataBase.EnvironmentCircs envCircsExt = new Pue7.DataBase.EnvironmentCircs();
      envCircsExt.time = DateTime.Now;

      if (Config.EnvironmentParams.EnvironmentModule != SensorState.None)
      {
        this.envModule.GetEnvironmentCircs(ref envCircs);

        envCircsExt.THBSHumidity = envCircs.THBSHumidity;
        // The record's THBSTemperature field receives the reading's THBSTemperature2; CheckDrifts
        // later reads it back under that field name.
        envCircsExt.THBSTemperature = envCircs.THBSTemperature2;

        saveEnvCircs = true;
      }

      // The cast yields null when the active platform does not implement
      // ITemperatureCorrectionWeighingModule; the internal sensors are then not read even if
      // configured.
      ITemperatureCorrectionWeighingModule weighingModule =
        Pue7.MassDisplay.ActivePlatformGlobal as ITemperatureCorrectionWeighingModule;

      if (weighingModule != null)
      {
        if (Config.EnvironmentParams.InternalSensor1 != SensorState.None)
        {
          envCircsExt.TSTemperature = envCircs.TSTemperature = weighingModule.Temperature;
          saveEnvCircs = true;
        }

        if (Config.EnvironmentParams.InternalSensor2 != SensorState.None)
        {
          envCircsExt.THSTemperature = envCircs.THSTemperature = weighingModule.Temperature2;
          saveEnvCircs = true;
        }
      }

      if (saveEnvCircs)
      {
        G.dbEnvironmentCircs.Add(envCircsExt);
        G.Environment = envCircsExt;
      }
      else
      {
        G.Environment = null;
      }
    }

    /// <summary>
    /// Flags are rebuilt from ENV_OK on every tick, so an alert clears once readings return within
    /// limits. Only sources set to AlertsSource add flags.
    /// </summary>
    private void UpdateAlertState(ref EnvCircs envCircs)
    {
      EnvAlerts envAlerts = EnvAlerts.ENV_OK;

      // na podstawie THBSTsterownik (jeżeli używany jako źródło komunikatów alarmowych)
      if (Config.EnvironmentParams.EnvironmentModule == SensorState.AlertsSource)
      {
        // A NaN reading sets ENV_S3_ERROR; comparisons with NaN are false, so a NaN value adds no
        // range flags.
        if (float.IsNaN(envCircs.THBSTemperature2) || float.IsNaN(envCircs.THBSHumidity))
        {
          envAlerts |= EnvAlerts.ENV_S3_ERROR;
        }

        // The comparisons are strict, so a value equal to TempMin or TempMax raises no flag.
        if (envCircs.THBSTemperature2 < Config.EnvironmentParams.THBStempParams.TempMin) { envAlerts |= EnvAlerts.ENV_S3_TEMP_UNDER_MIN; }
        if (envCircs.THBSTemperature2 > Config.EnvironmentParams.THBStempParams.TempMax) { envAlerts |= EnvAlerts.ENV_S3_TEMP_ABOVE_MAX; }

        if (envCircs.THBSHumidity < Config.EnvironmentParams.THBShigroParams.HumidityMin) { envAlerts |= EnvAlerts.ENV_S3_HUM_UNDER_MIN; }
        if (envCircs.THBSHumidity > Config.EnvironmentParams.THBShigroParams.HumidityMax) { envAlerts |= EnvAlerts.ENV_S3_HUM_ABOVE_MAX; }
      }

      if (Config.EnvironmentParams.InternalSensor1 == SensorState.AlertsSource)
      {
        if (envCircs.TSTemperature < Config.EnvironmentParams.TStempParams.TempMin) { envAlerts |= EnvAlerts.ENV_S1_TEMP_UNDER_MIN; }
        if (envCircs.TSTemperature > Config.EnvironmentParams.TStempParams.TempMax) { envAlerts |= EnvAlerts.ENV_S1_TEMP_ABOVE_MAX; }
      }

      if (Config.EnvironmentParams.InternalSensor2 == SensorState.AlertsSource)
      {
        if (envCircs.THSTemperature < Config.EnvironmentParams.THStempParams.TempMin) { envAlerts |= EnvAlerts.ENV_S2_TEMP_UNDER_MIN; }
        if (envCircs.THSTemperature > Config.EnvironmentParams.THStempParams.TempMax) { envAlerts |= EnvAlerts.ENV_S2_TEMP_ABOVE_MAX; }
      }

      this.CheckDrifts(ref envCircs, ref envAlerts);

      // The whole state is replaced with the flags built on this tick.
      this.alertsState = envAlerts;

      if (Pue7.G.Wazenie != null) { Pue7.G.Wazenie.environmentAlerts = this.alertsState; }
    }

    /// <summary>
    /// Walks the records backwards from the newest one, stopping at index 0, at a failed Get, or at
    /// a record more than 3600 s older than G.Environment. NaN values are skipped while it keeps a
    /// min and max per alert source, and it flags drift when max minus min exceeds the delta. For
    /// example, TS readings 20.1, 21.0 and 22.4 with TempDelta 2 give 2.3, which sets
    /// ENV_S1_TEMP_DRIFT.
    /// </summary>
    private void CheckDrifts(ref EnvCircs envCircs, ref EnvAlerts envAlerts)
    {
      if (G.Environment != null)
      {
        float THBSmin = float.PositiveInfinity, THBSmax = float.NegativeInfinity;
        float THBHmin = float.PositiveInfinity, THBHmax = float.NegativeInfinity;

        float TSmin = float.PositiveInfinity, TSmax = float.NegativeInfinity;
        float THSmin = float.PositiveInfinity, THSmax = float.NegativeInfinity;

        // The walk starts at the record added earlier in this tick.
        int index = G.dbEnvironmentCircs.FindIndex(G.Environment.id);

        DataBase.EnvironmentCircs eCircs = new Pue7.DataBase.EnvironmentCircs();

        do
        {
          if (!G.dbEnvironmentCircs.Get(index, ref eCircs))
          {
            break;
          }
          // 3600 = 1h
          if (G.Environment.time.Subtract(eCircs.time).TotalSeconds > 3600) { break; }

          if (Config.EnvironmentParams.EnvironmentModule == SensorState.AlertsSource)
          { // na podstawie THBSTsterownik (jeżeli używany jako źródło komunikatów alarmowych)
            if (!float.IsNaN(eCircs.THBSTemperature))
            {
              if (eCircs.THBSTemperature < THBSmin) { THBSmin = eCircs.THBSTemperature; }
              if (eCircs.THBSTemperature > THBSmax) { THBSmax = eCircs.THBSTemperature; }
            }
            if (!float.IsNaN(eCircs.THBSHumidity))
            {
              if (eCircs.THBSHumidity < THBHmin) { THBHmin = eCircs.THBSHumidity; }
              if (eCircs.THBSHumidity > THBHmax) { THBHmax = eCircs.THBSHumidity; }
            }
          }

          if (Config.EnvironmentParams.InternalSensor1 == SensorState.AlertsSource
            && !float.IsNaN(eCircs.TSTemperature))
          {
            if (eCircs.TSTemperature < TSmin) { TSmin = eCircs.TSTemperature; }
            if (eCircs.TSTemperature > TSmax) { TSmax = eCircs.TSTemperature; }
          }

          if (Config.EnvironmentParams.InternalSensor2 == SensorState.AlertsSource
            && !float.IsNaN(eCircs.THSTemperature))
          {
            if (eCircs.THSTemperature < THSmin) { THSmin = eCircs.THSTemperature; }
            if (eCircs.THSTemperature > THSmax) { THSmax = eCircs.THSTemperature; }
          }
        } while (--index >= 0);

        if (Config.EnvironmentParams.EnvironmentModule == SensorState.AlertsSource)
        { // na podstawie THBSTsterownik (jeżeli używany jako źródło komunikatów alarmowych)
          // Infinite bounds mean no valid sample was found, so no flag is set. A single sample
          // gives a spread of 0.
          if (!float.IsPositiveInfinity(THBSmin) && !float.IsNegativeInfinity(THBSmax) && THBSmax - THBSmin > Config.EnvironmentParams.THBStempParams.TempDelta)
          {
            envAlerts = envAlerts | EnvAlerts.ENV_S3_TEMP_DRIFT;
          }

          if (!float.IsPositiveInfinity(THBHmin) && !float.IsNegativeInfinity(THBHmax) && THBHmax - THBHmin > Config.EnvironmentParams.THBShigroParams.HumidityDelta)
          {
            envAlerts = envAlerts | EnvAlerts.ENV_S3_HUM_DRIFT;
          }
        }

        if (Config.EnvironmentParams.InternalSensor1 == SensorState.AlertsSource)
        {
          if (Config.EnvironmentParams.InternalSensor1 == SensorState.AlertsSource
            && !float.IsPositiveInfinity(TSmin) && !float.IsNegativeInfinity(TSmax)
            && TSmax - TSmin > Config.EnvironmentParams.TStempParams.TempDelta)
          {
            envAlerts = envAlerts | EnvAlerts.ENV_S1_TEMP_DRIFT;
          }
        }

        if (Config.EnvironmentParams.InternalSensor2 == SensorState.AlertsSource)
        {
          if (Config.EnvironmentParams.InternalSensor2 == SensorState.AlertsSource
            && !float.IsPositiveInfinity(THSmin) && !float.IsNegativeInfinity(THSmax)
            && THSmax - THSmin > Config.EnvironmentParams.THStempParams.TempDelta)
          {
            envAlerts = envAlerts | EnvAlerts.ENV_S2_TEMP_DRIFT;
          }
        }
      }
    }
  } // EnvironmentManager
}
