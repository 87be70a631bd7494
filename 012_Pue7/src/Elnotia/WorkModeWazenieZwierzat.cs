/*
 * Weighs animals by averaging the net mass over a configured number of seconds, then storing one
 * record with that average. A state machine moves from Postoj to Wazenie on Start, collects
 * samples on each new weight, moves to Podsumowanie when the time is up, and returns to Postoj on
 * Stop from either state. A modal progress window shows the elapsed share during averaging and the
 * result afterwards, and its cancel button sends Stop. In automatic mode a start is armed when the
 * platform drops below the low threshold and fires when a load above it arrives.
 */
using FormElnotia = Pue7.FormPue7;
using System;
using System.Text;using System.Windows.Forms;

using Pue7;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Elnotia
{
  public class WorkModeWazenieZwierzat : WorkModeEwidencja
  {
    /// <summary>
    /// Each state is a separate bit.
    /// </summary>
    [Flags]
    enum EStateWZ
    {
      Postoj = 0x01, Wazenie = 0x02, Podsumowanie = 0x04
    }

    enum EEventWZ
    {
      Start, Stop, DodajWazenie, Zakoncz
    }

    delegate void InvokeDelegate();

    /// <summary>
    /// Every run starts idle in Postoj.
    /// </summary>
    StateMachine<EStateWZ, EEventWZ> state = 
      new StateMachine<EStateWZ, EEventWZ>(EStateWZ.Postoj);

    /// <summary>
    /// A snapshot taken at start, so the average and its units are not affected by tare, unit or
    /// precision changes made later.
    /// </summary>
    struct DanePomiaru
    {
      public DateTime StartUsredniania;
      public int ticksStart;
      public int liczbaPomiarow;
      public double sumaMas;
      public double tare;
      public Unit   actUnit;
      public Unit   calibUnit;
      public byte   actPrecision;
      public byte   calibPrecision;

      public WazenieRecord wazenie;
    }

    DanePomiaru dPomiaru;
    FormProgress formProgress;

    public WorkModeWazenieZwierzat(FormBase form)
      : base(form, Etxt.modWazenieZwierzat)
    {

      // Kept set except around the single PrepareNewWeight call in Zakoncz, so only the averaged
      // record goes through with the flag cleared.
      nieZapisujWazen = true;

      AddAction(EAction._15_ZatwierdzenieNR, delegate
      {
        // In automatic mode the key does nothing; starting is left to CalculateNewWeight.
        if (Config.WazenieZwierzat.PracaAutomatyczna != ENoYes.Yes)
          state.HandleEvent(EEventWZ.Start);
      });

      AddAction(EAction._16, delegate
      {
        state.HandleEvent(EEventWZ.Stop);
      });

      state.AddTransition(
        EStateWZ.Postoj,
        EStateWZ.Wazenie,
        EEventWZ.Start,
        CanStart,
        Inicjalizuj);

      state.AddTransition(
        EStateWZ.Wazenie,
        EStateWZ.Wazenie,
        EEventWZ.DodajWazenie,
        null,
        DodajWazenie);

      state.AddTransition(
        EStateWZ.Wazenie,
        EStateWZ.Podsumowanie,
        EEventWZ.Zakoncz,
        null,
        Zakoncz);

      state.AddTransition(
        EStateWZ.Wazenie,
        EStateWZ.Postoj,
        EEventWZ.Stop,
        null,
        Finalizuj);

      state.AddTransition(
        EStateWZ.Podsumowanie,
        EStateWZ.Postoj,
        EEventWZ.Stop,
        null,
        Finalizuj);
    }

    public override void Dispose()
    {
      base.Dispose();

      // The progress window is created once and kept between runs, so it is released only here.
      if (formProgress != null)
      {
        formProgress.Dispose();
        formProgress = null;
      }
    }

    public override StdCatalog PrepareLocalParameters()
    {
      return Parameters.CreateParametersWazenieZwierzat();
    }

    public override bool InProcess
    {
      get
      {
        // Busy unless idle and the main form is in front, so an open dialog also blocks a start.
        return !(state.State == EStateWZ.Postoj && FormElnotia.ActiveForm == FormBase.Instance);
      }
    }

    public override bool SubModInProcess(int smIdx)
    {

      return !(state.State == EStateWZ.Postoj && FormElnotia.ActiveForm == FormBase.Instance);
    }


    protected override void UpdateTextData()
    {
      StringBuilder StrBld = new StringBuilder(256);
      switch (state.State)
      {
        case EStateWZ.Postoj:
          StrBld.Append(Txt.Get(Etxt.uniwRozpocznijWazenie));
          StrBld.Append("\r\n");
          break;
        case EStateWZ.Wazenie:
          // The share of the averaging time already elapsed, e.g. 2500 ms after start with
          // CzasUsredniania 5 gives 2500 / 5000 = 0.5.
          double procent = (Environment.TickCount - dPomiaru.ticksStart) / (Config.WazenieZwierzat.CzasUsredniania * 1000.0);
          if (formProgress != null)
            formProgress.Percent = procent;
          break;
        default:
          StrBld.Append("\r\n");
          break;
      }

      StrBld.Append(Var.Format(Config.Display.WzorzecWyswietlaniaWazenieZwierzat[1]));
      form.UpdateTextDataSides(StrBld.ToString(), 1);
      form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaWazenieZwierzat[0]), 0);
      form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaWazenieZwierzat[2]), 2);

      FormBase.Instance.RefreshLabels();
    }

    bool CanStart()
    {
      if (InProcess)
        return false;
      if (!G.CheckPermission(EPermission.Oper))
      {
        Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
        return false;
      }
      // Starts only on a valid net mass at or above the platform's low threshold.
      if (G.Pomiar.Mass.NetCal.IsMass &&
        G.Pomiar.Mass.NetCal >= MassDisplay.ActivePlatformGlobal.ThresholdLO &&
        SprawdzMinMax())

        return true;

      return false;
    }

    public void Inicjalizuj()
    {
      // Tarring, zeroing and platform switching stay locked until Finalizuj, so the snapshot below
      // stays valid for the whole run.
      PermitTarringZeroing = false;
      MassDisplay.AllowGlobalPlatformChanging = false;

      // Queued with BeginInvoke because ShowDialog blocks; the snapshot below is filled in without
      // waiting for the window.
      form.BeginInvoke(new InvokeDelegate(PokazPostep));

      dPomiaru = new DanePomiaru();
      dPomiaru.StartUsredniania = DateTime.Now;
      dPomiaru.ticksStart = Environment.TickCount;
      dPomiaru.tare = G.Pomiar.Mass.Tare;
      dPomiaru.actUnit = G.Pomiar.Mass.NetAct.Unit;
      dPomiaru.calibUnit = G.Pomiar.Mass.NetCal.Unit;
      dPomiaru.actPrecision = G.Pomiar.Mass.NetAct.Precision;
      dPomiaru.calibPrecision = G.Pomiar.Mass.NetCal.Precision;

      // A copy of the current weighing record, so later edits to G.Wazenie do not change this
      // run's record.
      dPomiaru.wazenie = G.Wazenie.Clone();
      dPomiaru.wazenie.timeStart = dPomiaru.StartUsredniania;
    }

    void PokazPostep()
    {
      if (formProgress == null)
        formProgress = new FormProgress(Etxt.uniwPostepProcesu, Stop);

      StringBuilder sb = new StringBuilder(512);

      sb.Append(Txt.Get(Etxt.paramCzasUsredniania));
      sb.Append(": ");
      sb.Append(Config.WazenieZwierzat.CzasUsredniania);

      formProgress.Percent = 0;
      formProgress.MessageSmall = sb.ToString();
      formProgress.MessageBig = "";
      formProgress.IsButtonCancel = true;
      formProgress.WindowTitle = Etxt.uniwPostepProcesu;
      formProgress.ShowDialog();
    }

    void Stop()
    {
      state.HandleEvent(EEventWZ.Stop);
    }

    public override EAction GetAction(EActionSource source)
    {
      return base.GetAction(source);
    }

    protected override void CalculateMeas(ref Meas meas)
    {
    }

    protected override void PrepareBargrafData(out BargrafData data)
    {
      base.PrepareBargrafData(out data);

      switch (state.State)
      {
        case EStateWZ.Postoj:
          break;
        case EStateWZ.Wazenie:
          // During averaging the bar graph shows no value.
          data.value = double.NaN;
          data.max = 0;
          data.max = 0;
          return;
        case EStateWZ.Podsumowanie:
          // In the summary the bar graph shows the averaged net mass instead of the live reading.
          data.value = dPomiaru.wazenie.Mass.NetCal.Value;
          data.belowLO = data.value < MassDisplay.ActivePlatformGlobal.ThresholdLO;
          return;
      }
    }

    bool readyToStart;

    IWeighingModule lastActivePlatform;

    protected override void CalculateNewWeight()
    {
      base.CalculateNewWeight();

      // Sent on every new weight; only the Wazenie state has a transition for it.
      state.HandleEvent(EEventWZ.DodajWazenie);

      var platform = MassDisplay.ActivePlatformGlobal;
      // After a platform switch the first reading only records the platform and disarms, so a
      // switch never triggers a start.
      if (platform == lastActivePlatform)
      {
        if (G.Pomiar.Mass.NetCal.IsMass)
        {
          var val = G.Pomiar.Mass.NetCal.Value;
          if (val >= platform.ThresholdLO)
          {
            if (readyToStart)
            {
              if (Config.WazenieZwierzat.PracaAutomatyczna == ENoYes.Yes)
              {
                if (Config.Ewidencja.TrybTary == ETrybTary.AutotaraSumaWszystkich)
                {
                  // With the sum-of-all autotare mode, an automatic start also needs a tare above
                  // zero.
                  if (G.Pomiar.Mass.Tare > 0)
                    state.HandleEvent(EEventWZ.Start);
                }
                else
                  state.HandleEvent(EEventWZ.Start);
              }

              // Disarms once a start succeeded, so the load must leave the platform before the
              // next run.
              if (state.State != EStateWZ.Postoj)
                readyToStart = false;
            }
          }
          else
          {
            // Arming needs the platform to go below the low threshold while idle.
            if (state.State == EStateWZ.Postoj)
              readyToStart = true;

            if (state.State == EStateWZ.Podsumowanie &&
              Config.WazenieZwierzat.PracaAutomatyczna == ENoYes.Yes &&
              formProgress != null)
            {
              // In automatic mode, unloading after a result closes the result window after an
              // interval of 1000.
              formProgress.CloseAfterInterwal(1000);
            }
          }
        }
      }
      else
      {
        lastActivePlatform = platform;
        readyToStart = false;
      }
    }

    void DodajWazenie()
    {
      TimeSpan dt = DateTime.Now.Subtract(dPomiaru.StartUsredniania);
      // Samples count only inside the averaging window; the first new weight after it ends the
      // run.
      if (dt.TotalSeconds < Config.WazenieZwierzat.CzasUsredniania)
      {
        // Readings that are not masses, or are NaN, are skipped and do not lower the average.
        if (G.Pomiar.Mass.NetCal.IsMass &&
          !double.IsNaN(G.Pomiar.Mass.NetCal.Value))
        {
          dPomiaru.sumaMas += G.Pomiar.Mass.NetCal.Value;
          dPomiaru.liczbaPomiarow++;
        }
      }
      else
        state.HandleEvent(EEventWZ.Zakoncz);
    }

    void Zakoncz()
    {
      // Plain mean of the collected samples, converted to the display unit with the factor between
      // the two snapshot units.
      double netCal = dPomiaru.sumaMas / dPomiaru.liczbaPomiarow;
      double netAct = netCal * UnitManager.GetMultiply(dPomiaru.calibUnit, dPomiaru.actUnit);

      Gross mass = new Gross(dPomiaru.tare, new Net(netCal, dPomiaru.calibUnit, dPomiaru.calibPrecision), new Net(netAct, dPomiaru.actUnit, dPomiaru.actPrecision));

      dPomiaru.wazenie.Mass = mass;
      dPomiaru.wazenie.time = DateTime.Now;

      // Below the low threshold no class is set; otherwise, with Min 10 and Max 20, a value of 9
      // gives Min, 20 gives Ok and 20.1 gives Max.
      if (dPomiaru.wazenie.Mass.NetCal >= MassDisplay.ActivePlatformGlobal.ThresholdLO)
      {
        if (dPomiaru.wazenie.Mass.NetCal.Value < ZENDELIO.Progi.Min)
          dPomiaru.wazenie.landrynki = ELandrynki.Min;
        else
          if (dPomiaru.wazenie.Mass.NetCal.Value <= ZENDELIO.Progi.Max)
            dPomiaru.wazenie.landrynki = ELandrynki.Ok;
          else
            dPomiaru.wazenie.landrynki = ELandrynki.Max;
      }
      else
        dPomiaru.wazenie.landrynki = ELandrynki.None;

      nieZapisujWazen = false;
      PrepareNewWeight(dPomiaru.wazenie);
      nieZapisujWazen = true;

      WyswietlPodsumowanie();
    }

    void WyswietlPodsumowanie()
    {
      StringBuilder tmpSB = new StringBuilder(512);
      // The result text is the record's value followed by the display unit.
      tmpSB.Append(dPomiaru.wazenie.Meas.ToString());

      tmpSB.Append(" ");
      tmpSB.Append(dPomiaru.wazenie.Mass.NetAct.Unit);

      if (formProgress != null)
      {
        formProgress.Percent = 1;
        formProgress.WindowTitle = Etxt.uniwWynik;
        formProgress.MessageSmall = Txt.Get(Etxt.paramCzasUsredniania) + ": " + Config.WazenieZwierzat.CzasUsredniania;
        formProgress.MessageBig = tmpSB.ToString();
        // The result stays on screen with no cancel button.
        formProgress.IsButtonCancel = false;
      }
    }

    void Finalizuj()
    {
      if (formProgress != null)
      {
        // Ends the modal window opened by PokazPostep.
        formProgress.DialogResult = DialogResult.OK;
      }

      // Undoes the locks set in Inicjalizuj.
      PermitTarringZeroing = true;
      MassDisplay.AllowGlobalPlatformChanging = true;
    }

  }
}
