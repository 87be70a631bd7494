/*
 * Keeps a process-wide list of named Item settings that decide whether UI controls are enabled or
 * visible, and saves or loads that list as configuration.xml. Names match ignoring case. A name
 * seen for the first time is added as enabled, so it defaults to on and appears in the next saved
 * file. Deserialize replaces the whole list, so it must run before controls register, or their
 * entries are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using DevExpress.XtraNavBar;

namespace Display.CommonObjects
{
    public static class AppConf
    {
        /// <summary>
        /// Every caller shares this list and no lock guards it. Items returns this same list object
        /// typed as IEnumerable.
        /// </summary>
        static List<Item> _items = new List<Item>();
        public static IEnumerable<Item> Items { get { return _items; } }
        /// <summary>
        /// return IsEnable
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool IsEnable(string name, string translation = null, string desc = null)
        {
            // With no match, the name is added with IsEnabled true and true is returned, so
            // unknown names start enabled. If names repeat ignoring case, the first match wins.
            if (_items.Any(i => i.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase)))
            {
                var tmp = _items.FirstOrDefault(i => i.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
                if (tmp != null)
                {
                    return tmp.IsEnabled;
                }
            }
            _items.Add(new Item() { IsEnabled = true, Name = name, TranslateCaption = translation, Description = desc });
            return true;
        }
        public static bool IsEnable(Control control, string desc = null)
        {
            // Registers the control under its Name with its Text as the caption, then writes the
            // result into Enabled.
            control.Enabled = IsEnable(control.Name, control.Text, desc);
            return control.Enabled;
        }
        /// <summary>
        /// set control
        /// </summary>
        /// <param name="control"></param>
        public static void SetControl(Control control, string desc = null)
        {
            // A known name applies both stored flags to the control. An unknown name is added as
            // enabled and visible, and the control is set to match.
            if (_items.Any(i => i.Name.Equals(control.Name, StringComparison.InvariantCultureIgnoreCase)))
            {
                var tmp = _items.FirstOrDefault(i => i.Name.Equals(control.Name, StringComparison.InvariantCultureIgnoreCase));
                if (tmp != null)
                {
                    control.Enabled = tmp.IsEnabled;
                    control.Visible = tmp.IsVisible;
                    return;
                }
            }
            var x = new Item()
            {
                IsEnabled = true,
                Name = control.Name,
                TranslateCaption = control.Text,
                Description = desc,
                IsVisible = true
            };
            _items.Add(x);
            control.Enabled = x.IsEnabled;
            control.Visible = x.IsVisible;
        }
        public static void SetControl(NavElement control, string desc = null)
        {
            // Only Visible is applied here. Caption serves as the translation text when a new
            // entry is added.
            if (_items.Any(i => i.Name.Equals(control.Name, StringComparison.InvariantCultureIgnoreCase)))
            {
                var tmp = _items.FirstOrDefault(i => i.Name.Equals(control.Name, StringComparison.InvariantCultureIgnoreCase));
                if (tmp != null)
                {
                    control.Visible = tmp.IsVisible;
                    return;
                }
            }
            var x = new Item()
            {
                IsEnabled = true,
                Name = control.Name,
                TranslateCaption = control.Caption,
                Description = desc,
                IsVisible = true
            };
            _items.Add(x);
            control.Visible = x.IsVisible;
        }
        private static void SetControl(string name, string translation = null, string desc = null)
        {
        }
        /// <summary>
        /// serialize conf
        /// </summary>
        public static void Serialize()
        {
            // The name is relative, so the file lands in the process's current directory.
            // FileMode.Create overwrites any existing file, and any failure is swallowed without
            // telling the caller.
            const string fileName = "configuration.xml";
            try
            {
                using (var s = File.Open(fileName, FileMode.Create, FileAccess.Write))
                {
                    var xs = new XmlSerializer(typeof(List<Item>));
                    xs.Serialize(s, _items);
                    s.Close();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// deserialize
        /// </summary>
        public static void Deserialize()
        {
            const string fileName = "configuration.xml";
            // A missing file leaves the current list untouched.
            if (!File.Exists(fileName))
            {
                return;
            }
            try
            {
                using (var s = File.OpenRead(fileName))
                using (var reader = XmlReader.Create(s, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    var xs = new XmlSerializer(typeof(List<Item>));
                    // The list is replaced only after a successful read. On any exception the old
                    // list stays and the error is ignored.
                    _items = (List<Item>)xs.Deserialize(reader);
                    s.Close();
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
