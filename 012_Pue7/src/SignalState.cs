/*
 * Tracks whether the inputs mapped to one action are active, and passes that action to the current
 * form's module on certain transitions. Each instance builds a bit mask from the configured action
 * slots and rebuilds it whenever parameters change. On every IO read it updates its state from the
 * masked inputs.
 */
using System.Collections.Generic;

using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    public class SignalState
    {
        /// <summary>
        /// Every instance is added here by its constructor and never removed.
        /// </summary>
        static List<SignalState> list = new List<SignalState>();

        public static SignalState Awaria=new SignalState(EAction.ActionAwaria,SignalType.ActiveLow);
        public static SignalState ZezwolenieZsypu = new SignalState(EAction.ActionZezwolenieZsypu, SignalType.ActiveHigh);



        private SignalType type;
        private int mask;
        private EAction action;
        private bool state;



        public SignalState(EAction action, SignalType type)
        {
            this.action = action;
            this.type = type;
            ReadParameters();
            Pue7Device.Instance.NewIOStateReaded+=new NewIOStateDelegate(NewIOStateReaded);
            Parameters.ParametersChanged+=new Parameters.Action(ReadParameters);
            list.Add(this);
        }

        public static bool IsActionExistAsSignalState(EAction action)
        {
            for (int i = 0; i < list.Count; i++) if (list[i].action == action) return true;
            return false;
        }

        private void ReadParameters()
        {
            mask = 0;
            // Bit i is set when action slot i+14 holds this action; slots 14 and 16 give mask
            // 0b101.
            for (int sAction = 0; sAction < 24; sAction++)
            if (Config.Display.Actions[sAction+14]== action)
            {
                mask |= (1<<sAction);
            }
        }

        public bool State
        {
            get { return state; }
        }

        private void NewIOStateReaded(ref IOState stateNew, ref IOState stateOld)
        {
            bool a;
            switch(type)
            {
                case SignalType.ActiveLow:
                    // The old state is checked before it is overwritten, so this compares the
                    // previous reading with the new InputsAND bits.
                    a = state && !((stateNew.InputsAND & mask) == mask);
                    state = !((stateNew.Inputs & mask) == mask);
                    break;
                case SignalType.ActiveHigh:
                default:
                    // Fires when the signal was inactive and InputsOR has every masked bit set.
                    a = !state && ((stateNew.InputsOR & mask) == mask);
                    state = ((stateNew.Inputs & mask) == mask);
                    break;
            }
            if(a)
            {
                // With no form or no module, the action is dropped.
                FormBase b = FormBase.Instance;
                if((b!=null) && (b.Mod !=null))
                {
                    b.Mod.OnAction(action);
                }
            }
        }

        

    }
}
