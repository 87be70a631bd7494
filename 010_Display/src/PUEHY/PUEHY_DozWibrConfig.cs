/*
 * Holds one setting, TrybZezwZsypu, as an ETrybZezwoleniaZsypu value kept in the ModuleParameters
 * entry keyed by MemberName.GetMemberName for that property. It defaults to Stan and moves to and
 * from a binary stream as a single byte.
 */
using System.Windows.Forms;
using Display.Model;
using MiroVex.Static;
using System.Linq.Expressions;
using System.IO;


namespace Display.PUEHY
{
    public class PUEHY_DozWibrConfig : ModuleParameters
    {
        public ETrybZezwoleniaZsypu TrybZezwZsypu
        {
            get { return (ETrybZezwoleniaZsypu)this[MemberName.GetMemberName<PUEHY_DozWibrConfig>(this, x => x.TrybZezwZsypu)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_DozWibrConfig>(this, x => x.TrybZezwZsypu)].Value = value; }
        }

        public PUEHY_DozWibrConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            ReportChanging = false;

            TrybZezwZsypu = ETrybZezwoleniaZsypu.Stan;

            ReportChanging = true;
            Modyfied = false;
        }

        // Savers -------------------------------------------------------------
        public void Serialize(BinaryWriter w)
        {
            w.Write((byte)TrybZezwZsypu);
        }

        // Loaders ------------------------------------------------------------

        public bool Deserialize(BinaryReader r)
        {
            try
            {
                // Any exception from the read, such as an already exhausted stream, is caught and
                // dropped, so TrybZezwZsypu keeps its prior value and the method still returns
                // true.
                TrybZezwZsypu = (ETrybZezwoleniaZsypu)r.ReadByte();
            }
            catch
            {
            }

            return true;
        }
    }
}
