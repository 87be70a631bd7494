using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Display.CommonObjects;
using Display.Model;
using MiroVex;
using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// Base of the PUE 7.1 / HY 10 menu pages that show parameters of some sections of the
    /// device's PUEHY_Parameters as rows of name and value (the rows of ParameterRowsGrid). Each
    /// page names its properties in Fill; Reload (the menu calls it when the page is shown and
    /// after parameters are loaded) reads them again from Device.Parameters, and an edit is
    /// written straight into the parameters, which PUEHY_Device.Save and SaveToMemory send.
    /// Nested configurations give a row per property and lists a row per element.
    /// </summary>
    public class PUEHY_SectionsPanel : PUEHY_BasicPanel
    {
        private readonly ParameterRowsGrid _grid = new ParameterRowsGrid();
        private readonly bool _readOnly;

        protected PUEHY_SectionsPanel(PUEHY_Device device, bool readOnly = false)
            : base(device)
        {
            _readOnly = readOnly;
            Controls.Add(_grid);
            Reload();
        }

        public override void Reload()
        {
            _grid.Clear();
            Fill(Device.Parameters);
        }

        protected override void UpdateTexts()
        {
            Reload();
        }

        /// <summary>Adds the rows of the page.</summary>
        protected virtual void Fill(PUEHY_Parameters parameters)
        {
        }

        /// <summary>
        /// Number of platforms in use: Liczba_Platform of the bottom plate (0 means one platform)
        /// plus one, as the menu counts them.
        /// </summary>
        protected int Platforms
        {
            get
            {
                var plate = Device.Parameters.BottomPlate;
                return Convert.ToInt32(plate.GetType().GetProperty("Liczba_Platform").GetValue(plate, null)) + 1;
            }
        }

        /// <summary>
        /// Rows of the properties <paramref name="names"/> of <paramref name="owner"/>, or of all
        /// its own properties when none are named, captioned "caption.property".
        /// </summary>
        protected void Add(string caption, object owner, params string[] names)
        {
            if (owner == null) return;
            var all = owner.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0).ToList();
            var properties = names.Length == 0
                ? all.Where(p => p.DeclaringType != typeof(ModuleParameters) && p.DeclaringType != typeof(KBClass))
                : names.Select(n => all.First(p => p.Name == n));
            foreach (PropertyInfo property in properties)
            {
                PropertyInfo p = property;
                AddValue(Caption(caption, this.Translate(p.Name)), p.PropertyType, () => p.GetValue(owner, null),
                    p.GetSetMethod() == null ? (Action<object>)null : v => p.SetValue(owner, v, null));
            }
        }

        /// <summary>Rows of the first <paramref name="count"/> elements of a list.</summary>
        protected void AddItems(string caption, IList list, int count)
        {
            Type type = list.GetType().GetGenericArguments().FirstOrDefault() ?? typeof(object);
            for (int i = 0; i < count && i < list.Count; i++)
            {
                int index = i;
                AddValue(caption + " " + (i + 1), type, () => list[index], v => list[index] = v);
            }
        }

        private void AddValue(string name, Type type, Func<object> get, Action<object> set)
        {
            object value = get();
            if (value is KBClass)
                Add(name, value);
            else if (value is IList list)
                AddItems(name, list, list.Count);
            else
                _grid.AddRow(name, type, get, set, _readOnly);
        }

        private static string Caption(string caption, string name)
        {
            return string.IsNullOrEmpty(caption) ? name : caption + "." + name;
        }
    }
}
