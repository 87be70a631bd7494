using System;
using System.Windows.Forms;
using Pue7.DataBase;

namespace Pue7
{
    /// <summary>
    /// Statistical quality control: records as the weighing mode does, with the SQC display
    /// pattern, buttons and local parameters. Start begins a series of Config.ProfilSqc's
    /// LicznoscPartii weighings (asking the batch number when PytajONrPartii); each weighing of
    /// it carries the report's id; when the count is reached, or on Stop, the report
    /// (G.RaportSqc, statistics in G.SqcRuntime) is stored and printed on printer 1.
    /// </summary>
    public class WorkModeSQC : WorkModeEwidencja
    {
        public WorkModeSQC(FormBase form)
            : base(form, Etxt.modSQC)
        {
            AddAction(EAction.ActionStart, Start);
            AddAction(EAction.ActionStop, Stop);
        }

        public override StdCatalog PrepareLocalParameters()
        {
            return Parameters.CreateParametersSQC();
        }

        public override bool InProcess => G.SqcRuntime != null;

        private void Start()
        {
            if (InProcess)
                return;
            if (!G.CheckPermission(EPermission.Oper))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
            string nrPartii = "";
            if (Config.ProfilSqc.PytajONrPartii == ENoYes.Yes &&
                FormEdit.EditText(Etxt.paramNumerPartii, ref nrPartii, true, 16, false) != DialogResult.OK)
                return;

            RaportSQC raport = new RaportSQC();
            raport.nrPartii.Text = nrPartii;
            raport.idOper = G.Oper != null ? G.Oper.id : 0;
            raport.idTowar = G.Towar != null ? G.Towar.id : 0;
            raport.licznoscPartii = Config.ProfilSqc.LicznoscPartii;
            raport.idPierwszegoWazenia = G.dbWazenia.GetNextId();
            raport.timeStart = DateTime.Now;
            G.RaportSqc = raport;
            G.SqcRuntime = new SQCRuntimeData(raport.licznoscPartii, G.Towar);
            UpdateTextData();
        }

        protected override void OnNewWeight(bool print)
        {
            SQCRuntimeData series = G.SqcRuntime;
            if (series == null)
            {
                base.OnNewWeight(print);
                return;
            }
            // the report takes the next id of its file when it is stored at the end
            uint idWazenia = G.dbWazenia.GetNextId();
            G.Wazenie.idRaportSqc = G.dbRaportySqc.GetNextId();
            base.OnNewWeight(print);
            G.Wazenie.idRaportSqc = 0;
            if (G.dbWazenia.GetNextId() == idWazenia)
                return; // not stored
            series.Add(G.Wazenie.Mass.NetCal.Value);
            if (series.count >= series.MaxCount)
                Stop();
            UpdateTextData();
        }

        /// <summary>Ends the series: a report of its weighings, if any, is stored and printed.</summary>
        private void Stop()
        {
            SQCRuntimeData series = G.SqcRuntime;
            RaportSQC raport = G.RaportSqc;
            G.SqcRuntime = null;
            if (series == null)
                return;
            if (series.count > 0)
            {
                raport.timeStop = DateTime.Now;
                raport.srednia = series.srednia;
                raport.odchStand = series.odchylenie;
                raport.min = series.min;
                raport.max = series.max;
                raport.liczbaT1P = series.liczbaT1P;
                raport.liczbaT2P = series.liczbaT2P;
                raport.liczbaT1M = series.liczbaT1M;
                raport.liczbaT2M = series.liczbaT2M;
                G.dbRaportySqc.Add(raport);
                G.dbRaportySqc.Flush();
                Printer.Print(raport.PerformPrint(false, Config.Printer[0]), 0);
            }
            G.RaportSqc = null;
            UpdateTextData();
        }

        /// <summary>While a series runs, side 1 starts with its progress.</summary>
        protected override void UpdateTextData()
        {
            base.UpdateTextData();
            SQCRuntimeData series = G.SqcRuntime;
            if (series == null)
                return;
            form.UpdateTextDataSides(" " + Txt.Get(Etxt.modSQC) + " " + series.count + "/" + series.MaxCount + "\r\n" +
                Var.Format(Config.Display.WzorzecWyswietlaniaSQC[1]), 1);
            FormBase.Instance.RefreshLabels();
        }
    }
}
