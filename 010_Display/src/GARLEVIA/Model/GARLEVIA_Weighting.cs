/*
 * Adds a tare value to the weighing record, kept as text in the inherited keyed store under the
 * property's own name.
 */
using System.ComponentModel;

namespace Display.GARLEVIA.Model
{
    public class GARLEVIA_Weighting: Display.Model.Weighting, INotifyPropertyChanged
    {

        public string TareValue { get { return (string)this[MiroVex.Static.MemberName.GetMemberName<GARLEVIA_Weighting>(this, x => x.TareValue)].Value; } set { this[MiroVex.Static.MemberName.GetMemberName<GARLEVIA_Weighting>(this, x => x.TareValue)].Value = value; } }
    }
}
