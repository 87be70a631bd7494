/*
 * Abstract recipe component that refers to one product by its numeric id, taken from G.dbTowary.
 * Equality, the displayed value and the binary file form all rest on that single id.
 * PerformRecordList lets a permitted user pick the product from a menu, and the callback stores
 * the chosen id. Execute hands the real work to the subclass's ExecuteInMainThread through
 * FormBase.Instance.Invoke.
 */
using System.IO;

namespace Pue7.DataBase
{
    abstract class SkladnikPodajAbstract : Skladnik
    {
        public SkladnikPodajAbstract(SkladnikTyp typ,DozownikPlatformy platforma) : base(typ,platforma) { }
        uint idTowaru;
        public override bool Equals(Skladnik skl)
        {
            SkladnikPodajAbstract ski = skl as SkladnikPodajAbstract;
            if (ski == null) return false;
            // Only the product ids are compared, so two different subclasses holding the same id
            // count as equal.
            return this.idTowaru == ski.idTowaru;
        }

        public override string GetValue(int index)
        {
            TowarRecord tr = G.dbTowary.FindRecordByID(idTowaru);
            // A product that cannot be found is shown as "---" instead of a name.
            if (tr == null) return "---";
            return tr.name;
        }

        #region Zapis i odczyt z pliku
        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(idTowaru);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            // Reads exactly the one uint that WriteToBinaryWriter writes, whatever readedVersion
            // is.
            idTowaru = reader.ReadUInt32();
        }
        #endregion

        public override StdCatalog PerformRecordList(EPermission permission, int platformIndex)
        {
            if (G.CheckPermission(permission))
            {
                G.dbTowary.OpenMenuForSelect(new RecordSelected<TowarRecord>(delegate(TowarRecord rec)
                {
                    // A null selection stores 0 as the product id.
                    this.idTowaru = (uint)(rec == null ? 0 : rec.Id);
                }), ESelectType.Wszystkie);
            }
            else
            {
                Pue7MessageBox.Show(Etxt.msgBrakUprawnien);
            }
            // Every path returns null; the chosen product arrives only through the callback above.
            return null;
        }

        //Metoda zostanie uruchomiona w osobnym wątku
        public override void Execute(DozownikPlatformyState state)
        {
            lock (state.DozownikState)
            {
                // state.DozownikState stays locked for the whole Invoke call.
                FormBase.Instance.Invoke(new ExecuteInMainThreadDelegate(ExecuteInMainThread), new object[] { state });
            }
        }

        delegate void ExecuteInMainThreadDelegate(DozownikPlatformyState state);
        protected abstract void ExecuteInMainThread(DozownikPlatformyState state);//Wykonuje skladnik w głównym wątku aplikacji

        public uint IdTowaru { get { return idTowaru; } }
    }
}
