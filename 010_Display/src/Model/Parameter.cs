/*
 * Holds one value and counts its changes, raising ValueChanged after each. Replacing the value
 * detaches a shared list-changed handler from the old value and attaches it to a new value that
 * implements IBindingList, so edits inside a bound list also bump the counter and raise the event.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Display.Model
{
    public class Parameter
    {
        private System.ComponentModel.ListChangedEventHandler update;
        public Parameter()
        {
            // Kept as one delegate instance so the setter can later remove exactly the handler it
            // added.
            update = (s, e) => { Modified++; ValueChanged?.Invoke(); };
        }
        public event System.Action ValueChanged;
        private object _value = null;

        private int _modified = 0;
        public object Value
        {
            set
            {
                // Reference-equal or Equals-equal values are ignored, so reassigning an equal
                // value raises nothing.
                if (value != _value && (value == null || !value.Equals(_value)))
                {
                    if (_value != null)
                    {
                        EventInfo eventInfoPublic = _value.GetType().GetEvents().FirstOrDefault(x => x.EventHandlerType.Name == "ListChangedEventHandler");
                        if (eventInfoPublic != null)
                        {
                            try
                            {
                                eventInfoPublic.GetRemoveMethod().Invoke(_value, new object[] { update });
                            }
                            catch { };
                        }
                    }

                    if (value != null && value.GetType().GetInterfaces().Any(i => i.Name == "IBindingList"))
                    {
                        var eventInfoListChanged = value.GetType().GetEvents().Where(x => x.EventHandlerType.Name == "ListChangedEventHandler");
                        if (eventInfoListChanged.Any())
                        {
                            var methodInfo = eventInfoListChanged.First().GetAddMethod();
                            methodInfo.Invoke(value, new object[] { update });
                        }
                    }
                    Modified++;
                    _value = value;
                    ValueChanged?.Invoke();
                }
            }
            get { return _value; }
        }
        public int Modified
        {
            // Wraps instead of overflowing: incrementing from 2147483646 gives int.MaxValue,
            // stored as 0.
            set { _modified = value % int.MaxValue; }
            get { return _modified; }
        }
    }
}
