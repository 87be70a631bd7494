using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MiroVex;
using KBStreaming;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraLayout.Utils;
using DatabaseModel;

namespace Display.PUEHY
{
    public partial class PUEHY_Wyswietlacz : PUEHY_BasicPanel
    {
#if PUEHY_WYSWIETLACZ_DESIGNER_FIELDS // repeat left out: PUEHY_Wyswietlacz.cs declares these same fields
        private MiroVex.KBCheckEdit kbCheckEditPochylenie;
        private MiroVex.KBCheckEdit kbCheckEditPogrubienie;
        private MiroVex.KBComboControl kbComboControlWielkosc;
        private MiroVex.KBComboControl kbComboControlTyp;
        private MiroVex.KBComboControl kbComboControlKolor;
        private MiroVex.KBComboControl kbComboControlKolorTla;

        private MiroVex.KBComboControl kbComboControlKolorRamkiSWB;
        private MiroVex.KBComboControl kbComboControlKolorTlaSWB;
        private MiroVex.KBCheckEdit kbCheckEditGradientSWB;
        private MiroVex.KBComboControl kbComboControlKolorMaxSWB;
        private MiroVex.KBComboControl kbComboControlKolorOKSWB;
        private MiroVex.KBComboControl kbComboControlKolorMinSWB;
        private MiroVex.KBComboControl kbComboControlTrybOKSWB;
        private MiroVex.KBComboControl kbComboControlTrybMinMaxSW;
        private MiroVex.KBComboControl kbComboControlTypBargrafu;
        private MiroVex.KBComboControl kbComboControlKolorRamkiDB;
        private MiroVex.KBComboControl kbComboControlKolorTlaDB;

        private MiroVex.KBCheckEdit kbCheckEditGradientDB;
        private MiroVex.KBComboControl kbComboControlKolorMaxDB;
        private MiroVex.KBComboControl kbComboControlKolorOKDB;
        private MiroVex.KBComboControl kbComboControlKolorMinDB;
        private MiroVex.KBComboControl kbComboControlTrybOKDB;
        private MiroVex.KBComboControl kbComboControlMinMaxDB;
        private MiroVex.KBComboControl kbComboControlTloZakresuLB;
        private MiroVex.KBComboControl kbComboControlTloMinMaxLB;
        private MiroVex.KBCheckEdit kbCheckEditGradientLB;
        private MiroVex.KBComboControl kbComboControlKolorMaxLB;
        private MiroVex.KBComboControl kbComboControlKolorOKLB;
        private MiroVex.KBComboControl kbComboControlKolorMinLB;
        private MiroVex.KBComboControl kbComboControlKolorRamkiWP;
        private MiroVex.KBComboControl kbComboControlKolorTlaWP;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMax2;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMin2;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMax;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMin;
        private MiroVex.KBComboControl kbComboControlKolorSredniej;
        private MiroVex.KBComboControl kbComboControlKolorPomiarow;
        private MiroVex.KBCheckEdit kbCheckEditWykresPomiarow;
        private MiroVex.KBPanel kbPanelWE4;
        private MiroVex.KBPanel kbPanelWE2;
        private MiroVex.KBPanel kbPanelWE3;
        private MiroVex.KBPanel kbPanelWE1;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMaxORB;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguOKORB;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMinORB;

        private MiroVex.KBCheckEdit kbCheckEditRozmiarWykresu5;
        private MiroVex.KBCheckEdit kbCheckEditRozmiarWykresu4;
        private MiroVex.KBCheckEdit kbCheckEditRozmiarWykresu3;
        private MiroVex.KBCheckEdit kbCheckEditRozmiarWykresu2;
        private MiroVex.KBCheckEdit kbCheckEditRozmiarWykresu1;

        private EMode mode;
        private int numer;
#endif

        public override void Reload()
        {
            ReloadElementyEkranu(kbPanelWE1);
            ReloadElementyEkranu(kbPanelWE2);
            ReloadElementyEkranu(kbPanelWE3);
            ReloadElementyEkranu(kbPanelWE4);

            if (kbComboControlKolorTla.EditValue == null || (EColors)kbComboControlKolorTla.EditValue != Device.Parameters.Display.Textlabelbackground) kbComboControlKolorTla.EditValue = Device.Parameters.Display.Textlabelbackground;
            if (kbComboControlTyp.EditValue == null || (EFont)kbComboControlTyp.EditValue != Device.Parameters.Display.Font) kbComboControlTyp.EditValue = Device.Parameters.Display.Font;
            if (kbComboControlWielkosc.EditValue == null || (EFontSize)kbComboControlWielkosc.EditValue != Device.Parameters.Display.Fontsize) kbComboControlWielkosc.EditValue = Device.Parameters.Display.Fontsize;
            if (kbCheckEditPogrubienie.Checked != Device.Parameters.Display.Fontbold) kbCheckEditPogrubienie.Checked = Device.Parameters.Display.Fontbold;
            if (kbCheckEditPochylenie.Checked != Device.Parameters.Display.Fontitalic) kbCheckEditPochylenie.Checked = Device.Parameters.Display.Fontitalic;
            if (kbComboControlKolor.EditValue == null || (EColors)kbComboControlKolor.EditValue != Device.Parameters.Display.Fontcolor) kbComboControlKolor.EditValue = Device.Parameters.Display.Fontcolor;

            ReloadWzorce();
            SetFPHY(mode, numer);
            SetFPPUE71(mode, numer);

            if (kbComboControlTypBargrafu.EditValue == null || (EBargrafType)kbComboControlTypBargrafu.EditValue != Device.Parameters.Display.Globalbargraftype) kbComboControlTypBargrafu.EditValue = Device.Parameters.Display.Globalbargraftype;

            if (kbComboControlTrybMinMaxSW.EditValue == null || (EBargrafSygnalizacja)kbComboControlTrybMinMaxSW.EditValue != Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.WaitForStableMinMax) kbComboControlTrybMinMaxSW.EditValue = Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.WaitForStableMinMax;
            if (kbComboControlTrybOKSWB.EditValue == null || (EBargrafSygnalizacja)kbComboControlTrybOKSWB.EditValue != Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.WaitForStableOK) kbComboControlTrybOKSWB.EditValue = Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.WaitForStableOK;
            if (kbComboControlKolorMinSWB.EditValue == null || (EColors)kbComboControlKolorMinSWB.EditValue != Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.BrushMin) kbComboControlKolorMinSWB.EditValue = Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.BrushMin;
            if (kbComboControlKolorOKSWB.EditValue == null || (EColors)kbComboControlKolorOKSWB.EditValue != Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.BrushOK) kbComboControlKolorOKSWB.EditValue = Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.BrushOK;
            if (kbComboControlKolorMaxSWB.EditValue == null || (EColors)kbComboControlKolorMaxSWB.EditValue != Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.BrushMax) kbComboControlKolorMaxSWB.EditValue = Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.BrushMax;
            if (kbCheckEditGradientSWB.Checked != Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.Bajer) kbCheckEditGradientSWB.Checked = Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.Bajer;
            if (kbComboControlKolorTlaSWB.EditValue == null || (EColors)kbComboControlKolorTlaSWB.EditValue != Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.BackGround) kbComboControlKolorTlaSWB.EditValue = Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.BackGround;
            if (kbComboControlKolorRamkiSWB.EditValue == null || (EColors)kbComboControlKolorRamkiSWB.EditValue != Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.Pen) kbComboControlKolorRamkiSWB.EditValue = Device.Parameters.GlobalBargrafConfig.FastWeightBargraf.Pen;

            if (kbComboControlMinMaxDB.EditValue == null || (EBargrafSygnalizacja)kbComboControlMinMaxDB.EditValue != Device.Parameters.GlobalBargrafConfig.DiodesBargraf.WaitForStableMinMax) kbComboControlMinMaxDB.EditValue = Device.Parameters.GlobalBargrafConfig.DiodesBargraf.WaitForStableMinMax;
            if (kbComboControlTrybOKDB.EditValue == null || (EBargrafSygnalizacja)kbComboControlTrybOKDB.EditValue != Device.Parameters.GlobalBargrafConfig.DiodesBargraf.WaitForStableOK) kbComboControlTrybOKDB.EditValue = Device.Parameters.GlobalBargrafConfig.DiodesBargraf.WaitForStableOK;
            if (kbComboControlKolorMinDB.EditValue == null || (EColors)kbComboControlKolorMinDB.EditValue != Device.Parameters.GlobalBargrafConfig.DiodesBargraf.BrushMin) kbComboControlKolorMinDB.EditValue = Device.Parameters.GlobalBargrafConfig.DiodesBargraf.BrushMin;
            if (kbComboControlKolorOKDB.EditValue == null || (EColors)kbComboControlKolorOKDB.EditValue != Device.Parameters.GlobalBargrafConfig.DiodesBargraf.BrushOK) kbComboControlKolorOKDB.EditValue = Device.Parameters.GlobalBargrafConfig.DiodesBargraf.BrushOK;
            if (kbComboControlKolorMaxDB.EditValue == null || (EColors)kbComboControlKolorMaxDB.EditValue != Device.Parameters.GlobalBargrafConfig.DiodesBargraf.BrushMax) kbComboControlKolorMaxDB.EditValue = Device.Parameters.GlobalBargrafConfig.DiodesBargraf.BrushMax;
            if (kbCheckEditGradientDB.Checked != Device.Parameters.GlobalBargrafConfig.DiodesBargraf.Bajer) kbCheckEditGradientDB.Checked = Device.Parameters.GlobalBargrafConfig.DiodesBargraf.Bajer;
            if (kbComboControlKolorTlaDB.EditValue == null || (EColors)kbComboControlKolorTlaDB.EditValue != Device.Parameters.GlobalBargrafConfig.DiodesBargraf.BackGround) kbComboControlKolorTlaDB.EditValue = Device.Parameters.GlobalBargrafConfig.DiodesBargraf.BackGround;
            if (kbComboControlKolorRamkiDB.EditValue == null || (EColors)kbComboControlKolorRamkiDB.EditValue != Device.Parameters.GlobalBargrafConfig.DiodesBargraf.Pen) kbComboControlKolorRamkiDB.EditValue = Device.Parameters.GlobalBargrafConfig.DiodesBargraf.Pen;

            if (kbComboControlKolorMinLB.EditValue == null || (EColors)kbComboControlKolorMinLB.EditValue != Device.Parameters.GlobalBargrafConfig.LinearBargraf.BrushMin) kbComboControlKolorMinLB.EditValue = Device.Parameters.GlobalBargrafConfig.LinearBargraf.BrushMin;
            if (kbComboControlKolorOKLB.EditValue == null || (EColors)kbComboControlKolorOKLB.EditValue != Device.Parameters.GlobalBargrafConfig.LinearBargraf.BrushValueCorrect) kbComboControlKolorOKLB.EditValue = Device.Parameters.GlobalBargrafConfig.LinearBargraf.BrushValueCorrect;
            if (kbComboControlKolorMaxLB.EditValue == null || (EColors)kbComboControlKolorMaxLB.EditValue != Device.Parameters.GlobalBargrafConfig.LinearBargraf.BrushMax) kbComboControlKolorMaxLB.EditValue = Device.Parameters.GlobalBargrafConfig.LinearBargraf.BrushMax;
            if (kbCheckEditGradientLB.Checked != Device.Parameters.GlobalBargrafConfig.LinearBargraf.Bajer) kbCheckEditGradientLB.Checked = Device.Parameters.GlobalBargrafConfig.LinearBargraf.Bajer;
            if (kbComboControlTloMinMaxLB.EditValue == null || (EColors)kbComboControlTloMinMaxLB.EditValue != Device.Parameters.GlobalBargrafConfig.LinearBargraf.BrushBackGround) kbComboControlTloMinMaxLB.EditValue = Device.Parameters.GlobalBargrafConfig.LinearBargraf.BrushBackGround;
            if (kbComboControlTloZakresuLB.EditValue == null || (EColors)kbComboControlTloZakresuLB.EditValue != Device.Parameters.GlobalBargrafConfig.LinearBargraf.BrushOK) kbComboControlTloZakresuLB.EditValue = Device.Parameters.GlobalBargrafConfig.LinearBargraf.BrushOK;

            if (kbComboControlKolorSygnalizacjiProguMinORB.EditValue == null || (EColors)kbComboControlKolorSygnalizacjiProguMinORB.EditValue != Device.Parameters.GlobalBargrafConfig.ObszarRoboczyBargraf.BrushMin) kbComboControlKolorSygnalizacjiProguMinORB.EditValue = Device.Parameters.GlobalBargrafConfig.ObszarRoboczyBargraf.BrushMin;
            if (kbComboControlKolorSygnalizacjiProguMaxORB.EditValue == null || (EColors)kbComboControlKolorSygnalizacjiProguMaxORB.EditValue != Device.Parameters.GlobalBargrafConfig.ObszarRoboczyBargraf.BrushMax) kbComboControlKolorSygnalizacjiProguMaxORB.EditValue = Device.Parameters.GlobalBargrafConfig.ObszarRoboczyBargraf.BrushMax;
            if (kbComboControlKolorSygnalizacjiProguOKORB.EditValue == null || (EColors)kbComboControlKolorSygnalizacjiProguOKORB.EditValue != Device.Parameters.GlobalBargrafConfig.ObszarRoboczyBargraf.BrushOK) kbComboControlKolorSygnalizacjiProguOKORB.EditValue = Device.Parameters.GlobalBargrafConfig.ObszarRoboczyBargraf.BrushOK;

            if (kbCheckEditWykresPomiarow.Checked != Device.Parameters.WykresConfig.WykresAktywny) kbCheckEditWykresPomiarow.Checked = Device.Parameters.WykresConfig.WykresAktywny;
            if (kbComboControlKolorPomiarow.EditValue == null || (EColors)kbComboControlKolorPomiarow.EditValue != Device.Parameters.WykresConfig.BrushPomiar) kbComboControlKolorPomiarow.EditValue = Device.Parameters.WykresConfig.BrushPomiar;
            if (kbComboControlKolorSredniej.EditValue == null || (EColors)kbComboControlKolorSredniej.EditValue != Device.Parameters.WykresConfig.BrushSrednia) kbComboControlKolorSredniej.EditValue = Device.Parameters.WykresConfig.BrushSrednia;
            if (kbComboControlKolorSygnalizacjiProguMin.EditValue == null || (EColors)kbComboControlKolorSygnalizacjiProguMin.EditValue != Device.Parameters.WykresConfig.BrushMin) kbComboControlKolorSygnalizacjiProguMin.EditValue = Device.Parameters.WykresConfig.BrushMin;
            if (kbComboControlKolorSygnalizacjiProguMax.EditValue == null || (EColors)kbComboControlKolorSygnalizacjiProguMax.EditValue != Device.Parameters.WykresConfig.BrushMax) kbComboControlKolorSygnalizacjiProguMax.EditValue = Device.Parameters.WykresConfig.BrushMax;
            if (kbComboControlKolorSygnalizacjiProguMin2.EditValue == null || (EColors)kbComboControlKolorSygnalizacjiProguMin2.EditValue != Device.Parameters.WykresConfig.BrushMin2) kbComboControlKolorSygnalizacjiProguMin2.EditValue = Device.Parameters.WykresConfig.BrushMin2;
            if (kbComboControlKolorSygnalizacjiProguMax2.EditValue == null || (EColors)kbComboControlKolorSygnalizacjiProguMax2.EditValue != Device.Parameters.WykresConfig.BrushMax2) kbComboControlKolorSygnalizacjiProguMax2.EditValue = Device.Parameters.WykresConfig.BrushMax2;
            if (kbComboControlKolorTlaWP.EditValue == null || (EColors)kbComboControlKolorTlaWP.EditValue != Device.Parameters.WykresConfig.BrushBackGround) kbComboControlKolorTlaWP.EditValue = Device.Parameters.WykresConfig.BrushBackGround;
            if (kbComboControlKolorRamkiWP.EditValue == null || (EColors)kbComboControlKolorRamkiWP.EditValue != Device.Parameters.WykresConfig.BrushRamka) kbComboControlKolorRamkiWP.EditValue = Device.Parameters.WykresConfig.BrushRamka;

            if (kbCheckEditRozmiarWykresu1.Checked != Device.Parameters.WykresConfig.Size0) kbCheckEditRozmiarWykresu1.Checked = Device.Parameters.WykresConfig.Size0;
            if (kbCheckEditRozmiarWykresu2.Checked != Device.Parameters.WykresConfig.Size1) kbCheckEditRozmiarWykresu2.Checked = Device.Parameters.WykresConfig.Size1;
            if (kbCheckEditRozmiarWykresu3.Checked != Device.Parameters.WykresConfig.Size2) kbCheckEditRozmiarWykresu3.Checked = Device.Parameters.WykresConfig.Size2;
            if (kbCheckEditRozmiarWykresu4.Checked != Device.Parameters.WykresConfig.Size3) kbCheckEditRozmiarWykresu4.Checked = Device.Parameters.WykresConfig.Size3;
            if (kbCheckEditRozmiarWykresu5.Checked != Device.Parameters.WykresConfig.Size4) kbCheckEditRozmiarWykresu5.Checked = Device.Parameters.WykresConfig.Size4;
        }
    }
}
