/*
 * Provides editable settings rows. Record<T> holds a label (an Etxt text or a literal string, with
 * an optional folder prefix), an image, a required permission and a GetSetData<T> delegate.
 * Callers use that delegate to read with write = false and to store with write = true.
 * Action(Edit) reads the current value and hands it by ref to the subclass Edit, which opens a
 * FormEdit dialog. It writes the value back only when Edit returns true. The subclasses differ in
 * which dialog they open, which limits they pass and how GetValue formats the value. Their
 * constructors chain into one full constructor each.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pue7.DataBase;
using InTheHand.Net.Sockets;

namespace Pue7
{
    public abstract class Record<T> : IRecord
    {
        protected Image image;
        protected Etxt name;
        protected String nameString;
        protected String nameFolder;
        /// <summary>
        /// Delegate convention shown by the static Edit helper: the first argument is stored only
        /// when the second is true, and the current value is always returned.
        /// </summary>
        protected GetSetData<T> GetSetData;
        protected EPermission permission;
        protected int parameter;
        public abstract bool Edit(ref T data);

        public Record(Etxt name, String nameFolder, String nameString, GetSetData<T> setData, EPermission permission, Etxt image, int parameter)
        {
            
            var time = Environment.TickCount;
            this.name = name;
            this.nameString = nameString;
            this.GetSetData = setData;
            this.image = Pue7Util.GetImage(image);
            this.permission = permission;
            this.parameter = parameter;
            this.nameFolder = nameFolder;
            time = Environment.TickCount - time;
        }

        /// <summary>
        /// Helper for building GetSetData delegates over a field: with write = true it assigns data
        /// to destination, then returns destination in both cases.
        /// </summary>
        public static T Edit(T data, bool write, ref T destination)
        {
            if (write)
                destination = data;
            return destination;
        }

        /// <summary>
        /// Both properties give Edit when G.CheckPermission(permission) passes, otherwise None.
        /// </summary>
        public ERecordActions DefaultRecordAction { get { return G.CheckPermission(permission) ? ERecordActions.Edit : ERecordActions.None; } }
        public ERecordActions RecordActions { get { return G.CheckPermission(permission) ? ERecordActions.Edit : ERecordActions.None; } }
        
        protected bool enabled = true;
        protected Color color = Color.Empty;
        public Color ItemColor { get { return color; } set { color = value; } }
        public Color SpecialColor(int index) { return Color.Empty; }
        public bool Action(ERecordActions action, int index)
        {
            // A None action shows the no-permission message only when permission is below
            // EPermission.Nobody; either way it returns false.
            if (action == ERecordActions.None && permission<EPermission.Nobody)
                Pue7MessageBox.Show(Etxt.msgBrakUprawnien, 3000);
            else if (action == ERecordActions.Edit)
            {
                // The default(T) argument is ignored on a read; only the returned value matters.
                T data = GetSetData(default(T), false);
                bool edited = Edit(ref data);
                // Cancelling the dialog leaves the stored value untouched.
                if (edited)
                    GetSetData(data, true);
                return edited;
            }
            return false;
        }

        public virtual Image GetImage(int index) { return image; }

        public virtual Image GetImageValue(int index) { return null; }

        /// <summary>
        /// A literal nameString, when given, takes priority over the Etxt text.
        /// </summary>
        public String GetName(int index) { return (nameString == null) ? Txt.Get(name) : nameString; }

        public String GetNameForEdit(int index)
        {
            if (nameFolder == null)
                return (nameString == null) ? Txt.Get(name) : nameString;
            // With a folder the label reads "Folder / Name"; GetName never adds the prefix.
            return nameFolder +" / "+ ((nameString == null) ? Txt.Get(name) : nameString);
        }

        /// <summary>
        /// Uses ToString, so for a reference T a null returned by the delegate throws here unless a
        /// subclass overrides GetValue.
        /// </summary>
        public virtual String GetValue(int index) { return GetSetData(default(T), false).ToString(); }

        public String GetIndexName(int index) { return null; }

        public virtual uint GetId(int index) { return 0; }

        public virtual bool IsEnabled { get { return enabled; } set { enabled = value; } }

    }

    public class RecordString : Record<String>
    {
        /// <summary>
        /// When set, the value is shown masked and the dialog receives the inverted and direct
        /// flags as its third and last arguments.
        /// </summary>
        public bool Password;
        private int? maxLength = null;
        private FormEdit.CheckTextDelegate checkFunc;

        /// <summary>
        /// The Etxt name doubles as the image key in the chained constructors that take no image.
        /// </summary>
        public RecordString(Etxt name, String folderName, GetSetData<String> func, EPermission permission) :
            this(name, folderName, null, func, permission, null, name, null) { }
        public RecordString(Etxt name, GetSetData<String> func, EPermission permission) :
            this(name, null, func, permission) { }
        public RecordString(Etxt name, GetSetData<String> func, EPermission permission, int? maxLength) :
            this(name, null, null, func, permission, maxLength, name, null) { }
        public RecordString(Etxt name, String folderName, GetSetData<String> func, EPermission permission, int? maxLength) :
            this(name, folderName, null, func, permission, maxLength, name, null) { }
        public RecordString(Etxt name, GetSetData<String> func, EPermission permission, int? maxLength,Etxt image) :
            this(name, null, null, func, permission, maxLength, image, null) { }
        public RecordString(Etxt name, String folderName, GetSetData<String> func, EPermission permission, int? maxLength, Etxt image)
            : this(name, folderName, null, func, permission, maxLength, image, null) { }
        /// <summary>
        /// The Etxt passed on is not displayed, because nameString is non-null and GetName prefers
        /// it.
        /// </summary>
        public RecordString(String name, GetSetData<String> func, EPermission permission, int? maxLength, Etxt image) :
            this(Etxt.enumD_0, null, name, func, permission, maxLength, image, null) { }


        public RecordString(Etxt name, String folderName, String nameString, GetSetData<String> func, EPermission permission, int? maxLength, Etxt image, FormEdit.CheckTextDelegate checkFunc)
            : base(name, folderName, nameString, func, permission, image, 0)
        {
            this.maxLength = maxLength;
            this.checkFunc = checkFunc;
        }

        public override bool Edit(ref String data)
        {
            // Uses GetNameForEdit, so the dialog title includes the folder when one is set.
            return FormEdit.EditText(GetNameForEdit(0), ref data, !Password, maxLength, checkFunc, Password) == DialogResult.OK;
        }

        public override string GetValue(int index)
        {
            // Eight asterisks regardless of the real length, so the length is not revealed.
            if (!Password)
                return GetSetData(null, false);
            else
                return "********";
        }
    }

    public class RecordStringWithBarcode : Record<String>
    {
        private int? maxLength = null;
        private int offset;
        private int lenght;
        

        public RecordStringWithBarcode(Etxt name, String folderName, GetSetData<String> func, EPermission permission, int offset, int lenght) :
            this(name, folderName, func, permission, null, name, null,offset,lenght) { }
        public RecordStringWithBarcode(Etxt name, String folderName, GetSetData<String> func, EPermission permission, int? maxLength, int offset, int lenght)
            : this(name, folderName, func, permission, maxLength, name, null, offset, lenght) { }
        /// <summary>
        /// checkFunc is accepted but not kept; only maxLength, offset and lenght reach the dialog.
        /// </summary>
        public RecordStringWithBarcode(Etxt name, String folderName, GetSetData<String> func, EPermission permission, int? maxLength, Etxt image, FormEdit.CheckTextDelegate checkFunc, int offset, int lenght)
            : base(name, folderName, null, func, permission, image, 0)
        {
            this.offset = offset;
            this.lenght = lenght;
            this.maxLength = maxLength;
        }

        public override bool Edit(ref String data)
        {
            return FormEdit.EditTextWithBarcode(GetNameForEdit(0), ref data, maxLength,offset,lenght,true,false) == DialogResult.OK;
        }
    }

    public class RecordHex : Record<String>
    {
        private int? maxLength = null;
        public RecordHex(Etxt name, GetSetData<String> func, EPermission permission, int? maxLength, Etxt image) :
            base(name, null, null, func, permission, image, 0) { 
            this.maxLength = maxLength; }
        public override bool Edit(ref String data)
        {
            // Titled with GetName, so no folder prefix even when a folder could apply.
            return FormEdit.EditHEX(GetName(0), ref data, maxLength) == DialogResult.OK;
        }
    }

    public class RecordTestString : Record<String>
    {
        public bool Password;
        private int? maxLength = null;
        private FormEdit.CheckTextDelegate checkFunc;
        

        public RecordTestString(Etxt name, GetSetData<String> func, EPermission permission) :
            this(name, func, permission, null, name, null) { }
        public RecordTestString(Etxt name, GetSetData<String> func, EPermission permission, int? maxLength) :
            this(name, func, permission, maxLength, name, null) { }
        public RecordTestString(Etxt name, GetSetData<String> func, EPermission permission, int? maxLength, Etxt image) :
            this(name, func, permission, maxLength, image, null) { }

        public RecordTestString(Etxt name, GetSetData<String> func, EPermission permission, int? maxLength, Etxt image, FormEdit.CheckTextDelegate checkFunc)
            : base(name, null, null, func, permission, image, 0)
        {
            this.maxLength = maxLength;
            this.checkFunc = checkFunc;
        }

        public override bool Edit(ref String data)
        {
            // Same flags as RecordString, but it uses the test barcode dialog and a title without
            // a folder.
            return FormEdit.EditTestBarCode(GetName(0), ref data, !Password, maxLength, checkFunc, Password) == DialogResult.OK;
        }

        public override string GetValue(int index)
        {
            if (!Password)
                return GetSetData(null, false);
            else
                return "********";
        }
    }

    public class RecordInt : Record<int>
    {
        /// <summary>
        /// Null bounds are passed to EditInt unchanged.
        /// </summary>
        private int? min, max;

        public RecordInt(Etxt name, GetSetData<int> func, EPermission permission) :
            this(name, func, permission, null, null, name) { }
        public RecordInt(Etxt name, GetSetData<int> func, EPermission permission, int? min, int? max) :
            this(name, func, permission, min, max, name) { }
        public RecordInt(Etxt name, String folderName, GetSetData<int> func, EPermission permission, int? min, int? max) :
            this(name, folderName, func, permission, min, max, name) { }
        public RecordInt(Etxt name, GetSetData<int> func, EPermission permission, int? min, int? max,Etxt image) :
            this(name, null, func, permission,min,max, image) { }
        public RecordInt(Etxt name, String folderName, GetSetData<int> func, EPermission permission, int? min, int? max, Etxt image)
            : this(name, folderName, null, func, permission, min, max, image, "") { }
        /// <summary>
        /// The Etxt.enumNone passed on is not displayed, because GetName prefers the literal name.
        /// </summary>
        public RecordInt(string name, GetSetData<int> func, EPermission permission, int? min, int? max, Etxt image)
            : this(Etxt.enumNone, null, name, func, permission, min, max, image, "") { }

        
        public RecordInt(Etxt name, String folderName, GetSetData<int> func, EPermission permission, int? min, int? max, Etxt image, String additionalText)
            : this(name, folderName, null, func, permission, min, max, image,additionalText) { }

        /// <summary>
        /// The Etxt name also serves as the image.
        /// </summary>
        public RecordInt(Etxt name, String folderName, GetSetData<int> func, EPermission permission, int? min, int? max, String additionalText)
            : this(name, folderName, func, permission, min, max, name, additionalText) { }
        private String additionalText = "";
        private RecordInt(Etxt name, String folderName, String nameStr, GetSetData<int> func, EPermission permission, int? min, int? max, Etxt image ,String additionalText)
            : base(name, folderName, nameStr, func, permission, image, 0)
        {
            this.min = min;
            this.max = max;
            this.additionalText = additionalText;
        }

        public override bool Edit(ref int data)
        {
            return FormEdit.EditInt(GetNameForEdit(0), ref data, true, min,max) == DialogResult.OK;
        }
        public override string GetValue(int index)
        {
            // A space always separates the value from the suffix: 25 with "mm" gives "25 mm", and
            // with "" it gives "25 " with a trailing space.
            return GetSetData(0,false).ToString() +" "+ additionalText;
        }
    }

    public class RecordIP : Record<uint>
    {
        public RecordIP(Etxt name, GetSetData<uint> func, EPermission permission) :
            this(name, func, permission, name) { }
        public RecordIP(Etxt name, GetSetData<uint> func, EPermission permission, Etxt image) : base(name, null, null, func, permission, image, 0) { }

        public override bool Edit(ref uint data)
        {
            return FormEdit.EditIP(GetName(0), ref data) == DialogResult.OK;
        }
        public override String GetValue(int index)
        {
            uint ip = GetSetData(0, false);
            return String.Format("{0}.{1}.{2}.{3}", ip & 0xff, (ip >> 8) & 0xff, (ip >> 16) & 0xff, (ip >> 24) & 0xff);
        }
    }

    public class RecordRGB : Record<uint>
    {
        public RecordRGB(Etxt name, GetSetData<uint> func, EPermission permission) :
            this(name, func, permission, name) { }
        public RecordRGB(Etxt name, GetSetData<uint> func, EPermission permission, Etxt image)
            : base(name, null, null, func, permission, image, 0) { }

        public override bool Edit(ref uint data)
        {
            return FormEdit.EditRGB(GetName(0), ref data) == DialogResult.OK;
        }
        public override String GetValue(int index)
        {
            uint ip = GetSetData(0, false);
            // Only the three low bytes are shown, low first: 0x00336699 gives "153.102.51". The
            // top byte is ignored.
            return String.Format("{0}.{1}.{2}", ip & 0xff, (ip >> 8) & 0xff, (ip >> 16) & 0xff);
        }
    }

    public class RecordFloat : Record<float>
    {
        private float? min, max;

        /// <summary>
        /// The Etxt.enumD_0 passed on is not displayed, because GetName prefers the literal name.
        /// </summary>
        public RecordFloat(String name, GetSetData<float> func, EPermission permission, float? min, float? max, Etxt image) :
            this(Etxt.enumD_0, name, func, permission, min, max, image) { }

        /// <summary>
        /// No bounds, and the Etxt name doubles as the image.
        /// </summary>
        public RecordFloat(Etxt name, GetSetData<float> func, EPermission permission) :
            this(name, null, func, permission, null, null, name) { }
        /// <summary>Open to every user (EPermission.None).</summary>
        public RecordFloat(Etxt name, GetSetData<float> func) :
            this(name, func, EPermission.None) { }
        public RecordFloat(Etxt name, GetSetData<float> func, EPermission permission, float? min) :
            this(name, func, permission, min, null) { }
        public RecordFloat(Etxt name, GetSetData<float> func, EPermission permission, float? min, float? max) :
            this(name, null, func, permission, min, max, name) { }
        public RecordFloat(Etxt name, GetSetData<float> func, EPermission permission, float? min, float? max, Etxt image) :
            this(name, null, func, permission, min, max, image) { }


        /// <summary>
        /// The only constructor that reaches the base; every public one chains here with a null
        /// folder.
        /// </summary>
        private RecordFloat(Etxt name, String nameString, GetSetData<float> func, EPermission permission, float? min, float? max, Etxt image)
            : base(name, null, nameString, func, permission, image, 0)
        {
            this.min = min;
            this.max = max;
        }

        public override bool Edit(ref float data)
        {
            return FormEdit.EditFloat(GetName(0), ref data, true, min,max) == DialogResult.OK;
        }
        public override String GetValue(int index)
        {
            // Up to twelve decimals with trailing zeros dropped: 2.5f gives "2.5" and 3f gives
            // "3".
            return GetSetData(0,false).ToString("0.############");
        }
    }
}
