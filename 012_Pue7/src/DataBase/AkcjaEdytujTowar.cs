using System.Drawing;
using System.IO;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    /// <summary>
    /// Traceability step that opens the current product for editing (with the products database
    /// behind it, so the change is saved when the menus close). Without a product or without the
    /// products permission nothing is opened.
    /// </summary>
    internal class AkcjaEdytujTowar : Akcja
    {
        public AkcjaEdytujTowar(Traceability traceability)
            : base(AkcjaTyp.EdytujTowar, traceability)
        { }

        public override bool Equals(Akcja akcja)
        {
            return akcja is AkcjaEdytujTowar;
        }

        public override Image GetImage(int index)
        {
            return Resources.enumTowar;
        }

        public override string ShortName { get { return "TT"; } }

        protected override void WriteToBinaryWriter(BinaryWriter writer) { }
        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion) { }
        public override StdCatalog PerformRecordList(EPermission permission) { return null; }

        private delegate void InvokeDelegate();

        public override void Execute(WorkMode.TraceabilityState state)
        {
            if (G.Towar == null || !G.CheckPermission(Config.Permission.BazaTowarow))
                return;
            FormBase form = FormBase.Instance;
            if (!form.InvokeRequired)
                return;
            form.Invoke((InvokeDelegate)(() =>
            {
                int index = G.dbTowary.FindIndexByRef(G.Towar);
                if (index < 0)
                    return;
                G.dbTowary.OpenMenuEdit(true);
                G.dbTowary.Action(ERecordActions.Edit, index);
            }));
        }
    }
}
