/*
 * Runs a container check on top of the record-keeping work mode, handing all control logic to a
 * Kontrola object whose concrete kind follows the selected product. The Start and Stop keys, new
 * weights and busy queries are all forwarded to that object's state machine, and the display is
 * rebuilt from its last command and its text. On creation it warns, with a beep and a message,
 * once if any weighing module is not calibrated in grams.
 */
using System.Text;using InTheHand.Net;
using InTheHand.Net.Bluetooth;

using Pue7;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Elnotia
{
  class WorkModeKTP : WorkModeEwidencja
  {
    Kontrola kontrola;

    public WorkModeKTP(FormBase form)
      : base(form, Etxt.enumKTP)
    {
      var elnotia = Pue7Device.Instance;
      // Stops at the first module not calibrated in grams, so the warning appears at most once
      // however many modules differ.
      for (int mmi = 0, cwd = elnotia.WeighingModuleCount; mmi < cwd; mmi++)
      {
        if (elnotia[mmi].CalibrUnit != Unit.Gram)
        {
          elnotia.Beep(new ushort[] { 200, 200, 200 });
          Pue7MessageBox.Show(Etxt.msgWagaNieprawidłowoWykalibrowana);
          break;
        }
      }

      // The default check kind used until a product with its own check type is selected.
      kontrola = new KontrolaNAT(this);

      AddAction(EAction._15_ZatwierdzenieNR, delegate
      {
        kontrola.state.HandleEvent(EEventKTP.Start);
      });

      AddAction(EAction._16, delegate
      {
        kontrola.state.HandleEvent(EEventKTP.Stop);
      });
    }

    public override bool InProcess
    {
      get
      {
        return kontrola.InProcess();
      }
    }

    public override bool SubModInProcess(int smIdx)
    {

      return kontrola.InProcess();
    }

    public override void TowarSelected(TowarRecord asort)
    {
      base.TowarSelected(asort);

      // A null product keeps the current check object; otherwise the old one is replaced outright
      // and its progress is no longer used.
      if (asort != null)
      {
        switch (asort.trybKtp)
        {
          case ETypKontroliKTP.NiszczPustePelne:
            kontrola = new KontrolaDEF(this);
            break;
          case ETypKontroliKTP.NiszczPelnePuste:
            kontrola = new KontrolaDFE(this);
            break;
          case ETypKontroliKTP.NieniszczPustePelne:
            kontrola = new KontrolaNEF(this);
            break;
          default:
            kontrola = new KontrolaNAT(this);
            break;
        }
      }
    }

    public override EAction GetAction(EActionSource source)
    {
      return base.GetAction(source);
    }

    public override StdCatalog PrepareLocalParameters()
    {
      return Parameters.CreateParametersKTP();
    }

    protected override bool SprawdzMinMax()
    {
      return true;
    }

    protected override void CalculateMeas(ref Meas meas)
    {
    }

    protected override void OnNewWeight(bool print)
    {
      AddNewWeight();

    }

    /// <summary>
    /// The tare source is ignored; the value goes straight to the active global platform.
    /// </summary>
    protected override void SetTare(double tare, ETareSource source)
    {
      MassDisplay.ActivePlatformGlobal.SetTare(tare);
    }

    void AddNewWeight()
    {
      // The current measurement must be stored before the event, so the handler acting on
      // DodajWazenie sees this weight.
      kontrola.meas = G.Pomiar;
      kontrola.state.HandleEvent(EEventKTP.DodajWazenie);
    }

    protected override void UpdateTextData()
    {
      // Re-shows the last instruction on every refresh, so the prompt stays visible while the side
      // texts are rebuilt.
      if(kontrola.lastcommand=="PostawPelne")
        {kontrola.PokazPoleceniePostawPelne();}
      if (kontrola.lastcommand=="PostawPuste")
        {kontrola.PokazPoleceniePostawPuste();}
      if (kontrola.lastcommand=="RozpocznijKon")
        {kontrola.PokazPolecenieRozpocznijKontrole();}

      // Side 1 gets the check text followed by its template; sides 0 and 2 show only their
      // templates.
      form.UpdateTextDataSides(kontrola.GetTextData()+ Var.Format(Config.Display.WzorzecWyswietlaniaKTP[1]), 1);
      form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaKTP[0]), 0);
      form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaKTP[2]), 2);

      FormBase.Instance.RefreshLabels();
    }
  }
}
