using System.Collections.Generic;

namespace Pue7
{
    /// <summary>
    /// The variables of a running script. Blocks and functions push a marker item; leaving one
    /// drops everything above its marker. A name is looked up from the top down to the nearest
    /// function marker, then among the items below the first function marker (the globals).
    /// Function arguments are passed in call order through a queue (PutFParam, TakeFParam).
    /// </summary>
    public static class VarStack
    {
        private static readonly List<VarItem> stack = new List<VarItem>();
        private static readonly Queue<VarItem> fParams = new Queue<VarItem>();

        /// <summary>Value returned by the last function.</summary>
        public static VarItem FuncRetValue;

        /// <summary>Result of an online definition.</summary>
        public static VarItem OnlineResultValue;

        public static void Clear()
        {
            stack.Clear();
            fParams.Clear();
        }

        public static void AddVariable(VarItem item)
        {
            stack.Add(item);
        }

        public static void MarkBlock(int pc)
        {
            stack.Add(new VarItem(pc, "", EVItemType.evitSMarkerBgn, ESMarkerType.esmtBlock));
        }

        public static void MarkFunction(int pc, string name)
        {
            stack.Add(new VarItem(pc, name, EVItemType.evitSMarkerBgn, ESMarkerType.esmtFunction));
        }

        /// <summary>
        /// Drops the innermost block and returns the position of its marker; -1 when no block is
        /// open in the current function.
        /// </summary>
        public static int LeaveBlock()
        {
            for (int i = stack.Count - 1; i >= 0; i--)
            {
                if (IsMarker(stack[i], ESMarkerType.esmtFunction))
                    return -1;
                if (IsMarker(stack[i], ESMarkerType.esmtBlock))
                {
                    int pc = stack[i].ProgCounter;
                    stack.RemoveRange(i, stack.Count - i);
                    return pc;
                }
            }
            return -1;
        }

        /// <summary>
        /// Drops the innermost function with its variables and blocks.
        /// </summary>
        public static void LeaveFunction()
        {
            for (int i = stack.Count - 1; i >= 0; i--)
            {
                if (IsMarker(stack[i], ESMarkerType.esmtFunction))
                {
                    stack.RemoveRange(i, stack.Count - i);
                    return;
                }
            }
        }

        public static VarItem GetVariable(string name)
        {
            int i;
            for (i = stack.Count - 1; i >= 0; i--)
            {
                VarItem item = stack[i];
                if (IsMarker(item, ESMarkerType.esmtFunction))
                    break;
                if (item.MarkType == ESMarkerType.esmtNone && item.Name == name)
                    return item;
            }
            // The globals: the items below the first function marker.
            for (int j = 0; j < stack.Count; j++)
            {
                VarItem item = stack[j];
                if (IsMarker(item, ESMarkerType.esmtFunction))
                    break;
                if (item.MarkType == ESMarkerType.esmtNone && item.Name == name)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// The element at index of a list variable (the variable itself when it is not a list).
        /// </summary>
        public static VarItem GetVariable(string name, int index)
        {
            VarItem item = GetVariable(name);
            return item == null ? null : item.GetFromIndex(index);
        }

        public static bool IsVariableExists(string name)
        {
            return GetVariable(name) != null;
        }

        public static void PutFParam(VarItem item)
        {
            fParams.Enqueue(item);
        }

        /// <summary>
        /// The next argument, or null when none is left.
        /// </summary>
        public static VarItem TakeFParam()
        {
            return fParams.Count > 0 ? fParams.Dequeue() : null;
        }

        private static bool IsMarker(VarItem item, ESMarkerType type)
        {
            return item.ItemType == EVItemType.evitSMarkerBgn && item.MarkType == type;
        }
    }
}
