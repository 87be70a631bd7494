#define _NowaKonfigracja_

using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

using Display.Model;

using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Communication;

using MiroVex.Static;

using DevExpress.XtraEditors;

using System.ServiceProcess;

namespace Display.PUEHY
{
#if _NowaKonfigracja_
    /// <summary>
    /// Parametry konfigurujące kontrolki wyświetlacza PUE-HY
    /// oraz wyświetlacza HY-10S
    /// </summary>
    public class PUEHY_DisplayElementsConfig : ModuleParameters
    {
        /// <summary>
        /// Konstruktor klasy PUEHY_DisplayElementsConfig odpowiedzialny za
        /// inicjalizację argumentów.
        /// </summary>
        /// <param name="name">Nazwa modułu</param>
        /// <param name="version">Wersja modułu</param>
        public PUEHY_DisplayElementsConfig(EModuleName name = EModuleName.PUE7, string version = "") : base(name, version)
        {
            ReportChanging = false;
            ActionsSelectRec = new BindingList<ActSelectRecord>();
            for (int i = 0; i < 102; i++)
                ActionsSelectRec.Add(new ActSelectRecord());

            DisplayElements = new BindingList<EKontrolki>();
            DisplayElements.Add(EKontrolki.MassPanel);                                                   // Kontrolka nr 1
            DisplayElements.Add(EKontrolki.Button);                                                      // Kontrolka nr 2
            DisplayElements.Add(EKontrolki.Button2);                                                     // Kontrolka nr 3
            DisplayElements.Add(EKontrolki.NotUse);                                                      // Kontrolka nr 4
            DisplayElements.Add(EKontrolki.NotUse);                                                      // Kontrolka nr 5
            DisplayElements.Add(EKontrolki.CommandPanel);                                                // Kontrolka nr 6
            DisplayElements.Add(EKontrolki.Edit);                                                        // Kontrolka nr 7
            DisplayElements.Add(EKontrolki.NotUse);                                                      // Kontrolka nr 8

            ButtonSize = EControlSize.Mala;
            MassDisplaySize = EControlSize.Srednia;
            TextDisplaySize = ESizeWithAuto.Auto;
            GraphSize = EControlSize.Srednia;
            BarGraphHeight = EControlSize.Srednia;
            BarGraphWidth = EWidth.Full;
            MassDisplayOrientation = EMassDispOrientation.Horizontal;
            GraphType = EGraphType.Linear;
            ListPanelHeight = EControlSize.Duza;
            DuoLineWidth = EWidth.Full;

            Actions = new BindingList<EAction>();
            Actions.Add(EAction.TxtTagWeight);
            Actions.Add(EAction.TxtPackWeight);
            Actions.Add(EAction.TxtProduct);
            Actions.Add(EAction.TxtTraceability);
            Actions.Add(EAction.TxtTagWeight);
            Actions.Add(EAction.FuncTare);
            Actions.Add(EAction.FuncZero);
            Actions.Add(EAction.NotAssigned);
            Actions.Add(EAction.NotAssigned);
            Actions.Add(EAction.NotAssigned);
            Actions.Add(EAction.NotAssigned);
            Actions.Add(EAction.NotAssigned);

            for (int i = Actions.Count; i < 102; i++)
                Actions.Add(EAction.NotAssigned);

            TileType = new BindingList<ETileType>();
            TileType.Add(ETileType.MediumTile);
            TileType.Add(ETileType.WideTile);
            TileType.Add(ETileType.BigTile);
            TileType.Add(ETileType.MediumWallTile);
            TileType.Add(ETileType.SmallTile);
            TileType.Add(ETileType.SmallTile);
            TileType.Add(ETileType.SmallTile);

            ReportChanging = true;
            Modyfied = false;
        }
        /// <summary>
        /// Serializacja początkowych parametrów przeznaczonych do zapisu 
        /// otwieranego pliku .sdcfg, odpowiedzialnych za:
        /// - wybór elementów wyświetlacza
        /// - rozmiary kontrolek
        /// - wysokość kontrolki numerycznej
        /// - orientację kontrolki numerycznej
        /// - wysokość i/lub szerokość kontrolki
        /// - typ wykresu
        /// - wysokość listy
        /// - odstęp między tagami
        /// </summary>
        /// <param name="writer">Strumień zapisu.</param>
        public void Serialize_Part1(BinaryWriter writer)
        {
            writer.Write((byte)(ButtonSize));
            writer.Write((byte)(MassDisplaySize));
            for (int i = 0; i < 7; i++)
                writer.Write((byte)(DisplayElements[i]));
            writer.Write((byte)(TextDisplaySize));
            writer.Write((byte)(GraphSize));
            writer.Write((byte)(BarGraphHeight));
            writer.Write((byte)(BarGraphWidth));
            writer.Write((byte)(MassDisplayOrientation));
            writer.Write((byte)(GraphType));
            writer.Write((byte)(ListPanelHeight));
            for (int i = 0; i < 42; i++)
                writer.Write((byte)(Actions[i]));
            for (int i = 0; i < 7; i++)
                writer.Write((byte)(TileType[i]));
            writer.Write((byte)(DuoLineWidth));
        }
        /// <summary>
        /// Serializacja parametrów przeznaczonych do zapisu
        /// otwieranego pliku .sdcfg, odpowiedzialnych za kolekcję wystąpień typu ActSelectRecord.
        /// </summary>
        /// <param name="writer">Strumień zapisu.</param>
        public void Serialize_Part2(BinaryWriter writer)
        {
            int currentModuleVersion = int.Parse(Version);
            int version = 101;
            if (currentModuleVersion < 280)
                version = 61;
            if (currentModuleVersion < 277)
                version = 58;
            if (ModuleName != EModuleName.HY10)
            {
                version = 43;
                if (ModuleName != EModuleName.PUE71)
                    version = 41;
            }

            for (int i = 0; i <= version; i++)
            {
                writer.Write(ActionsSelectRec[i].DBType);
                writer.Write(ActionsSelectRec[i].IdRec);
            }
        }
        /// <summary>
        /// Serializacja parametrów przeznaczonych do zapisu
        /// otwieranego pliku .sdcfg, odpowiedzialnych za listę niektórych akcji z listy EAction.
        /// </summary>
        /// <param name="writer">Strumień zapisu.</param>
        public void Serialize_Part3(BinaryWriter writer)
        {
            for (int i = 42; i < 44; i++)
                writer.Write((byte)(Actions[i]));
        }
        /// <summary>
        /// Serializacja parametrów przeznaczonych do zapisu
        /// otwieranego pliku .sdcfg, odpowiedzialnych za listę niektórych akcji z listy EAction.
        /// </summary>
        /// <param name="writer">Strumień zapisu.</param>
        public void Serialize_Part4(BinaryWriter writer)
        {
            for (int i = 44; i < 59; i++)
                writer.Write((byte)(Actions[i]));
        }
        /// <summary>
        /// Serializacja parametrów przeznaczonych do zapisu
        /// otwieranego pliku .sdcfg, odpowiedzialnych za listę niektórych akcji z listy EAction.
        /// </summary>
        /// <param name="writer">Strumień zapisu.</param>
        public void Serialize_Part5(BinaryWriter writer)
        {
            for (int i = 59; i < 62; i++)
                writer.Write((byte)(Actions[i]));
        }
        /// <summary>
        ///Serializacja parametrów przeznaczonych do zapisu
        ///otwieranego pliku .sdcfg, odpowiedzialnych za listę niektórych akcji z listy EAction.
        /// </summary>
        /// <param name="writer">Strumień zapisu.</param>
        public void Serialize_Part6(BinaryWriter writer)
        {
            for (int i = 62; i < 102; i++)
                writer.Write((byte)(Actions[i]));
        }
        /// <summary>
        /// Deserializacja początkowych parametrów przeznaczonych do odczytu otwieranego
        /// pliku .sdcfg, odpowiedzialnych za:
        /// - wybór elementów wyświetlacza
        /// - rozmiary kontrolek
        /// - wysokość kontrolki numerycznej
        /// - orientację kontrolki numerycznej
        /// - wysokość i/lub szerokość kontrolki
        /// - typ wykresu
        /// - wysokość listy
        /// - odstęp między tagami
        /// </summary>
        /// <param name="reader">Strumień odczytu.</param>
        /// <returns>
        /// true, jeśli odczyt się powiódł
        /// </returns>
        public bool Deserialize_Part1(BinaryReader reader)
        {
            bool ret = true;
            ReportChanging = false;
            try
            {
                try { ButtonSize = (EControlSize)(reader.ReadByte()); } catch { }
                try { MassDisplaySize = (EControlSize)(reader.ReadByte()); } catch { }
                for (int i = 0; i < 7; i++)
                    try { DisplayElements[i] = (EKontrolki)(reader.ReadByte()); } catch { }
                try { TextDisplaySize = (ESizeWithAuto)(reader.ReadByte()); } catch { }
                try { GraphSize = (EControlSize)(reader.ReadByte()); } catch { }
                try { BarGraphHeight = (EControlSize)(reader.ReadByte()); } catch { }
                try { BarGraphWidth = (EWidth)(reader.ReadByte()); } catch { }
                try { MassDisplayOrientation = (EMassDispOrientation)(reader.ReadByte()); } catch { }
                try { GraphType = (EGraphType)(reader.ReadByte()); } catch { }
                try { ListPanelHeight = (EControlSize)(reader.ReadByte()); } catch { }
                for (int i = 0; i < 42; i++)
                    try { Actions[i] = (EAction)(reader.ReadByte()); } catch { }
                for (int i = 0; i < 7; i++)
                    try { TileType[i] = (ETileType)(reader.ReadByte()); } catch { }
                try { DuoLineWidth = (EWidth)(reader.ReadByte()); } catch { }

            }
            catch { ret = false; }
            finally
            {
                ReportChanging = true;
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ButtonSize));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.MassDisplaySize));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.DisplayElements));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.TextDisplaySize));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.GraphSize));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.BarGraphHeight));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.BarGraphWidth));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.MassDisplayOrientation));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.GraphType));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ListPanelHeight));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.TileType));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.DuoLineWidth));
            }
            return ret;
        }
        /// <summary>
        /// Deserializacja parametrów przeznaczonych do odczytu
        /// otwieranego pliku .sdcfg, odpowiedzialnych za kolekcję wystąpień typu ActSelectRecord.
        /// </summary>
        /// <param name="reader">Strumień odczytu.</param>
        /// <returns>
        /// true, jeśli odczyt się powiódł
        /// </returns>
        public bool Deserialize_Part2(BinaryReader reader)
        {
            bool ret = true;
            ReportChanging = false;
            try
            {
                int currentModuleVersion = int.Parse(Version);
                int version = 101;
                if (currentModuleVersion < 280) version = 61;
                if (currentModuleVersion < 277) version = 58;
                if (ModuleName != EModuleName.HY10)
                {
                    version = 43;
                    if (ModuleName != EModuleName.PUE71)
                        version = 41;
                }

                for (int i = 0; i <= version; i++)
                {
                    ActionsSelectRec[i].DBType = reader.ReadByte();
                    ActionsSelectRec[i].IdRec = reader.ReadUInt32();
                }
            }
            catch { ret = false; }
            finally
            {
                ReportChanging = true;
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ActionsSelectRec));
            }
            return ret;
        }
        /// <summary>
        /// Deserializacja parametrów przeznaczonych do odczytu
        /// otwieranego pliku .sdcfg, odpowiedzialnych za listę niektórych akcji z listy EAction.
        /// </summary>
        /// <param name="reader">Strumień odczytu.</param>
        /// <returns>
        /// true, jeśli odczyt się powiódł
        /// </returns>
        public bool Deserialize_Part3(BinaryReader reader)
        {
            bool ret = true;
            ReportChanging = false;
            try
            {
                for (int i = 42; i < 44; i++)
                    if (ModuleName == EModuleName.HY10 || ModuleName == EModuleName.PUE71)
                        try { Actions[i] = (EAction)(reader.ReadByte()); } catch { }
                    else
                        reader.ReadByte();

            }
            catch { ret = false; }
            finally
            {
                ReportChanging = true;
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions));
            }
            return ret;
        }
        /// <summary>
        /// Deserializacja parametrów przeznaczonych do odczytu
        /// otwieranego pliku .sdcfg, odpowiedzialnych za listę niektórych akcji z listy EAction.
        /// </summary>
        /// <param name="reader">Strumień odczytu.</param>
        /// <returns>
        /// true, jeśli odczyt się powiódł
        /// </returns>
        public bool Deserialize_Part4(BinaryReader reader)
        {
            bool ret = true;
            ReportChanging = false;
            try
            {
                for (int i = 44; i < 59; i++)
                    try { Actions[i] = (EAction)(reader.ReadByte()); } catch { }
            }
            catch { ret = false; }
            finally
            {
                ReportChanging = true;
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions));
            }
            return ret;
        }
        /// <summary>
        /// Deserializacja parametrów przeznaczonych do odczytu
        /// otwieranego pliku .sdcfg, odpowiedzialnych za listę niektórych akcji z listy EAction.
        /// </summary>
        /// <param name="reader">Strumień odczytu.</param>
        /// <returns>
        /// true, jeśli odczyt się powiódł
        /// </returns>
        public bool Deserialize_Part5(BinaryReader reader)
        {
            bool ret = true;
            ReportChanging = false;
            for (int i = 59; i < 62; i++)
                try { Actions[i] = (EAction)(reader.ReadByte()); } catch { ret = false; }
            ReportChanging = true;
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions));
            return ret;
        }
        /// <summary>
        /// Deserializacja parametrów przeznaczonych do odczytu
        /// otwieranego pliku .sdcfg, odpowiedzialnych za listę niektórych akcji z listy EAction.
        /// </summary>
        /// <param name="reader">Strumień odczytu.</param>
        /// <returns>
        /// true, jeśli odczyt się powiódł
        /// </returns>
        public bool Deserialize_Part6(BinaryReader reader)
        {
            bool ret = true;
            ReportChanging = false;
            for (int i = 62; i < 102; i++)
                try { Actions[i] = (EAction)(reader.ReadByte()); } catch { ret = false; }
            ReportChanging = true;
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions));
            return ret;
        }
        /// <summary>
        /// Funkcja sprawdzająca modyfikację parametrów odnośnie elementów na wyświetlaczu
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części pierwszej.
        /// </summary>
        /// <returns>
        /// true, jeśli którykolwiek parametr został zmodyfikowany.
        /// </returns>
        public bool Modyfied_Part1()
        {
            return (ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ButtonSize)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.MassDisplaySize)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.DisplayElements)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.TextDisplaySize)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.GraphSize)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.BarGraphHeight)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.BarGraphWidth)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.MassDisplayOrientation)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.GraphType)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ListPanelHeight)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.TileType)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.DuoLineWidth))
                );
        }
        /// <summary>
        /// Funkcja sprawdzająca modyfikację parametrów odnośnie kolekcji wystąpień ActSelectRecord
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części drugiej.
        /// </summary>
        /// <returns>
        /// true, jeśli parametr został zmodyfikowany.
        /// </returns>
        public bool Modyfied_Part2()
        {
            return (ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ActionsSelectRec)));
        }
        /// <summary>
        /// Funkcja sprawdzająca modyfikację parametrów odnośnie listy akcji z EAction
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części trzeciej.
        /// </summary>
        /// <returns>
        /// true, jeśli parametr został zmodyfikowany.
        /// </returns>
        public bool Modyfied_Part3()
        {
            return (ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions)));
        }
        /// <summary>
        /// Funkcja sprawdzająca modyfikację parametrów odnośnie listy akcji z EAction
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części czwartej.
        /// </summary>
        /// <returns>
        /// true, jeśli parametr został zmodyfikowany.
        /// </returns>
        public bool Modyfied_Part4()
        {
            return (ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions)));
        }
        /// <summary>
        /// Funkcja sprawdzająca modyfikację parametrów odnośnie listy akcji z EAction
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części piątej.
        /// </summary>
        /// <returns>
        /// true, jeśli parametr został zmodyfikowany.
        /// </returns>
        public bool Modyfied_Part5()
        {
            return (ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions)));
        }
        /// <summary>
        /// Funkcja sprawdzająca modyfikację parametrów odnośnie listy akcji z EAction
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części szóstej.
        /// </summary>
        /// <returns>
        /// true, jeśli parametr został zmodyfikowany.
        /// </returns>
        public bool Modyfied_Part6()
        {
            return (ParamModyfied(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions)));
        }
        /// <summary>
        /// Procedura odpowiedzialna za resetowanie parametrów
        /// odnośnie elementów na wyświetlaczu
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części pierwszej.
        /// </summary>
        public void ResetParamModyfication_Part1()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ButtonSize));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.MassDisplaySize));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.DisplayElements));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.TextDisplaySize));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.GraphSize));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.BarGraphHeight));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.BarGraphWidth));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.MassDisplayOrientation));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.GraphType));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ListPanelHeight));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.TileType));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.DuoLineWidth));
        }
        /// <summary>
        /// Procedura odpowiedzialna za resetowanie parametrów odnośnie kolekcji wystąpień ActSelectRecord
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części drugiej.
        /// </summary>
        public void ResetParamModyfication_Part2()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ActionsSelectRec));
        }
        /// <summary>
        /// Procedura odpowiedzialna za resetowanie parametrów odnośnie listy akcji z EAction
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części trzeciej.
        /// </summary>
        public void ResetParamModyfication_Part3()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions));
        }
        /// <summary>
        /// Procedura odpowiedzialna za resetowanie parametrów odnośnie listy akcji z EAction
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części czwartej.
        /// </summary>
        public void ResetParamModyfication_Part4()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions));
        }
        /// <summary>
        /// Procedura odpowiedzialna za resetowanie parametrów odnośnie listy akcji z EAction
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części piątej.
        /// </summary>
        public void ResetParamModyfication_Part5()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions));
        }
        /// <summary>
        /// Procedura odpowiedzialna za resetowanie parametrów odnośnie listy akcji z EAction
        /// przeznaczonych do zapisu otwieranego pliku .sdcfg w części szóstej.
        /// </summary>
        public void ResetParamModyfication_Part6()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions));
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// listy typu EKontrolki określająca elementy wyświetlacza.
        /// </summary>
        public BindingList<EKontrolki> DisplayElements
        {
            get => (BindingList<EKontrolki>)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.DisplayElements)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.DisplayElements)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// typu EControlSize określająca rozmiar kontrolek.
        /// </summary>
        public EControlSize ButtonSize
        {
            get => (EControlSize)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ButtonSize)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ButtonSize)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// typu EControlSize określająca wysokość kontrolki numerycznej wyświetlacza.
        /// </summary>
        public EControlSize MassDisplaySize
        {
            get => (EControlSize)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.MassDisplaySize)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.MassDisplaySize)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// typu ESizeWithAuto określająca rozmiar wysokości kontrolek tekstowych.
        /// </summary>
        public ESizeWithAuto TextDisplaySize
        {
            get => (ESizeWithAuto)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.TextDisplaySize)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.TextDisplaySize)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// typu EControlSize określająca rozmiar wykresu graficznego.
        /// </summary>
        public EControlSize GraphSize
        {
            get => (EControlSize)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.GraphSize)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.GraphSize)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// typu EControlSize określająca rozmiar wykresu słupkowego.
        /// </summary>
        public EControlSize BarGraphHeight
        {
            get => (EControlSize)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.BarGraphHeight)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.BarGraphHeight)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// typu EWidth określająca szerokość wykresu słupkowego.
        /// </summary>
        public EWidth BarGraphWidth
        {
            get => (EWidth)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.BarGraphWidth)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.BarGraphWidth)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// typu EMassDispOrientation określająca orientację wyświetlacza.
        /// </summary>
        public EMassDispOrientation MassDisplayOrientation
        {
            get => (EMassDispOrientation)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.MassDisplayOrientation)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.MassDisplayOrientation)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// typu EGraphType określająca rodzaj wykresu.
        /// </summary>
        public EGraphType GraphType
        {
            get => (EGraphType)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.GraphType)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.GraphType)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// typu EControlSize określająca wysokość kontrolki listowej.
        /// </summary>
        public EControlSize ListPanelHeight
        {
            get => (EControlSize)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ListPanelHeight)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ListPanelHeight)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// listy typu EAction określająca zestaw akcji wyświetlacza.
        /// </summary>
        public BindingList<EAction> Actions
        {
            get => (BindingList<EAction>)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.Actions)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// listy typu ETileType określająca typ i rozmiar przycisku.
        /// </summary>
        public BindingList<ETileType> TileType    // Typ i rozmiar przycisku
        {
            get => (BindingList<ETileType>)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.TileType)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.TileType)].Value = value;

        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// typu EWidth określająca odstęp między tagami.
        /// </summary>
        public EWidth DuoLineWidth
        {
            get => (EWidth)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.DuoLineWidth)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.DuoLineWidth)].Value = value;
        }
        /// <summary>
        /// Właściwość znajdująca się w typie PUEHY_DisplayElementsConfig, 
        /// listy typu ActSelectRecord określająca informację o akcji wyświetlacza.
        /// </summary>
        public BindingList<ActSelectRecord> ActionsSelectRec
        {
            get => (BindingList<ActSelectRecord>)this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ActionsSelectRec)].Value;
            set => this[MemberName.GetMemberName<PUEHY_DisplayElementsConfig>(this, x => x.ActionsSelectRec)].Value = value;
        }
        /// <summary>
        /// Klasa zawierająca informacje o kolejności wybranych akcji w programie konfiguracyjnym.
        /// </summary>
        public class ActSelectRecord : INotifyPropertyChanged
        {
            public UInt32 IdRec
            {
                get => idRec;
                set
                {
                    idRec = value;
                    NotifyPropertyChanged(MemberName.GetMemberName<ActSelectRecord>(this, x => x.IdRec));
                }
            }
            public Byte DBType
            {
                get => dBType;
                set
                {
                    dBType = value;
                    NotifyPropertyChanged(MemberName.GetMemberName<ActSelectRecord>(this, x => x.DBType));
                }
            }
            UInt32 idRec;       // Rekord w bazie
            Byte dBType;        // Typ bazy

            public event PropertyChangedEventHandler PropertyChanged;
            protected void NotifyPropertyChanged(string info)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }
        }
    }

}
#endif
