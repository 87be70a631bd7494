/*
 * Edits a 12-bit output mask as a list of switches. CreateForEdit wraps an instance in a StdRecord
 * whose value text is the mask from ToString and whose action opens the instance as a menu. In
 * that menu the instance is both the catalog and each of the 12 records, with the index as the bit
 * number. Choosing an item flips that bit in the private copy and passes the whole new mask to the
 * setter delegate.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using ResourcesDLL;
using Pue7.DataBase;

namespace Pue7
{
   public class OutsMask : ICatalog, IRecord
	{
      public enum EZeroOne:int { D_0, D_1 }
		public const int OUTS_COUNT = 12;
		
		public static IRecord CreateForEdit(Etxt name, int mask, SetData<int> setDelegate, EPermission permission)
		{
			OutsMask outs = new OutsMask(name, mask, setDelegate);

			StdRecord record = new StdRecord(name, ERecordActions.Edit, ERecordActions.Edit, permission,Etxt.paramWyjscie);
			// The lambdas capture outs, so the wrapping record's text follows every toggle made in
			// the menu.
			record.ValueEvent += (index) => outs.ToString();
			record.ActionEvent += (action, index) => { FormParMenu.OpenMenu(outs); return false; };
			return record;
		}

		private int Mask;
		private SetData<int> SetDelegate;
		private Etxt name;
		private OutsMask(Etxt name, int mask, SetData<int> setDelegate)
		{this.name = name;
			Mask = mask;SetDelegate = setDelegate;
		}
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder(32);
			// Walks from bit 11 down to bit 0 and adds a space before bits 11, 7 and 3; mask 5
			// gives " 0000 0000 0101", leading space included.
			int i = OUTS_COUNT - 1;
			int mask = 1 << i;
			for (; i >= 0; i--)
			{
				if (i % 4 == 3)
					builder.Append(' ');
				char c = (Mask & mask) == mask ? '1' : '0';
				builder.Append(c);
				mask >>= 1;
			}
			return builder.ToString();
		}

      #region ICatalog Members
      public IRecord this[int index]
      {
         get
         {
            if (index < 0 || index >= OUTS_COUNT)
               return null;
            return this;
         }
      }

      public int Count
      {
         get { return OUTS_COUNT; }
      }

      public bool Action(ECatalogActions action)
      {
         return false;
      }

      public ECatalogActions CatalogActions
      {
         get { return ECatalogActions.Empty; }
      }

      public EItemSize ImagesSize
      {
         get { return EItemSize.Small; }
      }

      #endregion
      #region IRecord Members

      public uint GetId(int index) { return 0; }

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
         if(index < 0)
            return Txt.Get(name);
         // Items are numbered from 1, so item 0 is labelled with 1 and item 11 with 12.
         return Txt.Get(Etxt.paramWyjscie) + " " +(index+1);
      }

      public string GetIndexName(int index)
      {
         return null;
      }

      public string GetValue(int index)
      {
			int mask = 1 << index;
			return (Mask & mask) == 0?"0":"1";
      }

      public Image GetImage(int index)
      {
         return ResourcesDLL.Properties.Resources.paramWyjscie;
      }

      public Image GetImageValue(int index)
      {
         return null;
      }

      public bool Action(ERecordActions action, int index)
      {
	      // The action kind is ignored and every call toggles one bit. With Mask 5 and index 0 the
	      // bit is set, so Mask becomes 4 and 4 is passed on.
	      int mask = 1 << index;
	      EZeroOne number = (Mask & mask) == mask ? EZeroOne.D_0 : EZeroOne.D_1;
	      if (number == EZeroOne.D_0)
		      Mask &= ~mask;
	      else
		      Mask |= mask;
	      SetDelegate(Mask);
         return true;
      }

      public ERecordActions RecordActions
      {
         get { return ERecordActions.Edit; }
      }
      public ERecordActions DefaultRecordAction { get { return ERecordActions.Edit; } }

      public bool IsEnabled
      {
         get { return true; }
         set { }
      }
      #endregion
   }
}
