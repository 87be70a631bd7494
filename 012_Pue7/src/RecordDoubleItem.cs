using System.Windows.Forms;
using ResourcesDLL;

namespace Pue7
{
   /// <summary>
   /// Rekord do edycji double z komentarzem pobieranym z tabelki
   /// </summary>
   public class RecordDoubleItem : RecordDouble
   {
      /// <summary>
      /// Edits the value of one table entry; the name is the entry's name followed by its number,
      /// and the comment after the value is the entry's own text.
      /// </summary>
      public RecordDoubleItem(IDoubleArrayItem item, string number, DataBase.EPermission permission)
         : base(Txt.Get(item.getName()) + " " + number, delegate(double d, bool w) { if (w) item.setValue(d); return item.getValue(); }, permission, -100, 100, item.getName())
      {
         additionalText = item.AdditionalText();
      }

      public override bool Edit(ref double data)
      {
         // Limits are fixed at -100 to 100 here regardless of any min or max given to the base
         // class.
         return FormEdit.EditDouble(GetNameForEdit(0), ref data, EViewFormat.Default, -100, 100) == DialogResult.OK;
      }

      private string additionalText;
      /// <summary>
      /// Uses the default ToString, unlike the base class's twelve-decimal format.
      /// </summary>
      public override string GetValue(int index)
      {
         return GetSetData(0, false).ToString() + " " + additionalText;
      }
   }
}
