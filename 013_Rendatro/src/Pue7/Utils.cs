/*
 * Static helpers for attribute checks, directory-name checks and record layout, plus
 * SequentialItem, which describes one member of a serializable record: its position, name, type
 * and localized display name. GetSequentialInfo builds an array of SequentialItem ordered by each
 * member's SequentialAttribute index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rendatro.Streaming;
using System.Reflection;
using System.ComponentModel;
using System.IO;

namespace Rendatro.Pue7 {
    public static class Utils {

        /// <summary>
        /// Tests a name by creating a folder with a prefixed name under the temp path and then
        /// deleting it again. Any exception gives false, and so does a null or empty name.
        /// </summary>
        public static bool ValidateRealDirectoryName(string name) {
            if(string.IsNullOrEmpty(name))
                return false;
            DirectoryInfo di = null;
            try {
                di = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "xa1t35gv" + name));
                return true;
            } catch {
                return false;
            } finally {
                if(di != null)
                    di.Delete();
            }
        }

        public static bool HasAttribute<attributeType>(object instance) where attributeType:Attribute {

            if(instance == null)
                throw new ArgumentNullException("instance");

            // Only attributes on the exact runtime type count; inherited attributes are not
            // searched.
            return instance.GetType().GetCustomAttributes(typeof(attributeType), false).Length > 0;
        }

        public static bool HasAttribute<attributeType>(Type type) where attributeType:Attribute {

            if(type == null)
                throw new ArgumentNullException("type");

            return type.GetCustomAttributes(typeof(attributeType), false).Length > 0;
        }

        public static SequentialItem[] GetSequentialInfo<T>() where T:SequentialSerializer, new() {
            Type t = typeof(T);

            // Only public members are examined. A member with several SequentialAttributes adds
            // one item for each attribute.
            MemberInfo[] mi = t.GetMembers();
            List<SequentialItem> lista = new List<SequentialItem>();
            foreach(MemberInfo m in mi) {
                SequentialAttribute[] attrs = (SequentialAttribute[])m.GetCustomAttributes(typeof(SequentialAttribute), true);
                foreach(SequentialAttribute sa in attrs) {
                    int index = sa.Index;
                    string name = m.Name;
                    Type ttype = null;
                    // A member that is neither a field nor a property leaves ttype null, and
                    // reading FullName then throws NullReferenceException.
                    switch(m.MemberType) {
                        case MemberTypes.Field:
                            ttype = t.GetField(name).FieldType;
                            break;
                        case MemberTypes.Property:
                            ttype = t.GetProperty(name).PropertyType;
                            break;
                    }
                    var typeCode = Type.GetTypeCode(ttype);
                    string typeName = ttype.FullName;
                    SequentialItem item = new SequentialItem(index, name, typeName, typeCode);
                    lista.Add(item);
                }
            }
            // When no member is attributed, the method returns null rather than an empty array.
            if(lista.Count < 1)
                return null;
            var ret = new SequentialItem[lista.Count];
            // Each item is placed at its own index, so the indices must run from 0 to n-1. For
            // example, indices 1 and 0 give [item0, item1], while indices 0 and 2 throw
            // IndexOutOfRangeException, and a repeated index overwrites one entry and leaves
            // another null.
            foreach(var rr in lista)
                ret[rr.Index] = rr;
            lista.Clear();
            lista = null;
            return ret;
        }
    }

    [ReadOnly(true)]
    [System.Diagnostics.DebuggerDisplay("{Index} {Name} {TypeCode}")]
    public class SequentialItem {

        public SequentialItem(int index, string name, string typeName, TypeCode typeCode) {
            this.Index = index;
            this.Name = name;
            this.TypeName = typeName;
            this.TypeCode = typeCode;
            // The display name is computed once, here, from the member name.
            this.DisplayName = Rendatro.Communication.Localization.AttributeLocalizer.Localize(null, name);
        }

        /// <summary>
        /// Zwraca pozycję danej właściwości w obiekcie 
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// Zwraca nazwę właściwości
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Zwraca nazwę łącznie z przestrzenią nazw właściwości ...
        /// </summary>
        public string TypeName { get; private set; }

        /// <summary>
        /// Zwraca 'kod' typu właściwości
        /// </summary>
        public TypeCode TypeCode { get; private set; }

        /// <summary>
        /// Human readable name
        /// </summary>
        public string DisplayName {get; private set;}


        /// <summary>
        /// Example output: "0-Weight-System.Int32-Int32".
        /// </summary>
        public override string ToString() {
            return string.Format("{0}-{1}-{2}-{3}", this.Index, this.Name, this.TypeName, this.TypeCode);
        }
    }

}
