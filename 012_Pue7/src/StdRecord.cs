/*
 * Builds a menu entry whose name, value text and actions come either from stored constructor
 * arguments or from delegates the caller attaches. Every public constructor chains into the
 * private one, directly or through another overload, so the fields are stored in one place. Reads
 * of the name and value go to NameEvent and ValueEvent first and fall back to the stored text,
 * while actions go to ActionEvent. The stored permission is checked again on each read of the
 * offered actions and on each Action call. StdRecord<T> sits beside it under the same name and
 * only forwards Edit to Record<T>.
 */
using System;
using System.Drawing;
using Pue7.DataBase;

namespace Pue7
{
    /// <summary>
    /// Menu record with a name, an optional value text and actions handled by ActionEvent; the
    /// actions are offered only to a user holding the record's permission.
    /// </summary>
    public class StdRecord : IRecord
    {
        /// <summary>
        /// Text key of the name; the string-named constructors store Etxt._invalid here and use
        /// nameString instead.
        /// </summary>
        private readonly Etxt name;
        /// <summary>
        /// The Etxt-named constructors store null here, which makes GetName fall back to
        /// Txt.Get(name).
        /// </summary>
        private readonly string nameString;
        private readonly string value;
        /// <summary>
        /// Read only through RecordActions and DefaultRecordAction, which put the permission check
        /// in front of both; the one-action constructors pass the same value twice, so that action
        /// is also the default.
        /// </summary>
        private readonly ERecordActions recordActions;
        private readonly ERecordActions defaultAction;
        private readonly EPermission permission;
        private bool enabled = true;
        private Color color = Color.Empty;

        public event RecordActionDelegate ActionEvent;
        public event ValueNameDelegate ValueEvent;
        public event ValueNameDelegate NameEvent;

        /// <summary>
        /// GetId returns this for every index, so it stays 0 until a caller sets it.
        /// </summary>
        public uint Id;

        public Image Image { get; set; }

        public StdRecord(Etxt name, ERecordActions recordActions)
            : this(name, recordActions, recordActions) { }
        /// <summary>
        /// Without an image argument, these overloads pass the name again as the image key, so the
        /// record shows the image found under its own text key.
        /// </summary>
        public StdRecord(Etxt name, ERecordActions recordActions, ERecordActions defaultAction)
            : this(name, null, recordActions, defaultAction, EPermission.None, name) { }
        public StdRecord(Etxt name, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission)
            : this(name, null, recordActions, defaultAction, permission, name) { }
        public StdRecord(Etxt name, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission, Etxt image)
            : this(name, null, recordActions, defaultAction, permission, image) { }
        public StdRecord(Etxt name, string value, ERecordActions recordActions, ERecordActions defaultAction)
            : this(name, value, recordActions, defaultAction, EPermission.None, name) { }
        public StdRecord(Etxt name, string value, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission)
            : this(name, value, recordActions, defaultAction, permission, name) { }
        /// <summary>
        /// The only Etxt-named path to the private constructor: nameString is passed as null and
        /// the image is looked up once here.
        /// </summary>
        public StdRecord(Etxt name, string value, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission, Etxt image)
            : this(null, name, value, recordActions, defaultAction, permission, Pue7Util.GetImage(image)) { }

        public StdRecord(string name, ERecordActions recordActions)
            : this(name, null, recordActions, recordActions, EPermission.None, Etxt._invalid) { }
        public StdRecord(string name, ERecordActions recordActions, ERecordActions defaultAction)
            : this(name, null, recordActions, defaultAction, EPermission.None, Etxt._invalid) { }
        public StdRecord(string name, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission)
            : this(name, null, recordActions, defaultAction, permission, Etxt._invalid) { }
        public StdRecord(string name, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission, Etxt image)
            : this(name, null, recordActions, defaultAction, permission, image) { }
        public StdRecord(string name, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission, string image)
            : this(name, null, recordActions, defaultAction, permission, image) { }
        public StdRecord(string name, string value, ERecordActions recordActions, ERecordActions defaultAction)
            : this(name, value, recordActions, defaultAction, EPermission.None, Etxt._invalid) { }
        public StdRecord(string name, string value, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission)
            : this(name, value, recordActions, defaultAction, permission, Etxt._invalid) { }
        /// <summary>
        /// A string name goes into nameString with Etxt._invalid as the text key; overloads without
        /// an Etxt image pass Etxt._invalid as the image key to this one.
        /// </summary>
        public StdRecord(string name, string value, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission, Etxt image)
            : this(name, Etxt._invalid, value, recordActions, defaultAction, permission, Pue7Util.GetImage(image)) { }
        public StdRecord(string name, string value, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission, string image)
            : this(name, Etxt._invalid, value, recordActions, defaultAction, permission, Pue7Util.GetImage(image)) { }
        /// <summary>
        /// The image given directly; when it is null, the image of that name.
        /// </summary>
        public StdRecord(string name, string value, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission, string imageName, Image image)
            : this(name, Etxt._invalid, value, recordActions, defaultAction, permission, image ?? Pue7Util.GetImage(imageName)) { }

        private StdRecord(string nameString, Etxt name, string value, ERecordActions recordActions, ERecordActions defaultAction, EPermission permission, Image image)
        {
            this.nameString = nameString;
            this.name = name;
            this.value = value;
            this.recordActions = recordActions;
            this.defaultAction = defaultAction;
            this.permission = permission;
            Image = image;
        }

        /// <summary>
        /// The check runs on every read, so the result follows what G.CheckPermission returns at
        /// that moment, not at construction.
        /// </summary>
        public ERecordActions RecordActions { get { return G.CheckPermission(permission) ? recordActions : ERecordActions.None; } }

        public ERecordActions DefaultRecordAction { get { return G.CheckPermission(permission) ? defaultAction : ERecordActions.None; } }

        /// <summary>
        /// Without the permission only a refusal notice is shown.
        /// </summary>
        public bool Action(ERecordActions action, int index)
        {
            // Checked again here because a caller may call Action without reading RecordActions
            // first.
            if (!G.CheckPermission(permission))
            {
                Pue7MessageBox.Show(Etxt.msgBrakUprawnien, 3000);
                return false;
            }
            // With several handlers attached, the call returns the last handler's result; with
            // none, false is returned.
            if (ActionEvent != null)
                return ActionEvent(action, index);
            return false;
        }

        public string GetName(int index)
        {
            if (NameEvent != null)
                return NameEvent(index);
            // Example: new StdRecord("Tara", ERecordActions.Open) stores nameString "Tara", so
            // GetName returns "Tara" with no Txt lookup.
            return nameString ?? Txt.Get(name);
        }

        public string GetIndexName(int index) { return null; }

        public string GetValue(int index)
        {
            // As in GetName, a handler takes precedence over the stored value.
            if (ValueEvent != null)
                return ValueEvent(index);
            return value;
        }

        public uint GetId(int idx) { return Id; }

        public bool IsEnabled { get { return enabled; } set { enabled = value; } }

        public Color ItemColor { get { return color; } set { color = value; } }

        /// <summary>
        /// All indexes share the one Image, which the setter can replace after construction.
        /// </summary>
        public Image GetImage(int index) { return Image; }

        public Image GetImageValue(int index) { return null; }

        public Color SpecialColor(int index) { return Color.Empty; }
    }

    /// <summary>
    /// The GetSetData helper read under the menu record's name: the one of Record&lt;T&gt;.
    /// </summary>
    public static class StdRecord<T>
    {
        public static T Edit(T data, bool write, ref T destination) { return Record<T>.Edit(data, write, ref destination); }
    }
}
