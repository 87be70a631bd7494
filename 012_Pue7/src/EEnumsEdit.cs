/*
 * Gives each of five enums an editor built on EnumEdit. Each editor has a shared instance in I,
 * passes a list of Etxt labels to the base constructor, and has two Convert overloads that cast
 * between the enum and uint. The casts do no range check, so a uint beyond the declared members
 * becomes an undefined enum value rather than an error.
 */
using System;

namespace Pue7 {
    public class EFontSizeE : EnumEdit<EFontSize> {
        /// <summary>
        /// The static initializer creates this once, and every caller of EFontSizeE.I shares it.
        /// </summary>
        public static EFontSizeE I = new EFontSizeE();

        public EFontSizeE()
            : base(new Etxt[] {
                Etxt.enumMala, 
                Etxt.enumSrednia, 
                Etxt.enumDuza
            }) {
        }

        public override EFontSize Convert(uint value) {
            return (EFontSize)value;
        }
        public override uint Convert(EFontSize value) {
            return (uint)value;
        }
    }

    public class EControlSizeE : EnumEdit<EControlSize> {
        public static EControlSizeE I = new EControlSizeE();

        public EControlSizeE()
            : base(new Etxt[] {
                Etxt.enumMala, 
                Etxt.enumSrednia, 
                Etxt.enumDuza,
            }) {
        }

        public override EControlSize Convert(uint value) {
            return (EControlSize)value;
        }
        public override uint Convert(EControlSize value) {
            return (uint)value;
        }
    }

    public class EFontE : EnumEdit<EFont> {
        public static EFontE I = new EFontE();

        public EFontE()
            : base(new Etxt[] {
                Etxt.enumArial, 
                Etxt.enumCourier, 
            }) {
        }

        public override EFont Convert(uint value) {
            return (EFont)value;
        }
        public override uint Convert(EFont value) {
            return (uint)value;
        }
    }

    public class EKontrolkiE : EnumEdit<EKontrolki> {
        public static EKontrolkiE I = new EKontrolkiE();

        /// <summary>
        /// Thirteen labels, given in this order and ending with Etxt.enumNone.
        /// </summary>
        public EKontrolkiE()
            : base(new Etxt[] {
                Etxt.enumBelkaStatusu, 
                Etxt.enumMasa,
                Etxt.enumObszarRoboczy, 
                Etxt.uniwBargraf,
                Etxt.enumBelkaPrzyciskow, 
                Etxt.enumWykres,
                Etxt.enumListPanel, 
                Etxt.enumTilePanel,
                Etxt.enumCommandPanel,
                Etxt.enumKTPNetGraphicPanel,
                Etxt.enumSingleLine,
                Etxt.enumGraphicLogo,
                Etxt.enumNone,
            }) {
        }

        /// <summary>
        /// Any number converts without complaint, including a layout slot that
        /// DisplayElementsConfig.Read took straight from a byte.
        /// </summary>
        public override EKontrolki Convert(uint value) {
            return (EKontrolki)value;
        }
        public override uint Convert(EKontrolki value) {
            return (uint)value;
        }
    }

    public class EGraphTypeE : EnumEdit<EGraphType> {
        public static EGraphTypeE I = new EGraphTypeE();

        public EGraphTypeE()
            : base(new Etxt[] {
                Etxt.enumLinear,
                Etxt.enumBars
            }) {
        }

        public override EGraphType Convert(uint value) {
            return (EGraphType)value;
        }
        public override uint Convert(EGraphType value) {
            return (uint)value;
        }
    }
}
