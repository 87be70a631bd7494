/*
 * Sets the layout and labels for print-template editors, print-activation checkboxes and
 * per-printer port panels.
 */
namespace Display.PUEHY
{
    public partial class PUEHY_Urzadzenia : PUEHY_BasicPanel
    {
        /// <summary>
        /// Every activation checkbox starts unchecked and every template editor starts empty.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // kbMemoControlWzorzecWydrukuRaportuDozowania1
            // 
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1.Name = "kbMemoControlWzorzecWydrukuRaportuDozowania1";
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1.TabIndex = 11;
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1
            // 
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.LabelText = "Wzorzec wydruku raportu ważeń różnicowych:";
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.Location = new System.Drawing.Point(10, 1070);
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.MinimumSize = new System.Drawing.Size(491, 100);
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.Name = "kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1";
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.TabIndex = 10;
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuOpakowania1
            // 
            this.kbMemoControlWzorzecWydrukuOpakowania1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuOpakowania1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuOpakowania1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuOpakowania1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuOpakowania1.LabelText = "Wzorzec wydruku opakowania:";
            this.kbMemoControlWzorzecWydrukuOpakowania1.Location = new System.Drawing.Point(10, 964);
            this.kbMemoControlWzorzecWydrukuOpakowania1.MinimumSize = new System.Drawing.Size(414, 100);
            this.kbMemoControlWzorzecWydrukuOpakowania1.Name = "kbMemoControlWzorzecWydrukuOpakowania1";
            this.kbMemoControlWzorzecWydrukuOpakowania1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuOpakowania1.TabIndex = 9;
            this.kbMemoControlWzorzecWydrukuOpakowania1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuMagazynu1
            // 
            this.kbMemoControlWzorzecWydrukuMagazynu1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuMagazynu1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuMagazynu1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuMagazynu1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuMagazynu1.LabelText = "Wzorzec wydruku magazynu:";
            this.kbMemoControlWzorzecWydrukuMagazynu1.Location = new System.Drawing.Point(10, 858);
            this.kbMemoControlWzorzecWydrukuMagazynu1.MinimumSize = new System.Drawing.Size(406, 100);
            this.kbMemoControlWzorzecWydrukuMagazynu1.Name = "kbMemoControlWzorzecWydrukuMagazynu1";
            this.kbMemoControlWzorzecWydrukuMagazynu1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuMagazynu1.TabIndex = 8;
            this.kbMemoControlWzorzecWydrukuMagazynu1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuKontrahenta1
            // 
            this.kbMemoControlWzorzecWydrukuKontrahenta1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuKontrahenta1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuKontrahenta1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuKontrahenta1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuKontrahenta1.LabelText = "Wzorzec wydruku kontrahenta:";
            this.kbMemoControlWzorzecWydrukuKontrahenta1.Location = new System.Drawing.Point(10, 752);
            this.kbMemoControlWzorzecWydrukuKontrahenta1.MinimumSize = new System.Drawing.Size(415, 100);
            this.kbMemoControlWzorzecWydrukuKontrahenta1.Name = "kbMemoControlWzorzecWydrukuKontrahenta1";
            this.kbMemoControlWzorzecWydrukuKontrahenta1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuKontrahenta1.TabIndex = 7;
            this.kbMemoControlWzorzecWydrukuKontrahenta1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuOperatora1
            // 
            this.kbMemoControlWzorzecWydrukuOperatora1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuOperatora1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuOperatora1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuOperatora1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuOperatora1.LabelText = "Wzorzec wydruku operatora:";
            this.kbMemoControlWzorzecWydrukuOperatora1.Location = new System.Drawing.Point(10, 646);
            this.kbMemoControlWzorzecWydrukuOperatora1.MinimumSize = new System.Drawing.Size(403, 100);
            this.kbMemoControlWzorzecWydrukuOperatora1.Name = "kbMemoControlWzorzecWydrukuOperatora1";
            this.kbMemoControlWzorzecWydrukuOperatora1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuOperatora1.TabIndex = 6;
            this.kbMemoControlWzorzecWydrukuOperatora1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuTowaru1
            // 
            this.kbMemoControlWzorzecWydrukuTowaru1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuTowaru1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuTowaru1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuTowaru1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuTowaru1.LabelText = "Wzorzec wydruku towaru:";
            this.kbMemoControlWzorzecWydrukuTowaru1.Location = new System.Drawing.Point(10, 540);
            this.kbMemoControlWzorzecWydrukuTowaru1.MinimumSize = new System.Drawing.Size(389, 100);
            this.kbMemoControlWzorzecWydrukuTowaru1.Name = "kbMemoControlWzorzecWydrukuTowaru1";
            this.kbMemoControlWzorzecWydrukuTowaru1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuTowaru1.TabIndex = 5;
            this.kbMemoControlWzorzecWydrukuTowaru1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuKalibracji1
            // 
            this.kbMemoControlWzorzecWydrukuKalibracji1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuKalibracji1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuKalibracji1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuKalibracji1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuKalibracji1.LabelText = "Wzorzec wydruku kalibracji:";
            this.kbMemoControlWzorzecWydrukuKalibracji1.Location = new System.Drawing.Point(10, 434);
            this.kbMemoControlWzorzecWydrukuKalibracji1.MinimumSize = new System.Drawing.Size(399, 100);
            this.kbMemoControlWzorzecWydrukuKalibracji1.Name = "kbMemoControlWzorzecWydrukuKalibracji1";
            this.kbMemoControlWzorzecWydrukuKalibracji1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuKalibracji1.TabIndex = 4;
            this.kbMemoControlWzorzecWydrukuKalibracji1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1
            // 
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.LabelText = "Wzorzec wydruku zbiorczej ze zbiorczej:";
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.Location = new System.Drawing.Point(10, 328);
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.MinimumSize = new System.Drawing.Size(460, 100);
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.Name = "kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1";
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.TabIndex = 3;
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuZbiorczej1
            // 
            this.kbMemoControlWzorzecWydrukuZbiorczej1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuZbiorczej1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuZbiorczej1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuZbiorczej1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuZbiorczej1.LabelText = "Wzorzec wydruku zbiorczej:";
            this.kbMemoControlWzorzecWydrukuZbiorczej1.Location = new System.Drawing.Point(10, 222);
            this.kbMemoControlWzorzecWydrukuZbiorczej1.MinimumSize = new System.Drawing.Size(398, 100);
            this.kbMemoControlWzorzecWydrukuZbiorczej1.Name = "kbMemoControlWzorzecWydrukuZbiorczej1";
            this.kbMemoControlWzorzecWydrukuZbiorczej1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuZbiorczej1.TabIndex = 2;
            this.kbMemoControlWzorzecWydrukuZbiorczej1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuRaportuWazen1
            // 
            this.kbMemoControlWzorzecWydrukuRaportuWazen1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuRaportuWazen1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuRaportuWazen1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuRaportuWazen1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuRaportuWazen1.LabelText = "Wzorzec wydruku raportu ważeń:";
            this.kbMemoControlWzorzecWydrukuRaportuWazen1.Location = new System.Drawing.Point(10, 116);
            this.kbMemoControlWzorzecWydrukuRaportuWazen1.MinimumSize = new System.Drawing.Size(426, 100);
            this.kbMemoControlWzorzecWydrukuRaportuWazen1.Name = "kbMemoControlWzorzecWydrukuRaportuWazen1";
            this.kbMemoControlWzorzecWydrukuRaportuWazen1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuRaportuWazen1.TabIndex = 1;
            this.kbMemoControlWzorzecWydrukuRaportuWazen1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuWazenia1
            // 
            this.kbMemoControlWzorzecWydrukuWazenia1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuWazenia1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuWazenia1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuWazenia1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuWazenia1.LabelText = "Wzorzec wydruku ważenia:";
            this.kbMemoControlWzorzecWydrukuWazenia1.Location = new System.Drawing.Point(10, 10);
            this.kbMemoControlWzorzecWydrukuWazenia1.MinimumSize = new System.Drawing.Size(395, 100);
            this.kbMemoControlWzorzecWydrukuWazenia1.Name = "kbMemoControlWzorzecWydrukuWazenia1";
            this.kbMemoControlWzorzecWydrukuWazenia1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuWazenia1.TabIndex = 0;
            this.kbMemoControlWzorzecWydrukuWazenia1.TextValue = "";
            // 
            // xtraTabPageAktywacjaWydrukow1
            // 
            this.xtraTabPageAktywacjaWydrukow1.Controls.Add(this.kbPanelAktywacjaWydrukow1);
            this.xtraTabPageAktywacjaWydrukow1.Name = "xtraTabPageAktywacjaWydrukow1";
            this.xtraTabPageAktywacjaWydrukow1.Size = new System.Drawing.Size(915, 2769);
            this.xtraTabPageAktywacjaWydrukow1.Text = "Aktywacja wydruków";
            // 
            // kbPanelAktywacjaWydrukow1
            // 
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.panelControl5);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuRaportuSqc1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuRaportuTransakcji1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.panelControl6);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuSamochodu1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuBiletuWyjazdowego1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuBiletuWjazdowego1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.panelControlSpaceKK5);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuGestosci1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.panelControlSpaceKK4);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuRaportuSredniejTary1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuRaportuKtp1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.panelControlSpaceKK3);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuSkladnikaReceptury1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuRaportuReceptury1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.panelControlSpaceKK2);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuRaportuDozowania1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.panelControlSpaceKK1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuOpakowania1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuMagazynu1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuKontrahenta1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuOperatora1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuTowaru1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuKalibracji1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuZbiorczej1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuRaportuWazen1);
            this.kbPanelAktywacjaWydrukow1.Controls.Add(this.kbCheckEditWzorzecWydrukuWazenia1);
            this.kbPanelAktywacjaWydrukow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelAktywacjaWydrukow1.Location = new System.Drawing.Point(0, 0);
            this.kbPanelAktywacjaWydrukow1.Name = "kbPanelAktywacjaWydrukow1";
            this.kbPanelAktywacjaWydrukow1.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelAktywacjaWydrukow1.Size = new System.Drawing.Size(915, 2769);
            this.kbPanelAktywacjaWydrukow1.SpacingX = 6;
            this.kbPanelAktywacjaWydrukow1.SpacingY = 6;
            this.kbPanelAktywacjaWydrukow1.TabIndex = 1;
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Location = new System.Drawing.Point(10, 764);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(266, 20);
            this.panelControl5.TabIndex = 32;
            // 
            // kbCheckEditWzorzecWydrukuRaportuSqc1
            // 
            this.kbCheckEditWzorzecWydrukuRaportuSqc1.Checked = false;
            this.kbCheckEditWzorzecWydrukuRaportuSqc1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuRaportuSqc1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuRaportuSqc1.LabelText = "Wzorzec wydruku raportu SQC:";
            this.kbCheckEditWzorzecWydrukuRaportuSqc1.Location = new System.Drawing.Point(10, 790);
            this.kbCheckEditWzorzecWydrukuRaportuSqc1.MinimumSize = new System.Drawing.Size(186, 20);
            this.kbCheckEditWzorzecWydrukuRaportuSqc1.Name = "kbCheckEditWzorzecWydrukuRaportuSqc1";
            this.kbCheckEditWzorzecWydrukuRaportuSqc1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuRaportuSqc1.TabIndex = 33;
            // 
            // kbCheckEditWzorzecWydrukuRaportuTransakcji1
            // 
            this.kbCheckEditWzorzecWydrukuRaportuTransakcji1.Checked = false;
            this.kbCheckEditWzorzecWydrukuRaportuTransakcji1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuRaportuTransakcji1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuRaportuTransakcji1.LabelText = "Wzorzec wydruku raportu transakcji:";
            this.kbCheckEditWzorzecWydrukuRaportuTransakcji1.Location = new System.Drawing.Point(10, 738);
            this.kbCheckEditWzorzecWydrukuRaportuTransakcji1.MinimumSize = new System.Drawing.Size(213, 20);
            this.kbCheckEditWzorzecWydrukuRaportuTransakcji1.Name = "kbCheckEditWzorzecWydrukuRaportuTransakcji1";
            this.kbCheckEditWzorzecWydrukuRaportuTransakcji1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuRaportuTransakcji1.TabIndex = 31;
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Location = new System.Drawing.Point(10, 712);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(266, 20);
            this.panelControl6.TabIndex = 30;
            // 
            // kbCheckEditWzorzecWydrukuSamochodu1
            // 
            this.kbCheckEditWzorzecWydrukuSamochodu1.Checked = false;
            this.kbCheckEditWzorzecWydrukuSamochodu1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuSamochodu1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuSamochodu1.LabelText = "Wzorzec wydruku samochodu:";
            this.kbCheckEditWzorzecWydrukuSamochodu1.Location = new System.Drawing.Point(10, 686);
            this.kbCheckEditWzorzecWydrukuSamochodu1.MinimumSize = new System.Drawing.Size(182, 20);
            this.kbCheckEditWzorzecWydrukuSamochodu1.Name = "kbCheckEditWzorzecWydrukuSamochodu1";
            this.kbCheckEditWzorzecWydrukuSamochodu1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuSamochodu1.TabIndex = 25;
            // 
            // kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1
            // 
            this.kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.Checked = false;
            this.kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.LabelText = "Wzorzec wydruku raportu wagi samochodowej:";
            this.kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.Location = new System.Drawing.Point(10, 660);
            this.kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.MinimumSize = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.Name = "kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1";
            this.kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.TabIndex = 24;
            // 
            // kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1
            // 
            this.kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.Checked = false;
            this.kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.LabelText = "Wzorzec wydruku biletu ważenia kontrolnego:";
            this.kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.Location = new System.Drawing.Point(10, 634);
            this.kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.MinimumSize = new System.Drawing.Size(259, 20);
            this.kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.Name = "kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1";
            this.kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.TabIndex = 23;
            // 
            // kbCheckEditWzorzecWydrukuBiletuWyjazdowego1
            // 
            this.kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.Checked = false;
            this.kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.LabelText = "Wzorzec wydruku biletu wyjazdowego:";
            this.kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.Location = new System.Drawing.Point(10, 608);
            this.kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.MinimumSize = new System.Drawing.Size(223, 20);
            this.kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.Name = "kbCheckEditWzorzecWydrukuBiletuWyjazdowego1";
            this.kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.TabIndex = 22;
            // 
            // kbCheckEditWzorzecWydrukuBiletuWjazdowego1
            // 
            this.kbCheckEditWzorzecWydrukuBiletuWjazdowego1.Checked = false;
            this.kbCheckEditWzorzecWydrukuBiletuWjazdowego1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuBiletuWjazdowego1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuBiletuWjazdowego1.LabelText = "Wzorzec wydruku biletu wjazdowego:";
            this.kbCheckEditWzorzecWydrukuBiletuWjazdowego1.Location = new System.Drawing.Point(10, 582);
            this.kbCheckEditWzorzecWydrukuBiletuWjazdowego1.MinimumSize = new System.Drawing.Size(217, 20);
            this.kbCheckEditWzorzecWydrukuBiletuWjazdowego1.Name = "kbCheckEditWzorzecWydrukuBiletuWjazdowego1";
            this.kbCheckEditWzorzecWydrukuBiletuWjazdowego1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuBiletuWjazdowego1.TabIndex = 21;
            // 
            // panelControlSpaceKK5
            // 
            this.panelControlSpaceKK5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlSpaceKK5.Appearance.Options.UseBackColor = true;
            this.panelControlSpaceKK5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSpaceKK5.Location = new System.Drawing.Point(10, 556);
            this.panelControlSpaceKK5.Name = "panelControlSpaceKK5";
            this.panelControlSpaceKK5.Size = new System.Drawing.Size(266, 20);
            this.panelControlSpaceKK5.TabIndex = 20;
            // 
            // kbCheckEditWzorzecWydrukuGestosci1
            // 
            this.kbCheckEditWzorzecWydrukuGestosci1.Checked = false;
            this.kbCheckEditWzorzecWydrukuGestosci1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuGestosci1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuGestosci1.LabelText = "Wzorzec wydruku gęstości:";
            this.kbCheckEditWzorzecWydrukuGestosci1.Location = new System.Drawing.Point(10, 530);
            this.kbCheckEditWzorzecWydrukuGestosci1.MinimumSize = new System.Drawing.Size(165, 20);
            this.kbCheckEditWzorzecWydrukuGestosci1.Name = "kbCheckEditWzorzecWydrukuGestosci1";
            this.kbCheckEditWzorzecWydrukuGestosci1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuGestosci1.TabIndex = 19;
            // 
            // panelControlSpaceKK4
            // 
            this.panelControlSpaceKK4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlSpaceKK4.Appearance.Options.UseBackColor = true;
            this.panelControlSpaceKK4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSpaceKK4.Location = new System.Drawing.Point(10, 504);
            this.panelControlSpaceKK4.Name = "panelControlSpaceKK4";
            this.panelControlSpaceKK4.Size = new System.Drawing.Size(266, 20);
            this.panelControlSpaceKK4.TabIndex = 18;
            // 
            // kbCheckEditWzorzecWydrukuRaportuSredniejTary1
            // 
            this.kbCheckEditWzorzecWydrukuRaportuSredniejTary1.Checked = false;
            this.kbCheckEditWzorzecWydrukuRaportuSredniejTary1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuRaportuSredniejTary1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuRaportuSredniejTary1.LabelText = "Wzorzec wydruku raportu średniej tary:";
            this.kbCheckEditWzorzecWydrukuRaportuSredniejTary1.Location = new System.Drawing.Point(10, 478);
            this.kbCheckEditWzorzecWydrukuRaportuSredniejTary1.MinimumSize = new System.Drawing.Size(227, 20);
            this.kbCheckEditWzorzecWydrukuRaportuSredniejTary1.Name = "kbCheckEditWzorzecWydrukuRaportuSredniejTary1";
            this.kbCheckEditWzorzecWydrukuRaportuSredniejTary1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuRaportuSredniejTary1.TabIndex = 17;
            // 
            // kbCheckEditWzorzecWydrukuRaportuKtp1
            // 
            this.kbCheckEditWzorzecWydrukuRaportuKtp1.Checked = false;
            this.kbCheckEditWzorzecWydrukuRaportuKtp1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuRaportuKtp1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuRaportuKtp1.LabelText = "Wzorzec wydruku raportu KTP:";
            this.kbCheckEditWzorzecWydrukuRaportuKtp1.Location = new System.Drawing.Point(10, 452);
            this.kbCheckEditWzorzecWydrukuRaportuKtp1.MinimumSize = new System.Drawing.Size(184, 20);
            this.kbCheckEditWzorzecWydrukuRaportuKtp1.Name = "kbCheckEditWzorzecWydrukuRaportuKtp1";
            this.kbCheckEditWzorzecWydrukuRaportuKtp1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuRaportuKtp1.TabIndex = 16;
            // 
            // panelControlSpaceKK3
            // 
            this.panelControlSpaceKK3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlSpaceKK3.Appearance.Options.UseBackColor = true;
            this.panelControlSpaceKK3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSpaceKK3.Location = new System.Drawing.Point(10, 426);
            this.panelControlSpaceKK3.Name = "panelControlSpaceKK3";
            this.panelControlSpaceKK3.Size = new System.Drawing.Size(266, 20);
            this.panelControlSpaceKK3.TabIndex = 15;
            // 
            // kbCheckEditWzorzecWydrukuSkladnikaReceptury1
            // 
            this.kbCheckEditWzorzecWydrukuSkladnikaReceptury1.Checked = false;
            this.kbCheckEditWzorzecWydrukuSkladnikaReceptury1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuSkladnikaReceptury1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuSkladnikaReceptury1.LabelText = "Wzorzec wydruku składnika Receptury:";
            this.kbCheckEditWzorzecWydrukuSkladnikaReceptury1.Location = new System.Drawing.Point(10, 400);
            this.kbCheckEditWzorzecWydrukuSkladnikaReceptury1.MinimumSize = new System.Drawing.Size(225, 20);
            this.kbCheckEditWzorzecWydrukuSkladnikaReceptury1.Name = "kbCheckEditWzorzecWydrukuSkladnikaReceptury1";
            this.kbCheckEditWzorzecWydrukuSkladnikaReceptury1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuSkladnikaReceptury1.TabIndex = 14;
            // 
            // kbCheckEditWzorzecWydrukuRaportuReceptury1
            // 
            this.kbCheckEditWzorzecWydrukuRaportuReceptury1.Checked = false;
            this.kbCheckEditWzorzecWydrukuRaportuReceptury1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuRaportuReceptury1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuRaportuReceptury1.LabelText = "Wzorzec wydruku raportu receptury:";
            this.kbCheckEditWzorzecWydrukuRaportuReceptury1.Location = new System.Drawing.Point(10, 374);
            this.kbCheckEditWzorzecWydrukuRaportuReceptury1.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbCheckEditWzorzecWydrukuRaportuReceptury1.Name = "kbCheckEditWzorzecWydrukuRaportuReceptury1";
            this.kbCheckEditWzorzecWydrukuRaportuReceptury1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuRaportuReceptury1.TabIndex = 13;
            // 
            // panelControlSpaceKK2
            // 
            this.panelControlSpaceKK2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlSpaceKK2.Appearance.Options.UseBackColor = true;
            this.panelControlSpaceKK2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSpaceKK2.Location = new System.Drawing.Point(10, 322);
            this.panelControlSpaceKK2.Name = "panelControlSpaceKK2";
            this.panelControlSpaceKK2.Size = new System.Drawing.Size(266, 20);
            this.panelControlSpaceKK2.TabIndex = 12;
            // 
            // kbCheckEditWzorzecWydrukuRaportuDozowania1
            // 
            this.kbCheckEditWzorzecWydrukuRaportuDozowania1.Checked = false;
            this.kbCheckEditWzorzecWydrukuRaportuDozowania1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuRaportuDozowania1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuRaportuDozowania1.LabelText = "Wzorzec wydruku raportu dozowania:";
            this.kbCheckEditWzorzecWydrukuRaportuDozowania1.Location = new System.Drawing.Point(10, 348);
            this.kbCheckEditWzorzecWydrukuRaportuDozowania1.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbCheckEditWzorzecWydrukuRaportuDozowania1.Name = "kbCheckEditWzorzecWydrukuRaportuDozowania1";
            this.kbCheckEditWzorzecWydrukuRaportuDozowania1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuRaportuDozowania1.TabIndex = 12;
            // 
            // panelControlSpaceKK1
            // 
            this.panelControlSpaceKK1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlSpaceKK1.Appearance.Options.UseBackColor = true;
            this.panelControlSpaceKK1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSpaceKK1.Location = new System.Drawing.Point(10, 296);
            this.panelControlSpaceKK1.Name = "panelControlSpaceKK1";
            this.panelControlSpaceKK1.Size = new System.Drawing.Size(266, 20);
            this.panelControlSpaceKK1.TabIndex = 11;
            // 
            // kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1
            // 
            this.kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.Checked = false;
            this.kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.LabelText = "Wzorzec wydruku raportu ważeń różnicowych:";
            this.kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.Location = new System.Drawing.Point(10, 270);
            this.kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.MinimumSize = new System.Drawing.Size(261, 20);
            this.kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.Name = "kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1";
            this.kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.TabIndex = 10;
            // 
            // kbCheckEditWzorzecWydrukuOpakowania1
            // 
            this.kbCheckEditWzorzecWydrukuOpakowania1.Checked = false;
            this.kbCheckEditWzorzecWydrukuOpakowania1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuOpakowania1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuOpakowania1.LabelText = "Wzorzec wydruku opakowania:";
            this.kbCheckEditWzorzecWydrukuOpakowania1.Location = new System.Drawing.Point(10, 244);
            this.kbCheckEditWzorzecWydrukuOpakowania1.MinimumSize = new System.Drawing.Size(184, 20);
            this.kbCheckEditWzorzecWydrukuOpakowania1.Name = "kbCheckEditWzorzecWydrukuOpakowania1";
            this.kbCheckEditWzorzecWydrukuOpakowania1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuOpakowania1.TabIndex = 9;
            // 
            // kbCheckEditWzorzecWydrukuMagazynu1
            // 
            this.kbCheckEditWzorzecWydrukuMagazynu1.Checked = false;
            this.kbCheckEditWzorzecWydrukuMagazynu1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuMagazynu1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuMagazynu1.LabelText = "Wzorzec wydruku magazynu:";
            this.kbCheckEditWzorzecWydrukuMagazynu1.Location = new System.Drawing.Point(10, 218);
            this.kbCheckEditWzorzecWydrukuMagazynu1.MinimumSize = new System.Drawing.Size(176, 20);
            this.kbCheckEditWzorzecWydrukuMagazynu1.Name = "kbCheckEditWzorzecWydrukuMagazynu1";
            this.kbCheckEditWzorzecWydrukuMagazynu1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuMagazynu1.TabIndex = 8;
            // 
            // kbCheckEditWzorzecWydrukuKontrahenta1
            // 
            this.kbCheckEditWzorzecWydrukuKontrahenta1.Checked = false;
            this.kbCheckEditWzorzecWydrukuKontrahenta1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuKontrahenta1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuKontrahenta1.LabelText = "Wzorzec wydruku kontrahenta:";
            this.kbCheckEditWzorzecWydrukuKontrahenta1.Location = new System.Drawing.Point(10, 192);
            this.kbCheckEditWzorzecWydrukuKontrahenta1.MinimumSize = new System.Drawing.Size(185, 20);
            this.kbCheckEditWzorzecWydrukuKontrahenta1.Name = "kbCheckEditWzorzecWydrukuKontrahenta1";
            this.kbCheckEditWzorzecWydrukuKontrahenta1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuKontrahenta1.TabIndex = 7;
            // 
            // kbCheckEditWzorzecWydrukuOperatora1
            // 
            this.kbCheckEditWzorzecWydrukuOperatora1.Checked = false;
            this.kbCheckEditWzorzecWydrukuOperatora1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuOperatora1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuOperatora1.LabelText = "Wzorzec wydruku operatora:";
            this.kbCheckEditWzorzecWydrukuOperatora1.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditWzorzecWydrukuOperatora1.MinimumSize = new System.Drawing.Size(173, 20);
            this.kbCheckEditWzorzecWydrukuOperatora1.Name = "kbCheckEditWzorzecWydrukuOperatora1";
            this.kbCheckEditWzorzecWydrukuOperatora1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuOperatora1.TabIndex = 6;
            // 
            // kbCheckEditWzorzecWydrukuTowaru1
            // 
            this.kbCheckEditWzorzecWydrukuTowaru1.Checked = false;
            this.kbCheckEditWzorzecWydrukuTowaru1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuTowaru1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuTowaru1.LabelText = "Wzorzec wydruku towaru:";
            this.kbCheckEditWzorzecWydrukuTowaru1.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditWzorzecWydrukuTowaru1.MinimumSize = new System.Drawing.Size(159, 20);
            this.kbCheckEditWzorzecWydrukuTowaru1.Name = "kbCheckEditWzorzecWydrukuTowaru1";
            this.kbCheckEditWzorzecWydrukuTowaru1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuTowaru1.TabIndex = 5;
            // 
            // kbCheckEditWzorzecWydrukuKalibracji1
            // 
            this.kbCheckEditWzorzecWydrukuKalibracji1.Checked = false;
            this.kbCheckEditWzorzecWydrukuKalibracji1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuKalibracji1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuKalibracji1.LabelText = "Wzorzec wydruku kalibracji:";
            this.kbCheckEditWzorzecWydrukuKalibracji1.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditWzorzecWydrukuKalibracji1.MinimumSize = new System.Drawing.Size(169, 20);
            this.kbCheckEditWzorzecWydrukuKalibracji1.Name = "kbCheckEditWzorzecWydrukuKalibracji1";
            this.kbCheckEditWzorzecWydrukuKalibracji1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuKalibracji1.TabIndex = 4;
            // 
            // kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1
            // 
            this.kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.Checked = false;
            this.kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.LabelText = "Wzorzec wydruku zbiorczej ze zbiorczej:";
            this.kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.MinimumSize = new System.Drawing.Size(230, 20);
            this.kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.Name = "kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1";
            this.kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.TabIndex = 3;
            // 
            // kbCheckEditWzorzecWydrukuZbiorczej1
            // 
            this.kbCheckEditWzorzecWydrukuZbiorczej1.Checked = false;
            this.kbCheckEditWzorzecWydrukuZbiorczej1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuZbiorczej1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuZbiorczej1.LabelText = "Wzorzec wydruku zbiorczej:";
            this.kbCheckEditWzorzecWydrukuZbiorczej1.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditWzorzecWydrukuZbiorczej1.MinimumSize = new System.Drawing.Size(168, 20);
            this.kbCheckEditWzorzecWydrukuZbiorczej1.Name = "kbCheckEditWzorzecWydrukuZbiorczej1";
            this.kbCheckEditWzorzecWydrukuZbiorczej1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuZbiorczej1.TabIndex = 2;
            // 
            // kbCheckEditWzorzecWydrukuRaportuWazen1
            // 
            this.kbCheckEditWzorzecWydrukuRaportuWazen1.Checked = false;
            this.kbCheckEditWzorzecWydrukuRaportuWazen1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuRaportuWazen1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuRaportuWazen1.LabelText = "Wzorzec wydruku raportu ważeń:";
            this.kbCheckEditWzorzecWydrukuRaportuWazen1.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditWzorzecWydrukuRaportuWazen1.MinimumSize = new System.Drawing.Size(196, 20);
            this.kbCheckEditWzorzecWydrukuRaportuWazen1.Name = "kbCheckEditWzorzecWydrukuRaportuWazen1";
            this.kbCheckEditWzorzecWydrukuRaportuWazen1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuRaportuWazen1.TabIndex = 1;
            // 
            // kbCheckEditWzorzecWydrukuWazenia1
            // 
            this.kbCheckEditWzorzecWydrukuWazenia1.Checked = false;
            this.kbCheckEditWzorzecWydrukuWazenia1.ControlHeight = 20;
            this.kbCheckEditWzorzecWydrukuWazenia1.ControlWidth = 20;
            this.kbCheckEditWzorzecWydrukuWazenia1.LabelText = "Wzorzec wydruku ważenia:";
            this.kbCheckEditWzorzecWydrukuWazenia1.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditWzorzecWydrukuWazenia1.MinimumSize = new System.Drawing.Size(165, 20);
            this.kbCheckEditWzorzecWydrukuWazenia1.Name = "kbCheckEditWzorzecWydrukuWazenia1";
            this.kbCheckEditWzorzecWydrukuWazenia1.Size = new System.Drawing.Size(266, 20);
            this.kbCheckEditWzorzecWydrukuWazenia1.TabIndex = 0;
            // 
            // kbPanelDrukarka1
            // 
            this.kbPanelDrukarka1.Controls.Add(this.kbTextControlStronaKodowa1);
            this.kbPanelDrukarka1.Controls.Add(this.kbComboControlPort1);
            this.kbPanelDrukarka1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kbPanelDrukarka1.Location = new System.Drawing.Point(0, 0);
            this.kbPanelDrukarka1.Name = "kbPanelDrukarka1";
            this.kbPanelDrukarka1.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelDrukarka1.Size = new System.Drawing.Size(917, 42);
            this.kbPanelDrukarka1.SpacingX = 6;
            this.kbPanelDrukarka1.SpacingY = 6;
            this.kbPanelDrukarka1.TabIndex = 4;
            // 
            // kbTextControlStronaKodowa1
            // 
            this.kbTextControlStronaKodowa1.ControlHeight = 20;
            this.kbTextControlStronaKodowa1.ControlWidth = 150;
            this.kbTextControlStronaKodowa1.LabelText = "Strona kodowa:";
            this.kbTextControlStronaKodowa1.Location = new System.Drawing.Point(254, 10);
            this.kbTextControlStronaKodowa1.MinimumSize = new System.Drawing.Size(238, 20);
            this.kbTextControlStronaKodowa1.Name = "kbTextControlStronaKodowa1";
            this.kbTextControlStronaKodowa1.Size = new System.Drawing.Size(238, 20);
            this.kbTextControlStronaKodowa1.TabIndex = 1;
            this.kbTextControlStronaKodowa1.TextValue = "---";
            // 
            // kbComboControlPort1
            // 
            this.kbComboControlPort1.ControlHeight = 20;
            this.kbComboControlPort1.ControlWidth = 150;
            this.kbComboControlPort1.EditValue = null;
            this.kbComboControlPort1.LabelText = "Port:";
            this.kbComboControlPort1.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPort1.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlPort1.Name = "kbComboControlPort1";
            this.kbComboControlPort1.Size = new System.Drawing.Size(238, 20);
            this.kbComboControlPort1.TabIndex = 0;
            this.kbComboControlPort1.TextValue = "---";
            // 
            // xtraTabPageDrukarka2
            // 
            this.xtraTabPageDrukarka2.Controls.Add(this.xtraScrollableControlDrukarka2);
            this.xtraTabPageDrukarka2.Name = "xtraTabPageDrukarka2";
            this.xtraTabPageDrukarka2.Size = new System.Drawing.Size(917, 2838);
            this.xtraTabPageDrukarka2.Text = "Drukarka 2";
            // 
            // xtraScrollableControlDrukarka2
            // 
            this.xtraScrollableControlDrukarka2.Controls.Add(this.kbPanelDrukarka2);
            this.xtraScrollableControlDrukarka2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlDrukarka2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlDrukarka2.Name = "xtraScrollableControlDrukarka2";
            this.xtraScrollableControlDrukarka2.Size = new System.Drawing.Size(917, 2838);
            this.xtraScrollableControlDrukarka2.TabIndex = 1;
            // 
            // kbPanelDrukarka2
            // 
            this.kbPanelDrukarka2.Controls.Add(this.kbTextControlStronaKodowa2);
            this.kbPanelDrukarka2.Controls.Add(this.kbComboControlPort2);
            this.kbPanelDrukarka2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kbPanelDrukarka2.Location = new System.Drawing.Point(0, 0);
            this.kbPanelDrukarka2.Name = "kbPanelDrukarka2";
            this.kbPanelDrukarka2.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelDrukarka2.Size = new System.Drawing.Size(917, 42);
            this.kbPanelDrukarka2.SpacingX = 6;
            this.kbPanelDrukarka2.SpacingY = 6;
            this.kbPanelDrukarka2.TabIndex = 6;
            // 
            // kbTextControlStronaKodowa2
            // 
            this.kbTextControlStronaKodowa2.ControlHeight = 20;
            this.kbTextControlStronaKodowa2.ControlWidth = 150;
            this.kbTextControlStronaKodowa2.LabelText = "Strona kodowa:";
            this.kbTextControlStronaKodowa2.Location = new System.Drawing.Point(254, 10);
            this.kbTextControlStronaKodowa2.MinimumSize = new System.Drawing.Size(238, 20);
            this.kbTextControlStronaKodowa2.Name = "kbTextControlStronaKodowa2";
            this.kbTextControlStronaKodowa2.Size = new System.Drawing.Size(238, 20);
            this.kbTextControlStronaKodowa2.TabIndex = 1;
            this.kbTextControlStronaKodowa2.TextValue = "---";
            // 
            // kbComboControlPort2
            // 
            this.kbComboControlPort2.ControlHeight = 20;
            this.kbComboControlPort2.ControlWidth = 150;
            this.kbComboControlPort2.EditValue = null;
            this.kbComboControlPort2.LabelText = "Port:";
            this.kbComboControlPort2.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPort2.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlPort2.Name = "kbComboControlPort2";
            this.kbComboControlPort2.Size = new System.Drawing.Size(238, 20);
            this.kbComboControlPort2.TabIndex = 0;
            this.kbComboControlPort2.TextValue = "---";
            // 
            // xtraTabPageDrukarka3
            // 
            this.xtraTabPageDrukarka3.Controls.Add(this.xtraScrollableControlDrukarka3);
            this.xtraTabPageDrukarka3.Name = "xtraTabPageDrukarka3";
            this.xtraTabPageDrukarka3.Size = new System.Drawing.Size(917, 2838);
            this.xtraTabPageDrukarka3.Text = "Drukarka 3";
            // 
            // xtraScrollableControlDrukarka3
            // 
            this.xtraScrollableControlDrukarka3.Controls.Add(this.kbPanelDrukarka3);
            this.xtraScrollableControlDrukarka3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlDrukarka3.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlDrukarka3.Name = "xtraScrollableControlDrukarka3";
            this.xtraScrollableControlDrukarka3.Size = new System.Drawing.Size(917, 2838);
            this.xtraScrollableControlDrukarka3.TabIndex = 1;
            // 
            // kbPanelDrukarka3
            // 
            this.kbPanelDrukarka3.Controls.Add(this.kbTextControlStronaKodowa3);
            this.kbPanelDrukarka3.Controls.Add(this.kbComboControlPort3);
            this.kbPanelDrukarka3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kbPanelDrukarka3.Location = new System.Drawing.Point(0, 0);
            this.kbPanelDrukarka3.Name = "kbPanelDrukarka3";
            this.kbPanelDrukarka3.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelDrukarka3.Size = new System.Drawing.Size(917, 42);
            this.kbPanelDrukarka3.SpacingX = 6;
            this.kbPanelDrukarka3.SpacingY = 6;
            this.kbPanelDrukarka3.TabIndex = 6;
            // 
            // kbTextControlStronaKodowa3
            // 
            this.kbTextControlStronaKodowa3.ControlHeight = 20;
            this.kbTextControlStronaKodowa3.ControlWidth = 150;
            this.kbTextControlStronaKodowa3.LabelText = "Strona kodowa:";
        }
    }
}
