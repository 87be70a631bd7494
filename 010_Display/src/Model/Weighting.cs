/*
 * Holds one weighing reading as virtual properties that subclasses may override. Each property
 * reads and writes the inherited keyed store entry named after itself, then casts the stored
 * object back to the declared type. An entry holding a different type makes the getter throw
 * InvalidCastException.
 */
namespace Display.Model
{
    public class Weighting : MiroVex.KBClass
    {
        public virtual string Displaying { get { return (string)this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Displaying)].Value; } set { this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Displaying)].Value = value; } }
        public virtual string Unit { get { return (string)this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Unit)].Value; } set { this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Unit)].Value = value; } }
        /// <summary>
        /// The cast unboxes, so the entry must hold a boxed byte; a boxed int with the same number
        /// would throw.
        /// </summary>
        public virtual byte Scope { get { return (byte)this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Scope)].Value; } set { this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Scope)].Value = value; } }
        /// <summary>
        /// The Stable, Zero and Tare getters likewise need boxed bool values in their entries.
        /// </summary>
        public virtual bool Stable { get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Stable)].Value; } set { this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Stable)].Value = value; } }
        public virtual bool Zero { get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Zero)].Value; } set { this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Zero)].Value = value; } }
        public virtual bool Tare { get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Tare)].Value; } set { this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Tare)].Value = value; } }
        public virtual string Platform { get { return (string)this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Platform)].Value; } set { this[MiroVex.Static.MemberName.GetMemberName<Weighting>(this, x => x.Platform)].Value = value; } }
    }
}
