/*
 * Sets the position, size, label text and starting value of each control in these nested panels.
 */
namespace Display.PUEHY
{
    public partial class PUEHY_ModyPracy : PUEHY_BasicPanel
    {
        /// <summary>
        /// Every control used here must already exist, or setting its properties throws.
        /// </summary>
        private void InitializeComponentPart10()
        {
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditNumerSeriiWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditOpakowanieWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditTowarWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditMagazynZrodlowyWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditMagazynDocelowyWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditKontrahentWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditCzasWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditDataWZ2);
            this.kbPanelWSWZ2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWSWZ2.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWSWZ2.Name = "kbPanelWSWZ2";
            this.kbPanelWSWZ2.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWSWZ2.Size = new System.Drawing.Size(875, 120);
            this.kbPanelWSWZ2.SpacingX = 6;
            this.kbPanelWSWZ2.SpacingY = 6;
            this.kbPanelWSWZ2.TabIndex = 6;
            // 
            // kbCheckEditMasaWZ2
            // 
            this.kbCheckEditMasaWZ2.Checked = false;
            this.kbCheckEditMasaWZ2.ControlHeight = 20;
            this.kbCheckEditMasaWZ2.ControlWidth = 20;
            this.kbCheckEditMasaWZ2.LabelText = "Masa:";
            this.kbCheckEditMasaWZ2.Location = new System.Drawing.Point(630, 10);
            this.kbCheckEditMasaWZ2.MinimumSize = new System.Drawing.Size(59, 20);
            this.kbCheckEditMasaWZ2.Name = "kbCheckEditMasaWZ2";
            this.kbCheckEditMasaWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMasaWZ2.TabIndex = 24;
            // 
            // kbCheckEditBruttoWZ2
            // 
            this.kbCheckEditBruttoWZ2.Checked = false;
            this.kbCheckEditBruttoWZ2.ControlHeight = 20;
            this.kbCheckEditBruttoWZ2.ControlWidth = 20;
            this.kbCheckEditBruttoWZ2.LabelText = "Brutto:";
            this.kbCheckEditBruttoWZ2.Location = new System.Drawing.Point(475, 88);
            this.kbCheckEditBruttoWZ2.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditBruttoWZ2.Name = "kbCheckEditBruttoWZ2";
            this.kbCheckEditBruttoWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditBruttoWZ2.TabIndex = 23;
            // 
            // kbCheckEditTaraWZ2
            // 
            this.kbCheckEditTaraWZ2.Checked = false;
            this.kbCheckEditTaraWZ2.ControlHeight = 20;
            this.kbCheckEditTaraWZ2.ControlWidth = 20;
            this.kbCheckEditTaraWZ2.LabelText = "Tara:";
            this.kbCheckEditTaraWZ2.Location = new System.Drawing.Point(475, 62);
            this.kbCheckEditTaraWZ2.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditTaraWZ2.Name = "kbCheckEditTaraWZ2";
            this.kbCheckEditTaraWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTaraWZ2.TabIndex = 22;
            // 
            // kbCheckEditNettoWZ2
            // 
            this.kbCheckEditNettoWZ2.Checked = false;
            this.kbCheckEditNettoWZ2.ControlHeight = 20;
            this.kbCheckEditNettoWZ2.ControlWidth = 20;
            this.kbCheckEditNettoWZ2.LabelText = "Netto:";
            this.kbCheckEditNettoWZ2.Location = new System.Drawing.Point(475, 36);
            this.kbCheckEditNettoWZ2.MinimumSize = new System.Drawing.Size(60, 20);
            this.kbCheckEditNettoWZ2.Name = "kbCheckEditNettoWZ2";
            this.kbCheckEditNettoWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNettoWZ2.TabIndex = 21;
            // 
            // kbCheckEditLiczbaPomiarowWZ2
            // 
            this.kbCheckEditLiczbaPomiarowWZ2.Checked = false;
            this.kbCheckEditLiczbaPomiarowWZ2.ControlHeight = 20;
            this.kbCheckEditLiczbaPomiarowWZ2.ControlWidth = 20;
            this.kbCheckEditLiczbaPomiarowWZ2.LabelText = "Liczba pomiarów:";
            this.kbCheckEditLiczbaPomiarowWZ2.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditLiczbaPomiarowWZ2.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbCheckEditLiczbaPomiarowWZ2.Name = "kbCheckEditLiczbaPomiarowWZ2";
            this.kbCheckEditLiczbaPomiarowWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditLiczbaPomiarowWZ2.TabIndex = 0;
            // 
            // kbCheckEditZmiennaUniwersalna3WZ2
            // 
            this.kbCheckEditZmiennaUniwersalna3WZ2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna3WZ2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna3WZ2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna3WZ2.LabelText = "Zmienna uniwersalna 3:";
            this.kbCheckEditZmiennaUniwersalna3WZ2.Location = new System.Drawing.Point(475, 10);
            this.kbCheckEditZmiennaUniwersalna3WZ2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3WZ2.Name = "kbCheckEditZmiennaUniwersalna3WZ2";
            this.kbCheckEditZmiennaUniwersalna3WZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3WZ2.TabIndex = 15;
            // 
            // kbCheckEditZmiennaUniwersalna2WZ2
            // 
            this.kbCheckEditZmiennaUniwersalna2WZ2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna2WZ2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna2WZ2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna2WZ2.LabelText = "Zmienna uniwersalna 2:";
            this.kbCheckEditZmiennaUniwersalna2WZ2.Location = new System.Drawing.Point(320, 88);
            this.kbCheckEditZmiennaUniwersalna2WZ2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2WZ2.Name = "kbCheckEditZmiennaUniwersalna2WZ2";
            this.kbCheckEditZmiennaUniwersalna2WZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2WZ2.TabIndex = 14;
            // 
            // kbCheckEditZmiennaUniwersalna1WZ2
            // 
            this.kbCheckEditZmiennaUniwersalna1WZ2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna1WZ2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna1WZ2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna1WZ2.LabelText = "Zmienna uniwersalna 1:";
            this.kbCheckEditZmiennaUniwersalna1WZ2.Location = new System.Drawing.Point(320, 62);
            this.kbCheckEditZmiennaUniwersalna1WZ2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1WZ2.Name = "kbCheckEditZmiennaUniwersalna1WZ2";
            this.kbCheckEditZmiennaUniwersalna1WZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1WZ2.TabIndex = 13;
            // 
            // kbCheckEditNumerPartiiWZ2
            // 
            this.kbCheckEditNumerPartiiWZ2.Checked = false;
            this.kbCheckEditNumerPartiiWZ2.ControlHeight = 20;
            this.kbCheckEditNumerPartiiWZ2.ControlWidth = 20;
            this.kbCheckEditNumerPartiiWZ2.LabelText = "Numer partii:";
            this.kbCheckEditNumerPartiiWZ2.Location = new System.Drawing.Point(320, 36);
            this.kbCheckEditNumerPartiiWZ2.MinimumSize = new System.Drawing.Size(95, 20);
            this.kbCheckEditNumerPartiiWZ2.Name = "kbCheckEditNumerPartiiWZ2";
            this.kbCheckEditNumerPartiiWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerPartiiWZ2.TabIndex = 12;
            // 
            // kbCheckEditNumerSeriiWZ2
            // 
            this.kbCheckEditNumerSeriiWZ2.Checked = false;
            this.kbCheckEditNumerSeriiWZ2.ControlHeight = 20;
            this.kbCheckEditNumerSeriiWZ2.ControlWidth = 20;
            this.kbCheckEditNumerSeriiWZ2.LabelText = "Numer serii:";
            this.kbCheckEditNumerSeriiWZ2.Location = new System.Drawing.Point(320, 10);
            this.kbCheckEditNumerSeriiWZ2.MinimumSize = new System.Drawing.Size(90, 20);
            this.kbCheckEditNumerSeriiWZ2.Name = "kbCheckEditNumerSeriiWZ2";
            this.kbCheckEditNumerSeriiWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerSeriiWZ2.TabIndex = 11;
            // 
            // kbCheckEditOpakowanieWZ2
            // 
            this.kbCheckEditOpakowanieWZ2.Checked = false;
            this.kbCheckEditOpakowanieWZ2.ControlHeight = 20;
            this.kbCheckEditOpakowanieWZ2.ControlWidth = 20;
            this.kbCheckEditOpakowanieWZ2.LabelText = "Opakowanie:";
            this.kbCheckEditOpakowanieWZ2.Location = new System.Drawing.Point(165, 88);
            this.kbCheckEditOpakowanieWZ2.MinimumSize = new System.Drawing.Size(94, 20);
            this.kbCheckEditOpakowanieWZ2.Name = "kbCheckEditOpakowanieWZ2";
            this.kbCheckEditOpakowanieWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditOpakowanieWZ2.TabIndex = 10;
            // 
            // kbCheckEditTowarWZ2
            // 
            this.kbCheckEditTowarWZ2.Checked = false;
            this.kbCheckEditTowarWZ2.ControlHeight = 20;
            this.kbCheckEditTowarWZ2.ControlWidth = 20;
            this.kbCheckEditTowarWZ2.LabelText = "Towar:";
            this.kbCheckEditTowarWZ2.Location = new System.Drawing.Point(165, 62);
            this.kbCheckEditTowarWZ2.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditTowarWZ2.Name = "kbCheckEditTowarWZ2";
            this.kbCheckEditTowarWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTowarWZ2.TabIndex = 9;
            // 
            // kbCheckEditMagazynZrodlowyWZ2
            // 
            this.kbCheckEditMagazynZrodlowyWZ2.Checked = false;
            this.kbCheckEditMagazynZrodlowyWZ2.ControlHeight = 20;
            this.kbCheckEditMagazynZrodlowyWZ2.ControlWidth = 20;
            this.kbCheckEditMagazynZrodlowyWZ2.LabelText = "Magazyn źródłowy:";
            this.kbCheckEditMagazynZrodlowyWZ2.Location = new System.Drawing.Point(165, 36);
            this.kbCheckEditMagazynZrodlowyWZ2.MinimumSize = new System.Drawing.Size(125, 20);
            this.kbCheckEditMagazynZrodlowyWZ2.Name = "kbCheckEditMagazynZrodlowyWZ2";
            this.kbCheckEditMagazynZrodlowyWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynZrodlowyWZ2.TabIndex = 8;
            // 
            // kbCheckEditMagazynDocelowyWZ2
            // 
            this.kbCheckEditMagazynDocelowyWZ2.Checked = false;
            this.kbCheckEditMagazynDocelowyWZ2.ControlHeight = 20;
            this.kbCheckEditMagazynDocelowyWZ2.ControlWidth = 20;
            this.kbCheckEditMagazynDocelowyWZ2.LabelText = "Magazyn docelowy:";
            this.kbCheckEditMagazynDocelowyWZ2.Location = new System.Drawing.Point(165, 10);
            this.kbCheckEditMagazynDocelowyWZ2.MinimumSize = new System.Drawing.Size(127, 20);
            this.kbCheckEditMagazynDocelowyWZ2.Name = "kbCheckEditMagazynDocelowyWZ2";
            this.kbCheckEditMagazynDocelowyWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynDocelowyWZ2.TabIndex = 7;
            // 
            // kbCheckEditKontrahentWZ2
            // 
            this.kbCheckEditKontrahentWZ2.Checked = false;
            this.kbCheckEditKontrahentWZ2.ControlHeight = 20;
            this.kbCheckEditKontrahentWZ2.ControlWidth = 20;
            this.kbCheckEditKontrahentWZ2.LabelText = "Kontrahent";
            this.kbCheckEditKontrahentWZ2.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditKontrahentWZ2.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditKontrahentWZ2.Name = "kbCheckEditKontrahentWZ2";
            this.kbCheckEditKontrahentWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditKontrahentWZ2.TabIndex = 6;
            // 
            // kbCheckEditCzasWZ2
            // 
            this.kbCheckEditCzasWZ2.Checked = false;
            this.kbCheckEditCzasWZ2.ControlHeight = 20;
            this.kbCheckEditCzasWZ2.ControlWidth = 20;
            this.kbCheckEditCzasWZ2.LabelText = "Czas:";
            this.kbCheckEditCzasWZ2.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditCzasWZ2.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditCzasWZ2.Name = "kbCheckEditCzasWZ2";
            this.kbCheckEditCzasWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditCzasWZ2.TabIndex = 2;
            // 
            // kbCheckEditDataWZ2
            // 
            this.kbCheckEditDataWZ2.Checked = false;
            this.kbCheckEditDataWZ2.ControlHeight = 20;
            this.kbCheckEditDataWZ2.ControlWidth = 20;
            this.kbCheckEditDataWZ2.LabelText = "Data:";
            this.kbCheckEditDataWZ2.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditDataWZ2.MinimumSize = new System.Drawing.Size(57, 20);
            this.kbCheckEditDataWZ2.Name = "kbCheckEditDataWZ2";
            this.kbCheckEditDataWZ2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditDataWZ2.TabIndex = 1;
            // 
            // kbPanelWSWZ21
            // 
            this.kbPanelWSWZ21.Controls.Add(this.kbMemoControlWzorzecWydrukuWazeniaWZ2);
            this.kbPanelWSWZ21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kbPanelWSWZ21.Location = new System.Drawing.Point(0, 120);
            this.kbPanelWSWZ21.Name = "kbPanelWSWZ21";
            this.kbPanelWSWZ21.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.kbPanelWSWZ21.Size = new System.Drawing.Size(875, 114);
            this.kbPanelWSWZ21.SpacingX = 6;
            this.kbPanelWSWZ21.SpacingY = 6;
            this.kbPanelWSWZ21.TabIndex = 7;
            // 
            // kbMemoControlWzorzecWydrukuWazeniaWZ2
            // 
            this.kbMemoControlWzorzecWydrukuWazeniaWZ2.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuWazeniaWZ2.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuWazeniaWZ2.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuWazeniaWZ2.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuWazeniaWZ2.LabelText = "Wzorzec wydruku ważenia:";
            this.kbMemoControlWzorzecWydrukuWazeniaWZ2.Location = new System.Drawing.Point(10, 0);
            this.kbMemoControlWzorzecWydrukuWazeniaWZ2.MinimumSize = new System.Drawing.Size(395, 100);
            this.kbMemoControlWzorzecWydrukuWazeniaWZ2.Name = "kbMemoControlWzorzecWydrukuWazeniaWZ2";
            this.kbMemoControlWzorzecWydrukuWazeniaWZ2.Size = new System.Drawing.Size(395, 100);
            this.kbMemoControlWzorzecWydrukuWazeniaWZ2.TabIndex = 0;
            this.kbMemoControlWzorzecWydrukuWazeniaWZ2.TextValue = "";
            // 
            // xtraTabPageWSWZ3
            // 
            this.xtraTabPageWSWZ3.Controls.Add(this.kbPanelWSWZ3);
            this.xtraTabPageWSWZ3.Name = "xtraTabPageWSWZ3";
            this.xtraTabPageWSWZ3.Size = new System.Drawing.Size(875, 234);
            this.xtraTabPageWSWZ3.Text = "Wzorzec wydruku stopki";
            // 
            // kbPanelWSWZ3
            // 
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditPodpisWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditPustaLiniaWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditKreskiWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditOdchylenieStandardoweWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditMaxWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditMinWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditSredniaWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditSumaWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditLiczbaPomiarowWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditZmiennaUniwersalna3WZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditZmiennaUniwersalna2WZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditZmiennaUniwersalna1WZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditNumerPartiiWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditNumerSeriiWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditOpakowanieWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditTowarWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditMagazynZrodlowyWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditMagazynDocelowyWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditKontrahentWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditOperatorWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditNumerFabrycznyWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditTypWagiWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditCzasWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditDataWZ3);
            this.kbPanelWSWZ3.Controls.Add(this.kbCheckEditModPracyWZ3);
            this.kbPanelWSWZ3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWSWZ3.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWSWZ3.Name = "kbPanelWSWZ3";
            this.kbPanelWSWZ3.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWSWZ3.Size = new System.Drawing.Size(875, 234);
            this.kbPanelWSWZ3.SpacingX = 6;
            this.kbPanelWSWZ3.SpacingY = 6;
            this.kbPanelWSWZ3.TabIndex = 0;
            // 
            // kbCheckEditPodpisWZ3
            // 
            this.kbCheckEditPodpisWZ3.Checked = false;
            this.kbCheckEditPodpisWZ3.ControlHeight = 20;
            this.kbCheckEditPodpisWZ3.ControlWidth = 20;
            this.kbCheckEditPodpisWZ3.LabelText = "Podpis:";
            this.kbCheckEditPodpisWZ3.Location = new System.Drawing.Point(496, 10);
            this.kbCheckEditPodpisWZ3.MinimumSize = new System.Drawing.Size(66, 20);
            this.kbCheckEditPodpisWZ3.Name = "kbCheckEditPodpisWZ3";
            this.kbCheckEditPodpisWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditPodpisWZ3.TabIndex = 24;
            // 
            // kbCheckEditPustaLiniaWZ3
            // 
            this.kbCheckEditPustaLiniaWZ3.Checked = false;
            this.kbCheckEditPustaLiniaWZ3.ControlHeight = 20;
            this.kbCheckEditPustaLiniaWZ3.ControlWidth = 20;
            this.kbCheckEditPustaLiniaWZ3.LabelText = "Pusta linia:";
            this.kbCheckEditPustaLiniaWZ3.Location = new System.Drawing.Point(334, 192);
            this.kbCheckEditPustaLiniaWZ3.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditPustaLiniaWZ3.Name = "kbCheckEditPustaLiniaWZ3";
            this.kbCheckEditPustaLiniaWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditPustaLiniaWZ3.TabIndex = 23;
            // 
            // kbCheckEditKreskiWZ3
            // 
            this.kbCheckEditKreskiWZ3.Checked = false;
            this.kbCheckEditKreskiWZ3.ControlHeight = 20;
            this.kbCheckEditKreskiWZ3.ControlWidth = 20;
            this.kbCheckEditKreskiWZ3.LabelText = "Kreski:";
            this.kbCheckEditKreskiWZ3.Location = new System.Drawing.Point(334, 166);
            this.kbCheckEditKreskiWZ3.MinimumSize = new System.Drawing.Size(63, 20);
            this.kbCheckEditKreskiWZ3.Name = "kbCheckEditKreskiWZ3";
            this.kbCheckEditKreskiWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditKreskiWZ3.TabIndex = 22;
            // 
            // kbCheckEditOdchylenieStandardoweWZ3
            // 
            this.kbCheckEditOdchylenieStandardoweWZ3.Checked = false;
            this.kbCheckEditOdchylenieStandardoweWZ3.ControlHeight = 20;
            this.kbCheckEditOdchylenieStandardoweWZ3.ControlWidth = 20;
            this.kbCheckEditOdchylenieStandardoweWZ3.LabelText = "Odchylenie standardowe:";
            this.kbCheckEditOdchylenieStandardoweWZ3.Location = new System.Drawing.Point(334, 140);
            this.kbCheckEditOdchylenieStandardoweWZ3.MinimumSize = new System.Drawing.Size(156, 20);
            this.kbCheckEditOdchylenieStandardoweWZ3.Name = "kbCheckEditOdchylenieStandardoweWZ3";
            this.kbCheckEditOdchylenieStandardoweWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditOdchylenieStandardoweWZ3.TabIndex = 21;
            // 
            // kbCheckEditMaxWZ3
            // 
            this.kbCheckEditMaxWZ3.Checked = false;
            this.kbCheckEditMaxWZ3.ControlHeight = 20;
            this.kbCheckEditMaxWZ3.ControlWidth = 20;
            this.kbCheckEditMaxWZ3.LabelText = "Max:";
            this.kbCheckEditMaxWZ3.Location = new System.Drawing.Point(334, 114);
            this.kbCheckEditMaxWZ3.MinimumSize = new System.Drawing.Size(53, 20);
            this.kbCheckEditMaxWZ3.Name = "kbCheckEditMaxWZ3";
            this.kbCheckEditMaxWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditMaxWZ3.TabIndex = 20;
            // 
            // kbCheckEditMinWZ3
            // 
            this.kbCheckEditMinWZ3.Checked = false;
            this.kbCheckEditMinWZ3.ControlHeight = 20;
            this.kbCheckEditMinWZ3.ControlWidth = 20;
            this.kbCheckEditMinWZ3.LabelText = "Min:";
            this.kbCheckEditMinWZ3.Location = new System.Drawing.Point(334, 88);
            this.kbCheckEditMinWZ3.MinimumSize = new System.Drawing.Size(51, 20);
            this.kbCheckEditMinWZ3.Name = "kbCheckEditMinWZ3";
            this.kbCheckEditMinWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditMinWZ3.TabIndex = 19;
            // 
            // kbCheckEditSredniaWZ3
            // 
            this.kbCheckEditSredniaWZ3.Checked = false;
            this.kbCheckEditSredniaWZ3.ControlHeight = 20;
            this.kbCheckEditSredniaWZ3.ControlWidth = 20;
            this.kbCheckEditSredniaWZ3.LabelText = "Średnia:";
            this.kbCheckEditSredniaWZ3.Location = new System.Drawing.Point(334, 62);
            this.kbCheckEditSredniaWZ3.MinimumSize = new System.Drawing.Size(71, 20);
            this.kbCheckEditSredniaWZ3.Name = "kbCheckEditSredniaWZ3";
            this.kbCheckEditSredniaWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditSredniaWZ3.TabIndex = 18;
            // 
            // kbCheckEditSumaWZ3
            // 
            this.kbCheckEditSumaWZ3.Checked = false;
            this.kbCheckEditSumaWZ3.ControlHeight = 20;
            this.kbCheckEditSumaWZ3.ControlWidth = 20;
            this.kbCheckEditSumaWZ3.LabelText = "Suma:";
            this.kbCheckEditSumaWZ3.Location = new System.Drawing.Point(334, 36);
            this.kbCheckEditSumaWZ3.MinimumSize = new System.Drawing.Size(61, 20);
            this.kbCheckEditSumaWZ3.Name = "kbCheckEditSumaWZ3";
            this.kbCheckEditSumaWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditSumaWZ3.TabIndex = 17;
            // 
            // kbCheckEditLiczbaPomiarowWZ3
            // 
            this.kbCheckEditLiczbaPomiarowWZ3.Checked = false;
            this.kbCheckEditLiczbaPomiarowWZ3.ControlHeight = 20;
            this.kbCheckEditLiczbaPomiarowWZ3.ControlWidth = 20;
            this.kbCheckEditLiczbaPomiarowWZ3.LabelText = "Liczba pomiarów:";
            this.kbCheckEditLiczbaPomiarowWZ3.Location = new System.Drawing.Point(334, 10);
            this.kbCheckEditLiczbaPomiarowWZ3.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbCheckEditLiczbaPomiarowWZ3.Name = "kbCheckEditLiczbaPomiarowWZ3";
            this.kbCheckEditLiczbaPomiarowWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditLiczbaPomiarowWZ3.TabIndex = 16;
            // 
            // kbCheckEditZmiennaUniwersalna3WZ3
            // 
            this.kbCheckEditZmiennaUniwersalna3WZ3.Checked = false;
            this.kbCheckEditZmiennaUniwersalna3WZ3.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna3WZ3.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna3WZ3.LabelText = "Zmienna uniwersalna 3:";
            this.kbCheckEditZmiennaUniwersalna3WZ3.Location = new System.Drawing.Point(172, 192);
            this.kbCheckEditZmiennaUniwersalna3WZ3.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3WZ3.Name = "kbCheckEditZmiennaUniwersalna3WZ3";
            this.kbCheckEditZmiennaUniwersalna3WZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditZmiennaUniwersalna3WZ3.TabIndex = 15;
            // 
            // kbCheckEditZmiennaUniwersalna2WZ3
            // 
            this.kbCheckEditZmiennaUniwersalna2WZ3.Checked = false;
            this.kbCheckEditZmiennaUniwersalna2WZ3.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna2WZ3.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna2WZ3.LabelText = "Zmienna uniwersalna 2:";
            this.kbCheckEditZmiennaUniwersalna2WZ3.Location = new System.Drawing.Point(172, 166);
            this.kbCheckEditZmiennaUniwersalna2WZ3.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2WZ3.Name = "kbCheckEditZmiennaUniwersalna2WZ3";
            this.kbCheckEditZmiennaUniwersalna2WZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditZmiennaUniwersalna2WZ3.TabIndex = 14;
            // 
            // kbCheckEditZmiennaUniwersalna1WZ3
            // 
            this.kbCheckEditZmiennaUniwersalna1WZ3.Checked = false;
            this.kbCheckEditZmiennaUniwersalna1WZ3.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna1WZ3.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna1WZ3.LabelText = "Zmienna uniwersalna 1:";
            this.kbCheckEditZmiennaUniwersalna1WZ3.Location = new System.Drawing.Point(172, 140);
            this.kbCheckEditZmiennaUniwersalna1WZ3.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1WZ3.Name = "kbCheckEditZmiennaUniwersalna1WZ3";
            this.kbCheckEditZmiennaUniwersalna1WZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditZmiennaUniwersalna1WZ3.TabIndex = 13;
            // 
            // kbCheckEditNumerPartiiWZ3
            // 
            this.kbCheckEditNumerPartiiWZ3.Checked = false;
            this.kbCheckEditNumerPartiiWZ3.ControlHeight = 20;
            this.kbCheckEditNumerPartiiWZ3.ControlWidth = 20;
            this.kbCheckEditNumerPartiiWZ3.LabelText = "Numer partii:";
            this.kbCheckEditNumerPartiiWZ3.Location = new System.Drawing.Point(172, 114);
            this.kbCheckEditNumerPartiiWZ3.MinimumSize = new System.Drawing.Size(95, 20);
            this.kbCheckEditNumerPartiiWZ3.Name = "kbCheckEditNumerPartiiWZ3";
            this.kbCheckEditNumerPartiiWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditNumerPartiiWZ3.TabIndex = 12;
            // 
            // kbCheckEditNumerSeriiWZ3
            // 
            this.kbCheckEditNumerSeriiWZ3.Checked = false;
            this.kbCheckEditNumerSeriiWZ3.ControlHeight = 20;
            this.kbCheckEditNumerSeriiWZ3.ControlWidth = 20;
            this.kbCheckEditNumerSeriiWZ3.LabelText = "Numer serii:";
            this.kbCheckEditNumerSeriiWZ3.Location = new System.Drawing.Point(172, 88);
            this.kbCheckEditNumerSeriiWZ3.MinimumSize = new System.Drawing.Size(90, 20);
            this.kbCheckEditNumerSeriiWZ3.Name = "kbCheckEditNumerSeriiWZ3";
            this.kbCheckEditNumerSeriiWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditNumerSeriiWZ3.TabIndex = 11;
            // 
            // kbCheckEditOpakowanieWZ3
            // 
            this.kbCheckEditOpakowanieWZ3.Checked = false;
            this.kbCheckEditOpakowanieWZ3.ControlHeight = 20;
            this.kbCheckEditOpakowanieWZ3.ControlWidth = 20;
            this.kbCheckEditOpakowanieWZ3.LabelText = "Opakowanie:";
            this.kbCheckEditOpakowanieWZ3.Location = new System.Drawing.Point(172, 62);
            this.kbCheckEditOpakowanieWZ3.MinimumSize = new System.Drawing.Size(94, 20);
            this.kbCheckEditOpakowanieWZ3.Name = "kbCheckEditOpakowanieWZ3";
            this.kbCheckEditOpakowanieWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditOpakowanieWZ3.TabIndex = 10;
            // 
            // kbCheckEditTowarWZ3
            // 
            this.kbCheckEditTowarWZ3.Checked = false;
            this.kbCheckEditTowarWZ3.ControlHeight = 20;
            this.kbCheckEditTowarWZ3.ControlWidth = 20;
            this.kbCheckEditTowarWZ3.LabelText = "Towar:";
            this.kbCheckEditTowarWZ3.Location = new System.Drawing.Point(172, 36);
            this.kbCheckEditTowarWZ3.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditTowarWZ3.Name = "kbCheckEditTowarWZ3";
            this.kbCheckEditTowarWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditTowarWZ3.TabIndex = 9;
            // 
            // kbCheckEditMagazynZrodlowyWZ3
            // 
            this.kbCheckEditMagazynZrodlowyWZ3.Checked = false;
            this.kbCheckEditMagazynZrodlowyWZ3.ControlHeight = 20;
            this.kbCheckEditMagazynZrodlowyWZ3.ControlWidth = 20;
            this.kbCheckEditMagazynZrodlowyWZ3.LabelText = "Magazyn źródłowy:";
            this.kbCheckEditMagazynZrodlowyWZ3.Location = new System.Drawing.Point(172, 10);
            this.kbCheckEditMagazynZrodlowyWZ3.MinimumSize = new System.Drawing.Size(125, 20);
            this.kbCheckEditMagazynZrodlowyWZ3.Name = "kbCheckEditMagazynZrodlowyWZ3";
            this.kbCheckEditMagazynZrodlowyWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditMagazynZrodlowyWZ3.TabIndex = 8;
            // 
            // kbCheckEditMagazynDocelowyWZ3
            // 
            this.kbCheckEditMagazynDocelowyWZ3.Checked = false;
            this.kbCheckEditMagazynDocelowyWZ3.ControlHeight = 20;
            this.kbCheckEditMagazynDocelowyWZ3.ControlWidth = 20;
            this.kbCheckEditMagazynDocelowyWZ3.LabelText = "Magazyn docelowy:";
            this.kbCheckEditMagazynDocelowyWZ3.Location = new System.Drawing.Point(10, 192);
            this.kbCheckEditMagazynDocelowyWZ3.MinimumSize = new System.Drawing.Size(127, 20);
            this.kbCheckEditMagazynDocelowyWZ3.Name = "kbCheckEditMagazynDocelowyWZ3";
            this.kbCheckEditMagazynDocelowyWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditMagazynDocelowyWZ3.TabIndex = 7;
            // 
            // kbCheckEditKontrahentWZ3
            // 
            this.kbCheckEditKontrahentWZ3.Checked = false;
            this.kbCheckEditKontrahentWZ3.ControlHeight = 20;
            this.kbCheckEditKontrahentWZ3.ControlWidth = 20;
            this.kbCheckEditKontrahentWZ3.LabelText = "Kontrahent";
            this.kbCheckEditKontrahentWZ3.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditKontrahentWZ3.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditKontrahentWZ3.Name = "kbCheckEditKontrahentWZ3";
            this.kbCheckEditKontrahentWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditKontrahentWZ3.TabIndex = 6;
            // 
            // kbCheckEditOperatorWZ3
            // 
            this.kbCheckEditOperatorWZ3.Checked = false;
            this.kbCheckEditOperatorWZ3.ControlHeight = 20;
            this.kbCheckEditOperatorWZ3.ControlWidth = 20;
            this.kbCheckEditOperatorWZ3.LabelText = "Operator";
            this.kbCheckEditOperatorWZ3.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditOperatorWZ3.MinimumSize = new System.Drawing.Size(73, 20);
            this.kbCheckEditOperatorWZ3.Name = "kbCheckEditOperatorWZ3";
            this.kbCheckEditOperatorWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditOperatorWZ3.TabIndex = 5;
            // 
            // kbCheckEditNumerFabrycznyWZ3
            // 
            this.kbCheckEditNumerFabrycznyWZ3.Checked = false;
            this.kbCheckEditNumerFabrycznyWZ3.ControlHeight = 20;
            this.kbCheckEditNumerFabrycznyWZ3.ControlWidth = 20;
            this.kbCheckEditNumerFabrycznyWZ3.LabelText = "Numer fabryczny:";
            this.kbCheckEditNumerFabrycznyWZ3.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditNumerFabrycznyWZ3.MinimumSize = new System.Drawing.Size(118, 20);
            this.kbCheckEditNumerFabrycznyWZ3.Name = "kbCheckEditNumerFabrycznyWZ3";
            this.kbCheckEditNumerFabrycznyWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditNumerFabrycznyWZ3.TabIndex = 4;
            // 
            // kbCheckEditTypWagiWZ3
            // 
            this.kbCheckEditTypWagiWZ3.Checked = false;
            this.kbCheckEditTypWagiWZ3.ControlHeight = 20;
            this.kbCheckEditTypWagiWZ3.ControlWidth = 20;
            this.kbCheckEditTypWagiWZ3.LabelText = "Typ wagi:";
            this.kbCheckEditTypWagiWZ3.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditTypWagiWZ3.MinimumSize = new System.Drawing.Size(78, 20);
            this.kbCheckEditTypWagiWZ3.Name = "kbCheckEditTypWagiWZ3";
            this.kbCheckEditTypWagiWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditTypWagiWZ3.TabIndex = 3;
            // 
            // kbCheckEditCzasWZ3
            // 
            this.kbCheckEditCzasWZ3.Checked = false;
            this.kbCheckEditCzasWZ3.ControlHeight = 20;
            this.kbCheckEditCzasWZ3.ControlWidth = 20;
            this.kbCheckEditCzasWZ3.LabelText = "Czas:";
            this.kbCheckEditCzasWZ3.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditCzasWZ3.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditCzasWZ3.Name = "kbCheckEditCzasWZ3";
            this.kbCheckEditCzasWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditCzasWZ3.TabIndex = 2;
            // 
            // kbCheckEditDataWZ3
            // 
            this.kbCheckEditDataWZ3.Checked = false;
            this.kbCheckEditDataWZ3.ControlHeight = 20;
            this.kbCheckEditDataWZ3.ControlWidth = 20;
            this.kbCheckEditDataWZ3.LabelText = "Data:";
            this.kbCheckEditDataWZ3.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditDataWZ3.MinimumSize = new System.Drawing.Size(57, 20);
            this.kbCheckEditDataWZ3.Name = "kbCheckEditDataWZ3";
            this.kbCheckEditDataWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditDataWZ3.TabIndex = 1;
            // 
            // kbCheckEditModPracyWZ3
            // 
            this.kbCheckEditModPracyWZ3.Checked = false;
            this.kbCheckEditModPracyWZ3.ControlHeight = 20;
            this.kbCheckEditModPracyWZ3.ControlWidth = 20;
            this.kbCheckEditModPracyWZ3.LabelText = "Mod pracy:";
            this.kbCheckEditModPracyWZ3.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditModPracyWZ3.MinimumSize = new System.Drawing.Size(85, 20);
            this.kbCheckEditModPracyWZ3.Name = "kbCheckEditModPracyWZ3";
            this.kbCheckEditModPracyWZ3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditModPracyWZ3.TabIndex = 0;
            // 
            // panelControlWazenieZwierzat
            // 
            this.panelControlWazenieZwierzat.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlWazenieZwierzat.Appearance.Options.UseBackColor = true;
            this.panelControlWazenieZwierzat.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlWazenieZwierzat.Controls.Add(this.groupControlTrybEtykietowaniaWZ);
            this.panelControlWazenieZwierzat.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlWazenieZwierzat.Location = new System.Drawing.Point(10, 10);
            this.panelControlWazenieZwierzat.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.panelControlWazenieZwierzat.MinimumSize = new System.Drawing.Size(665, 0);
            this.panelControlWazenieZwierzat.Name = "panelControlWazenieZwierzat";
            this.panelControlWazenieZwierzat.Size = new System.Drawing.Size(881, 168);
            this.panelControlWazenieZwierzat.TabIndex = 10;
            // 
            // groupControlTrybEtykietowaniaWZ
            // 
            this.groupControlTrybEtykietowaniaWZ.Controls.Add(this.kbPanelTrybEtykietowaniaWZ);
            this.groupControlTrybEtykietowaniaWZ.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControlTrybEtykietowaniaWZ.Location = new System.Drawing.Point(0, 0);
            this.groupControlTrybEtykietowaniaWZ.Name = "groupControlTrybEtykietowaniaWZ";
            this.groupControlTrybEtykietowaniaWZ.Size = new System.Drawing.Size(380, 168);
            this.groupControlTrybEtykietowaniaWZ.TabIndex = 1;
            this.groupControlTrybEtykietowaniaWZ.Text = "Tryb etykietowania";
            // 
            // kbPanelTrybEtykietowaniaWZ
            // 
            this.kbPanelTrybEtykietowaniaWZ.Controls.Add(this.kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ);
            this.kbPanelTrybEtykietowaniaWZ.Controls.Add(this.kbButtonControlAutomatyczneWyzwalanieEtykietZWZ);
            this.kbPanelTrybEtykietowaniaWZ.Controls.Add(this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ);
            this.kbPanelTrybEtykietowaniaWZ.Controls.Add(this.kbTextControlLiczbaEtykietZbiorczychWZ);
            this.kbPanelTrybEtykietowaniaWZ.Controls.Add(this.kbTextControlLiczbaEtykietWZ);
            this.kbPanelTrybEtykietowaniaWZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelTrybEtykietowaniaWZ.Location = new System.Drawing.Point(2, 21);
            this.kbPanelTrybEtykietowaniaWZ.Name = "kbPanelTrybEtykietowaniaWZ";
            this.kbPanelTrybEtykietowaniaWZ.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelTrybEtykietowaniaWZ.Size = new System.Drawing.Size(376, 145);
            this.kbPanelTrybEtykietowaniaWZ.SpacingX = 6;
            this.kbPanelTrybEtykietowaniaWZ.SpacingY = 6;
            this.kbPanelTrybEtykietowaniaWZ.TabIndex = 0;
            // 
            // kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ
            // 
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ.ButtonText = "...";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ.ControlHeight = 20;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ.ControlWidth = 150;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ.LabelText = "Automatyczne wyzwalanie etykiet ZZ:";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ.Location = new System.Drawing.Point(10, 114);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ.MinimumSize = new System.Drawing.Size(347, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ.Name = "kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ.Size = new System.Drawing.Size(356, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ.TabIndex = 4;
            // 
            // kbButtonControlAutomatyczneWyzwalanieEtykietZWZ
            // 
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZWZ.ButtonText = "...";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZWZ.ControlHeight = 20;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZWZ.ControlWidth = 150;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZWZ.LabelText = "Automatyczne wyzwalanie etykiet Z:";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZWZ.Location = new System.Drawing.Point(10, 88);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZWZ.MinimumSize = new System.Drawing.Size(341, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZWZ.Name = "kbButtonControlAutomatyczneWyzwalanieEtykietZWZ";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZWZ.Size = new System.Drawing.Size(356, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZWZ.TabIndex = 3;
            // 
            // kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ
            // 
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.ControlHeight = 20;
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.ControlWidth = 150;
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.LabelText = "Liczba etykiet zbiorczych ze zbiorczych:";
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.MinimumSize = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.Name = "kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ";
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.Size = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.TabIndex = 2;
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.TextValue = "---";
            // 
            // kbTextControlLiczbaEtykietZbiorczychWZ
            // 
            this.kbTextControlLiczbaEtykietZbiorczychWZ.ControlHeight = 20;
            this.kbTextControlLiczbaEtykietZbiorczychWZ.ControlWidth = 150;
            this.kbTextControlLiczbaEtykietZbiorczychWZ.LabelText = "Liczba etykiet zbiorczych:";
            this.kbTextControlLiczbaEtykietZbiorczychWZ.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlLiczbaEtykietZbiorczychWZ.MinimumSize = new System.Drawing.Size(286, 20);
            this.kbTextControlLiczbaEtykietZbiorczychWZ.Name = "kbTextControlLiczbaEtykietZbiorczychWZ";
            this.kbTextControlLiczbaEtykietZbiorczychWZ.Size = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietZbiorczychWZ.TabIndex = 1;
            this.kbTextControlLiczbaEtykietZbiorczychWZ.TextValue = "---";
            // 
            // kbTextControlLiczbaEtykietWZ
            // 
            this.kbTextControlLiczbaEtykietWZ.ControlHeight = 20;
            this.kbTextControlLiczbaEtykietWZ.ControlWidth = 150;
            this.kbTextControlLiczbaEtykietWZ.LabelText = "Liczba etykiet:";
            this.kbTextControlLiczbaEtykietWZ.Location = new System.Drawing.Point(10, 10);
            this.kbTextControlLiczbaEtykietWZ.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlLiczbaEtykietWZ.Name = "kbTextControlLiczbaEtykietWZ";
            this.kbTextControlLiczbaEtykietWZ.Size = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietWZ.TabIndex = 0;
            this.kbTextControlLiczbaEtykietWZ.TextValue = "---";
            // 
            // panelControlMinSizeWZ
            // 
            this.panelControlMinSizeWZ.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMinSizeWZ.Location = new System.Drawing.Point(869, 534);
            this.panelControlMinSizeWZ.Name = "panelControlMinSizeWZ";
            this.panelControlMinSizeWZ.Size = new System.Drawing.Size(10, 10);
            this.panelControlMinSizeWZ.TabIndex = 11;
            // 
            // xtraTabPageGestosc
            // 
            this.xtraTabPageGestosc.Controls.Add(this.kbPanelGestosc);
            this.xtraTabPageGestosc.Name = "xtraTabPageGestosc";
            this.xtraTabPageGestosc.Size = new System.Drawing.Size(901, 671);
            this.xtraTabPageGestosc.Text = "Gęstość";
            // 
            // kbPanelGestosc
            // 
            this.kbPanelGestosc.Controls.Add(this.kbComboControlStatystykiG);
            this.kbPanelGestosc.Controls.Add(this.kbComboControlTrybTaryG);
            this.kbPanelGestosc.Controls.Add(this.kbCheckEditKontrolaWynikuG);
            this.kbPanelGestosc.Controls.Add(this.kbComboControlTrybZapisuG);
            this.kbPanelGestosc.Controls.Add(this.kbComboControlJednostkaG);
            this.kbPanelGestosc.Controls.Add(this.kbTextControlObjetoscPiknometruG);
            this.kbPanelGestosc.Controls.Add(this.kbTextControlMasaPiknometruG);
            this.kbPanelGestosc.Controls.Add(this.kbCheckEditPytajONumerProbkiG);
            this.kbPanelGestosc.Controls.Add(this.kbTextControlObjetoscNurnikaG);
            this.kbPanelGestosc.Controls.Add(this.kbTextControlGestoscCieczyWzorcowejG);
            this.kbPanelGestosc.Controls.Add(this.kbTextControlTemperaturaG);
            this.kbPanelGestosc.Controls.Add(this.kbComboControlCieczWzorcowaG);
            this.kbPanelGestosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelGestosc.Location = new System.Drawing.Point(0, 0);
            this.kbPanelGestosc.Name = "kbPanelGestosc";
            this.kbPanelGestosc.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelGestosc.Size = new System.Drawing.Size(901, 671);
            this.kbPanelGestosc.SpacingX = 6;
            this.kbPanelGestosc.SpacingY = 6;
            this.kbPanelGestosc.TabIndex = 2;
            // 
            // kbComboControlStatystykiG
            // 
            this.kbComboControlStatystykiG.ControlHeight = 20;
            this.kbComboControlStatystykiG.ControlWidth = 150;
            this.kbComboControlStatystykiG.EditValue = null;
            this.kbComboControlStatystykiG.LabelText = "Statystyki:";
            this.kbComboControlStatystykiG.Location = new System.Drawing.Point(10, 296);
            this.kbComboControlStatystykiG.MinimumSize = new System.Drawing.Size(211, 20);
            this.kbComboControlStatystykiG.Name = "kbComboControlStatystykiG";
            this.kbComboControlStatystykiG.Size = new System.Drawing.Size(291, 20);
            this.kbComboControlStatystykiG.TabIndex = 11;
            this.kbComboControlStatystykiG.TextValue = "[EditValue is null]";
            // 
            // kbComboControlTrybTaryG
            // 
            this.kbComboControlTrybTaryG.ControlHeight = 20;
            this.kbComboControlTrybTaryG.ControlWidth = 150;
            this.kbComboControlTrybTaryG.EditValue = null;
            this.kbComboControlTrybTaryG.LabelText = "Tryb tary:";
            this.kbComboControlTrybTaryG.Location = new System.Drawing.Point(10, 270);
            this.kbComboControlTrybTaryG.MinimumSize = new System.Drawing.Size(209, 20);
            this.kbComboControlTrybTaryG.Name = "kbComboControlTrybTaryG";
            this.kbComboControlTrybTaryG.Size = new System.Drawing.Size(291, 20);
            this.kbComboControlTrybTaryG.TabIndex = 10;
            this.kbComboControlTrybTaryG.TextValue = "[EditValue is null]";
            // 
            // kbCheckEditKontrolaWynikuG
            // 
            this.kbCheckEditKontrolaWynikuG.Checked = false;
            this.kbCheckEditKontrolaWynikuG.ControlHeight = 20;
            this.kbCheckEditKontrolaWynikuG.ControlWidth = 150;
            this.kbCheckEditKontrolaWynikuG.LabelText = "Kontrola wyniku:";
            this.kbCheckEditKontrolaWynikuG.Location = new System.Drawing.Point(10, 244);
            this.kbCheckEditKontrolaWynikuG.MinimumSize = new System.Drawing.Size(243, 20);
            this.kbCheckEditKontrolaWynikuG.Name = "kbCheckEditKontrolaWynikuG";
            this.kbCheckEditKontrolaWynikuG.Size = new System.Drawing.Size(291, 20);
            this.kbCheckEditKontrolaWynikuG.TabIndex = 9;
            // 
            // kbComboControlTrybZapisuG
            // 
            this.kbComboControlTrybZapisuG.ControlHeight = 20;
            this.kbComboControlTrybZapisuG.ControlWidth = 150;
        }
    }
}
