/*
 * Runs the recipe dosing work mode by binding the start, stop, fault, recipe selection and print
 * actions to one DozownikState and delegating the process to it. The periodic display and output
 * updates read that state, so both follow what the running recipe reports. Recipe selection is
 * refused while a process runs, and a manual stop asks for confirmation first.
 */
using System.Text;
using Pue7.DataBase;
using ResourcesDLL.Properties;

namespace Pue7
{
	class WorkModeReceptury : WorkMode
	{
		DozownikState state = new DozownikState();
		StringBuilder str = new StringBuilder(256);

		public WorkModeReceptury(FormBase form) : base(form, Etxt.enumDozownik)
		{
			AddAction(EAction.ActionStart, Start);
			AddAction(EAction.ActionStop, Stop);
			AddAction(EAction.ActionAwaria, Awaria);
			AddAction(EAction.ActionRecepturaStandard, delegate () { SelectDosage(ESelectType.Standard); });
			AddAction(EAction.ActionRecepturaPoNazwie, delegate () { SelectDosage(ESelectType.ByName); });
			AddAction(EAction.ActionRecepturaPoKodzie, delegate () { SelectDosage(ESelectType.ByCode); });
			AddAction(EAction.ActionPrint1, delegate () { state.PrintPressed(); });
		}

		public override EAction GetAction(EActionSource source)
		{
			return base.GetAction(source);
		}

		protected override void CalculateNewWeight()
		{
		}

		public override StdCatalog PrepareLocalParameters()
		{
			return Parameters.CreateParametersDozownik();
		}

		protected override void UpdateOutStates(ref BargrafData data, ref int mask, ref int state)
		{
			// While any platform is executing a gravitational auto-dosing component, this method
			// returns before touching the outputs.
			for (int i = 0; i < this.state.StatesList.Count; i++)
			{
				if (InProcess && this.state.StatesList[i].SkladnikAktualny is SkladnikDozujAutoGrawitacyjnie)
					return;
			}

			base.UpdateOutStates(ref data, ref mask, ref state);
			// A mask of -1 selects every output, so all outputs take their bits from the recipe
			// state.
			mask = -1;
			state = this.state.Outputs;
		}

		protected override void PrepareBargrafData(out BargrafData data)
		{
			state.PrepareBargrafData(out data);
		}

		protected override void UpdateTextData()
		{
			// The state is refreshed before formatting, so the text reflects the current step.
			state.UpdateState();
			str.Length = 0;
			if (InProcess)
			{
				state.ToStringBuilder(str);
			}
			else
			{
				str.Append(Txt.Get(Etxt.msgRozpocznijProces));
				str.Append("\r\n");
			}
			// Side 1 holds the process text followed by display pattern 1; sides 0 and 2 show only
			// patterns 0 and 2.
			str.Append(Var.Format(Config.Display.WzorzecWyswietlaniaDozownik[1]));
			form.UpdateTextDataSides(str.ToString(), 1);
			form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaDozownik[0]), 0);
			form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaDozownik[2]), 2);
			FormBase.Instance.RefreshLabels();
		}

		public override bool InProcess
		{
			get { return state.InProcess; }
		}

		public override bool SubModInProcess(int smIdx)
		{
			return state.InProcess;
		}

		void Start()
		{
			state.Start();
		}

		void Stop()
		{
			if (!InProcess) return;
			// A manual stop needs confirmation, whereas the fault action calls Awaria directly
			// without asking.
			if (Pue7MessageBox.Show(Etxt.askCzyPrzerwacProces, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK) Awaria();
		}

		void Awaria()
		{
			// The outputs are switched off before the recipe state is stopped.
			FormBase.Instance.mod.StopOutputs();
			state.Stop();
			DozownikState.liczbaCykli = DozownikState.numerCyklu;
		}

		void RecepturaSelected(DataBase.DozownikRecord record)
		{
			G.Dozownik = record;
		}

		void SelectDosage(ESelectType type)
		{
			// Changing the recipe is ignored while a process is running.
			if (InProcess) return;
			if (!G.CheckPermission(Config.Permission.SelectBazaDozownika))
			{
				Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
				return;
			}
			// The chosen record is passed to RecepturaSelected, which makes it the current recipe
			// in G.Dozownik.
			G.dbDozownik.OpenMenuForSelect(RecepturaSelected, type);
		}
	}
}
