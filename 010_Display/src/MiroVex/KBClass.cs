using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Display.Model;

namespace MiroVex
{
    /// <summary>
    /// Base of the parameter models: each property keeps its value in a Parameter found by the
    /// property's name (this[name]), which counts its changes. A value change is reported through
    /// PropertyChanged while ReportChanging is on.
    /// </summary>
    public class KBClass : INotifyPropertyChanged
    {
        protected Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();

        private bool _modyfied;

        /// <summary>
        /// When false, value changes raise no PropertyChanged (used while filling in values).
        /// </summary>
        public bool ReportChanging { get; set; } = true;

        /// <summary>
        /// The parameter of the property <paramref name="name"/>; made empty on first use.
        /// </summary>
        public Parameter this[string name]
        {
            get
            {
                Parameter parameter;
                if (!_parameters.TryGetValue(name, out parameter))
                {
                    parameter = new Parameter();
                    parameter.ValueChanged += () => NotifyPropertyChanged(name);
                    _parameters.Add(name, parameter);
                }
                return parameter;
            }
        }

        /// <summary>
        /// True when set so, or when any parameter changed since the last reset; setting false
        /// resets every parameter's change count.
        /// </summary>
        public virtual bool Modyfied
        {
            get { return _modyfied || _parameters.Values.Any(x => x.Modified > 0); }
            set
            {
                _modyfied = value;
                if (!value)
                    foreach (var parameter in _parameters.Values)
                        parameter.Modified = 0;
            }
        }

        /// <summary>
        /// Whether the parameter <paramref name="name"/> changed since its last reset.
        /// </summary>
        public bool ParamModyfied(string name)
        {
            Parameter parameter;
            return _parameters.TryGetValue(name, out parameter) && parameter.Modified > 0;
        }

        public void ResetParamModyfication(string name)
        {
            Parameter parameter;
            if (_parameters.TryGetValue(name, out parameter))
                parameter.Modified = 0;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string name)
        {
            if (ReportChanging && PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
