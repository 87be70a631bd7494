/*
 * A record for multi-line text, edited in FormEditMultiLine and showing no value text in the list.
 */
using System.Windows.Forms;
using Pue7.DataBase;
using ResourcesDLL;

namespace Pue7
{
   public class RecordMultiLine:Record<string>
   {
      public RecordMultiLine(Etxt name, GetSetData<string> func, DataBase.EPermission permission) : this(name, func, permission, null, name) { }
      public RecordMultiLine(Etxt name, GetSetData<string> func, DataBase.EPermission permission, int? maxLength) : this(name, func, permission, maxLength, name) { }
      private int? maxLength = null;
      public RecordMultiLine(Etxt name, GetSetData<string> func, DataBase.EPermission permission, int? maxLength, Etxt image) : base(name, null, null, func, permission,image,0)
		{
         this.maxLength = maxLength;
      }
		public override bool Edit(ref string data)
		{
		   // The form receives a callback that writes each result through GetSetData, so Edit
		   // returns false because the value is stored by that callback, not through data.
		   FormEditMultiLine.EditMultiLine(GetName(0), data, d => GetSetData(d, true));
		   return false;
		}
      public override string GetValue(int index)
      {
         return null;
      }
	}
}
