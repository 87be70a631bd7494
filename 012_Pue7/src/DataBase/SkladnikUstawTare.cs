/*
 * A recipe step that holds one tare value and stores it in binary form as a single double. A user
 * with the given permission can edit it. When the step runs, it asks the platform's weighing
 * module to set that tare and retries until the module accepts it or the run is aborted.
 */
using System.Drawing;
using System.IO;

namespace Pue7.DataBase
{
    class SkladnikUstawTare : Skladnik
    {
        private double tara;

        public SkladnikUstawTare(DozownikPlatformy platforma) : base(SkladnikTyp.ActionSetTare, platforma)
        {
        }

        /// <summary>
        /// Two steps are equal only when both are SkladnikUstawTare with the same tare; a step of
        /// any other type returns false.
        /// </summary>
        public override bool Equals(Skladnik skl)
        {
            SkladnikUstawTare ust = skl as SkladnikUstawTare;
            if (ust == null)
            {
                return false;
            }
            return tara == ust.tara;
        }

        public override string GetValue(int index)
        {
            // The index is ignored. The format keeps up to twelve decimals and drops trailing
            // zeros, so 1.5 prints as "1.5" and 2.0 as "2".
            return tara.ToString("0.############");
        }

        public override Image GetImage(int index)
        {
            return ResourcesDLL.Properties.Resources.ActionSetTare;
        }

        public override string ShortName
        {
            get
            {
                return "ST";
            }
        }

        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(tara);
        }

        /// <summary>
        /// readedVersion is not used: the layout is one double, matching WriteToBinaryWriter.
        /// </summary>
        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            tara = reader.ReadDouble();
        }

        public override StdCatalog PerformRecordList(EPermission permission, int platformIndex)
        {
            if (G.CheckPermission(permission))
            {
                FormEdit.EditDouble(Etxt.uniwTara, ref tara);
            }
            else
            {
                Pue7MessageBox.Show(Etxt.msgBrakUprawnien);
            }
            // Editing happens in place on the tara field, and no catalog is returned in either
            // branch.
            return null;
        }

        public override void Execute(DozownikPlatformyState state)
        {
            // SetTare blocks until the module answers. After a false result the loop calls it
            // again with no pause, and only state.Abort ends the retries.
            while (!state.Abort)
            {
                if (state.module.SetTare(tara))
                {
                    return;
                }
            }
        }
    }
}
