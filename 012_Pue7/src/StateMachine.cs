using System;
using System.Collections.Generic;

namespace Pue7
{
    /// <summary>
    /// A state machine over flag-valued states: a transition leaves any of the states OR-ed into
    /// its "from" value. On an event the first matching transition whose condition holds (or has
    /// none) moves to its target state and then runs its action; an event that matches nothing is
    /// ignored.
    /// </summary>
    public class StateMachine<TState, TEvent>
        where TState : struct
        where TEvent : struct
    {
        public delegate bool Condition();
        public delegate void Action();

        private class Transition
        {
            public long From;
            public TState To;
            public TEvent Event;
            public Condition Condition;
            public Action Action;
        }

        private readonly List<Transition> transitions = new List<Transition>();

        public StateMachine(TState initial)
        {
            State = initial;
        }

        public TState State { get; private set; }

        public void AddTransition(TState from, TState to, TEvent ev, Condition condition, Action action)
        {
            transitions.Add(new Transition { From = Convert.ToInt64(from), To = to, Event = ev, Condition = condition, Action = action });
        }

        /// <summary>
        /// True when a transition was taken.
        /// </summary>
        public bool HandleEvent(TEvent ev)
        {
            long state = Convert.ToInt64(State);
            foreach (Transition t in transitions)
            {
                if ((t.From & state) == 0 || !t.Event.Equals(ev))
                    continue;
                if (t.Condition != null && !t.Condition())
                    continue;
                State = t.To;
                if (t.Action != null)
                    t.Action();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the state without a transition or action (restoring a saved state).
        /// </summary>
        public void FastSwitchTo(TState state)
        {
            State = state;
        }
    }
}
