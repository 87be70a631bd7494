/*
 * A record whose value is a double. It is edited in a numeric dialog limited by optional min and
 * max, and shown with up to twelve decimals followed by extra text. Every public constructor feeds
 * the private one. Overloads that take a string name pass Etxt.enumD_0 as the Etxt name and the
 * string as the name text. Overloads without an image use the name as the image, and an omitted
 * folder or extra text becomes null or "".
 */
using System.Windows.Forms;
using ResourcesDLL;

namespace Pue7
{
   public class RecordDouble :Record<double>
	{
      private double? min;
      private double? max;
      private string additionalText;

      public RecordDouble(string name, GetSetData<double> func, DataBase.EPermission permission, double? min, double? max, Etxt image) : this(Etxt.enumD_0,null,name,func, permission,min,max,image,""){}
      public RecordDouble(string name, GetSetData<double> func, DataBase.EPermission permission, double? min, double? max, Etxt image, string folderName) : this(Etxt.enumD_0, folderName, name, func, permission, min, max, image, "") { }
      public RecordDouble(Etxt name, GetSetData<double> func, DataBase.EPermission permission) : this(name, null, null, func, permission, null, null, name,"") { }
      public RecordDouble(Etxt name, GetSetData<double> func, DataBase.EPermission permission, double? min, double? max) : this(name, null, null, func, permission, min, max,name,"") { }
      public RecordDouble(Etxt name, GetSetData<double> func, DataBase.EPermission permission, double? min, double? max, string folderName) : this(name, folderName, null, func, permission, min, max,name,"") { }
      public RecordDouble(Etxt name, GetSetData<double> func, DataBase.EPermission permission, double? min, double? max, string folderName, string additionalText) : this(name, folderName, null, func, permission, min, max, name, additionalText) { }
      public RecordDouble(Etxt name, GetSetData<double> func, DataBase.EPermission permission, double? min, double? max, string folderName, string additionalText, Etxt image) : this(name, folderName, null, func, permission, min, max, image, additionalText) { }
      public RecordDouble(Etxt name, GetSetData<double> func, DataBase.EPermission permission, double? min, double? max, Etxt image) : this(name, null, null, func, permission, min, max, image,"") { }
      public RecordDouble(Etxt name, GetSetData<double> func, DataBase.EPermission permission, double? min, double? max, Etxt image, string folderName) : this(name, folderName, null, func, permission, min, max, image, "") { }
      private RecordDouble(Etxt name, string folderName, string nameString, GetSetData<double> func, DataBase.EPermission permission, double? min, double? max, Etxt image, string additionalText) : base(name, folderName, nameString, func, permission,image,0)
      {
         this.min = min;
         this.max = max;
         this.additionalText = additionalText;
      }
      public override bool Edit(ref double data)
      {
        // The dialog changes data by ref, and true is returned only when it closes with OK.
        return FormEdit.EditDouble(GetNameForEdit(0), ref data, EViewFormat.Default, min, max) == DialogResult.OK;
     }
      public override string GetValue(int index)
      {
         // Reads the current value; the format drops trailing zeros, so 2.50 shows as "2.5" and
         // 3.0 as "3". With empty additionalText the result ends in a space.
         return GetSetData(0, false).ToString("0.############") + " "+additionalText;
      }
	}
}
