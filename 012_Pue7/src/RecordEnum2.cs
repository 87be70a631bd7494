/*
 * A record whose value is an enum T, with display text and editing driven by an IEnumEdit<T>. Edit
 * toggles ENoYes and cycles EDirection directly. For any other value it picks a FormEnum dialog
 * according to which optional source the constructor set: an Enum e, an EnumPartEdit, an
 * EnumEditWithImages, or none. With changeImage the icon follows the current value, because each
 * successful dialog edit clears it and GetImage then loads the picture for the new value.
 * forceText turns off the EDirection cycling and the yes/no and direction icons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ResourcesDLL;

namespace Pue7
{
   public class RecordEnum2<T>:Record<T>
   {
      /// <summary>
      /// Gives the text of a value and the extra string shown after it, and is passed to every edit
      /// dialog.
      /// </summary>
      private IEnumEdit<T> type;
      private bool changeImage;
		/// <summary>
		/// czy wyświetlać tekst dla ENoYes i DataBase.EDirection
		/// </summary>
		private bool forceText;

		/// <summary>
		/// Optional edit sources; Edit uses the first one that is not null, in the order e, EpartE,
		/// images.
		/// </summary>
		private Enum e;
	   private EnumPartEdit<T> EpartE;

      private EnumEditWithImages<T> images;

      public RecordEnum2(string name, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission) : this(name, type, func, permission, Etxt.enumD_0, false,false)
      {}
      public RecordEnum2(string name, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, Etxt image) : this(Etxt.enumD_0, null, name, type, func, permission, image, false,false)
      { }
      public RecordEnum2(string name, string folderName, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, Etxt image) : this(Etxt.enumD_0,folderName, name, type, func, permission, image, false, false)
      { }
      public RecordEnum2(string name, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, Etxt image, bool changeImage) : this(Etxt.enumD_0, null, name, type, func, permission, image, changeImage, false)
      { }
      public RecordEnum2(string name, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, Etxt image, bool changeImage,bool forceText) : this(Etxt.enumD_0, null, name, type, func, permission, image, changeImage, forceText)
      { }
      /// <summary>Open to every user (EPermission.None).</summary>
      public RecordEnum2(Etxt name, IEnumEdit<T> type, GetSetData<T> func) : this(name, type, func, DataBase.EPermission.None) { }
      public RecordEnum2(Etxt name, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission) : this(name, null, null, type, func, permission, name, false, false) { }
      public RecordEnum2(Etxt name, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, string image) : this(name, null, null, type, func, permission, image, false, false) { }
      public RecordEnum2(Etxt name, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, Etxt image, EnumEditWithImages<T> icon) : this(name, null, null, type, func, permission, image, false, false,
	      icon) { }
      /// <summary> Nie dawać tego konstruktora, jako image - lepiej dać stringa !!!
      /// </summary>

      public RecordEnum2(Etxt name, string folderName, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission) : this(name, folderName, null, type, func, permission, name, false, false) { }
      public RecordEnum2(Etxt name, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, Etxt image) : this(name, null, null, type, func, permission, image, false, false)
      { }
      public RecordEnum2(Etxt name, string folderName, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, Etxt image) : this(name, folderName, null, type, func, permission, image, false, false)
      { }

      /// <summary>
      /// With changeImage the base receives Etxt.uniwPusty instead of the given image.
      /// </summary>
      private RecordEnum2(Etxt name, string folderName, string nameString, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, Etxt image, bool changeImage,bool forceText) : base(name, folderName, nameString, func, permission,changeImage?Etxt.uniwPusty:image,0)
      {
         this.type = type;
         this.changeImage = changeImage;this.forceText = forceText;
      }
      /// <summary>
      /// Both branches of the conditional give Etxt.uniwPusty; the image actually used is then
      /// loaded by name from the string argument.
      /// </summary>
      public RecordEnum2(Etxt name, string folderName, string nameString, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, string image, bool changeImage,bool forceText) : base(name, folderName, nameString, func, permission,(Etxt)(changeImage?Etxt.uniwPusty:Etxt.uniwPusty),0)
      {
         this.type = type;
	      this.changeImage = changeImage; this.forceText = forceText;
         this.image = Pue7Util.GetImage(image);
      }
      private RecordEnum2(Etxt name, string folderName, string nameString, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, Etxt image, bool changeImage, bool forceText,EnumEditWithImages<T> icon) : base(name, folderName, nameString, func, permission, changeImage ? Etxt.uniwPusty : image, 0)
	{
	  this.type = type;
	  this.changeImage = changeImage; this.forceText = forceText;
	  images = icon;
	}

	   public RecordEnum2(Etxt name, Enum e, string folderName, string nameString, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, Etxt image, bool changeImage,
		   bool forceText) : base(name, folderName, nameString, func, permission, changeImage ? Etxt.uniwPusty : image, 0)
	   {
		   this.type = type;
		   this.changeImage = changeImage; this.forceText = forceText;
		   this.e = e;
	   }
	   public RecordEnum2(Etxt name, EnumPartEdit<T> EpartE, string folderName, string nameString, IEnumEdit<T> type, GetSetData<T> func, DataBase.EPermission permission, Etxt image, bool changeImage,
		   bool forceText) : base(name, folderName, nameString, func, permission, changeImage ? Etxt.uniwPusty : image, 0)
	   {
		   this.type = type;
		   this.changeImage = changeImage; this.forceText = forceText;
		   this.EpartE = EpartE;
	   }
	   public override bool Edit(ref T data)
      {
         // PlayEtxt is called with the record name before any change is made.
         Pue7Util.PlayEtxt(name);
	      Enum ee = data as Enum;
			// ENoYes is toggled even when forceText is set; only the EDirection branch checks that
			// flag.
			if(ee is ENoYes)
	      {
	         ENoYes en = (ENoYes) ee;
		      if(en == ENoYes.No)
				data = (T)(object)ENoYes.Yes;
		      else
				data = (T)(object)ENoYes.No;
		      return true;
	      }
			if (ee is DataBase.EDirection && !forceText)
			{
				DataBase.EDirection en = (DataBase.EDirection)ee;
				// Brak becomes Wyjazd, Wyjazd becomes WazenieWolne, and every other value becomes
				// Wjazd.
				if (en == DataBase.EDirection.Brak)
					data = (T)(object)DataBase.EDirection.Wyjazd;
				else if (en == DataBase.EDirection.Wyjazd)
					data = (T)(object)DataBase.EDirection.WazenieWolne;
				else
					data = (T)(object)DataBase.EDirection.Wjazd;
				return true;
			}
		   if (e != null)
		   {
			   if (FormEnum.Edit(GetNameForEdit(0),e,type, ref data) == DialogResult.OK)
			   {
				   // Clearing the image makes GetImage reload it for the value just chosen.
				   if (changeImage) this.image = null;
				   return true;
			   }
			   return false;
		   }
		   if (EpartE != null)
		   {
			   if (FormEnum.EditT(GetNameForEdit(0), EpartE, type, ref data) == DialogResult.OK)
			   {
				   if (changeImage) this.image = null;
				   return true;
			   }
			   return false;
		   }
	      if (images != null)
	      {
		      if (FormEnum.EditT(GetNameForEdit(0), images, type, ref data) == DialogResult.OK)
		      {
			      if (changeImage) this.image = null;
			      return true;
		      }
		      return false;
	      }
		   if (FormEnum.Edit(GetNameForEdit(0),type, ref data) == DialogResult.OK)
		   {
			   if (changeImage) this.image = null;
			   return true;
		   }
		   return false;
      }

      public override string GetValue(int index)
      {
         // The value is read twice, once for its text and once for the extra string that follows
         // after a space.
         return type.ToString(GetSetData(default(T),false)) + " " + type.GetAdditionalString(GetSetData(default(T), false));
      }

      public override Image GetImage(int index)
      {
         // The picture is fetched by the current value's ToString name and kept until the next
         // successful dialog edit clears it.
         if (changeImage && image == null) 
	         image = Pue7Util.GetImage(GetSetData(default(T), false).ToString());
         return image;
      }

      public override Image GetImageValue(int index)
      {
	      var val = GetSetData(default(T), false);
	      // This local e shadows the field e of the same name.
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
						default:return base.GetImageValue(index);
					}
				}
	      return base.GetImageValue(index);
      }
   }
}
