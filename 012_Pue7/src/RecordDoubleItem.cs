using System.Windows.Forms;
using ResourcesDLL;

namespace Pue7
{
   /// <summary>
   /// Rekord do edycji double z komentarzem pobieranym z tabelki
   /// </summary>
   public class RecordDoubleItem : RecordDouble
   {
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
