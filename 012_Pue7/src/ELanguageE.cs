/*
 * Exposes the language enum through one shared editor instance, I, which passes sixteen Etxt
 * labels to EnumEdit and converts each value to or from a number through a single byte.
 */
using System;

namespace Pue7
{
	public class ELanguageE : EnumEdit<ELanguage>
	{
		private ELanguageE()
			: base(Etxt.enumLanguagePolski, Etxt.enumLanguageAngielski, Etxt.enumLanguageNiemiecki,
			Etxt.enumLanguageFrancuski, Etxt.enumLanguageRosyjski, Etxt.enumLanguageHiszpanski
            , Etxt.enumLanguageCzeski, Etxt.enumLanguageWegierski, Etxt.enumLanguageEstonski
            , Etxt.enumLanguageWloski , Etxt.enumLanguageLotewski, Etxt.enumLanguageGrecki
            , Etxt.enumLanguageTurecki, Etxt.enumLanguageTajski, Etxt.enumLanguageChinski
            , Etxt.enumLanguageRumunski
            )
		{
		}
		public override ELanguage Convert(UInt32 value)
		{
			// Only the low byte is kept, so an input of 257 gives the same language as 1.
			return (ELanguage)(byte)value;
		}
		public override uint Convert(ELanguage value)
		{
			return (byte)value;
		}
		public static ELanguageE I = new ELanguageE();
	}
}
