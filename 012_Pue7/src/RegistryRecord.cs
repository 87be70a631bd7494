/*
 * Presents registry values as editable settings rows through IRecord. Each record reads its value
 * once, on construction, into regValue and edits only a separate copy, editedValue. Nothing
 * reaches the registry until SaveChanges, which writes and flushes only when the two differ and
 * shows any exception text instead of throwing. Every constructed record joins a static list,
 * which IsAnyoneChanged and SaveAll walk and DisposeAll empties. Subclasses handle single-string
 * MULTI_SZ values, DWORD integers, and DWORDs shown as an enum, where a yes/no enum toggles
 * without a dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

using Pue7.DataBase;
using ResourcesDLL.Properties;

namespace Pue7
{
	public abstract class RegistryRecord : IRecord
	{
		protected Etxt name;
		protected Image image;
		protected RegistryKey key;
		protected String regName;
		protected EPermission permission;

		/// <summary>
		/// Shared by all subclasses. Records remain here until DisposeAll, and any record built
		/// after that registers anew.
		/// </summary>
		private static List<RegistryRecord> list = new List<RegistryRecord>();

		public RegistryRecord(Etxt name, RegistryKey key, String regName, EPermission permission, Etxt image)
		{
			this.name = name;
			this.key = key;
			this.regName = regName;
			this.image = Pue7Util.GetImage(image);
			this.permission = permission;
			list.Add(this);
		}
		public abstract bool IsChanged();
		public abstract void SaveChanges();
		public abstract bool Edit();
		public abstract string GetValue(int index);
		public abstract uint GetId(int index);

		public static bool IsAnyoneChanged()
		{
			foreach (RegistryRecord r in list)
			{
				if (r.IsChanged())
				{
					return true;
				}
			}
			return false;
		}

		public static void SaveAll()
		{
			foreach (RegistryRecord r in list)
			{
				r.SaveChanges();
			}
		}

		public static void DisposeAll()
		{
			list.Clear();
		}

		#region IRecord
		public bool Action(ERecordActions action, int index)
		{
			// The None check runs first. With a permission below 0xFF, a warning is shown with the
			// value 3000. With 0xFF the call falls through and returns false, as any action other
			// than Edit does.
			if (action == ERecordActions.None && (byte)permission < (byte)0xFF)
			{
				Pue7MessageBox.Show(Etxt.msgBrakUprawnien, 3000);
			}
			else if (action == ERecordActions.Edit)
			{
				return Edit();
			}
			return false;
		}

		public string GetIndexName(int index)
		{
			return null;
		}

		public Color ItemColor { get { return Color.Empty; } set { } }
		
		public Color SpecialColor(int index)
		{
			return Color.Empty;
		}

		public Image GetImage(int index)
		{
			return this.image;
		}

		public virtual Image GetImageValue(int index)
		{
			return null;
		}

		public string GetName(int index)
		{
			return Txt.Get(name);
		}

		/// <summary>
		/// Returns None when G.CheckPermission rejects this record's permission, and Action answers
		/// that with the warning.
		/// </summary>
		public ERecordActions DefaultRecordAction { get { if (!G.CheckPermission(permission)) return ERecordActions.None; return ERecordActions.Edit; } }

		public ERecordActions RecordActions { get { if (!G.CheckPermission(permission)) return ERecordActions.None; return ERecordActions.Edit; } }


		private bool enabled = true;
		public virtual bool IsEnabled { get { return enabled; } set { enabled = value; } }
		#endregion
	}

	public class MultiSzRegistryRecord : RegistryRecord
	{
		private String editedValue;

		public MultiSzRegistryRecord(Etxt name, RegistryKey key, String regName, EPermission permission)
			: this(name, key, regName, permission, name)
		{
		}
		protected String regValue = "";

		public MultiSzRegistryRecord(Etxt name, RegistryKey key, String regName, EPermission permission, Etxt image)
			: base(name, key, regName, permission, image)
		{
			// Only the first string of a MULTI_SZ value is used. A missing value, a value of
			// another kind, or an empty array leaves regValue empty.
			object val = key.GetValue(regName);
			if (val as String[] != null)  // Multi_sz
			{
				String[] multival = (String[])val;
				if (multival.Length > 0)
					regValue = multival[0];
			}
			editedValue = regValue;
		}

		#region RegistryRecord Membres

		public override bool IsChanged()
		{
			return regValue != editedValue;
		}

		public override void SaveChanges()
		{
			if (IsChanged())
			{
				try
				{
					// Writes a one-element MULTI_SZ array, which is the form the constructor
					// reads.
					key.SetValue(regName, new String[] { editedValue }, RegistryValueKind.MultiString);
					key.Flush();
				}
				catch (Exception ex)
				{
					Pue7MessageBox.Show(ex.Message);
				}
			}
		}

		public override bool Edit()
		{
			return FormEdit.EditText(name, ref editedValue, true, null, false) == DialogResult.OK;
		}

		public override string GetValue(int index)
		{
			return editedValue;
		}
		#endregion

		public override uint GetId(int index)
		{
			return 0;
		}
	}

	public class DwordRegistryRecord : RegistryRecord
	{
		protected int regValue;
		protected int editedValue;

		public DwordRegistryRecord(Etxt name, RegistryKey key, String regName, EPermission permission)
			: this(name, key, regName, permission, name)
		{
		}

		public DwordRegistryRecord(Etxt name, RegistryKey key, String regName, EPermission permission, Etxt image)
			: base(name, key, regName, permission, image)
		{
			object val = key.GetValue(regName);
			// A missing EnableDHCP value is read as 1. Any other missing or non-integer value
			// leaves regValue at 0.
			if (val == null && regName == "EnableDHCP")
			{
				val = (int)1;
			}
			if (val as int? != null)
			{
				regValue = (int)val;
			}
			editedValue = regValue;
		}

		#region RegistryRecord Membres

		public override bool IsChanged()
		{
			return !(regValue == editedValue);
		}

		public override void SaveChanges()
		{
			if (IsChanged())
			{
				try
				{
					key.SetValue(regName, editedValue, RegistryValueKind.DWord);
					key.Flush();
				}
				catch (Exception ex)
				{
					Pue7MessageBox.Show(ex.Message);
				}
			}
		}

		public override bool Edit()
		{
			return FormEdit.EditInt(name, ref editedValue, true, null, null) == DialogResult.OK;
		}

		public override string GetValue(int index)
		{
			return editedValue.ToString();
		}
		#endregion

		public override uint GetId(int index)
		{
			return 0;
		}
	}

	public class EnumDWordRegistryRecord : DwordRegistryRecord
	{
		private Type enumType;

		public EnumDWordRegistryRecord(Etxt name, Type enumType, RegistryKey key, String regName, EPermission permission, Etxt image)
			: base(name, key, regName, permission, image)
		{
			// Enum.ToObject in Edit and GetImageValue needs an enum type, so any other type is
			// rejected here with ArgumentException.
			if (!enumType.IsEnum)
			{
				throw new ArgumentException(enumType.Name + " is not Enum");
			}
			this.enumType = enumType;
		}

		#region RegistryRecord Membres

		public override bool Edit()
		{
			Enum e = (Enum)Enum.ToObject(enumType, editedValue);

			// Yes/no values toggle in place without a dialog: 0 becomes Yes, any other value
			// becomes No, and the edit reports success.
			if (e is ENoYes)
			{
				ENoYes a = (ENoYes)(object)e;
				if ((byte)a == 0)
				{
					ENoYes b = ENoYes.Yes;
					try
					{
						editedValue = (int)b;
					}
					catch (InvalidCastException)
					{
						editedValue = (byte)b;
					}

					return true;
				}
				else
				{
					ENoYes b = ENoYes.No;
					try
					{
						editedValue = (int)b;
					}
					catch (InvalidCastException)
					{
						editedValue = (byte)b;
					}

					return true;
				}
			}

			bool ok = FormEnum.Edit(name, ref e) == DialogResult.OK;
			if (ok)
			{
				// Unboxing to int works for int-based enums. For a byte-based enum it throws
				// InvalidCastException, and the byte unboxing is used instead.
				object val = e;
				try
				{
					editedValue = (int)val;
				}
				catch (InvalidCastException)
				{
					editedValue = (byte)val;
				}
			}
			return ok;
		}

		public override Image GetImageValue(int index)
		{
			Enum e = (Enum)Enum.ToObject(enumType, editedValue);
			// Yes/no values show the matching resource image. Other enums fall back to the base,
			// which returns null.
			if (e is ENoYes)
			{
				ENoYes a = (ENoYes)((object)e);
				if ((byte)a == 0)
				{
					return Resources.ENOYES_NO;
				}
				else
				{
					return Resources.ENOYES_YES;
				}
			}

			return base.GetImageValue(index);
		}

		public override string GetValue(int index)
		{
			return Pue7Util.GetEnumNameText(enumType, editedValue);
		}
		#endregion
	}
}
