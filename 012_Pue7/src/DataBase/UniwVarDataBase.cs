/*
 * A list database of ZmUniwRecord entries that, on each add, also copies the record's value into
 * one of three text fields on G.Wazenie, chosen by the record's numer.
 */
using Pue7.DataBase;
using System.Drawing;

namespace Pue7.DataBase
{
    public class UniwVarDataBase : ListDataBase<ZmUniwRecord>
    {
        public UniwVarDataBase(Etxt name, Etxt nameRecord, string fileName, int startCapacity, int unique, Image image, Image bigImage, string filenameEN)
            : base(name, nameRecord, fileName, startCapacity, unique, image, bigImage, filenameEN)
		{
		}

        public override int Add(ZmUniwRecord record)
        {
            // A numer other than 1, 2 or 3 updates no field, but the base Add still stores the
            // record.
            switch (record.numer)
            {
                case 1: G.Wazenie.ZmUniwWart1.Text = record.wartosc; break;
                case 2: G.Wazenie.ZmUniwWart2.Text = record.wartosc; break;
                case 3: G.Wazenie.ZmUniwWart3.Text = record.wartosc; break;
            }

            return base.Add(record);
        }
    }
}
