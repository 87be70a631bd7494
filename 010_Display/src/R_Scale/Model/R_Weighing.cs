/*
 * Adds a TareValue string to the weighing model, read and written through the base indexer under
 * the name MemberName.GetMemberName returns for it.
 */
using Display.Model;
using MiroVex;
using MiroVex.Static;

namespace Display.R_Scale.Model
{
    public class R_Weighing : Weighting, System.ComponentModel.INotifyPropertyChanged
    {
        public string TareValue
        {
            get { return (string)this[MemberName.GetMemberName<R_Weighing>(this, x => x.TareValue)].Value; }
            set { this[MemberName.GetMemberName<R_Weighing>(this, x => x.TareValue)].Value = value; }
        }
    }
}
