/*
 * A record whose value is an enum T. Edit takes one of three routes. With editInMenuForm it opens
 * an EnumCatalog menu, which writes the choice itself. Otherwise ENoYes and EDirection values are
 * cycled in place unless forceText is set, and any other enum goes through the FormEnum dialog.
 * GetValue caches the display text of the last value read, and GetImageValue gives ENoYes and
 * EDirection values their own icons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ResourcesDLL;

namespace Pue7
{
   /// <summary>
   /// Rekord służący do wyboru(edycji) dla typów enumeratorowych.
   /// </summary>
   public class RecordEnum<T> : Record<T>
   {
      private bool editInMenuForm;
      private int param;

      public RecordEnum(string name, GetSetData<T> func, DataBase.EPermission permission) : this(name, func, permission, Etxt.enumD_0, false) { }
      public RecordEnum(string name, GetSetData<T> func, DataBase.EPermission permission, Etxt image) : this(Etxt.enumD_0, name, func, permission, image, false, true, 0,false) { }
      public RecordEnum(string name, GetSetData<T> func, DataBase.EPermission permission, Etxt image, bool editInMenuForm) : this(Etxt.enumD_0, name, func, permission, image, editInMenuForm, true, 0,false) { }
      public RecordEnum(Etxt name, GetSetData<T> func, DataBase.EPermission permission) : this(name, null, func, permission, name, false, true, 0,false) { }
      public RecordEnum(Etxt name, int param, GetSetData<T> func, DataBase.EPermission permission) : this(name, null, func, permission, name, false, true, param,false) { }
      public RecordEnum(Etxt name, GetSetData<T> func, DataBase.EPermission permission, Etxt image) : this(name, null, func, permission, image, false, true, 0,false) { }
      public RecordEnum(Etxt name, GetSetData<T> func, DataBase.EPermission permission, Etxt image,bool forceText) : this(name, null, func, permission, image, false, true, 0,forceText) { }

      /// <param name="name">nazwa rekordu</param>
      /// <param name="nameString">nazwa string jeżeli nie znajduje się w enum'sie,</param>
      /// <param name="func">funkcja pobierajaca i ustawiająca wartość</param>
      /// <param name="permission">uprawnienia do parametru</param>
      /// <param name="image">obraz(etxt)</param>
      /// <param name="editInMenuForm">czy jest edytowany w formie menu, używane przy edycji wartości z innej enumeracji</param>
      /// <param name="doTest">czy wykonywany test poprawności enumeratora</param>
      protected RecordEnum(Etxt name, string nameString, GetSetData<T> func, DataBase.EPermission permission, Etxt image, bool editInMenuForm, bool doTest, int param, bool forceText) : base(name, null, nameString, func, permission,image,0)
      {
         this.editInMenuForm = editInMenuForm;
         this.param = param;this.forceText = forceText;
         // Seeding the cache with default(T) and its text lets the first GetValue for that value
         // skip the name lookup.
         this._lastValue = default(T);
         this._lastValueString = Pue7Util.GetEnumNameText(_lastValue);
         // The check reads the current value through the delegate during construction, so the
         // delegate must already work; a value that is not an enum throws ArgumentException.
         if (doTest)
         {
            var val = GetSetData(default(T), false);
            if (!val.GetType().IsEnum)
	            throw new ArgumentException(val.GetType().Name + " is not valid type for RecordEnum class");
         }
      }

      public override bool Edit(ref T data)
      {
         if (editInMenuForm)
         {
            // The catalog opens its menu from its own constructor and writes the choice through
            // GetSetData rather than through data, so this branch returns false.
            new EnumCatalog<T>(GetNameForEdit(0), GetSetData);
         }
         else
         {
	         Enum e = data as Enum;
				// No becomes Yes and any other value becomes No, with no dialog.
				if(e is ENoYes && !forceText)
	         {
	            ENoYes en = (ENoYes) e;
					if(en == ENoYes.No)
						data = (T)(object)ENoYes.Yes;
		         else
						data = (T)(object)ENoYes.No;
		         return true;
	         }
				if (e is DataBase.EDirection && !forceText)
				{
					DataBase.EDirection en = (DataBase.EDirection)e;
					// Brak becomes Wyjazd, Wyjazd becomes WazenieWolne, and every other value
					// becomes Wjazd.
					if (en == DataBase.EDirection.Brak)
						data = (T)(object)DataBase.EDirection.Wyjazd;
					else if (en == DataBase.EDirection.Wyjazd)
						data = (T) (object) DataBase.EDirection.WazenieWolne;
					else
						data = (T)(object)DataBase.EDirection.Wjazd;
					return true;
				}
				DialogResult res = FormEnum.Edit(GetNameForEdit(0), ref e);
				if (res == DialogResult.OK)
				{
					data = (T)(object)e;
					return true;
				}
         };
	      return false;
	      
      }

      T _lastValue;
     string _lastValueString;
      public override string GetValue(int index)
      {
	      var val = GetSetData(default(T), false);
	      // The name text is rebuilt only when the value differs from the one read last time.
	      if (val.Equals(_lastValue))
		      return _lastValueString;
	      _lastValueString = Pue7Util.GetEnumNameText(val);
         _lastValue = val;
	      return _lastValueString;
      }
		private bool forceText;
		public override Image GetImageValue(int index)
      {
	      var val = GetSetData(default(T), false);
	      Enum e = val as Enum;
				if(e is ENoYes && !forceText)
	      {
	         ENoYes en = (ENoYes) e;
		      return en == ENoYes.No?Pue7Util.IMAGE_NO:Pue7Util.IMAGE_YES;
	      }
				if (e is DataBase.EDirection && !forceText)
				{
					DataBase.EDirection en = (DataBase.EDirection) e;
					switch (en)
					{
						case DataBase.EDirection.Wjazd:return Pue7Util.IMAGE_WJAZD;
						case DataBase.EDirection.Wyjazd:return Pue7Util.IMAGE_WYJAZD;
						case DataBase.EDirection.WazenieWolne:return Pue7Util.IMAGE_WOLNEWAZENIE;
						// EDirection values without an icon of their own, such as Brak, fall back
						// to the base image.
						default:return base.GetImageValue(index);
					}
				}
	      return base.GetImageValue(index);
      }
   }
}
