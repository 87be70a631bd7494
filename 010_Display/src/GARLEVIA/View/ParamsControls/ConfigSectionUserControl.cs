using System;
using System.Reflection;
using System.Windows.Forms;
using Display.CommonObjects;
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
        private readonly ParameterRowsGrid _grid = new ParameterRowsGrid();
        private readonly string[] _sections;
        private readonly bool _readOnly;

        protected ConfigSectionUserControl(Device device, bool readOnly, params string[] sections)
            : base(device)
        {
            _sections = sections;
            _readOnly = readOnly;
            Controls.Add(_grid);
            RefreshControls();
        }

        public override void RefreshControls()
        {
            base.RefreshControls();
            _grid.Clear();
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
                    if (element != null && !ParameterRowsGrid.IsSimple(element.GetType()))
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
            _grid.AddRow(name, type, get, set, _readOnly);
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

    /// <summary>
    /// The bottom plate, and above it the terminal's program version (read when connecting) and the
    /// button that sets the terminal's clock.
    /// </summary>
    public class InfoUserControl : ConfigSectionUserControl
    {
        private readonly TerminalInfoPanel _terminal;

        public InfoUserControl(Device device) : base(device, true, "BottomPlateConfig")
        {
            _terminal = new TerminalInfoPanel(this, () => PoloczenieLibrary.PoloczenieClass.SoftwareVersion, null, null, ((GARLEVIA.Controler.GARLEVIA_Device)device).SetTime);
            Controls.Add(_terminal);
            _terminal.Read();
        }

        public override void RefreshControls()
        {
            base.RefreshControls();
            _terminal?.Read();
        }
    }
}
