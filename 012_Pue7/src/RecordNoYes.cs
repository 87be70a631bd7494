/*
 * A yes/no record whose value lives in an INoYesItem and is read and written through a delegate.
 * Editing flips the value, and the display gives the value's text or yes/no image.
 */
using System.Drawing;
using Pue7.DataBase;

namespace Pue7
{
    public class RecordNoYes : Record<ENoYes>
    {
        public RecordNoYes(INoYesItem item, EPermission permission) 
            : this(item, permission, false)
        {}
        public RecordNoYes(INoYesItem item, EPermission permission, bool master)
            : base(item.getName(), null, null,
            delegate(ENoYes d, bool w)
            {
                if (!w)
                    return item.getNoYes(master);
                item.setNoYes(d, master);
                return d;
            },
            permission, item.getImage(), 0)
        { }

        public override bool Edit(ref ENoYes data)
        {
            // Only No becomes Yes; any other value becomes No, and the edit always counts as done.
            if (data == ENoYes.No)
            {
                data = ENoYes.Yes;
                return true;
            }
            data = ENoYes.No;
            return true;
        }

        public override string GetValue(int index)
        {
            // A false flag means a read, so the delegate returns the item's value and ignores
            // ENoYes.No.
            ENoYes d = GetSetData(ENoYes.No, false);
            return Pue7Util.GetEnumNameText(d);         
        }

        public override Image GetImageValue(int index)
        {
            ENoYes d = GetSetData(ENoYes.No, false);
            if (d == ENoYes.No)
                return Pue7Util.IMAGE_NO;
            return Pue7Util.IMAGE_YES;
        }
    }
}
