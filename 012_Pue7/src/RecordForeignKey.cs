/*
 * A record that holds the uint id of a row in a ListDataBase<T> and shows that row's Name. Edit
 * opens the database's selection menu and stores the chosen row's id. Remove stores 0. Both
 * actions depend on the permission check. The shown text is cached in valueString and refreshed
 * only at construction and after these actions, so a change made elsewhere through the delegate is
 * not shown until one of them runs.
 */
using System.Drawing;
using Pue7.DataBase;
using ResourcesDLL;

namespace Pue7
{
   public class RecordForeignKey<T>:IRecord where T:ListDataBaseRecord<T>,new()
   {
      private Image image;
      private Etxt name;
      private ListDataBase<T> dataBase;
      private string valueString;
      private EPermission permission;
      private GetSetData<uint> GetSetData;

      public RecordForeignKey(Etxt name,ListDataBase<T> dataBase, GetSetData<uint> GetSetData, EPermission permission) : this(name, dataBase, GetSetData, permission, name) {}
      public RecordForeignKey(Etxt name, ListDataBase<T> dataBase, GetSetData<uint> GetSetData, EPermission permission,Etxt image)
      {
         this.name = name;
         this.dataBase = dataBase;
         this.GetSetData = GetSetData;
         this.image = Pue7Util.GetImage(image);
         this.permission = permission;
	      UpdateValueString();
      }
      /// <summary>
      /// Stores data into destination when write is true and returns destination either way,
      /// following the read/write shape of GetSetData.
      /// </summary>
      public static uint Edit(uint data, bool write, ref uint destination)
      {
	      if (write)
		      destination = data;
	      return destination;
      }
      void UpdateValueString()
      {
	      uint id = GetSetData(0, false);
	      // Id 0 means no row; an id whose row cannot be found shows the same none text.
	      if (id == 0)
		      valueString = Txt.Get(Etxt.enumNone);
	      else
	      {	     
		      T item = dataBase.FindRecordByID(id);
		      if (item == null)
			      valueString = Txt.Get(Etxt.enumNone);
		      else
			      valueString = item.Name;
	      }
      }
      public Image Image { get { return image; } set { image = value; } }
      public ERecordActions DefaultRecordAction { get { return !G.CheckPermission(permission) ? ERecordActions.Nothing : ERecordActions.Edit; } }
      public ERecordActions RecordActions { get { return !G.CheckPermission(permission) ? ERecordActions.Nothing: ERecordActions.Edit|ERecordActions.Remove; } }
      public Color ItemColor { get { return Color.Empty; } set { } }
      public Color SpecialColor(int index) { return Color.Empty; }

      public bool Action(ERecordActions action, int index)
      {
	      RecordSelected<T> r = null;
	      switch (action)
	      {
		      // The message is skipped when permission equals byte.MaxValue; 3000 is passed as the
		      // display time argument.
		      case ERecordActions.Nothing: if ((byte)permission < byte.MaxValue) Pue7MessageBox.Show(Etxt.msgBrakUprawnien, 3000);
			      break;
		      case ERecordActions.Edit: dataBase.OpenMenuForSelect(r=new RecordSelected<T>((rec)=>
		      {
			      // A null selection clears the key to 0, and the cached text is refreshed right
			      // after the write.
			      GetSetData(rec == null ? 0 : rec.Id, true);
			      UpdateValueString();
		      }), ESelectType.Romova);
			      break;
		      // Edit returns false while the menu does the work, but Remove writes at once and
		      // reports true.
		      case ERecordActions.Remove: GetSetData(0, true);
			      UpdateValueString();
			      return true;
	      }
	      return false;
      }
      public Image GetImageValue(int index) { return null; }
      public Image GetImage(int index) { return image; }
      public string GetName(int index) { return Txt.Get(name); }
      public string GetIndexName(int index) { return null; }
      public virtual string GetValue(int index) { return valueString; }
      public virtual uint GetId(int index) { return 0; }
      private bool enabled = true;
      public virtual bool IsEnabled { get { return enabled; }set { enabled = value; } }
   }
}
