/*
 * Adds a string TareValue to the weighing model, kept in the inherited indexed storage under the
 * name GetMemberName returns for it.
 */
using Display.Model;
using System.ComponentModel;

namespace Display.WLC.Model
{
    public class WLC_Weighing : Weighting, INotifyPropertyChanged
    {
        public string TareValue
        {
            get
            {
                return (string)this[MiroVex.Static.MemberName.GetMemberName<WLC_Weighing>(this, x => x.TareValue)].Value;
            }
            set
            {
                this[MiroVex.Static.MemberName.GetMemberName<WLC_Weighing>(this, x => x.TareValue)].Value = value;
            }
        }
    }
}
