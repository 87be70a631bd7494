/*
 * Builds an editing panel for the WykresConfig settings of a Parameters object: one check box for
 * WykresAktywny, eight colour selectors for the brush fields and five check boxes for size0 to
 * size4, all handed as one list to an embedded CustomListEditControl. Each control gets a callback
 * that writes the edited value straight back into waga.Params.WykresConfig. The callback then
 * clears a transmission flag on PoloczenieClass: Transmited[Parameters.Part.Display] when
 * MainForm.CheckVersion against "2.7.1" returns true, otherwise ExtraFlagTransmision. Colour
 * selectors get their names from TranslationEcolors, a static per-language cache keyed 0 to 18
 * that every instance shares and other classes can call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;
using Translations;
namespace Display.PUE7.Wyswietlacz
{
	/// <summary>
	/// Only the constructor taking Parameters fills the panel; the parameterless constructor leaves
	/// the list control empty.
	/// </summary>
	public class WykresPomiarow : XtraUserControl
	{
		/// <summary>
		/// Settings object being edited; every callback reads and writes its Params.WykresConfig.
		/// It stays null after the parameterless constructor.
		/// </summary>
		private Parameters waga;
		/// <summary>
		/// Host for all rows; created in InitializeComponent and filled once by SetDataList at the
		/// end of the Parameters constructor.
		/// </summary>
		private DevicesControls.CustomListEditControl customListEditControl1;
		private IContainer components = null;
		/// <summary>
		/// Language the cached TEColors were translated into; null until the first build, and
		/// compared with the current TranslationLanguage on every TranslationEcolors call.
		/// </summary>
		private static string EColorsLanguage;
		/// <summary>
		/// InitializeComponent must run first because the next line dereferences
		/// customListEditControl1; its MainGroup is cast to LayoutGroup to hide the group borders.
		/// </summary>
		public WykresPomiarow()
		{
			this.InitializeComponent();
			((DevExpress.XtraLayout.LayoutGroup) this.customListEditControl1.MainGroup).GroupBordersVisible = false;
		}
		/// <summary>
		/// Chains to the parameterless constructor so customListEditControl1 exists before
		/// SetDataList is called. Rows reach SetDataList in the order they are added to list.
		/// </summary>
		public WykresPomiarow(Parameters waga) : this()
		{
			this.waga = waga;
			List<Control> list = new List<Control>();
			DevicesControls.LabeledCheckEditControl labeledCheckEditControl = new LabeledCheckEditControl();
			labeledCheckEditControl.LabelText = Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Wykres pomiarów:", false);
			// The box starts checked only when WykresAktywny equals ENoYes.Yes; any other stored
			// value shows as unchecked.
			bool data = this.waga.Params.WykresConfig.WykresAktywny == ENoYes.Yes;
			string setWindowsFormsControlChecked = "Checked";
			// x is cast straight to bool, so the editor must pass a boxed bool or the cast throws
			// InvalidCastException. The value is stored as Yes or No, then a flag is cleared so
			// the change counts as not yet sent.
			CustomEditControl.UpdateSource updateSource = new CustomEditControl.UpdateSource((object x) =>
			{
				this.waga.Params.WykresConfig.WykresAktywny = ((bool)x) ? ENoYes.Yes : ENoYes.No;
				// The return after clearing Transmited means each change clears exactly one of the
				// two flags, never both.
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			});
			labeledCheckEditControl.SetData(data, setWindowsFormsControlChecked, updateSource, null, null);
			list.Add(labeledCheckEditControl);
			// Colour selector for brushPomiar. SetEnumByteControl receives the current value, the
			// write-back callback, a translated label and the TranslationEcolors name table.
			list.Add(EnumEditControl.SetEnumByteControl(this.waga.Params.WykresConfig.brushPomiar, delegate(object x)
			{
				EColors brushPomiar;
				// The selected value arrives as an object and is parsed from its string form; for
				// example, text "7" parses to the EColors member with numeric value 7. If TryParse
				// fails, the out variable holds default(EColors), and that value is still written
				// and the flag still cleared.
				Enum.TryParse<EColors>(x.ToString(), out brushPomiar);
				this.waga.Params.WykresConfig.brushPomiar = brushPomiar;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			}, Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Kolor pomiarów:", false), WykresPomiarow.TranslationEcolors()));
			// Same pattern for brushSrednia. TranslationEcolors is called again for each selector
			// but returns the cached dictionary unless the language changed in between.
			list.Add(EnumEditControl.SetEnumByteControl(this.waga.Params.WykresConfig.brushSrednia, delegate(object x)
			{
				EColors brushSrednia;
				Enum.TryParse<EColors>(x.ToString(), out brushSrednia);
				this.waga.Params.WykresConfig.brushSrednia = brushSrednia;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			}, Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Kolor średniej:", false), WykresPomiarow.TranslationEcolors()));
			list.Add(EnumEditControl.SetEnumByteControl(this.waga.Params.WykresConfig.brushMin, delegate(object x)
			{
				EColors brushMin;
				Enum.TryParse<EColors>(x.ToString(), out brushMin);
				this.waga.Params.WykresConfig.brushMin = brushMin;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			}, Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Kolor sygnalizacji progu Min:", false), WykresPomiarow.TranslationEcolors()));
			list.Add(EnumEditControl.SetEnumByteControl(this.waga.Params.WykresConfig.brushMax, delegate(object x)
			{
				EColors brushMax;
				Enum.TryParse<EColors>(x.ToString(), out brushMax);
				this.waga.Params.WykresConfig.brushMax = brushMax;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			}, Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Kolor sygnalizacji progu Max:", false), WykresPomiarow.TranslationEcolors()));
			// brushMin2 reuses the local name brushMin, but it is a separate variable scoped to
			// this delegate and leaves the brushMin field alone.
			list.Add(EnumEditControl.SetEnumByteControl(this.waga.Params.WykresConfig.brushMin2, delegate(object x)
			{
				EColors brushMin;
				Enum.TryParse<EColors>(x.ToString(), out brushMin);
				this.waga.Params.WykresConfig.brushMin2 = brushMin;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			}, Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Kolor sygnalizacji progu Min 2:", false), WykresPomiarow.TranslationEcolors()));
			list.Add(EnumEditControl.SetEnumByteControl(this.waga.Params.WykresConfig.brushMax2, delegate(object x)
			{
				EColors brushMax;
				Enum.TryParse<EColors>(x.ToString(), out brushMax);
				this.waga.Params.WykresConfig.brushMax2 = brushMax;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			}, Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Kolor sygnalizacji progu Max 2:", false), WykresPomiarow.TranslationEcolors()));
			list.Add(EnumEditControl.SetEnumByteControl(this.waga.Params.WykresConfig.brushRamka, delegate(object x)
			{
				EColors brushRamka;
				Enum.TryParse<EColors>(x.ToString(), out brushRamka);
				this.waga.Params.WykresConfig.brushRamka = brushRamka;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			}, Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Kolor ramki:", false), WykresPomiarow.TranslationEcolors()));
			list.Add(EnumEditControl.SetEnumByteControl(this.waga.Params.WykresConfig.brushBackGround, delegate(object x)
			{
				EColors brushBackGround;
				Enum.TryParse<EColors>(x.ToString(), out brushBackGround);
				this.waga.Params.WykresConfig.brushBackGround = brushBackGround;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			}, Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Kolor tła:", false), WykresPomiarow.TranslationEcolors()));
			// The five size check boxes repeat the WykresAktywny pattern, each bound to one of
			// size0 to size4, with labels numbered 1 to 5.
			DevicesControls.LabeledCheckEditControl labeledCheckEditControl2 = new LabeledCheckEditControl();
			labeledCheckEditControl2.LabelText = Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Rozmiar wykresu 1:", false);
			bool data2 = this.waga.Params.WykresConfig.size0 == ENoYes.Yes;
			string setWindowsFormsControlChecked2 = "Checked";
			CustomEditControl.UpdateSource updateSource2 = new CustomEditControl.UpdateSource((object x) =>
			{
				this.waga.Params.WykresConfig.size0 = ((bool)x) ? ENoYes.Yes : ENoYes.No;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			});
			labeledCheckEditControl2.SetData(data2, setWindowsFormsControlChecked2, updateSource2, null, null);
			list.Add(labeledCheckEditControl2);
			DevicesControls.LabeledCheckEditControl labeledCheckEditControl3 = new LabeledCheckEditControl();
			labeledCheckEditControl3.LabelText = Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Rozmiar wykresu 2:", false);
			bool data3 = this.waga.Params.WykresConfig.size1 == ENoYes.Yes;
			string setWindowsFormsControlChecked3 = "Checked";
			CustomEditControl.UpdateSource updateSource3 = new CustomEditControl.UpdateSource((object x) =>
			{
				this.waga.Params.WykresConfig.size1 = ((bool)x) ? ENoYes.Yes : ENoYes.No;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			});
			labeledCheckEditControl3.SetData(data3, setWindowsFormsControlChecked3, updateSource3, null, null);
			list.Add(labeledCheckEditControl3);
			DevicesControls.LabeledCheckEditControl labeledCheckEditControl4 = new LabeledCheckEditControl();
			labeledCheckEditControl4.LabelText = Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Rozmiar wykresu 3:", false);
			bool data4 = this.waga.Params.WykresConfig.size2 == ENoYes.Yes;
			string setWindowsFormsControlChecked4 = "Checked";
			CustomEditControl.UpdateSource updateSource4 = new CustomEditControl.UpdateSource((object x) =>
			{
				this.waga.Params.WykresConfig.size2 = ((bool)x) ? ENoYes.Yes : ENoYes.No;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			});
			labeledCheckEditControl4.SetData(data4, setWindowsFormsControlChecked4, updateSource4, null, null);
			list.Add(labeledCheckEditControl4);
			DevicesControls.LabeledCheckEditControl labeledCheckEditControl5 = new LabeledCheckEditControl();
			labeledCheckEditControl5.LabelText = Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Rozmiar wykresu 4:", false);
			bool data5 = this.waga.Params.WykresConfig.size3 == ENoYes.Yes;
			string setWindowsFormsControlChecked5 = "Checked";
			CustomEditControl.UpdateSource updateSource5 = new CustomEditControl.UpdateSource((object x) =>
			{
				this.waga.Params.WykresConfig.size3 = ((bool)x) ? ENoYes.Yes : ENoYes.No;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			});
			labeledCheckEditControl5.SetData(data5, setWindowsFormsControlChecked5, updateSource5, null, null);
			list.Add(labeledCheckEditControl5);
			DevicesControls.LabeledCheckEditControl labeledCheckEditControl6 = new LabeledCheckEditControl();
			labeledCheckEditControl6.LabelText = Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Rozmiar wykresu 5:", false);
			bool data6 = this.waga.Params.WykresConfig.size4 == ENoYes.Yes;
			string setWindowsFormsControlChecked6 = "Checked";
			CustomEditControl.UpdateSource updateSource6 = new CustomEditControl.UpdateSource((object x) =>
			{
				this.waga.Params.WykresConfig.size4 = ((bool)x) ? ENoYes.Yes : ENoYes.No;
				if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
				{
					PoloczenieClass.Transmited[Parameters.Part.Display] = false;
					return;
				}
				PoloczenieClass.ExtraFlagTransmision = false;
			});
			labeledCheckEditControl6.SetData(data6, setWindowsFormsControlChecked6, updateSource6, null, null);
			list.Add(labeledCheckEditControl6);
			// Hands all fourteen rows to the list control in one call. Rows are added nowhere
			// else, so a new setting must be added to list before this line.
			this.customListEditControl1.SetDataList(list);
		}
		/// <summary>
		/// Returns the shared name table for the colour selectors. The table is rebuilt when it is
		/// null or when TransDict.Slownik.TranslationLanguage differs from EColorsLanguage. Every
		/// caller gets the same dictionary instance until the next rebuild, so a caller that
		/// modifies it changes what all selectors see.
		/// </summary>
		public static Dictionary<int, string> TranslationEcolors()
		{
			if (WykresPomiarow.TEColors == null || Translations.TransDict.Slownik.TranslationLanguage != WykresPomiarow.EColorsLanguage)
			{
				// The language is recorded right before the Translate calls below, so it matches
				// the language those names are produced in.
				WykresPomiarow.EColorsLanguage = Translations.TransDict.Slownik.TranslationLanguage;
				// A new dictionary replaces the old one instead of editing it, so a caller still
				// holding the previous instance keeps the old-language names.
				WykresPomiarow.TEColors = new Dictionary<int, string>
				{
					{
						0,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Biały", false)
					},
					{
						1,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Jasny Szary", false)
					},
					{
						2,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Ciemny Szary", false)
					},
					{
						3,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Czarny", false)
					},
					{
						4,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Żółty", false)
					},
					{
						5,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Różowy", false)
					},
					{
						6,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Pomarańczowy", false)
					},
					{
						7,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Czerwony", false)
					},
					{
						8,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Brązowy", false)
					},
					{
						9,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Intensywny Zielony", false)
					},
					{
						10,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Zielony", false)
					},
					{
						11,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Jasny Turkusowy", false)
					},
					{
						12,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Turkusowy", false)
					},
					{
						13,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Ciemny Turkusowy", false)
					},
					{
						14,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Błękitny", false)
					},
					{
						15,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Niebieski", false)
					},
					{
						16,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Liliowy", false)
					},
					{
						17,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Fiolet", false)
					},
					{
						18,
						Translations.TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors.Beżowy", false)
					}
				};
			}
			return WykresPomiarow.TEColors;
		}
		/// <summary>
		/// components is only ever assigned null here, so in practice only base.Dispose does work.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates the single child and docks it to fill this control's client area, so its 10 by
		/// 10 size is only a starting value.
		/// </summary>
		private void InitializeComponent()
		{
			this.customListEditControl1 = new DevicesControls.CustomListEditControl();
			base.SuspendLayout();
			this.customListEditControl1.Dock = DockStyle.Fill;
			this.customListEditControl1.Location = new System.Drawing.Point(0, 0);
			this.customListEditControl1.Name = "customListEditControl1";
			this.customListEditControl1.Size = new System.Drawing.Size(10, 10);
			this.customListEditControl1.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.customListEditControl1);
			base.Name = "WykresPomiarow";
			base.Size = new System.Drawing.Size(10, 10);
			base.ResumeLayout(false);
		}
		/// <summary>
		/// Static initializer that fills the cache when the type is first used. EColorsLanguage has
		/// no initializer and is still null at this point, so TranslationEcolors builds the table
		/// for the language current at that moment.
		/// </summary>
		private static Dictionary<int, string> TEColors = WykresPomiarow.TranslationEcolors();
	}
}
