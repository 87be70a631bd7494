using System;
using System.IO;
using Pue7.MultiDeviceCommunication;
using ResourcesDLL.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7.DataBase
{
    /// <see cref="Akcja"/>
    public abstract class Akcja : IRecord
    {
        /// <summary> Getter kontroli stanu </summary>
        public AkcjaTyp Typ { get { return typ; } }

        /// <summary> Lista wyboru typu kontroli stanu </summary>
        public static readonly EnumPartEdit<AkcjaTyp> ActionList = new EnumPartEdit<AkcjaTyp>(AkcjaTypE.I
            , AkcjaTyp.WyborRekordu, AkcjaTyp.UstawRekord
            , AkcjaTyp.WykonajWazenia
            , AkcjaTyp.UstawMinMax, AkcjaTyp.ActionZeroing, AkcjaTyp.ActionTarring, AkcjaTyp.ActionSetTare, AkcjaTyp.ActionPytajOTare
            , AkcjaTyp.EdytujNrSerii, AkcjaTyp.EdytujNrPartii, AkcjaTyp.Informacja, AkcjaTyp.DodajZmienna, AkcjaTyp.EdytujTowar
            , AkcjaTyp.Wyjscia
            , AkcjaTyp.WarunekWejsc, AkcjaTyp.Opoznienie
            , AkcjaTyp.EdytujZmiennaUniwersalna
            );

        #region Rozszerzenia dla poszczególnych etapów

        /// <summary> Porównanie typu i parametrów kontroli stanu </summary>
        public abstract bool Equals(Akcja skl);

        /// <summary> Nazwa skrócona etapu </summary>
        public abstract string ShortName { get; }

        /// <summary> Tworzy nowy etap o podanym typie </summary>
        public static Akcja Create(AkcjaTyp typ, Traceability traceability)
        {
            // Every AkcjaTyp that can be stored must have a case here, or reading it from a file
            // throws.
            switch (typ)
            {
                case AkcjaTyp.Wyjscia: return new AkcjaUstawWyjscia(traceability);
                case AkcjaTyp.Opoznienie: return new AkcjaOpoznienie(traceability);
                case AkcjaTyp.WarunekWejsc: return new AkcjaWarunekWejsc(traceability);
                case AkcjaTyp.ActionZeroing: return new AkcjaZeruj(traceability);
                case AkcjaTyp.ActionTarring: return new AkcjaTaruj(traceability);
                case AkcjaTyp.ActionSetTare: return new AkcjaUstawTare(traceability);
                case AkcjaTyp.ActionPytajOTare: return new AkcjaPytajTare(traceability);
                case AkcjaTyp.UstawMinMax:return new AkcjaUstawMinMax(traceability);
                case AkcjaTyp.Informacja: return new AkcjaInformacja(traceability);
                case AkcjaTyp.WyborRekordu: return new AkcjaWyborRekordu(traceability);
                case AkcjaTyp.DodajZmienna: return new AkcjaDodajZmienna(traceability);
                case AkcjaTyp.EdytujTowar: return new AkcjaEdytujTowar(traceability);
                case AkcjaTyp.EdytujNrSerii: return new AkcjaEdytujNrSerii(traceability);
                case AkcjaTyp.EdytujNrPartii: return new AkcjaEdytujNrPartii(traceability);
                case AkcjaTyp.UstawRekord: return new AkcjaUstawRekord(traceability);
                case AkcjaTyp.WykonajWazenia: return new AkcjaWykonajWazenia(traceability);
                case AkcjaTyp.EdytujZmiennaUniwersalna: return new AkcjaEdytujZmUniw(traceability);
                default: return null;
            }
        }

        /// <summary> Zapis etapu do pliku</summary>
        protected abstract void WriteToBinaryWriter(BinaryWriter writer);

        /// <summary> Odczyt etapu z pliku</summary>
        /// <param name="reader"> Strumień czytania z pliku </param>
        /// <param name="readedVersion"> Version of unit </param>
        protected abstract void InitializeFromBinaryReader(BinaryReader reader, int readedVersion);

        /// <summary> Rozwinięcie i wypełnienie katalogu etapu</summary>
        /// <param name="permission"> Permission required to edit data </param>
        /// <returns>Zwraca katalog z dodanymi rekordami</returns>
        public abstract StdCatalog PerformRecordList(EPermission permission);

        /// <summary> Wykona się przy uruchomieniu etapu </summary>
        public abstract void Execute(WorkMode.TraceabilityState state);

        #endregion

        #region Variables
        private AkcjaTyp typ;
        private Traceability traceability;
        #endregion
        private bool enabled = true;
        #region Base Funkcjonality

        public Akcja(AkcjaTyp typ, DataBase.Traceability traceability)
        {
            this.typ = typ;
            this.traceability = traceability;
        }


        /// <summary> Zwraca czy etap ma być uruchamiany </summary>
        public virtual bool IsEnabled { get { return enabled; } set {enabled = value; } }
        /// <summary> Kopia płytka</summary>
        /// <returns></returns>
        public Akcja Clone(Traceability record)
        {
            // Shallow copy: reference fields of derived steps stay shared with the source, only
            // the owning traceability record changes.
            Akcja result = MemberwiseClone() as Akcja;
            result.traceability = record;
            return result;
        }

        /// <summary> Odczyt etapu z pliku </summary>
        /// <param name="reader">Strumień czytania z pliku</param>
        /// <param name="readedVersion"> Version of unit </param>
        /// <param name="traceability">Referencja do bazy danych traceability</param>
        public static Akcja CreateFromBinaryReader(BinaryReader reader, int readedVersion, Traceability traceability)
        {
            // The type byte comes first in the stream; WriteSkladnikToBinaryWriter writes it
            // before the step data.
            AkcjaTyp typ = (AkcjaTyp)reader.ReadByte();
            var result = Create(typ, traceability);
            if (result != null)
            {
                result.InitializeFromBinaryReader(reader, readedVersion);
                return result;
            }
            throw new IOException("Nieznany skladnik: " + typ);
        }

        /// <summary> Zapis etapu do pliku </summary>
        /// <param name="writer">Strumień zapisu do pliku</param>
        public void WriteSkladnikToBinaryWriter(BinaryWriter writer)
        {
            writer.Write((byte)typ);
            WriteToBinaryWriter(writer);
        }
        #endregion

        /// <summary> Hash dla porównania rekordów w tablicy </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Operator działających na rekordach
        /// <summary> Identyfiator rekordu w katalogu </summary>
        public uint GetId(int index)
        {
            return (uint)index;
        }

        /// <summary> Kolor rekordu </summary>
        public System.Drawing.Color ItemColor
        {
            get { return Color.Empty; }
            set { }
        }

        /// <summary> Kolor specjalny rekordu </summary>
        public Color SpecialColor(int index)
        {
            return Color.Empty;
        }

        /// <summary> Nazwa rekordu </summary>
        public virtual string GetName(int index)
        {
            // The display text is indexed by the enum value, so the strings of AkcjaTypE must
            // follow the order of AkcjaTyp.
            return $"{(index + 1)}. {AkcjaTypE.I.GetStrings()[(int)typ]}";
        }
        /// <summary> Nazwa indeksu </summary>
        public string GetIndexName(int index)
        {
            return null;
        }
        /// <summary> Wartość rekordu </summary>
        public virtual string GetValue(int index)
        {
            return null;
        }
        /// <summary> Zdjęcie rekordu </summary>
        public virtual Image GetImage(int index)
        {
            return null;
        }
        /// <summary> Zdjęcie wartości </summary>
        public Image GetImageValue(int index)
        {
            return null;
        }
        /// <summary> <see cref="IRecord.Action"/></summary>
        public bool Action(ERecordActions action, int index)
        {
            switch (action)
            {
                case ERecordActions.Edit:
                case ERecordActions.Open:
                    {
                        var list = PerformRecordList(
                            traceability.AllowEdit ? EPermission.None : EPermission.God);
                        if (list != null)
                        {
                            FormParMenu.OpenMenu(list);
                        }
                        return true;
                    }
                case ERecordActions.Remove:
                    {
                        // The step is deleted only after the user confirms.
                        if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            traceability.DeleteSkladnik(index);

                        return true;
                    }
                case ERecordActions.Add:
                    {
                        traceability.DodajAkcje(index);
                        return true;
                    }
            }
            return false;
        }

        /// <summary> <see cref="IRecord.RecordActions"/></summary>
        public ERecordActions RecordActions
        {
            get
            {
                return traceability.AllowEdit
                    ? ERecordActions.Edit | ERecordActions.Remove | ERecordActions.Add
                    : ERecordActions.Open;
            }
        }

        /// <summary> <see cref="IRecord.DefaultRecordAction"/></summary>
        public ERecordActions DefaultRecordAction
        {
            get
            {
                return traceability.AllowEdit
                    ? ERecordActions.Edit
                    : ERecordActions.Open;
            }
        }
        #endregion


        /// <summary> Liczba wejść </summary>
        public int InputsCount
        {
            // Both counts are 12 when G.HY is set and 4 otherwise.
            get { return G.HY ? 12 : 4; }
        }

        /// <summary> Liczba wyjść </summary>
        public int OutputsCount
        {
            get { return G.HY ? 12 : 4; }
        }
    }
}
