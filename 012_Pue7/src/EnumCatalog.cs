/*
 * Shows the members of enum T as a pick list and writes the chosen one through a get/set delegate.
 * The constructor builds display names and an empty image cache from the enum names, then opens
 * itself with FormParMenu.OpenMenu, so creating an instance is what shows the menu. One object
 * serves as the catalog and as every record in it, and each record method takes the item position
 * as its index. Choosing an item writes the value and closes the menu.
 */
using System;
using System.Drawing;
using ResourcesDLL;

namespace Pue7
{
   public class EnumCatalog<T>:ICatalog, IRecord
   {
      /// <summary>
      /// Enum names used to load the item images; each entry is set to null once its image has been
      /// fetched.
      /// </summary>
      string[] imageNames;
      Image[] images;
      string[] names;
      private string title;
      GetSetData<T> func;

      public EnumCatalog(string title,GetSetData<T> func)
      {
         this.imageNames = Pue7Util.GetEnumNames(typeof(T));
         this.names = FormEnum.ChangeEnumNamesToStrings(imageNames);
         // One slot per name, filled on the first GetImage for that item.
         this.images = new Image[imageNames.Length];
         this.func = func;
         this.title = title;
         FormParMenu.OpenMenu(this);
      }
      #region ICatalog Members
      public IRecord this[int index]
      {
         get
         {
            // Any index below Count yields this same object; the items differ only by the index
            // passed to the record methods.
            if (index >= names.Length)
               return null;
            return this;
         }
      }

      public int Count
      {
         get { return names.Length; }
      }

      public bool Action(ECatalogActions action)
      {
         return false;
      }

      public ECatalogActions CatalogActions
      {
         get { return ECatalogActions.CatActionExit; }
      }

      public EItemSize ImagesSize
      {
         get { return EItemSize.Small; }
      }

      #endregion
      #region IRecord Members

      public uint GetId(int index) { return (uint)index; }

      public System.Drawing.Color ItemColor
      {
         get
         {
            return Color.Empty;
         }
         set
         {
         }
      }

      public Color SpecialColor(int index)
      {
         return Color.Empty;
      }
      public string GetName(int index)
      {
         // A negative index asks for the heading, which is the title given to the constructor.
         if (index < 0)
            return title;
         if (index < names.Length)
            return names[index];
         return "";
      }

      public string GetValue(int index)
      {
         return null;
      }

      public string GetIndexName(int index)
      {
         return null;
      }

      public Image GetImage(int index)
      {
         // The name is cleared after the first attempt, so an image that fails to load is not
         // looked up again.
         if (images[index] == null && imageNames[index] != null)
         {
            images[index] = Pue7Util.GetImage(imageNames[index]);
            imageNames[index] = null;
         }
         return images[index];
      }
      public System.Drawing.Image GetImageValue(int index)
      {
         return null;
      }

      public bool Action(ERecordActions action, int index)
      {
         if (index < 0 || index >= names.Length)
            return false;
         switch (action)
         {
            case ERecordActions.Open:
               // The list position is used as the enum's underlying value, e.g. item 2 becomes
               // (T)2; true tells the delegate to write.
               func((T)Enum.ToObject(typeof(T), index) , true);
               FormParMenu.CloseMenu();
               break;
         }
         return false;
      }

      public ERecordActions RecordActions
      {
         get { return ERecordActions.Open; }
      }
      public ERecordActions DefaultRecordAction { get { return ERecordActions.Open; } }

      public bool IsEnabled
      {
         get { return true; }
         set { }
      }
      #endregion
   }
}
