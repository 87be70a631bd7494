/*
 * A record that flips an item's record type between Kafelki and Lista, reading and writing it
 * through the item's getType and setType.
 */
using ResourcesDLL;
using System.Drawing;

namespace Pue7
{
   /// <summary>
   /// Rekord służacy do wyświetlania/zmiania typu rekordów - ręcznie do wyboru, lub listy lub kafelki
   /// </summary>
	public class RecordERecordType:Record<ERecordType>
	{
      public RecordERecordType(IERecordTypeItem item, DataBase.EPermission permission) : base(item.getName(), null, null, (d, w) => { if (!w) return item.getType();  item.setType(d); return d;  }, permission, item.getImage(), 0) { }

      public override bool Edit(ref ERecordType data)
      {
	      // No dialog opens here: Kafelki becomes Lista, any other value becomes Kafelki, and a
	      // change is always reported.
	      if (data == ERecordType.Kafelki)
	      {
		      data = ERecordType.Lista;
		      return true;
	      }
		   data = ERecordType.Kafelki;
	      return true;
      }

      public override string GetValue(int index)
      {
         var val = GetSetData(ERecordType.Lista, false);
	      return Pue7Util.GetEnumNameText(val);
      }
      public override Image GetImageValue(int index)
      {
	      var val = GetSetData(ERecordType.Lista, false);
	      // Any value other than Kafelki shows the list icon.
	      return val==ERecordType.Kafelki?Pue7Util.IMAGE_KAFELKI:Pue7Util.IMAGE_LISTA;
      }
	}
}
