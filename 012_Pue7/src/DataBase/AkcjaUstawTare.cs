/*
 * Sets a fixed tare kept in the step: one double is serialised, compared in Equals and shown with
 * up to twelve decimals. Editing is a direct dialog rather than a record list, and Execute sends
 * the value to the module until it is accepted.
 */
using System.Drawing;
using System.IO;

namespace Pue7.DataBase
{
    /// <summary>
    /// Traceability step that sets a fixed tare on the module, retrying until it is accepted or
    /// the procedure is aborted.
    /// </summary>
    internal class AkcjaUstawTare : Akcja
    {
        private double tara;

        public AkcjaUstawTare(Traceability traceability)
            : base(AkcjaTyp.ActionSetTare, traceability)
        { }

        public override bool Equals(Akcja akcja)
        {
            AkcjaUstawTare ust = akcja as AkcjaUstawTare;
            return ust != null && tara == ust.tara;
        }

        public override string GetValue(int index)
        {
            return tara.ToString("0.############");
        }

        public override Image GetImage(int index)
        {
            return ResourcesDLL.Properties.Resources.ActionSetTare;
        }

        public override string ShortName { get { return "ST"; } }

        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(tara);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            tara = reader.ReadDouble();
        }

        public override StdCatalog PerformRecordList(EPermission permission)
        {
            // With permission, the tare is edited at once in a dialog; without it, a no-permission
            // message is shown. Null is returned in both cases.
            if (G.CheckPermission(permission))
                FormEdit.EditDouble(Etxt.uniwTara, ref tara);
            else
                Pue7MessageBox.Show(Etxt.msgBrakUprawnien);
            return null;
        }

        public override void Execute(WorkMode.TraceabilityState state)
        {
            // Retries SetTare with no pause until it returns true or the run is aborted.
            while (!state.Abort)
            {
                if (state.module.SetTare(tara))
                    return;
            }
        }
    }
}
