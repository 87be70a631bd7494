/*
 * Runs a dosing process that can span several weighing platforms and repeat over several cycles.
 * Start asks for a multiplier and a cycle count, or sets both to 1, then StartPojedynczegoCyklu
 * opens a report and queues one worker per platform that has components. Workers hand each weighed
 * component to AddSkladnik, which runs on the UI thread and collects one weighing record per
 * component. Each call to UpdateState checks whether every platform is Completed; once they are,
 * it saves the report and records, prints, clears the per-cycle state and either starts the next
 * cycle or ends. Stop only raises the Abort flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Pue7.Menu;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using System.Text;

namespace Pue7
{
  public class DozownikState
  {
    /// <summary>
    /// Static, so the count and the current cycle number are shared by every DozownikState; both
    /// are reset to 0 after the last cycle.
    /// </summary>
    public static int liczbaCykli;
    public static int numerCyklu;
    /// <summary>
    /// Set by Start, either from the user (the smallest accepted value is double.Epsilon) or to 1,
    /// and read through Multiply.
    /// </summary>
    private double mnoznik;

    /// <summary>
    /// Bound to AddSkladnik so that a call from a worker thread can be re-run on the form's thread
    /// through Invoke.
    /// </summary>
    private DozownikState.AddSkladnikDelegate AddSkladnikFunc;
    //--------------------------------
    public List<DozownikPlatformyState> StatesList
    {
      get { return statesList; }
    }
    /// <summary>
    /// Holds one entry per platform taking part in the current cycle; a non-empty list is what
    /// makes InProcess true.
    /// </summary>
    private List<DozownikPlatformyState> statesList = new List<DozownikPlatformyState>(4);
    /// <summary>
    /// Records gathered during a cycle; they reach the database only when the whole cycle
    /// completes.
    /// </summary>
    private List<Pue7.DataBase.WazenieRecord> wazenia = new List<Pue7.DataBase.WazenieRecord>();
    public DozownikState()
      : base()
    {
      AddSkladnikFunc = new AddSkladnikDelegate(AddSkladnik);
    }
    public bool InProcess
    {
      get { return statesList.Count > 0; }
    }
    public void PrintPressed()
    {
      if (!InProcess)
        return;
      DozownikPlatformyState st = GetStateForActivePlatform();
      if (st != null)
        if (st.PrintPressed != null)
          st.PrintPressed();
    }

    /// <summary>
    /// Uses the active platform's own bargraph callback when it has one; otherwise returns cleared
    /// data carrying only the stability flag and the range of the active platform.
    /// </summary>
    public void PrepareBargrafData(out BargrafData data)
    {
      if (InProcess)
      {
        DozownikPlatformyState st = GetStateForActivePlatform();
        if (st != null && st.UpdateBargrafData != null)
        {
          st.UpdateBargrafData(out data);
          return;
        }
      }
      BargrafData.Clear(out data);
      data.stab = G.Pomiar.IsStab;
      data.range = MassDisplay.ActivePlatformGlobal.Range;
    }
    /// <summary>
    /// Index holds the position in the recipe's platformy array, compared here with the displayed
    /// platform index; returns null when the active platform has no state in this cycle.
    /// </summary>
    private DozownikPlatformyState GetStateForActivePlatform()
    {
      int iAktywna = MassDisplay.ActiveDisplay.ActivePlatformIndex;
      for (int i = 0; i < statesList.Count; i++)
      {
        DozownikPlatformyState st = statesList[i];
        if (st.Index == iAktywna)
          return st;
      }
      return null;
    }
    public double Multiply { get { return mnoznik; } }
    //---------------------------------
    private int outputs;
    /// <summary>
    /// Sets the masked bits to the matching bits of state and leaves the rest alone; e.g. outputs
    /// 1010, mask 0110, state 0100 gives 1110 after the OR, then clearing mask&amp;~state (0010)
    /// gives 1100. The lock keeps this read-modify-write from losing bits when callers overlap.
    /// </summary>
    public void SetOutputs(int mask, int state)
    {
      lock (this)
      {
        int tmp = outputs;
        tmp |= (mask & state); //ustaw na state zmienne maskowane, ustaw 1 zmienne maskowane o wartości state=1
        tmp &= ~(mask & ~state); //ustaw na !state zmienne maskowane ustaw 0 zmienne maskowane o wartości state=0
        outputs = tmp;
      }
    }
    public int Outputs { get { return outputs; } }
    //--------------------------------
    private int flags;
    /// <summary>
    /// Same masked update as SetOutputs, applied to the flag word under the same lock.
    /// </summary>
    public void SetFlags(int mask, int state)
    {
      lock (this)
      {
        int tmp = flags;
        tmp |= (mask & state);            //ustaw na state zmienne maskowane, ustaw 1 zmienne maskowane o wartości state=1
        tmp &= ~(mask & ~state); //ustaw na !state zmienne maskowane ustaw 0 zmienne maskowane o wartości state=0
        flags = tmp;
      }
    }
    public int Flags { get { return flags; } }
    //--------------------------------
    public void Start()
    {
      // A second Start while platforms are still active is ignored, and a recipe must already be
      // chosen in G.Dozownik.
      if (InProcess)
        return;
      if (G.Dozownik == null)
      {
        Pue7MessageBox.Show(Etxt.msgNieWybranoProcesuDozowania);
        return;
      }
      if (Config.Dozownik.PytajOMnoznik == ENoYes.Yes)
      {
        if (FormEdit.EditDouble(Etxt.uniwMnoznik, ref mnoznik, EViewFormat.None, double.Epsilon, null) != DialogResult.OK)
          return;
      }
      else
        mnoznik = 1;
      if (Config.Dozownik.PytajOLiczbeCykli == ENoYes.Yes)
      {
        if (FormEdit.EditInt(Etxt.uniwLiczbaCykli, ref liczbaCykli, false, 1, null) != DialogResult.OK)
          return;
      }
      else
        liczbaCykli = 1;
      // Counting starts at 1; UpdateState increments it until it reaches liczbaCykli.
      numerCyklu = 1;
      StartPojedynczegoCyklu();
    }
    void StartPojedynczegoCyklu()
    {
      RaportDozownik r = new RaportDozownik();
      r.TimeStart = DateTime.Now;
      r.idOper = G.Wazenie.idOper;
      r.idKontrah = G.Wazenie.idKontrah;
      r.idReceptury = G.Dozownik.id;
      // The database is flushed before its next id is read, and that id is stored as the id of
      // this cycle's first weighing.
      G.dbWazenia.Flush();
      r.idPierwszegoWazenia = G.dbWazenia.GetNextId();
      G.RaportDozownik = r;
      wazenia.Clear();
      // Outputs and flags start from zero in every cycle.
      outputs = 0;
      flags = 0;
      DozownikRecord doz = G.Dozownik;
      for (int i = 0; i < doz.platformy.Length; ++i)
      {
        DozownikPlatformy pl = doz.platformy[i];
        // A platform with no components gets no state and no worker.
        if (pl.Count > 0)
        {
          DozownikPlatformyState dps = new DozownikPlatformyState(i, this);
          // The state is added to the list before its worker is queued, so InProcess and
          // UpdateState already see it while Execute runs on a pool thread.
          statesList.Add(dps);
          System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(pl.Execute), dps);
        }
      }
    }

    /// <summary>
    /// Nothing is stopped here directly; each worker has to notice its Abort flag. The report also
    /// gets the Abort status bit.
    /// </summary>
    public void Stop()
    {
      foreach (DozownikPlatformyState dps in statesList)
        dps.Abort = true;
      if (G.RaportDozownik != null)
      {
        G.RaportDozownik.status |= EStatusReceptury.Abort;
      }
    }
    public void UpdateState()
    {
      if (statesList.Count > 0)
      {
        // Both values are ANDs over all states: completed needs every platform finished, and
        // aborted is true only if every platform was aborted.
        bool completed = true;
        bool aborted = true;
        foreach (DozownikPlatformyState dps in statesList)
        {
          completed &= dps.Completed;
          aborted &= dps.Abort;
        }
        int devInd;
        if (completed)
        {
          RaportDozownik rap = G.RaportDozownik;
          rap.TimeStop = DateTime.Now;
          // When no component was weighed, the report is not stored and nothing is printed, but
          // the cycle state is still cleared below.
          if (wazenia.Count > 0)
          {
            double currSum = 0, calSum = 0;
            Unit unitNet = Unit.NoUnit;
            Unit unitCal = Unit.NoUnit;
            G.dbRaportyDozownika.Add(rap);
            // Both sums are converted into the calibration unit of the first measuring device; the
            // NoUnit checks take the first record's unit only if that device reports NoUnit.
            unitNet = Pue7Device.measDevices[0].CalibrUnit;
            unitCal = Pue7Device.measDevices[0].CalibrUnit;
            foreach (WazenieRecord wr in wazenia)
            {
              wr.idRaportuRecept = rap.id;
              if (unitNet == Unit.NoUnit)//to się zdarzy tylko raz
                unitNet = wr.Mass.NetAct.Unit;
              if (unitCal == Unit.NoUnit)//to się zdarzy tylko raz
                unitCal = wr.Mass.NetCal.Unit;
              currSum += wr.Mass.NetAct.Value * UnitManager.GetMultiply(wr.Mass.NetAct.Unit, unitNet);
              calSum += wr.Mass.BruttoCal * UnitManager.GetMultiply(wr.Mass.NetCal.Unit, unitCal);
              G.dbWazenia.Add(wr);
            }
            ZENDELIO.Statistics.Z.Add(currSum, calSum, unitNet);

            G.dbRaportyDozownika.Flush();
            G.dbWazenia.Flush();
            // IndexDrukarki keeps one byte per printer for three printers, and a byte equal to 1
            // prints on that printer; e.g. 0x000100 prints only on printer 1.
            for (devInd = 0; devInd < 3; devInd++)
              if (((rap.IndexDrukarki >> (8 * devInd)) & 0xFF) == 1)
                Printer.Print(rap.PerformPrint(false, Config.Printer[devInd]), devInd);
          }
          wazenia.Clear();
          G.RaportDozownik = null;
          statesList.Clear();
          outputs = 0;
          flags = 0;
          // The next cycle starts right away, with a short message showing e.g. "2 / 3".
          if (numerCyklu < liczbaCykli)
          {
            ++numerCyklu;
            Pue7MessageBox.ShowSingle(String.Format("{0}:  {1} / {2}", Txt.Get(Etxt.uniwNumerCyklu), numerCyklu, liczbaCykli), 3000);
            StartPojedynczegoCyklu();
          }
          else//koniec wszystkiego
          {
            liczbaCykli = 0;
            numerCyklu = 0;
            // An automatic restart happens only if at least one platform was not aborted, and it
            // goes through Start again, including its prompts.
            if ((Config.Dozownik.CyklAutomatyczny == ENoYes.Yes) && !aborted)
              Start();
          }
        }
      }
    }
    public void ToStringBuilder(StringBuilder str)
    {
      foreach (DozownikPlatformyState state in statesList)
      {
        str.Append(state.ToString());
        str.Append("\r\n");
      }
    }
    private delegate void AddSkladnikDelegate(MasaSkladnika masa);
    /// <summary>
    /// Called from platform workers; off the UI thread it re-runs itself through Invoke and
    /// returns. It clones the current G.Wazenie as a template, fills it from masa and adds the mass
    /// to the report sum, so G.RaportDozownik must be set, which it is during a cycle.
    /// </summary>
    public void AddSkladnik(MasaSkladnika masa)
    {
      FormBase win = FormBase.Instance;
      if (win.InvokeRequired)
      {
        win.Invoke(AddSkladnikFunc, masa);
        return;
      }
      WazenieRecord wazenie = G.Wazenie.Clone();
      masa.UpdateWazenie(wazenie, ref G.RaportDozownik.suma);
      G.RaportDozownik.liczbaWazen++;
      wazenia.Add(wazenie);
    }
  }

  //-----------------------------------------------------------

  public class DozownikPlatformyState
  {
    public readonly IWeighingModule module;
    public readonly DozownikState DozownikState;
    /// <summary>
    /// Completed and Abort are read by UpdateState; Abort is also written by Stop.
    /// </summary>
    public bool Completed;
    public bool Abort;
    public Skladnik SkladnikAktualny;
    /// <summary>
    /// Serves both as the position in the recipe's platform array and as the index into
    /// Pue7Device.Instance.
    /// </summary>
    public readonly int Index;
    public delegate void UpdateBargrafDataDelegate(out BargrafData data);
    /// <summary>
    /// Left null unless a worker sets them, in which case DozownikState uses its fallback
    /// behaviour.
    /// </summary>
    public UpdateBargrafDataDelegate UpdateBargrafData;
    public VoidVoidDelegate PrintPressed;

    private string textReceptura = "";
    private string textSkladnik = "";

    public DozownikPlatformyState(int index, DozownikState state)
    {
      this.Index = index;
      this.DozownikState = state;
      module = Pue7Device.Instance[index];
    }
    public void UpdateTextReceptura(string text)
    {
      // Adds a 1-based platform prefix, so Index 0 gives "P1 " followed by the text.
      textReceptura = String.Format("P{0} {1}", Index + 1, text);
    }
    public void UpdateTextSkladnik(string text)
    {
      textSkladnik = text;
    }
    public override string ToString()
    {
      return textReceptura + textSkladnik;
    }
    public void ClearDelegates()
    {
      UpdateBargrafData = null;
      PrintPressed = null;
    }
  }

  //------------------------------------------------------

  public class MasaSkladnika
  {
    public readonly Gross Masa;
    private double masaZadana;
    private uint idTowaru;
    private byte nrPlatformy;

    public MasaSkladnika(ref Gross mass, double masaZadana, uint idTowaru, byte nrPlatformy)
    {
      this.Masa = mass;
      this.masaZadana = masaZadana;
      this.idTowaru = idTowaru;
      this.nrPlatformy = nrPlatformy;
    }

    /// <summary>
    /// Adds the net calibrated mass to suma after converting it into the first device's calibration
    /// unit, then copies the mass, product id, platform number and target mass into the record.
    /// </summary>
    public void UpdateWazenie(Pue7.DataBase.WazenieRecord record, ref double suma)
    {
      suma += Masa.NetCal.Value * UnitManager.GetMultiply(Masa.NetCal.Unit, Pue7Device.Instance[0].CalibrUnit);
      record.Mass = Masa;
      record.idTowar = idTowaru;
      record.NrPlatformy = nrPlatformy;
      record.MasaZadana = masaZadana;
    }
  }
}
