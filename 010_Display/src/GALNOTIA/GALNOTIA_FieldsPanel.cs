using System;
using System.Linq;
using System.Reflection;
using Display.CommonObjects;
using Display.GALNOTIA.Controler;
using MiroVex;
using taldaNia;

namespace Display.GALNOTIA
{
    /// <summary>
    /// Base of the GALNOTIA menu pages that are lists of module settings: the named properties of
    /// one of the device's blocks (Parameters, Linearity or Dynamic) as rows of name and value.
    /// The values are read from the block when the page is built and again whenever the block
    /// reports a change (a read from the module or a file); an edit is written straight into the
    /// block, and text that does not parse, or a value the setter refuses, puts the stored value
    /// back.
    /// </summary>
    public class GALNOTIA_FieldsPanel : GALNOTIA_BasicPanel
    {
        private readonly ParameterRowsGrid _grid = new ParameterRowsGrid();
        private readonly KBClass _block;
        private readonly PropertyInfo[] _fields;

        protected GALNOTIA_FieldsPanel(GALNOTIA_Device device, KBClass block, params string[] fields)
            : base(device)
        {
            _block = block;
            _fields = fields.Select(name => block.GetType().GetProperty(name)).ToArray();
            foreach (PropertyInfo field in _fields)
            {
                PropertyInfo f = field;
                _grid.AddRow(f.Name, f.PropertyType, () => f.GetValue(_block, null), v => f.SetValue(_block, v, null), false);
            }
            _block.PropertyChanged += (s, e) => OnBlockChanged(e.PropertyName);
            Controls.Add(_grid);
            SlownikChanged += (s, l) => ShowNames();
            Slownik = device.Slownik;
            device.SlownikChanged += (s, l) => Slownik = l;
            ShowNames();
        }

        private void ShowNames()
        {
            for (int i = 0; i < _fields.Length; i++)
                _grid.Rows[i].Cells[0].Value = this.Translate(_fields[i].Name, _fields[i].Name.Replace('_', ' '));
        }

        /// <summary>The block may change on another thread (a read from the module): the rows are shown on the page's own.</summary>
        private void OnBlockChanged(string name)
        {
            int row = Array.FindIndex(_fields, f => f.Name == name);
            if (row < 0 || IsDisposed) return;
            if (InvokeRequired && IsHandleCreated)
                BeginInvoke(new Action(() => _grid.ShowValue(row)));
            else
                _grid.ShowValue(row);
        }
    }
}
