using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Display.Controler;
using Pue7.ConfigSingleton;

namespace Display.GARLEVIA.View.ParamsControls
{
    /// <summary>
    /// Base of the parameter pages HY_LAB_Menu lists besides the factory and devices pages: the
    /// fields of some sections of the configuration (fields of Config, e.g. "Global" or "Com1")
    /// as rows of name and value. A value of a number, enum, bool or string field can be edited;
    /// an edit is written straight into the configuration, as on the other pages, and text that
    /// does not parse puts the stored value back. Other fields (arrays, nested structures) are
    /// shown read-only.
    /// </summary>
    public class ConfigSectionUserControl : BaseControl.BaseControl
    {
        private sealed class Entry
        {
            public Type Type;
            public Func<object> Get;
            public Action<object> Set;
        }

        private readonly DataGridView _grid = new DataGridView();
        private readonly string[] _sections;
        private readonly bool _readOnly;
        private readonly List<Entry> _entries = new List<Entry>();

        protected ConfigSectionUserControl(Device device, bool readOnly, params string[] sections)
            : base(device)
        {
            _sections = sections;
            _readOnly = readOnly;
            _grid.Dock = DockStyle.Fill;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersVisible = false;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            _grid.Columns.Add("Name", "");
            _grid.Columns.Add("Value", "");
            _grid.Columns[0].ReadOnly = true;
            _grid.CellEndEdit += (s, e) => Store(e.RowIndex);
            Controls.Add(_grid);
            RefreshControls();
        }

        public override void RefreshControls()
        {
            base.RefreshControls();
            _grid.Rows.Clear();
            _entries.Clear();
            if (_config == null) return;
            foreach (string section in _sections)
            {
                FieldInfo sectionField = typeof(Config).GetField(section);
                object value = sectionField.GetValue(_config);
                if (value == null) continue;
                AddFields(section, value, v => sectionField.SetValue(_config, v));
            }
        }

        /// <summary>
        /// One row per field of <paramref name="owner"/>; array fields give one row per element.
        /// A structure is a copy, so every change is written back through <paramref name="storeOwner"/>.
        /// </summary>
        private void AddFields(string prefix, object owner, Action<object> storeOwner)
        {
            if (owner is Array array)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    int index = i;
                    object element = array.GetValue(i);
                    if (element != null && !IsSimple(element.GetType()))
                        AddFields(prefix + "[" + i + "]", element, v => array.SetValue(v, index));
                    else
                        AddRow(prefix + "[" + i + "]", array.GetType().GetElementType(), () => array.GetValue(index), v => array.SetValue(v, index));
                }
                return;
            }
            foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                FieldInfo f = field;
                AddRow(prefix + "." + f.Name, f.FieldType, () => f.GetValue(owner), v => { f.SetValue(owner, v); storeOwner(owner); });
            }
        }

        private void AddRow(string name, Type type, Func<object> get, Action<object> set)
        {
            int row = _grid.Rows.Add(name, Convert.ToString(get(), CultureInfo.CurrentCulture));
            _grid.Rows[row].ReadOnly = _readOnly || !IsSimple(type);
            _entries.Add(new Entry { Type = type, Get = get, Set = set });
        }

        private static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal);
        }

        private void Store(int row)
        {
            Entry entry = _entries[row];
            DataGridViewCell cell = _grid.Rows[row].Cells[1];
            string text = Convert.ToString(cell.Value, CultureInfo.CurrentCulture);
            try
            {
                object value = entry.Type.IsEnum
                    ? Enum.Parse(entry.Type, text, true)
                    : Convert.ChangeType(text, entry.Type, CultureInfo.CurrentCulture);
                entry.Set(value);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException || ex is InvalidCastException)
            {
            }
            cell.Value = Convert.ToString(entry.Get(), CultureInfo.CurrentCulture);
        }
    }

    public class GlobalUserControl : ConfigSectionUserControl
    {
        public GlobalUserControl(Device device) : base(device, false, "Global") { }
    }

    public class CalibrationUserControl : ConfigSectionUserControl
    {
        public CalibrationUserControl(Device device) : base(device, false, "PlatformConfig") { }
    }

    public class CommunicationUserControl : ConfigSectionUserControl
    {
        public CommunicationUserControl(Device device) : base(device, false, "Com1", "Com2", "Tcp", "wifi") { }
    }

    public class InputsOutputsUserControl : ConfigSectionUserControl
    {
        public InputsOutputsUserControl(Device device) : base(device, false, "Inputs", "Outputs") { }
    }

    public class PermisionsUserControl : ConfigSectionUserControl
    {
        public PermisionsUserControl(Device device) : base(device, false, "Permission") { }
    }

    public class OthersUserControl : ConfigSectionUserControl
    {
        public OthersUserControl(Device device) : base(device, false, "Inne", "display") { }
    }

    public class EnviromentUserControl : ConfigSectionUserControl
    {
        public EnviromentUserControl(Device device) : base(device, false, "EnvironmentParams") { }
    }

    public class InfoUserControl : ConfigSectionUserControl
    {
        public InfoUserControl(Device device) : base(device, true, "BottomPlateConfig") { }
    }
}
