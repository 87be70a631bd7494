/*
 * Wraps single parameters of a weighing module as editable list records, each holding the
 * parameter's offset on the device, a display text, an image and a permission level. The generic
 * base supplies the shared IRecord behaviour: name, image, colour, enabled flag and
 * permission-gated actions. Each subclass supplies GetValue to format the current device value and
 * Edit to open a typed dialog from FormEdit or FormEnum and write the result back through the
 * device's setter. Action routes an Edit request to the subclass's Edit, while RecordActions tells
 * the caller whether editing is offered. Variants cover float, double, int, IPv4 addresses packed
 * in an int, bytes, and bytes read as enumerations.
 */
using System;
using System.Text;

using Pue7;

namespace Pue7
{
    /// <summary>
    /// Rekord parametru urzadzenia - wspolna baza dla wszytskich rodzajow parametrow (ilosc operacji na dziedzczeniu z metodami abstrakcyjnymi jest mniejsza niz po skonstruowaniu wielu niezaleznych klas dla poszegolnych typow parametrow)
    /// </summary>
    public abstract class ParametersRecord<T>: IRecord
        where T : IEditableParametersWeighingModule
    {
        /// <summary>
        /// Module that owns the parameter; subclasses read and write it through the typed getters
        /// and setters of T.
        /// </summary>
        protected T device;
        /// <summary>
        /// Position of the parameter on the device, passed unchanged to every Get and Set call; it
        /// is unrelated to the index argument of the IRecord methods.
        /// </summary>
        protected int offsetIndex;

        /// <summary>
        /// Text identifier resolved through Txt.Get on each GetName call.
        /// </summary>
        private Etxt tekst;
        /// <summary>
        /// Loaded once in the constructor and returned by GetImage for every index.
        /// </summary>
        private System.Drawing.Image image;

        /// <summary>
        /// Tested by G.CheckPermission in RecordActions and compared with byte.MaxValue in Action.
        /// </summary>
        protected DataBase.EPermission permission;

        // metody uzupelniajace wymagania interfejsu IRecord
        public abstract bool Edit();
        public abstract uint GetId(int index);
        public abstract String GetValue(int index);

        // konstruktor podstawowy
        public ParametersRecord(Etxt txt, T device, int offsetIndex, DataBase.EPermission permission, Etxt image)
        {
            this.device = device;
            this.tekst = txt;
            this.offsetIndex = offsetIndex;
            // The image key may differ from the text key; the shorter constructor reuses txt for
            // both.
            this.image = Pue7Util.GetImage(image);
            this.permission = permission;
        }
        // konstruktor uproszczony
        public ParametersRecord(Etxt txt, T device, int offsetIndex, DataBase.EPermission permission)
            : this(txt, device, offsetIndex, permission, txt)
        {
        }




        public int OffsetIndex
        {
            get { return offsetIndex; }
        }

        /// <summary>
        /// Starts as true and is read and changed only through IsEnabled.
        /// </summary>
        private bool enabled = true;


        /// <summary>
        /// Stays Color.Empty until ItemColor is set.
        /// </summary>
        protected System.Drawing.Color color = System.Drawing.Color.Empty;

        public virtual System.Drawing.Color ItemColor
        {
            get { return color; }
            set { color = value; }
        }

        public System.Drawing.Color SpecialColor(int index)
        {
            return System.Drawing.Color.Empty;
        }

        /// <summary>
        /// The index is ignored because each record shows one parameter; the text is fetched anew
        /// from Txt on every call.
        /// </summary>
        public string GetName(int index)
        {
            return Txt.Get(tekst);
        }

        public string GetIndexName(int index)
        {
            return null;
        }

        public System.Drawing.Image GetImage(int index)
        {
            return image;
        }

        public virtual System.Drawing.Image GetImageValue(int index)
        {
            return null;
        }

        public bool Action(ERecordActions action, int index)
        {
            // zablokuj rekord
            if ((action == ERecordActions.None) && ((byte)this.permission < byte.MaxValue))
            {               
                Pue7MessageBox.Show(Etxt.msgBrakUprawnien,3000);
                return false;
            }
            // Only Edit does work, returning the subclass's Edit result; every other action, and
            // None when let through, returns false.
            switch (action)
            {
                case ERecordActions.Edit: return this.Edit();
                default: break;
            }
            return false;
        }

        public ERecordActions RecordActions
        {
            get
            {
                // When G.CheckPermission rejects this record's permission no action is offered;
                // otherwise Edit is the single action.
                if (!G.CheckPermission(this.permission))
                {
                    return ERecordActions.None;
                }
                return ERecordActions.Edit;
            }
        }
        public ERecordActions DefaultRecordAction
        {
            get
            {
                // Same rule as RecordActions, so the default action is Edit exactly when editing
                // is offered.
                if (!G.CheckPermission(this.permission))
                {
                    return ERecordActions.None;
                }
                return ERecordActions.Edit;
            }
        }

        public virtual bool IsEnabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        }
    }

    /// <summary>
    /// Rekord parametru urzadzenia typu FLOAT
    /// </summary>
    public class ParametersRecordFloat : ParametersRecord<IFloatEditableParametersWeighingModule>
    {
        public ParametersRecordFloat(Etxt txt, IFloatEditableParametersWeighingModule device, int index, DataBase.EPermission permission)
            : base(txt, device, index, permission)
        {
        }
        /// <summary>With the permission of the module's other calibration records (EPermission.Normal).</summary>
        public ParametersRecordFloat(Etxt txt, IFloatEditableParametersWeighingModule device, int index)
            : this(txt, device, index, DataBase.EPermission.Normal)
        {
        }

        // metody uzupelniajace wymagania interfejsu IRecord
        public override uint GetId(int index)
        {
            // These records carry no id, so 0 is returned for any index.
            return 0;
        }

        public override String GetValue(int index)
        {
            // Shows up to twelve decimals and drops trailing zeros, e.g. 2.5f prints as 2.5 and 3f
            // as 3.
            return device.GetFloatParam(offsetIndex).ToString("0.############");
        }

        public override bool Edit()
        {
            // The dialog starts from the current device value and updates f in place through ref.
            float f = device.GetFloatParam(offsetIndex);
            System.Windows.Forms.DialogResult result = Pue7.FormEdit.EditFloat(this.GetName(0), ref f, true, null, null);
            // Only on OK is the value written, and the setter's result becomes Edit's result;
            // cancel returns false and leaves the device untouched.
            if (result == System.Windows.Forms.DialogResult.OK)
                return device.SetFloatParam(offsetIndex, f);
            return false;
        }
    }

    /// <summary>
    /// Rekord parametru urzadzenia typu double
    /// </summary>
    public class ParametersRecordDouble : ParametersRecord<IDoubleEditableParametersWeighingModule>
    {
        /// <summary>
        /// Chooses between scientific and plain decimal display in GetValue and is handed on to the
        /// edit dialog.
        /// </summary>
        private EViewFormat viewFormat;

        public ParametersRecordDouble(Etxt txt, IDoubleEditableParametersWeighingModule device, int index, DataBase.EPermission permission)
            : this(txt, device, index, permission, EViewFormat.Default)
        {
        }

        public ParametersRecordDouble(Etxt txt, IDoubleEditableParametersWeighingModule device, int index, DataBase.EPermission permission, EViewFormat viewFormat)
            : this(txt, device, index, permission, viewFormat, txt)
        {
        }

        public ParametersRecordDouble(Etxt txt, IDoubleEditableParametersWeighingModule device, int index, DataBase.EPermission permission, EViewFormat viewFormat, Etxt image):            
            base(txt, device, index, permission, image)
        {
            this.viewFormat = viewFormat;
        }

        // metody uzupelniajace wymagania interfejsu IRecord
        public override String GetValue(int index)
        {           
            double d = device.GetDoubleParam(offsetIndex);
            // Scientific shows one integer digit, up to nine decimals and a signed exponent, e.g.
            // 12345.0 gives 1.2345E+4; otherwise up to twelve decimals, e.g. 0.25 gives 0.25.
            return (viewFormat == EViewFormat.Scientific)?(d.ToString("0.#########E+0")):(d.ToString("0.############"));
        }

        public override uint GetId(int index)
        {
            return 0;
        }

        public override bool Edit()
        {
            double d = device.GetDoubleParam(offsetIndex);
           
            // viewFormat also goes to the dialog; only OK writes the edited value.
            System.Windows.Forms.DialogResult result = Pue7.FormEdit.EditDouble(this.GetName(0), ref d, viewFormat, null, null);
            if (result == System.Windows.Forms.DialogResult.OK)
                return device.SetDoubleParam(offsetIndex, d);            
            return false;
        }
    }
    
    /// <summary>
    /// Rekord parametru urzadzenia typu INT
    /// </summary>
    public class ParametersRecordInt : ParametersRecord<IIntEditableParametersWeighingModule>
    {
        /// <summary>
        /// Bounds for the edit dialog; both stay null when the four-argument constructor is used.
        /// </summary>
        private int? min;
        private int? max;

        public ParametersRecordInt(Etxt txt, IIntEditableParametersWeighingModule device, int index, DataBase.EPermission permission):
            base(txt, device, index, permission, txt)
        {            
        }

        public ParametersRecordInt(Etxt txt, IIntEditableParametersWeighingModule device, int index, int min, int max, DataBase.EPermission permission, Etxt image):
            base(txt, device, index, permission, image)
        {
            this.min = min;
            this.max = max;
        }
        public override String GetValue(int index)
        {
            return device.GetIntParam(offsetIndex).ToString();
        }

        public override uint GetId(int index)
        {
            return 0;
        }

        public override bool Edit()
        {
            int val = device.GetIntParam(offsetIndex);
            // min and max are passed as stored, possibly null.
            System.Windows.Forms.DialogResult result = Pue7.FormEdit.EditInt(this.GetName(0), ref val, true, min, max);
            if (result == System.Windows.Forms.DialogResult.OK)
                return device.SetIntParam(offsetIndex, val);
            return false;
        }
    }

    public class ParametersRecordIP : ParametersRecord<IIntEditableParametersWeighingModule>
    {
        public ParametersRecordIP(Etxt txt, IIntEditableParametersWeighingModule device, int index, DataBase.EPermission permission, Etxt image):
            base(txt, device, index, permission, image)
        {
        }
        public ParametersRecordIP(Etxt txt, IIntEditableParametersWeighingModule device, int index, DataBase.EPermission permission):
            base(txt, device, index, permission, txt)
        {            
        }
        // metody uzupelniajace wymagania interfejsu IRecord
        public override String GetValue(int index)
        {
            // The int's bits are read as unsigned so the shifts below see the packed address.
            uint ip = (uint)device.GetIntParam(offsetIndex);
            // Printed lowest byte first, e.g. 0x0100A8C0 gives 192.168.0.1.
            return (ip & 0xFF).ToString() + "." + 
                   ((ip >> 8) & 0xFF).ToString() + "." + 
                   ((ip >> 16) & 0xFF).ToString() + "." + 
                   ((ip >> 24) & 0xFF).ToString();
        }

        public override uint GetId(int index)
        {
            return 0;
        }

        public override bool Edit()
        {
            uint ip = (uint)device.GetIntParam(offsetIndex);
            // The dialog edits the packed value; on OK it is cast back to int bit for bit and
            // stored.
            System.Windows.Forms.DialogResult result = Pue7.FormEdit.EditIP(this.GetName(0), ref ip);
            if (result == System.Windows.Forms.DialogResult.OK)
                return device.SetIntParam(offsetIndex, (int)ip);
            return false;
        }
    }

    /// <summary>
    /// Rekord parametru urzadzenia typu BYTE
    /// </summary>
    public class ParametersRecordByte : ParametersRecord<IByteEditableParametersWeighingModule>
    {
        public ParametersRecordByte(Etxt txt, IByteEditableParametersWeighingModule device, int index, DataBase.EPermission permission, Etxt image):
            base(txt, device, index, permission, image)
        {            
        }
        public ParametersRecordByte(Etxt txt, IByteEditableParametersWeighingModule device, int index, DataBase.EPermission permission):
            this(txt, device, index, permission, txt)
        {
        }
        /// <summary>Open to every user (EPermission.None).</summary>
        public ParametersRecordByte(Etxt txt, IByteEditableParametersWeighingModule device, int index):
            this(txt, device, index, DataBase.EPermission.None)
        {
        }

        // metody uzupelniajace wymagania interfejsu IRecord
        public override String GetValue(int index)
        {            
            return device.GetByteParam(offsetIndex).ToString();
        }

        public override uint GetId(int index)
        {
            return 0;
        }

        public override bool Edit()
        {
            // The byte is widened to int to use the shared int dialog, with limits 0 and 255
            // matching the byte range before the cast back.
            int v = device.GetByteParam(offsetIndex);
            System.Windows.Forms.DialogResult result = Pue7.FormEdit.EditInt(this.GetName(0), ref v, true, 0, 255);
            if (result == System.Windows.Forms.DialogResult.OK)
                return device.SetByteParam(offsetIndex, (byte)v);
            return false;
        }
    }

    /// <summary>
    /// Rekord parametru urzadzenia typu BYTE reprezentujacy wyliczenie
    /// </summary>
    public class ParametersRecordEnum : ParametersRecord<IByteEditableParametersWeighingModule>
    {
        /// <summary>
        /// Enum type the stored byte is converted to, for display and editing.
        /// </summary>
        private System.Type enumType;
        /// <summary>
        /// Optional; when set it is rebuilt after a dialog edit is saved.
        /// </summary>
        private StdCatalog catalog;

        public ParametersRecordEnum(Etxt txt, IByteEditableParametersWeighingModule device, System.Type enumType, int index, DataBase.EPermission permission, Etxt image, StdCatalog catalog):
            base(txt, device, index, permission, image)
        {
            this.enumType = enumType;
            this.catalog = catalog;
        }
        public ParametersRecordEnum(Etxt txt, IByteEditableParametersWeighingModule device, System.Type enumType, int index, DataBase.EPermission permission,  Etxt image):
            this(txt,device,enumType,index,permission,image, null)
        {
        }
        public ParametersRecordEnum(Etxt txt, IByteEditableParametersWeighingModule device, System.Type enumType, int index, DataBase.EPermission permission):
            this(txt, device, enumType, index, permission, txt)
        {
        }



        // metody uzupelniajace wymagania interfejsu IRecord
        public override String GetValue(int index)
        {
            // Pue7Util turns the raw byte into display text for the configured enum type.
            byte v = device.GetByteParam(offsetIndex);
            return (Pue7Util.GetEnumNameTextFromNumber(enumType, v));
        }

        public override uint GetId(int index)
        {
            return 0;
        }

        public override bool Edit()
        {        
            // Enum.ToObject turns the stored byte into a boxed member of enumType, so the ENoYes
            // test below works by type.
            System.Enum val = System.Enum.ToObject(this.enumType, device.GetByteParam(offsetIndex)) as System.Enum;
            // A yes/no parameter is flipped in one step without a dialog, and the setter's result
            // is returned.
            if (val is Pue7.ENoYes)
            {
                ENoYes ev = (ENoYes)val;
                if (ev == ENoYes.No)
                    val = ENoYes.Yes;
                else
                    val = ENoYes.No;
                // The double cast unboxes the enum as a byte, which succeeds only when enumType's
                // underlying type is byte.
                return device.SetByteParam(offsetIndex, (byte)(object)val);
            }
            else
            {
                System.Windows.Forms.DialogResult result = FormEnum.Edit(this.GetName(0), ref val);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    bool stat = device.SetByteParam(offsetIndex, (byte)(object)val);
                    // The catalog is rebuilt after the write whatever the setter returned, and the
                    // setter's result is then returned.
                    if (catalog != null) catalog.Rebuild();
                    return stat;
                }

                return false;
            }
        }

        public override System.Drawing.Image GetImageValue(int index)
        {
            // Same conversion as Edit; ENoYes values get a no or yes picture, other types fall
            // back to the base, which returns null.
            System.Enum val = System.Enum.ToObject(this.enumType, device.GetByteParam(offsetIndex)) as System.Enum;
            if (val is Pue7.ENoYes)
            {
                ENoYes ev = (ENoYes)val;
                if (ev == ENoYes.No)
                    return ResourcesDLL.Properties.Resources.ENOYES_NO;
                else
                    return ResourcesDLL.Properties.Resources.ENOYES_YES;
            }
            return base.GetImageValue(index);
        }
    }


    /// <summary>
    /// Rekord parametru urzadzenia typu BYTE reprezentujacy wyliczenie - ver.2
    /// </summary>
    public class ParametersRecordEnum2<T> : ParametersRecord<IByteEditableParametersWeighingModule>
    {
        /// <summary>
        /// Editor that converts between T and numbers and supplies the text for each value.
        /// </summary>
        private IEnumEdit<T> type;


        public ParametersRecordEnum2(Etxt txt, IByteEditableParametersWeighingModule device, IEnumEdit<T> enumType, int index, DataBase.EPermission permission, Etxt image):            
            base(txt, device, index, permission, image)
        {
            type = enumType;
        }
        public ParametersRecordEnum2(Etxt txt, IByteEditableParametersWeighingModule device, IEnumEdit<T> enumType, int index, DataBase.EPermission permission):
            this(txt,device,enumType,index,permission,txt)
        {
        }

        // metody uzupelniajace wymagania interfejsu IRecord
        public override String GetValue(int index)
        {
            // Formatting of the raw byte is left to the editor's ToString.
            return type.ToString(device.GetByteParam(offsetIndex));
        }

        public override uint GetId(int index)
        {
            return 0;
        }

        public override bool Edit()
        {
            // val starts at default(T); boxing it as System.Enum lets the type test below take the
            // ENoYes path when T is ENoYes.
            T val = default(T);
            System.Enum val2 = val as  System.Enum;

            if (val2 is Pue7.ENoYes)
            {
                // The current byte is read and flipped, then converted through the editor to uint
                // and cut to a byte.
                int value = device.GetByteParam(offsetIndex);
                ENoYes ev = (ENoYes)value;
                if (ev == ENoYes.No)
                    val = (T)((object)ENoYes.Yes);
                else
                    val = (T)((object)ENoYes.No);
                device.SetByteParam(offsetIndex, (byte)this.type.Convert(val));
                // Returns true whatever SetByteParam reports.
                return true;
            }
            else
            {
                // val is passed by reference to the generic enum dialog together with the editor;
                // on OK it is converted and written and true is returned.
                System.Windows.Forms.DialogResult result = Pue7.FormEnum.Edit<T>(this.GetName(0), this.type, ref val);
                if (result == System.Windows.Forms.DialogResult.OK)
                {                    
                    device.SetByteParam(offsetIndex, (byte)this.type.Convert(val));
                    return true;
                }
                return false;
            }
        }

        public override System.Drawing.Image GetImageValue(int index)
        {
            // Testing default(T) selects the ENoYes pictures by type alone; the current byte then
            // picks between them.
            if (default(T) is Pue7.ENoYes)
            {
                int value = device.GetByteParam(offsetIndex);
                ENoYes ev = (ENoYes)value;
                if (ev == ENoYes.No)
                    return ResourcesDLL.Properties.Resources.ENOYES_NO;
                else
                    return ResourcesDLL.Properties.Resources.ENOYES_YES;
            }
            return base.GetImageValue(index);
        }
    }
}
