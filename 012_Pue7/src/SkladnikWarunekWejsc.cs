using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;
using ResourcesDLL;

using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;


namespace Pue7
{
    /// <summary>
    /// Składnik typu WarunekWejsc.
    /// Przejście do kolejnych pojęć recepty następuje po ustaleniu wymaganego stanu linii wejść dyskretnych.
    /// </summary>
    class SkladnikWarunekWejsc: Skladnik
    {
        /// <summary>
        /// Zdefiniowane warunki, jakie mogą zostać użyte w pojedynczej linii wejścia dyskretnego.
        /// </summary>
        public enum EInState : byte
        {
            /// <summary>Wyłączony</summary>
            None,
            /// <summary>Na stanie niskim</summary>
            D_0,
            /// <summary>Na stanie wysokim</summary>
            D_1,
            /// <summary>Tylko w momencie zmiany stanu z niskiego na wysoki.</summary>
            ZboczeNarastajace,
            /// <summary>Tylko w momencie zmiany stanu z wysokiego na niski.</summary>
            ZboczeOpadajace
        }
        /// <summary>
        /// Tablica zdefiniowanych warunków wejść.
        /// </summary>
        private EInState[] inputs = new EInState[12];

        /// <summary>
        /// Display character for each EInState value, indexed by the enum value; values outside the
        /// table show '_'.
        /// </summary>
        private static char[] znaki = new char[] { '_', '0', '1', '/', '\\' };

        /// <summary>
        /// Inicjalizuje klasę dla wskazanej platformy.
        /// </summary>
        /// <param name="platforma">Platforma dozująca na którąn zostanie załadowany ten składnik.</param>
        public SkladnikWarunekWejsc(DozownikPlatformy platforma)
            : base(SkladnikTyp.WarunekWejsc, platforma)
        { }

        public override bool Equals(Skladnik skl)
        {
            SkladnikWarunekWejsc a = skl as SkladnikWarunekWejsc;
            if (a == null)
                return false;


            // Both arrays have 12 elements, so a direct loop over the indexes is enough.
            for (int i = 0; i < inputs.Length; i++)
                if (inputs[i] != a.inputs[i])
                    return false;

            return true;
        }

        /// <summary>
        /// Zwraca reprezentację stanu wejść dyskretnych, którą zdefiniowaliśmy w podanym w parametrze indeksie.
        /// </summary>
        /// <param name="index">Indeks z tablicy warunków wejściowych.</param>
        /// <returns>Reprezentacja znakowa stanu wejścia jako 8 znaków zaczynająca się od bitu 0 (skrajny prawy znak łańcucha).</returns>
        public override string GetValue(int index)
        {
            StringBuilder str = new StringBuilder(16);
            
            // Only inputs the platform actually has are shown, up to 12.
            int count = Math.Min(inputs.Length, InputsCount);

            // Highest input first, so input 1 is the rightmost character; a space goes before each
            // group of four, e.g. 8 inputs give " 0_1_ ____".
            for (int i = count - 1; i >= 0; i--)
            {
                if (i % 4 == 3)
                    str.Append(' ');

                char znak = '_';
                byte idx = (byte)inputs[i];
                if (idx < znaki.Length)
                    znak = znaki[idx];

                str.Append(znak);
            }

            return str.ToString();
        }

        /// <summary>
        /// Zwraca zawsze ten sam obrazek Warunku wejść.
        /// </summary>
        /// <param name="index">Nieużywany.</param>
        /// <returns>Obrazek Warunku wejść.</returns>
        public override Image GetImage(int index)
        {
            return ResourcesDLL.Properties.Resources.enumWarunekWejsc;
        }

        public override string ShortName
        {
            get { return "CI"; }
        }

        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            // Exactly 12 bytes are written and read, whatever InputsCount is, so the record layout
            // stays fixed.
            for (int i = 0; i < 12; i++)
                writer.Write((byte)inputs[i]);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            for (int i = 0; i < 12; i++)
                inputs[i] = (EInState)reader.ReadByte();
        }

        public override StdCatalog PerformRecordList(EPermission permission, int platformIndex)
        {
            StdCatalog c = new StdCatalog(Etxt.menuWejscia);

            StdRecord r = new StdRecord(Etxt.paramWejscie, ERecordActions.Edit, ERecordActions.Edit, permission);
            r.NameEvent += record_NameEvent;
            r.ValueEvent += record_ValueEvent;
            r.ActionEvent += record_ActionEvent;

            int count = Math.Min(inputs.Length, InputsCount);
            for (int i = 0; i < count; i++)
                c.Add(r);

            return c;
        }

        private bool record_ActionEvent(ERecordActions action, int index)
        {
            DialogResult dr;
            // The value is stored even when the dialog is cancelled; only the return value tells
            // the caller whether it was confirmed.
            inputs[index] = (EInState)FormEnum.Edit(record_NameEvent(index), inputs[index], out dr);

            return dr == DialogResult.OK;
        }

        private string record_ValueEvent(int index)
        {
            return Pue7Util.GetEnumNameText(inputs[index]);
        }

        private string record_NameEvent(int index)
        {
            return string.Format("{0} {1}", Txt.Get(Etxt.paramWejscie), index + 1);
        }

        /// <summary>
        /// Czeka, aż stan wejść dyskretnych spełni zdefiniowane warunki lub proces zostanie przerwany.
        /// </summary>
        /// <param name="state">Stan wykonywania procesu dozowania.</param>
        public override void Execute(DozownikPlatformyState state)
        {
            int count = Math.Min(inputs.Length, InputsCount);
            // The condition is checked only for the inputs that actually exist.
            ExecuteState exec = new ExecuteState(inputs, count);

            // Evaluation happens only in the device callback; until a new IO state arrives, the
            // condition stays unmet even if the inputs already match.
            Pue7Device.Instance.NewIOStateReaded += exec.NewIOState;
            state.UpdateTextSkladnik(GetValue(0));

            // Polled every 100 ms; only an abort or a met condition ends the wait, and there is no
            // timeout.
            while (!state.Abort && !exec.ConditionDone)
                Thread.Sleep(100);

            Pue7Device.Instance.NewIOStateReaded -= exec.NewIOState;
        }


        /// <summary>
        /// Klasa pomocnicza do wykonania Skladnika WarunekWejsc. Wykorzystywana wyłącznie podczas wykonywania metody Execute.
        /// </summary>
        internal class ExecuteState
        {
            /// <summary>
            /// Lista zboczy opadających.
            /// </summary>
            private int fallingEdge = 0;
            /// <summary>
            /// Lista zboczy narastających.
            /// </summary>
            private int raisingEdge = 0;

            /// <summary>
            /// Kopia tablicy warunków wejściowych z Skladnika.
            /// </summary>
            private EInState[] inputs;

            /// <summary>
            /// Zmienna wskazuje czy warunek jest spełniony.
            /// </summary>
            private bool conditionDone;

            /// <summary>
            /// Ile jest obsługiwanych wejść sterujących na platformie.
            /// </summary>
            private int inputsCount;
            
            /// <summary>
            /// Konstruuje klasę do sprawdzenia warunków wskazanych przez tablicę.
            /// </summary>
            /// <param name="inputs">Tablica zdefiniowanych wejść.</param>
            public ExecuteState(EInState[] inputs, int inputsCount)
            {
                // This is the same array as in the Skladnik, not a copy, so edits made during
                // Execute are seen here.
                this.inputs=inputs;
                this.inputsCount=inputsCount;
                // A null array counts as met at once, so Execute returns without waiting.
                conditionDone=inputs==null;
            }

            /// <summary>
            /// Zmienna wskazuje czy warunek, wymagany skladnikiem, został spełniony.
            /// </summary>
            public bool ConditionDone
            {
                get { return conditionDone; }
            }

            /// <summary>
            /// Delegat wywoływany przez klasę Pue7Device, kiedy urządzenie odbierze nowy stan wejść dyskretnych.
            /// Funkcja będzie wywoływana tylko dla nowo otrzymanych stanów, a nie za każdym razem, kiedy przyjdzie informacja.
            /// </summary>
            /// <param name="state">Bierzący stan wejść dyskretnych.</param>
            /// <param name="old">Poprzedni stan wejść dyskretnych.</param>
            public void NewIOState(ref IOState state,ref IOState old)
            {
                if(inputs==null)
                    return;

                // Edges add up across callbacks and are never cleared, so an edge seen once stays
                // met for the rest of this Execute.
                raisingEdge |= ~old.InputsOR & state.InputsOR;
                fallingEdge |= old.InputsAND & ~state.InputsAND;

                bool eval=true;
                int mask=1;

                for(int i=0;i<inputsCount;i++)
                {
                    // -1 has every bit set, so None always passes.
                    int ioVal=-1;
                    switch(inputs[i])
                    {
                    case EInState.D_0:
                        ioVal=~state.Inputs;
                        break;
                    case EInState.D_1:
                        ioVal=state.Inputs;
                        break;
                    case EInState.ZboczeNarastajace:
                        ioVal=raisingEdge;
                        break;
                    case EInState.ZboczeOpadajace:
                        ioVal=fallingEdge;
                        break;
                    }

                    // Bit i of ioVal stands for input i; the first input that does not match stops
                    // the check.
                    if((mask&ioVal)==0)
                    {
                        eval=false;
                        break;
                    }
                    mask=mask<<1;
                }
                conditionDone=eval;
            }

		}

	}
}
