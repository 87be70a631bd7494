/*
 * Builds a tabbed editor for one weighing platform's settings inside a Parameters object. Its
 * pages cover metrology, calibration, linearity corrections, read-only information and restoring
 * defaults. The constructor reads each value from the DolnaPlyta71 or the DolnaPlyta layout,
 * chosen by Parameters.Pue71. Each editable field gets a callback that writes the value back and
 * clears PoloczenieClass.Transmited for the Parametry part. Linearity corrections move through
 * WinForms bindings to and from a per-platform byte buffer holding pairs of 4-byte floats. Static
 * dictionaries, rebuilt when the translation language changes, supply the labels for byte-coded
 * choices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Communication;
using Rendatro.Devices.Database;
using Rendatro.Devices.Database.Parameters;

namespace Display.PUE7.Fabryczne
{
	/// <summary>
	/// Hosts five CustomListEditControl pages in the tab control inherited from TabbedPanelControl.
	/// Everything is built once in the constructor, and edits are written straight into the shared
	/// Parameters object instead of into copies kept here.
	/// </summary>
	public class TabbedPlatformaPanelControl : TabbedPanelControl
	{
		/// <summary>
		/// Platform index used by every per-platform read and write. It indexes Platform in the
		/// Pue71 layout and the first dimension of the older layout's arrays, and it also selects
		/// the ByteBuffers entry in both layouts.
		/// </summary>
		private int numerPlatformy = 0;
		/// <summary>
		/// Never assigned, so Dispose skips it and only the base class disposes anything.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Each list backs one tab page. InitializeComponent creates them and the constructor fills
		/// them through SetDataList.
		/// </summary>
		private CustomListEditControl Metrologia_customListEditControl;
		private CustomListEditControl Kalibracja_customListEditControl;
		private CustomListEditControl Liniowosc_customListEditControl;
		private CustomListEditControl Informacje_customListEditControl;
		private CustomListEditControl Domyslne_customListEditControl;

		/// <summary>
		/// InitializeComponent is not called here, so the five lists stay null; only the other
		/// constructor produces a usable panel.
		/// </summary>
		public TabbedPlatformaPanelControl()
		{
		}

		/// <summary>
		/// The Parameters being edited. The editor callbacks, SetPoprawka, PoprawkaParse and the
		/// defaults handler all read and write through it.
		/// </summary>
		private Parameters waga;

		public TabbedPlatformaPanelControl(Parameters waga, Int32 numerPlatformy = 0)
			: base()
		{
			// Must run first, because the styling below dereferences the lists it creates.
			InitializeComponent();

            SuspendLayout();
            // The Parametry transmitted flag is saved here and written back at the end of the
            // constructor, so anything that clears it while the editors are built is undone.
            bool tmpTransmit = PoloczenieClass.Transmited[Parameters.Part.Parametry];

			this.numerPlatformy = numerPlatformy;

            #region Style

            Metrologia_customListEditControl.MainGroup.GroupBordersVisible = false;
			Kalibracja_customListEditControl.MainGroup.GroupBordersVisible = false;
			// Only the linearity page keeps a visible, titled group border, with its skin mask
			// colour set to transparent.
			Liniowosc_customListEditControl.MainGroup.Text = Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Poprawki-> Masa : Poprawka",false); ;
			Liniowosc_customListEditControl.MainGroup.GroupBordersVisible = true;
			Liniowosc_customListEditControl.MainLayout.StyleController = null;
			Liniowosc_customListEditControl.MainLayout.LookAndFeel.UseDefaultLookAndFeel = false;
			Liniowosc_customListEditControl.MainLayout.LookAndFeel.SkinMaskColor = Color.Transparent;
			Informacje_customListEditControl.MainGroup.GroupBordersVisible = false;
			Domyslne_customListEditControl.MainGroup.GroupBordersVisible = false;

            #endregion

            // Assigns the field and tests it in one step. With a null waga only the styling above
            // runs and no page is built.
            if ((this.waga = waga) != null)
			{
				// One list is reused for every page: it is filled, passed to SetDataList, then
				// cleared before the next page.
				List<CustomEditControl> ceclist = new List<CustomEditControl>();

                // Pue71 stores the three division bytes in Platform[n].dzialka_wagi[0..2] and
                // casts them to Dzialki71, while the older layout uses dzialka_wagi[n, 0..2] and
                // Dzialki. The labels come from TranslationsDzialki, which is rebuilt to match the
                // current variant.
                if (Parameters.Pue71)
					ceclist.AddRange(new CustomEditControl[]
					{
						EnumEditControl.SetEnumByteControl((Dzialki71)waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].dzialka_wagi[0], dzg => { waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].dzialka_wagi[0] = Convert.ToByte(dzg); PoloczenieClass.Transmited[Parameters.Part.Parametry] = false; }, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Działka Zakresu",false),TranslationsDzialki()),
						EnumEditControl.SetEnumByteControl((Dzialki71)waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].dzialka_wagi[1], dzg => { waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].dzialka_wagi[1] = Convert.ToByte(dzg); PoloczenieClass.Transmited[Parameters.Part.Parametry] = false; }, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Działka Zakresu 2",false), TranslationsDzialki()),
						EnumEditControl.SetEnumByteControl((Dzialki71)waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].dzialka_wagi[2], dzg => { waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].dzialka_wagi[2] = Convert.ToByte(dzg); PoloczenieClass.Transmited[Parameters.Part.Parametry] = false; }, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Działka Zakresu 3",false), TranslationsDzialki())
					});
				else
					ceclist.AddRange(new CustomEditControl[]
					{
						EnumEditControl.SetEnumByteControl((Dzialki)waga.Params.DolnaPlyta.dzialka_wagi[this.numerPlatformy, 0], dzg => { waga.Params.DolnaPlyta.dzialka_wagi[this.numerPlatformy, 0] = Convert.ToByte(dzg); PoloczenieClass.Transmited[Parameters.Part.Parametry] = false; }, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Działka Zakresu",false), TranslationsDzialki()),
						EnumEditControl.SetEnumByteControl((Dzialki)waga.Params.DolnaPlyta.dzialka_wagi[this.numerPlatformy, 1], dzg => { waga.Params.DolnaPlyta.dzialka_wagi[this.numerPlatformy, 1] = Convert.ToByte(dzg); PoloczenieClass.Transmited[Parameters.Part.Parametry] = false; }, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Działka Zakresu 2",false), TranslationsDzialki()),
						EnumEditControl.SetEnumByteControl((Dzialki)waga.Params.DolnaPlyta.dzialka_wagi[this.numerPlatformy, 2], dzg => { waga.Params.DolnaPlyta.dzialka_wagi[this.numerPlatformy, 2] = Convert.ToByte(dzg); PoloczenieClass.Transmited[Parameters.Part.Parametry] = false; }, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Działka Zakresu 3",false), TranslationsDzialki())
					});

				// Each scalar below follows one pattern: read from the layout chosen by Pue71 into
				// a local, then a callback that checks Pue71 again when called, writes the same
				// field and clears the Parametry flag. The local z is reused on the information
				// page.
				float z = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_wagi : waga.Params.DolnaPlyta.zakres_wagi[this.numerPlatformy];
				ceclist.Add(LabeledEditControl.SetFloatEditControl(z, zg =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_wagi = (Single)zg;
					else waga.Params.DolnaPlyta.zakres_wagi[this.numerPlatformy] = (Single)zg;
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakres:",false)));

				// pz2 and pz3 follow the same pattern for the second and third range thresholds;
				// pz2 is also shown read-only on the information page.
				float pz2 = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].prog_zakresu2 : waga.Params.DolnaPlyta.prog_zakresu2[this.numerPlatformy];
				ceclist.Add(LabeledEditControl.SetFloatEditControl(pz2, pz2g =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].prog_zakresu2 = (Single)pz2g;
					else waga.Params.DolnaPlyta.prog_zakresu2[this.numerPlatformy] = (Single)pz2g;
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakres 2:",false)));

				float pz3 = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].prog_zakresu3 : waga.Params.DolnaPlyta.prog_zakresu3[this.numerPlatformy];
				ceclist.Add(LabeledEditControl.SetFloatEditControl(pz3, pz3g =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].prog_zakresu3 = (Single)pz3g;
					else waga.Params.DolnaPlyta.prog_zakresu3[this.numerPlatformy] = (Single)pz3g;
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakres 3:",false)));

				// The calibration weight mass is also edited on the Kalibracja page. Both editors
				// write the same field, but each shows the value read at construction.
				float moa = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_odwaznika_kal : waga.Params.DolnaPlyta.masa_odwaznika_kal[this.numerPlatformy];
				ceclist.Add(LabeledEditControl.SetFloatEditControl(moa, moag =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_odwaznika_kal = (Single)moag;
					else waga.Params.DolnaPlyta.masa_odwaznika_kal[this.numerPlatformy] = (Single)moag;
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Masa odważnika kalibracyjnego:",false)));

				Byte jk = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].jednostka_kalibracyjna : waga.Params.DolnaPlyta.jednostka_kalibracyjna[this.numerPlatformy];
				// The stored unit byte is cast to Unit for the editor. SetPoprawka uses the same
				// byte as a key into TranslationsJednostka to pick the correction unit suffix.
				ceclist.Add(EnumEditControl.SetEnumByteControl((Unit)jk, jkg =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].jednostka_kalibracyjna = Convert.ToByte(jkg);
					else waga.Params.DolnaPlyta.jednostka_kalibracyjna[this.numerPlatformy] = Convert.ToByte(jkg);
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Jednostka kalibracyjna:",false), TranslationsJednostka()));

				// gcor is a single value for the whole plate and is not indexed by platform, so
				// editing it on any platform's panel changes the shared value.
				float gc = Parameters.Pue71 ? waga.Params.DolnaPlyta71.gcor : waga.Params.DolnaPlyta.gcor;
				ceclist.Add(LabeledEditControl.SetFloatEditControl(gc, gcg =>
				{
					// The new value is formatted as an invariant string and parsed straight back
					// into the field. If parsing fails, TryParse stores 0 there.
					if (Parameters.Pue71) Single.TryParse(Convert.ToString(gcg, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out waga.Params.DolnaPlyta71.gcor);
					else Single.TryParse(Convert.ToString(gcg, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out waga.Params.DolnaPlyta.gcor);
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Gcor:",false)));

				Byte za = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_autozera : waga.Params.DolnaPlyta.zakres_autozera[this.numerPlatformy];
				ceclist.Add(EnumEditControl.SetEnumByteControl((Zakresy)za, zag =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_autozera = Convert.ToByte(zag);
					else waga.Params.DolnaPlyta.zakres_autozera[this.numerPlatformy] = Convert.ToByte(zag);
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakres Autozera:",false), TranslationsZakresy()));

				Byte zs = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_stabilnosci : waga.Params.DolnaPlyta.zakres_stabilnosci[this.numerPlatformy];
				ceclist.Add(EnumEditControl.SetEnumByteControl((Zakresy)zs, zsg =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_stabilnosci = Convert.ToByte(zsg);
					else waga.Params.DolnaPlyta.zakres_stabilnosci[this.numerPlatformy] = Convert.ToByte(zsg);
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakres stabilności:",false), TranslationsZakresy()));

				Byte cs = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].czas_stabilnosci : waga.Params.DolnaPlyta.czas_stabilnosci[this.numerPlatformy];
				// Stability time is cast to Czasy, and its labels come from TranslationCzasy,
				// which has 13 entries keyed 0 to 12.
				ceclist.Add(EnumEditControl.SetEnumByteControl((Czasy)cs, csg =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].czas_stabilnosci = Convert.ToByte(csg);
					else waga.Params.DolnaPlyta.czas_stabilnosci[this.numerPlatformy] = Convert.ToByte(csg);
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czas stabilności:",false), TranslationCzasy()));

				// The correction time and correction range exist only in the older layout, so
				// Pue71 panels get no editors for them.
				if (!Parameters.Pue71)
				{
					ceclist.Add(LabeledEditControl.SetFloatEditControl(waga.Params.DolnaPlyta.czas_korekcji[this.numerPlatformy], ckg =>
					{
						Single.TryParse(Convert.ToString(ckg, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out waga.Params.DolnaPlyta.czas_korekcji[this.numerPlatformy]);
						PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
					}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czas korekcji:",false)));
					ceclist.Add(LabeledEditControl.SetFloatEditControl(waga.Params.DolnaPlyta.zakres_korekcji[this.numerPlatformy], zkg =>
					{
						Single.TryParse(Convert.ToString(zkg, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out waga.Params.DolnaPlyta.zakres_korekcji[this.numerPlatformy]);
						PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
					}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakres korekcji:",false)));
				}

				// The start-mass check byte is named run in the Pue71 layout and ran in the older
				// one; both map to the three Kontrola codes.
				Byte p = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].run : waga.Params.DolnaPlyta.ran[this.numerPlatformy];
				ceclist.Add(EnumEditControl.SetEnumByteControl((Kontrola)p, pg =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].run = Convert.ToByte(pg);
					else waga.Params.DolnaPlyta.ran[this.numerPlatformy] = Convert.ToByte(pg);
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Kontrola masy startowej:",false), TranslationKontrola()));

				// The check box is ticked only when the stored byte is exactly 1. Any other value
				// shows as unticked, and saving writes 1 or 0.
				Byte znacz = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].znacznik_cyfry : waga.Params.DolnaPlyta.znacznik_cyfry[this.numerPlatformy];
				LabeledCheckEditControl lcec4 = new LabeledCheckEditControl(){ LabelText = Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Znacznik cyfry:",false)};
				lcec4.SetData((Object)(znacz == 1), "Checked", zcg =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].znacznik_cyfry = (bool)zcg ? (byte)1 : (byte)0;
					else waga.Params.DolnaPlyta.znacznik_cyfry[this.numerPlatformy] = (bool)zcg ? (byte)1 : (byte)0;
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				});
				ceclist.Add(lcec4);

                if (ceclist.Count > 0)
                    Metrologia_customListEditControl.SetDataList(ceclist);

                #region Kalibracja
                // Calibration page; masa_startowa is an int in both layouts and is edited with an
                // integer editor.
                ceclist.Clear();

                int mstart = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_startowa : waga.Params.DolnaPlyta.masa_startowa[this.numerPlatformy];
				ceclist.Add(LabeledEditControl.SetIntEditControl(mstart, mstartg =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_startowa = (Int32)mstartg;
					else waga.Params.DolnaPlyta.masa_startowa[this.numerPlatformy] = (Int32)mstartg;
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Masa startowa:",false)));

				// wskal is also shown read-only on the information page for the older layout,
				// using the value read here.
				float wskal = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].wsp_kalibracji : waga.Params.DolnaPlyta.wsp_kalibracji[this.numerPlatformy];
				ceclist.Add(LabeledEditControl.SetFloatEditControl(wskal, wskalg =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].wsp_kalibracji = (Single)wskalg;
					else waga.Params.DolnaPlyta.wsp_kalibracji[this.numerPlatformy] = (Single)wskalg;
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Współczynnik kalibracyjny:",false)));

				float moak = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_odwaznika_kal : waga.Params.DolnaPlyta.masa_odwaznika_kal[this.numerPlatformy];
				ceclist.Add(LabeledEditControl.SetFloatEditControl(moak, moakg =>
				{
					if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_odwaznika_kal = (Single)moakg;
					else waga.Params.DolnaPlyta.masa_odwaznika_kal[this.numerPlatformy] = (Single)moakg;
					PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				}, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Masa odważnika kalibracyjnego:",false)));

                if (ceclist.Count > 0)
                    Kalibracja_customListEditControl.SetDataList(ceclist);

                #endregion

                #region Liniowosc

                ceclist.Clear();

                // Each correction takes 8 bytes, so the count is the buffer length divided by 8
                // with any remainder dropped. A 48-byte buffer gives 6, and a 50-byte buffer also
                // gives 6.
                int ilosc_poprawek = Parameters.Pue71 ? waga.Params.DolnaPlyta71.ByteBuffers[this.numerPlatformy].Length / 8 : waga.Params.DolnaPlyta.ByteBuffers[this.numerPlatformy].Length / 8;
				for (Int32 i = 0; i < ilosc_poprawek; i++)
				{
                    ceclist.Add(SetPoprawka(i));
                }

                if (ceclist.Count > 0)
                    Liniowosc_customListEditControl.SetDataList(ceclist);

                #endregion

                #region Informacje

                ceclist.Clear();

                // The information fields below are snapshots taken now and turned into strings
                // with the current culture. They are not refreshed when the editable fields
                // change.
                int serialNumber = Parameters.Pue71 ? waga.Params.DolnaPlyta71.nr_fabryczny : waga.Params.DolnaPlyta.nr_fabryczny;
                ceclist.Add(LabeledEditControl.SetStringEditControl(serialNumber.ToString(), null, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Numer fabryczny:",false)));
				if (!Parameters.Pue71)
                    ceclist.Add(LabeledEditControl.SetStringEditControl(wskal.ToString(), null, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Współczynnik kalibracyjny:",false)));
				if (Parameters.Pue71)
				{
					// The stored division byte is used directly as a dictionary key, so a byte
					// with no label throws KeyNotFoundException. Only the first two divisions are
					// listed here.
					ceclist.Add(LabeledEditControl.SetStringEditControl(TranslationsDzialki()[waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].dzialka_wagi[0]], null, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Działka Zakresu 1:",false)));
					ceclist.Add(LabeledEditControl.SetStringEditControl(TranslationsDzialki()[waga.Params.DolnaPlyta71.Platform[this.numerPlatformy].dzialka_wagi[1]], null, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Działka Zakresu 2:",false)));

				}
				else
				{
					ceclist.Add(LabeledEditControl.SetStringEditControl(TranslationsDzialki()[waga.Params.DolnaPlyta.dzialka_wagi[this.numerPlatformy, 0]], null, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Działka Zakresu 1:",false)));
					ceclist.Add(LabeledEditControl.SetStringEditControl(TranslationsDzialki()[waga.Params.DolnaPlyta.dzialka_wagi[this.numerPlatformy, 1]], null, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Działka Zakresu 2:",false)));
				}
				ceclist.Add(LabeledEditControl.SetStringEditControl(z.ToString(), null, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakres:",false)));
				ceclist.Add(LabeledEditControl.SetStringEditControl(pz2.ToString(), null, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakres 2:",false)));

				// The program version string is read from whichever layout is active and shown
				// disabled like the other information fields.
				String version = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Version : waga.Params.DolnaPlyta.Version;
				ceclist.Add(LabeledEditControl.SetStringEditControl(version, null, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Wersja programu wagowego:",false)));

				// Everything added so far is disabled before the name editor is inserted at index
				// 0, so the name stays the only editable field on this page.
				foreach (CustomEditControl lec in ceclist)
					(lec as Control).Enabled = false;

                // The Nazwa flag is captured around the creation of the name editor, so creating
                // it leaves that flag unchanged; the editor's callback clears it when it runs.
                bool tmpTransmit2 = PoloczenieClass.Transmited[Parameters.Part.Nazwa];
				ceclist.Insert(0, LabeledEditControl.SetStringEditControl(waga.Params.Global.NazwaWagi, x => { waga.Params.Global.NazwaWagi = x.ToString(); PoloczenieClass.Transmited[Parameters.Part.Nazwa] = false; }, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Nazwa:", false)));
				PoloczenieClass.Transmited[Parameters.Part.Nazwa] = tmpTransmit2;

                Informacje_customListEditControl.SetDataList(ceclist);

                #endregion

                #region Domyslne

                ceclist.Clear();

                // The defaults page holds a single button, whose handler asks for confirmation
                // before overwriting anything.
                ButtonEditControl bec = new ButtonEditControl();
				bec.LabelText = Translations.TransDict.Slownik.Translate("ID.Fabryczne.Domyslne.Ustaw domyślne:",false);
				bec.ButtonClicked += Domyslne_ButtonClicked;
				ceclist.Add(bec);

                Domyslne_customListEditControl.SetDataList(ceclist);

                ceclist.Clear();

                #endregion

                // Tab pages are added in this order, and the Metrologia page returned by the first
                // call is made the selected one.
                XtraTabPage tab = SetUpTab(MainForm.OknoMain, Metrologia_customListEditControl, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Metrologia", false), true);
				SetUpTab(MainForm.OknoMain, Kalibracja_customListEditControl, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Kalibracja", false), true);
				SetUpTab(MainForm.OknoMain, Liniowosc_customListEditControl, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Liniowość", false), true);
				SetUpTab(MainForm.OknoMain, Informacje_customListEditControl, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Informacje", false), true);
				SetUpTab(MainForm.OknoMain, Domyslne_customListEditControl, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Ustaw domyślne", false), true);

				Main_xtraTabControl.SelectedTabPage = tab;

				this.ResumeLayout();
				// Restores the Parametry flag saved at the start of the constructor.
				PoloczenieClass.Transmited[Parameters.Part.Parametry] = tmpTransmit;
			}
        }

		/// <summary>
		/// Returns a shared, cached label dictionary for division codes. It is rebuilt when it is
		/// null, when the translation language changes, or when Parameters.Pue71 differs from the
		/// variant it was built for. The older variant has keys 0 to 14 and the Pue71 variant 0 to
		/// 18, matching Dzialki and Dzialki71 member by member.
		/// </summary>
		public static Dictionary<Int32, String> TranslationsDzialki()
		{
			if ((TDzialki == null) || (Translations.TransDict.Slownik.TranslationLanguage != DzialkiLanguage) || (pue71 != Parameters.Pue71))
			{
				// The cache keys are updated before the dictionary is built, so the next call with
				// the same language and variant returns the same instance.
				pue71 = Parameters.Pue71;
				DzialkiLanguage = Translations.TransDict.Slownik.TranslationLanguage;
				if (!Parameters.Pue71)
					TDzialki = new Dictionary<int, string>()
					{
						{ 0, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,001",false)},
						{ 1, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,002",false)},
						{ 2, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,005",false)},
						{ 3, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,01",false)},
						{ 4, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,02",false)},
						{ 5, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,05",false)},
						{ 6, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,1",false)},
						{ 7, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,2",false)},
						{ 8, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,5",false)},
						{ 9, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.1",false)},
						{ 10, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.2",false)},
						{ 11, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.5",false)},
						{ 12, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.10",false)},
						{ 13, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.20",false)},
						{ 14, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.50",false)}
					};
				else
					TDzialki = new Dictionary<int, string>()
					{
						{ 0, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,0001",false) },
						{ 1, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,0002",false) },
						{ 2, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,0005",false) },
						{ 3, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,001",false) },
						{ 4, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,002",false) },
						{ 5, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,005",false) },
						{ 6, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,01",false) },
						{ 7, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,02",false) },
						{ 8, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,05",false) },
						{ 9, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,1",false) },
						{ 10, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,2",false) },
						{ 11, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.0,5",false) },
						{ 12, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.1",false) },
						{ 13, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.2",false) },
						{ 14, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.5",false) },
						{ 15, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.10",false) },
						{ 16, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.20",false) },
						{ 17, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.50",false)},
						{ 18, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Dzialki.100",false) }
					};
			}
			return TDzialki;
		}
		/// <summary>
		/// Byte codes 0 to 14 for the older layout. Each member's value is its position, and that
		/// value is what dzialka_wagi stores.
		/// </summary>
		public enum Dzialki : byte
		{
			D0001,
			D0002,
			D0005,
			D001,
			D002,
			D005,
			D01,
			D02,
			D05,
			D1,
			D2,
			D5,
			D10,
			D20,
			D50
		}
		/// <summary>
		/// Byte codes 0 to 18 for Pue71. Names are shifted by three against Dzialki, so code 3 here
		/// has the member name and label key that code 0 has in Dzialki.
		/// </summary>
		public enum Dzialki71 : byte
		{
			D00001,
			D00002,
			D00005,
			D0001,
			D0002,
			D0005,
			D001,
			D002,
			D005,
			D01,
			D02,
			D05,
			D1,
			D2,
			D5,
			D10,
			D20,
			D50,
			D100
		}
		/// <summary>
		/// Cache state for TranslationsDzialki: the language and variant it was built for, and the
		/// dictionary itself. Being static, it is shared by every panel.
		/// </summary>
		private static string DzialkiLanguage = String.Empty;
		private static Boolean pue71 = false;
		private static Dictionary<Int32, String> TDzialki = null;

		/// <summary>
		/// Unit labels for codes 0 to 2, cached per translation language. A stored unit code above
		/// 2 has no entry, so the lookup in SetPoprawka would throw for it.
		/// </summary>
		public static Dictionary<Int32, String> TranslationsJednostka()
		{
			if ((TJednostka == null) || (Translations.TransDict.Slownik.TranslationLanguage != JednostkaLanguage))
			{
				JednostkaLanguage = Translations.TransDict.Slownik.TranslationLanguage;
				TJednostka = new Dictionary<int, string>()
				{
					{ 0, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Jednostka.g", false) },
					{ 1, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Jednostka.kg", false) },
					{ 2, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Jednostka.lb", false) }
				};
			}
			return TJednostka;
		}
		private static string JednostkaLanguage = String.Empty;
		private static Dictionary<Int32, String> TJednostka = null;

		/// <summary>
		/// Labels for the eight Zakresy codes, used by both the autozero range and the stability
		/// range editors, and rebuilt only when the language changes.
		/// </summary>
		private static Dictionary<Int32, String> TranslationsZakresy()
		{
			if ((TZakresy == null) || (Translations.TransDict.Slownik.TranslationLanguage != ZakresyLanguage))
			{
				ZakresyLanguage = Translations.TransDict.Slownik.TranslationLanguage;
				TZakresy = new Dictionary<int, string>()
				{
					{ 0, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakresy.0,1",false) },
					{ 1, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakresy.0,2",false) },
					{ 2, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakresy.0,25",false) },
					{ 3, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakresy.0,5",false) },
					{ 4, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakresy.1",false) },
					{ 5, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakresy.2",false) },
					{ 6, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakresy.2,5",false) },
					{ 7, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Zakresy.5",false) }
				};
			}
			return TZakresy;
		}
		public enum Zakresy : byte
		{
			D01,
			D02,
			D025,
			D05,
			D1,
			D2,
			D25,
			D5
		}
		private static string ZakresyLanguage = String.Empty;
		private static Dictionary<Int32, String> TZakresy = null;

		/// <summary>
		/// Language-keyed cache of the same kind as the others, used for the stability time labels.
		/// </summary>
		private static Dictionary<Int32, String> TranslationCzasy()
		{
			if ((TCzasy == null) || (Translations.TransDict.Slownik.TranslationLanguage != CzasyLanguage))
			{
				CzasyLanguage = Translations.TransDict.Slownik.TranslationLanguage;
				TCzasy = new Dictionary<int, string>()
				{
					{ 0, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.0",false) },
					{ 1, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.0,2",false) },
					{ 2, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.0,4",false) },
					{ 3, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.0,6",false) },
					{ 4, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.0,8",false) },
					{ 5, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.1",false) },
					{ 6, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.2",false) },
					{ 7, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.3",false) },
					{ 8, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.4",false) },
					{ 9, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.5",false) },
					{ 10, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.10",false) },
					{ 11, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.15",false) },
					{ 12, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Czasy.20",false) }
				};
			}
			return TCzasy;
		}
		public enum Czasy : byte
		{
			T0,
			T02,
			T04,
			T06,
			T08,
			T1,
			T2,
			T3,
			T4,
			T5,
			T10,
			T15,
			T20
		}
		private static string CzasyLanguage = String.Empty;
		private static Dictionary<Int32, String> TCzasy = null;

		/// <summary>
		/// Three labels for the start-mass check codes, cached per language.
		/// </summary>
		private static Dictionary<Int32, String> TranslationKontrola()
		{
			if ((TKontrola == null) || (Translations.TransDict.Slownik.TranslationLanguage != KontrolaLanguage))
			{
				KontrolaLanguage = Translations.TransDict.Slownik.TranslationLanguage;
				TKontrola = new Dictionary<int, string>()
				{
					{ 0, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Kontrola.0",false) },
					{ 1, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Kontrola.1",false) },
					{ 2, Translations.TransDict.Slownik.Translate("ID.PlatformaPanelControl.Kontrola.2",false) },
				};
			}
			return TKontrola;
		}
		public enum Kontrola : byte
		{
			T0,
			T1,
			T2
		}
		private static string KontrolaLanguage = String.Empty;
		private static Dictionary<Int32, String> TKontrola = null;

		/// <summary>
		/// Holder used as the binding data source for one correction pair. x1 holds the float at
		/// the pair's first 4 bytes and x2 the float at the next 4.
		/// </summary>
		private class Poprawka
		{
			public float x1 { get; set; }
			public float x2 { get; set; }
		}

		/// <summary>
		/// Builds one correction editor. It reduces numer modulo 6, reads the floats at byte
		/// offsets numer*8 and numer*8+4 of the platform's buffer, and binds them with a unit
		/// suffix. For numer 2 the offsets are 16 and 20; for numer 7 the index becomes 1 and the
		/// offsets 8 and 12.
		/// </summary>
		private PoprawkiEditControl SetPoprawka(int numer)
		{
            numer = numer % 6;
			PoprawkiEditControl pec = new PoprawkiEditControl();

			// The unit label is fixed when the editor is built, so later changes to the
			// calibration unit do not change the suffix on existing editors.
			String jed = Parameters.Pue71
				? TranslationsJednostka()[(Int32) waga.Params.DolnaPlyta71.Platform[numerPlatformy].jednostka_kalibracyjna]
				: TranslationsJednostka()[(Int32)waga.Params.DolnaPlyta.jednostka_kalibracyjna[numerPlatformy]];
            // Used only for the initial values. Writes go through PoprawkaParse, which looks the
            // buffer up again each time.
            byte[] bytes = Parameters.Pue71
                ? waga.Params.DolnaPlyta71.ByteBuffers[numerPlatformy]
                : waga.Params.DolnaPlyta.ByteBuffers[numerPlatformy];
            Poprawka poprawka = new Poprawka()
			{
				x1 = BitConverter.ToSingle(bytes, numer * 8),
				x2 = BitConverter.ToSingle(bytes, numer * 8 + 4)
			};

			// x1 is bound to TextEdit2 and x2 to TextEdit1, so TextEdit1 shows the float at offset
			// +4. Each binding's Parse handler writes to the offset of the property it is bound
			// to.
			Binding binding2 = new Binding("Text", poprawka, "x1");
			binding2.Parse += PoprawkaParse(jed, numer * 8);
			binding2.Format += Field_Format(jed);
			Binding binding = new Binding("Text", poprawka, "x2");
			binding.Parse += PoprawkaParse(jed, numer * 8 + 4);
			binding.Format += Field_Format(jed);

			pec.TextEdit1.DataBindings.Add(binding);
			pec.TextEdit2.DataBindings.Add(binding2);
			return pec;
		}

		/// <summary>
		/// Prints the value with 99 fixed decimals in the current culture, strips trailing zeros
		/// and then a trailing comma, and appends the unit. With a comma separator, 2 becomes
		/// "2,000…", then "2,", then "2 kg".
		/// </summary>
		private ConvertEventHandler Field_Format(String jednostka)
		{
			return delegate(Object sender, ConvertEventArgs e)
			{
				String newval = String.Format("{0:f99}", Convert.ToSingle(e.Value)).TrimEnd(new char[] { '0' });
				if (newval.EndsWith(","))
					newval = newval.Remove(newval.Length - 1);
				e.Value = newval + " " + jednostka;
			};
		}

		/// <summary>
		/// Parse handler for one float slot at byte offset numer. It clears the Parametry flag on
		/// every parse, even when the value is unchanged, writes the parsed float's 4 bytes into
		/// the buffer, and returns the float so the binding stores it in the Poprawka property.
		/// </summary>
		private ConvertEventHandler PoprawkaParse(String jednostka, int numer)
		{
			return new ConvertEventHandler(delegate(Object sender, ConvertEventArgs e)
			{
				PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
                // Only an optional minus, digits and an optional comma or dot fraction are kept, so
                // the appended unit is dropped. "-1,25 kg" yields "-1.25" and "1.5 kg" yields "1.5".
                String tmp = System.Text.RegularExpressions.Regex.Match(e.Value.ToString(), @"-?\d+([\,\.]\d+)?").Value.Replace(',', '.');
				float val;
				// The value is parsed with the invariant culture. If nothing matches or parsing
				// fails, TryParse leaves val at 0, and 0 is written to the buffer.
				Single.TryParse(tmp, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out val);
                // The buffer is looked up at parse time rather than captured, so writes go into
                // the array currently held in ByteBuffers, including a new array put there by the
                // defaults handler.
                byte[] bytes = Parameters.Pue71
                    ? waga.Params.DolnaPlyta71.ByteBuffers[numerPlatformy]
                    : waga.Params.DolnaPlyta.ByteBuffers[numerPlatformy];
                Array.Copy(BitConverter.GetBytes(val), 0, bytes, numer, 4);
				e.Value = val;
			});
		}

		/// <summary>
		/// Disables every child control while the confirmation dialog is open and re-enables them
		/// when it closes. On Yes it copies this platform's settings from the default set for the
		/// current variant, zeroes the correction buffer and rebuilds the factory view; on No
		/// nothing is changed.
		/// </summary>
		private void Domyslne_ButtonClicked(Object s, EventArgs e)
		{
			SuspendLayout();
			foreach (Control con in Controls)
				con.Enabled = false;
			ResumeLayout();

			Form f = new MessageForm(Translations.TransDict.Slownik.Translate("ID.Ostrzeżenie", false), Translations.TransDict.Slownik.Translate("ID.Fabryczne.Domyslne.Czy na pewno ustawić parametry domyślne?", false), new Dictionary<string, MessageForm.Funkcja>() { { Translations.TransDict.Slownik.Translate("ID.Tak", false), delegate
			{
				// The flag is cleared before the default set is checked, so it stays cleared even
				// when no default set exists and nothing is copied.
				PoloczenieClass.Transmited[Parameters.Part.Parametry] = false;
				// ee is the same object as waga, so the copies below change the Parameters shared
				// with the rest of the program.
				var ee = waga;
				// MainForm holds one default set per variant; which one is used depends on Pue71
				// at the moment Yes is pressed.
				var dd = Parameters.Pue71 ? MainForm.DefaultValuesPUE71 : MainForm.DefaultValuesPUE7;
				if (dd == null)
				{
					// With no default set, an error dialog is shown and no value is copied.
					Form f2 = new MessageForm(Translations.TransDict.Slownik.Translate("ID.Błąd", false), Translations.TransDict.Slownik.Translate("ID.Brak pliku z domyślną konfiguracją", false), new Dictionary<string, MessageForm.Funkcja>() { { Translations.TransDict.Slownik.Translate("ID.OK", false), null } }, InsertType.Left);
					(f2 as MessageForm).SetIcon(MessageForm.EIcon.Error);
					f2.ShowDialog();
				}
				else
				{
					// Fields are copied one by one for this platform index only. Other platforms
					// keep their values, except gcor, which is shared.
					if (!Parameters.Pue71)
					{
						for (Int32 i = 0; i < 3; i++)
							ee.Params.DolnaPlyta.dzialka_wagi[this.numerPlatformy, i] = dd.Params.DolnaPlyta.dzialka_wagi[this.numerPlatformy, i];
						ee.Params.DolnaPlyta.zakres_wagi[this.numerPlatformy] = dd.Params.DolnaPlyta.zakres_wagi[this.numerPlatformy];
						ee.Params.DolnaPlyta.prog_zakresu2[this.numerPlatformy] = dd.Params.DolnaPlyta.prog_zakresu2[this.numerPlatformy];
						ee.Params.DolnaPlyta.prog_zakresu3[this.numerPlatformy] = dd.Params.DolnaPlyta.prog_zakresu3[this.numerPlatformy];
						ee.Params.DolnaPlyta.masa_odwaznika_kal[this.numerPlatformy] = dd.Params.DolnaPlyta.masa_odwaznika_kal[this.numerPlatformy];
						ee.Params.DolnaPlyta.jednostka_kalibracyjna[this.numerPlatformy] = dd.Params.DolnaPlyta.jednostka_kalibracyjna[this.numerPlatformy];
						ee.Params.DolnaPlyta.gcor = dd.Params.DolnaPlyta.gcor;
						ee.Params.DolnaPlyta.zakres_autozera[this.numerPlatformy] = dd.Params.DolnaPlyta.zakres_autozera[this.numerPlatformy];
						ee.Params.DolnaPlyta.zakres_stabilnosci[this.numerPlatformy] = dd.Params.DolnaPlyta.zakres_stabilnosci[this.numerPlatformy];
						ee.Params.DolnaPlyta.czas_stabilnosci[this.numerPlatformy] = dd.Params.DolnaPlyta.czas_stabilnosci[this.numerPlatformy];
						ee.Params.DolnaPlyta.czas_korekcji[this.numerPlatformy] = dd.Params.DolnaPlyta.czas_korekcji[this.numerPlatformy];
						ee.Params.DolnaPlyta.zakres_korekcji[this.numerPlatformy] = dd.Params.DolnaPlyta.zakres_korekcji[this.numerPlatformy];
						ee.Params.DolnaPlyta.ran[this.numerPlatformy] = dd.Params.DolnaPlyta.ran[this.numerPlatformy];
						ee.Params.DolnaPlyta.znacznik_cyfry[this.numerPlatformy] = dd.Params.DolnaPlyta.znacznik_cyfry[this.numerPlatformy];
						ee.Params.DolnaPlyta.masa_startowa[this.numerPlatformy] = dd.Params.DolnaPlyta.masa_startowa[this.numerPlatformy];
						ee.Params.DolnaPlyta.wsp_kalibracji[this.numerPlatformy] = dd.Params.DolnaPlyta.wsp_kalibracji[this.numerPlatformy];
						ee.Params.DolnaPlyta.masa_odwaznika_kal[this.numerPlatformy] = dd.Params.DolnaPlyta.masa_odwaznika_kal[this.numerPlatformy];
						// Replacing the buffer with a new array of the same length sets every
						// correction to 0 and keeps the slot count.
						int dde = ee.Params.DolnaPlyta.ByteBuffers[this.numerPlatformy].Length;
						ee.Params.DolnaPlyta.ByteBuffers[this.numerPlatformy] = new Byte[dde];
					}
					else
					{
						for (Int32 i = 0; i < 3; i++)
							ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].dzialka_wagi[i] = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].dzialka_wagi[i];
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_wagi = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_wagi;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].prog_zakresu2 = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].prog_zakresu2;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].prog_zakresu3 = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].prog_zakresu3;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_odwaznika_kal = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_odwaznika_kal;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].jednostka_kalibracyjna = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].jednostka_kalibracyjna;
						ee.Params.DolnaPlyta71.gcor = dd.Params.DolnaPlyta71.gcor;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_autozera = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_autozera;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_stabilnosci = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].zakres_stabilnosci;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].czas_stabilnosci = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].czas_stabilnosci;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].run = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].run;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].znacznik_cyfry = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].znacznik_cyfry;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_startowa = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_startowa;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].wsp_kalibracji = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].wsp_kalibracji;
						ee.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_odwaznika_kal = dd.Params.DolnaPlyta71.Platform[this.numerPlatformy].masa_odwaznika_kal;
						int dde = ee.Params.DolnaPlyta71.ByteBuffers[this.numerPlatformy].Length;
						ee.Params.DolnaPlyta71.ByteBuffers[this.numerPlatformy] = new Byte[dde];
					}

                    // Drawing of the main window is suspended while the menu is rebuilt and a new
                    // Fabryczne_UserControl for the same waga is made active.
                    DevicesControls.Static.Drawing.SuspendDrawing(MainForm.OknoMain);
					MainForm.OknoMain.SetUpMenu();
					// The cast expects MenuLeft to be a PUE7Menu; otherwise pm is null and the
					// next line throws.
					PUE7Menu pm = MainForm.OknoMain.MenuLeft as PUE7Menu;
					pm.SetActiveControl(pm.FabryczneControl = new Fabryczne_UserControl(this.waga));
					Int32 liczbaplatform = Parameters.Pue71 ? waga.Params.DolnaPlyta71.liczba_platform : waga.Params.DolnaPlyta.liczba_platform;
					DevicesControls.Static.Drawing.ResumeDrawing(MainForm.OknoMain);
				}
			} },
			{
				Translations.TransDict.Slownik.Translate("ID.Nie", false), null
			}}, InsertType.Left);
			// Runs whichever button closes the dialog, so the controls disabled above come back in
			// both cases.
			f.FormClosed += delegate
			{
				SuspendLayout();
				foreach (Control con in Controls)
					con.Enabled = true;
				ResumeLayout();
			};
			(f as MessageForm).SetIcon(MessageForm.EIcon.Warning);
			f.ShowDialog();

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup: creates the five lists, docks each to fill with TabIndex 0 to 4, and
		/// styles the inherited Main_xtraTabControl between BeginInit and EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			this.Metrologia_customListEditControl = new CustomListEditControl();
			this.Kalibracja_customListEditControl = new CustomListEditControl();
			this.Liniowosc_customListEditControl = new CustomListEditControl();
			this.Informacje_customListEditControl = new CustomListEditControl();
			this.Domyslne_customListEditControl = new CustomListEditControl();
			((ISupportInitialize)(this.Main_xtraTabControl)).BeginInit();
			this.SuspendLayout();
			// 
			// Main_xtraTabControl
			// 
			this.Main_xtraTabControl.Appearance.BackColor = Color.Transparent;
			this.Main_xtraTabControl.Appearance.Options.UseBackColor = true;
			this.Main_xtraTabControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
			this.Main_xtraTabControl.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Main_xtraTabControl.Size = new Size(102, 76);
			// 
			// Metrologia_customListEditControl
			// 
			this.Metrologia_customListEditControl.Dock = DockStyle.Fill;
			this.Metrologia_customListEditControl.Location = new Point(0, 0);
			this.Metrologia_customListEditControl.Name = "Metrologia_customListEditControl";
			this.Metrologia_customListEditControl.Size = new Size(549, 392);
			this.Metrologia_customListEditControl.TabIndex = 0;
			// 
			// Kalibracja_customListEditControl
			// 
			this.Kalibracja_customListEditControl.Dock = DockStyle.Fill;
			this.Kalibracja_customListEditControl.Location = new Point(0, 0);
			this.Kalibracja_customListEditControl.Name = "Kalibracja_customListEditControl";
			this.Kalibracja_customListEditControl.Size = new Size(549, 392);
			this.Kalibracja_customListEditControl.TabIndex = 1;
			// 
			// Liniowosc_customListEditControl
			// 
			this.Liniowosc_customListEditControl.Dock = DockStyle.Fill;
			this.Liniowosc_customListEditControl.Location = new Point(0, 0);
			this.Liniowosc_customListEditControl.Name = "Liniowosc_customListEditControl";
			this.Liniowosc_customListEditControl.Size = new Size(549, 392);
			this.Liniowosc_customListEditControl.TabIndex = 2;
			// 
			// Informacje_customListEditControl
			// 
			this.Informacje_customListEditControl.Dock = DockStyle.Fill;
			this.Informacje_customListEditControl.Location = new Point(0, 0);
			this.Informacje_customListEditControl.Name = "Informacje_customListEditControl";
			this.Informacje_customListEditControl.Size = new Size(549, 392);
			this.Informacje_customListEditControl.TabIndex = 3;
			// 
			// Domyslne_customListEditControl
			// 
			this.Domyslne_customListEditControl.Dock = DockStyle.Fill;
			this.Domyslne_customListEditControl.Location = new Point(0, 0);
			this.Domyslne_customListEditControl.Name = "Domyslne_customListEditControl";
			this.Domyslne_customListEditControl.Size = new Size(549, 392);
			this.Domyslne_customListEditControl.TabIndex = 4;
			// 
			// TabbedPlatformaPanelControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Name = "TabbedPlatformaPanelControl";
			this.Size = new Size(102, 76);
			((ISupportInitialize)(this.Main_xtraTabControl)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
