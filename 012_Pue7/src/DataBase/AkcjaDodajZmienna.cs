/*
 * Defines a traceability step that prompts the operator for one special variable and keeps the
 * entry in textValue or doubleValue. Only the name, type and index are saved and compared; the
 * entered values live in memory only. PerformRecordList exposes those three settings to the
 * editor. Execute runs the prompt on the UI thread through FormBase.Instance and picks a text, 0–1
 * integer or double editor by type.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    /// <summary>
    /// Traceability step that asks the operator for the value of a special variable (text, number
    /// or a 1/0 flag). The value is held here until the procedure's report saves it
    /// (Traceability.ZapiszZmiennaSpecjalna), and the templates read it by its index.
    /// </summary>
    public class AkcjaDodajZmienna : Akcja
    {
        /// <summary>Numbers are the values the special-variable report stores in its typ byte.</summary>
        public enum VariableType : byte { ZmiennaLiczbowa = 0, FlagaLub1lub0 = 1, ZmiennaTekstowa = 2, String = ZmiennaTekstowa }

        /// <summary>
        /// Adapts VariableType to the editor's enum control; the three labels are given in value
        /// order 0, 1, 2, and both Convert overloads are plain casts.
        /// </summary>
        public class VariableTypeE : EnumEdit<VariableType>
        {
            public static VariableTypeE I = new VariableTypeE();

            public VariableTypeE()
                : base(Etxt.enumZmiennaLiczbowa, Etxt.uniwFlaga, Etxt.enumZmiennaTekstowa)
            { }

            public override VariableType Convert(uint value) { return (VariableType)value; }
            public override uint Convert(VariableType value) { return (uint)value; }
        }

        public string nazwa = "";
        public VariableType typZmiennej = VariableType.ZmiennaLiczbowa;
        /// <summary>
        /// Editable from 1 to 99 through the record list and saved as a four-byte int.
        /// </summary>
        public int index = 1;
        /// <summary>
        /// textValue and doubleValue hold the operator's entry from Execute; they are never
        /// written, read or compared, so after loading they start empty or zero.
        /// </summary>
        public string textValue = "";
        public double doubleValue;

        public AkcjaDodajZmienna(Traceability traceability)
            : base(AkcjaTyp.DodajZmienna, traceability)
        { }

        /// <summary>
        /// Two steps match when name, type and index agree; entered values are ignored, so a step
        /// still matches its pattern after a prompt.
        /// </summary>
        public override bool Equals(Akcja akcja)
        {
            AkcjaDodajZmienna wzorzec = akcja as AkcjaDodajZmienna;
            if (wzorzec == null)
                return false;
            return nazwa == wzorzec.nazwa && typZmiennej == wzorzec.typZmiennej && index == wzorzec.index;
        }

        public override string GetValue(int index)
        {
            return nazwa;
        }

        public override Image GetImage(int index)
        {
            return Resources.uniwZmiennaDodatkowa;
        }

        public override string ShortName { get { return "TZ"; } }

        /// <summary>
        /// Field order must match InitializeFromBinaryReader: string, one type byte, then the int
        /// index.
        /// </summary>
        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(nazwa);
            writer.Write((byte)typZmiennej);
            writer.Write(index);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            nazwa = reader.ReadString();
            typZmiennej = (VariableType)reader.ReadByte();
            index = reader.ReadInt32();
        }

        public override StdCatalog PerformRecordList(EPermission permission)
        {
            StdCatalog catalog = new StdCatalog(Etxt.enumDodajZmienna);
            catalog.Add(new RecordString(Etxt.uniwNazwa, Txt.Get(Etxt.enumDodajZmienna), delegate(string d, bool w) { return Record<string>.Edit(d, w, ref nazwa); }, permission));
            catalog.Add(new RecordEnum2<VariableType>(Etxt.uniwTyp, catalog.nameString, VariableTypeE.I, delegate(VariableType d, bool w) { return Record<VariableType>.Edit(d, w, ref typZmiennej); }, permission));
            catalog.Add(new RecordInt(Etxt.paramNumerZmDod, delegate(int d, bool w) { return Record<int>.Edit(d, w, ref index); }, permission, 1, 99));
            return catalog;
        }

        private delegate void InvokeDelegate();

        /// <summary>
        /// Asks for the value on the UI thread; cancelling aborts the procedure. A flag takes 1 or
        /// 0 only.
        /// </summary>
        public override void Execute(WorkMode.TraceabilityState state)
        {
            FormBase form = FormBase.Instance;
            // The prompt is only marshalled when called off the UI thread; on the UI thread the
            // method returns without asking and without aborting.
            if (!form.InvokeRequired)
                return;
            form.Invoke((InvokeDelegate)(() =>
            {
                DialogResult result;
                if (typZmiennej == VariableType.ZmiennaTekstowa)
                {
                    string s = textValue;
                    result = FormEdit.EditText(nazwa, ref s, true, 30, false);
                    if (result == DialogResult.OK)
                        textValue = s;
                }
                else if (typZmiennej == VariableType.FlagaLub1lub0)
                {
                    // The flag is edited as an int limited to 0..1; the stored double is truncated
                    // first, so 1.0 shows as 1.
                    int v = (int)doubleValue;
                    result = FormEdit.EditInt(nazwa, ref v, true, 0, 1);
                    if (result == DialogResult.OK)
                        doubleValue = v;
                }
                else
                {
                    double v = doubleValue;
                    result = FormEdit.EditDouble(nazwa, ref v, EViewFormat.Default, null, null);
                    if (result == DialogResult.OK)
                        doubleValue = v;
                }
                // Any result other than OK, from whichever editor ran, marks the state aborted and
                // leaves the previous value unchanged.
                if (result != DialogResult.OK)
                    state.Abort = true;
            }));
        }
    }
}
