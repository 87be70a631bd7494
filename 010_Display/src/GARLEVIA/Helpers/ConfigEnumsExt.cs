/*
 * Converts an EFlagMode bit test to ENoYes: Yes only when all bits of flag are set in f.
 */
namespace Display.GARLEVIA.Helpers
{
	using Pue7;

    internal static class ConfigEnumsExt
	{
		#region Methods

        internal static ENoYes ToENoYes(this EFlagMode f, EFlagMode flag)
        {
            return (f & flag) == flag ? ENoYes.Yes : ENoYes.No;
        }

        #endregion Methods
    }
}
