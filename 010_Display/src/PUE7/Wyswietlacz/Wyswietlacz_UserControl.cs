/*
 * Hosts the display settings as five tabs on a TabbedPanelControl, one for each ZakladkiDef value,
 * with labels translated when the instance is created. The Parameters constructor registers each
 * tab through base.SetUpTab and passes a setup function for it. That function builds the tab's
 * content on its first call and returns the same control from Kontrolki afterwards. Four tabs use
 * their own panel classes built from the shared Parameters, while the Inne tab is assembled here
 * from a single check box for ShowAllPlatforms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;
using Translations;
namespace Display.PUE7.Wyswietlacz
{
	public class Wyswietlacz_UserControl : TabbedPanelControl
	{
		public enum ZakladkiDef
		{
			InfTekst,
			FunkcjePrzycikow,
			Bargraf,
			WykresPomiarow,
			Inne
		}
		/// <summary>
		/// Tab pages returned by SetUpTab, keyed by tab; filled only by the Parameters constructor,
		/// and only when waga is not null.
		/// </summary>
		public Dictionary<Wyswietlacz_UserControl.ZakladkiDef, DevExpress.XtraTab.XtraTabPage> Zakladki = new Dictionary<Wyswietlacz_UserControl.ZakladkiDef, DevExpress.XtraTab.XtraTabPage>();
		/// <summary>
		/// Content control per tab, filled by NewZakladka. An existing entry stops SetUpTabFunction
		/// from building a second control for the same tab.
		/// </summary>
		public Dictionary<Wyswietlacz_UserControl.ZakladkiDef, Control> Kontrolki = new Dictionary<Wyswietlacz_UserControl.ZakladkiDef, Control>();
		private Parameters waga;
		private IContainer components = null;
		/// <summary>
		/// As a field initializer this runs for every instance before any constructor body, so
		/// labels use the language current at construction.
		/// </summary>
		private Dictionary<Wyswietlacz_UserControl.ZakladkiDef, string> TranslationZakladki = new Dictionary<Wyswietlacz_UserControl.ZakladkiDef, string>
		{
			{
				Wyswietlacz_UserControl.ZakladkiDef.InfTekst,
				Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Informacje tekstowe", false)
			},
			{
				Wyswietlacz_UserControl.ZakladkiDef.FunkcjePrzycikow,
				Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Funkcje przycisków", false)
			},
			{
				Wyswietlacz_UserControl.ZakladkiDef.Bargraf,
				Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Bargraf", false)
			},
			{
				Wyswietlacz_UserControl.ZakladkiDef.WykresPomiarow,
				Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres pomiarów", false)
			},
			{
				Wyswietlacz_UserControl.ZakladkiDef.Inne,
				Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Inne", false)
			}
		};
		public Wyswietlacz_UserControl()
		{
			this.InitializeComponent();
		}
		public Wyswietlacz_UserControl(Parameters waga) : this()
		{
			this.waga = waga;
			// A null waga leaves the control with no tabs at all, and the field stays null.
			if (waga == null)
			{
				return;
			}
			foreach (KeyValuePair<Wyswietlacz_UserControl.ZakladkiDef, string> current in this.TranslationZakladki)
			{
				this.Zakladki[current.Key] = base.SetUpTab(MainForm.OknoMain, this.SetUpTabFunction(current.Key), current.Value);
			}
			base.SelectFirstTab();
		}
		/// <summary>
		/// Stores the result in Kontrolki before returning, so later calls through SetUpTabFunction
		/// reuse it. A value outside the five members, such as (ZakladkiDef)7, falls to default and
		/// gets an empty Control.
		/// </summary>
		private Control NewZakladka(Wyswietlacz_UserControl.ZakladkiDef zakladka)
		{
			Control control;
			switch (zakladka)
			{
			case Wyswietlacz_UserControl.ZakladkiDef.InfTekst:
				control = new InformacjeTekstowePanelControl(this.waga);
				break;
			case Wyswietlacz_UserControl.ZakladkiDef.FunkcjePrzycikow:
				control = new FunkcjePrzyciskowPanelControl(this.waga);
				break;
			case Wyswietlacz_UserControl.ZakladkiDef.Bargraf:
				control = new BargrafPanelControl(this.waga);
				break;
			case Wyswietlacz_UserControl.ZakladkiDef.WykresPomiarow:
				control = new WykresPomiarow(this.waga);
				break;
			case Wyswietlacz_UserControl.ZakladkiDef.Inne:
			{
				DevicesControls.LabeledCheckEditControl labeledCheckEditControl = new LabeledCheckEditControl();
				labeledCheckEditControl.LabelText = Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Pokaż wszystkie platformy:", false);
				bool data = this.waga.Params.Display.ShowAllPlatforms == ENoYes.Yes;
				string setWindowsFormsControlChecked = "Checked";
				// Unlike the chart settings, this change clears Transmited for the LicensesScales
				// part, with no version check.
				CustomEditControl.UpdateSource updateSource = new CustomEditControl.UpdateSource((object x) =>
				{
					this.waga.Params.Display.ShowAllPlatforms = ((bool)x) ? ENoYes.Yes : ENoYes.No;
					PoloczenieClass.Transmited[Parameters.Part.LicensesScales] = false;
				});
				labeledCheckEditControl.SetData(data, setWindowsFormsControlChecked, updateSource, null, null);
				DevicesControls.CustomListEditControl customListEditControl = new CustomListEditControl();
				customListEditControl.SetDataList(new Control[]
				{
					labeledCheckEditControl
				});
				customListEditControl.MainGroup.GroupBordersVisible = false;
				customListEditControl.Dock = DockStyle.Fill;
				control = new PanelControl
				{
					BorderStyle = BorderStyles.NoBorder,
					Controls = 
					{
						customListEditControl
					},
					Dock = DockStyle.Fill
				};
				break;
			}
			default:
				control = new Control();
				break;
			}
			this.Kontrolki[zakladka] = control;
			return control;
		}
		private TabbedPanelControl.SetUpFunction SetUpTabFunction(Wyswietlacz_UserControl.ZakladkiDef zakladka)
		{
			// The lambda captures zakladka, so each tab's function always looks up and creates the
			// same Kontrolki entry.
			return () => this.Kontrolki.Keys.Contains(zakladka) ? this.Kontrolki[zakladka] : this.NewZakladka(zakladka);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			((ISupportInitialize)this.Main_xtraTabControl).BeginInit();
			base.SuspendLayout();
			this.Main_xtraTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Main_xtraTabControl.Appearance.Options.UseBackColor = true;
			this.Main_xtraTabControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Name = "Wyswietlacz_UserControl";
			((ISupportInitialize)this.Main_xtraTabControl).EndInit();
			base.ResumeLayout(false);
		}
	}
}
