using Pue7.DataBase;

namespace Pue7
{
    public class ENoYesE : EnumEdit<ENoYes>
    {
        private ENoYesE()
            : base(new Etxt[] { Etxt.enumNo, Etxt.enumYes })
        {
        }

        public override ENoYes Convert(uint value)
        {
            return (ENoYes)(byte)value;
        }

        public override uint Convert(ENoYes value)
        {
            return (byte)value;
        }

        public static ENoYesE I = new ENoYesE();
    }

    /// <summary>
    /// The levels a user can be given: none, operator, advanced operator, administrator. The
    /// levels above (service, factory) have no text here.
    /// </summary>
    public class EPermissionE : EnumEdit<EPermission>
    {
        private EPermissionE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumOper, Etxt.enumOperZaawans, Etxt.enumAdmin })
        {
        }

        public override EPermission Convert(uint value)
        {
            return (EPermission)(byte)value;
        }

        public override uint Convert(EPermission value)
        {
            return (byte)value;
        }

        public static EPermissionE I = new EPermissionE();
    }
}
