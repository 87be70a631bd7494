using System;
using Pue7.DataBase;

namespace Pue7
{
    namespace DataBase
    {
        public class ETypKontroliKTPE : EnumEdit<ETypKontroliKTP>
        {
            /// <summary>
            /// Shared instance, built when the type is first used. The public constructor still
            /// allows more instances with identical tables.
            /// </summary>
            public static ETypKontroliKTPE I = new ETypKontroliKTPE();
            public ETypKontroliKTPE()
                : base(new Etxt[] { 
                Etxt.enumNieniszczSredniaTara, 
                Etxt.enumNieniszczPustePelne, 
                Etxt.enumNiszczPelnePuste, 
                Etxt.enumNiszczPustePelne} ) { }
            
            public override ETypKontroliKTP Convert(uint value)
            {
                return (ETypKontroliKTP)value;
            }

            /// <summary>
            /// The value is cast through byte before widening, so the index handed to EnumEdit is
            /// always in 0..255.
            /// </summary>
            public override uint Convert(ETypKontroliKTP value)
            {
                return (byte)value;
            }

        }

        public class EUnitKTPE : EnumEdit<EUnitKTP>
        {
            public static EUnitKTPE I = new EUnitKTPE();
            private EUnitKTPE()
                : base(new Etxt[] { 
                Etxt.enumg, 
                Etxt.enumml } ) { }

            public override EUnitKTP Convert(uint value)
            {
                return (EUnitKTP)value;
            }

            public override uint Convert(EUnitKTP value)
            {
                return (byte)value;
            }

        }

        public class ETypOdchylkiE : EnumEdit<ETypOdchylki>
        {
            public static ETypOdchylkiE I = new ETypOdchylkiE();
            public ETypOdchylkiE()
                : base(new Etxt[] { 
                Etxt.enumMasowa, 
                Etxt.enumProcentowa } ) { }

            public override ETypOdchylki Convert(uint value)
            {
                return (ETypOdchylki)value;
            }

            public override uint Convert(ETypOdchylki value)
            {
                return (byte)value;
            }
        }

        public class EWalutaE : EnumEdit<EWaluta>
        {
            public static EWalutaE I = new EWalutaE();
            /// <summary>
            /// List index 0 is enumNone, which the cast in Convert maps to enum value 0. The array
            /// has 39 entries, so indexes 0 to 38 have a text.
            /// </summary>
            public EWalutaE()
                : base(new Etxt[] { 
                Etxt.enumNone, 
                Etxt.enumWaluta_aud, 
                Etxt.enumWaluta_bgn,
                Etxt.enumWaluta_brl,
                Etxt.enumWaluta_cad,
		        Etxt.enumWaluta_chf,
                Etxt.enumWaluta_cny,
                Etxt.enumWaluta_czk,
                Etxt.enumWaluta_dkk,                
                Etxt.enumWaluta_eur,
                Etxt.enumWaluta_eur2,		        
                Etxt.enumWaluta_gbp,
                Etxt.enumWaluta_gbp2,
                Etxt.enumWaluta_hkd,
                Etxt.enumWaluta_hrk,
                Etxt.enumWaluta_huf,
                Etxt.enumWaluta_idr,
                Etxt.enumWaluta_isk,		        
                Etxt.enumWaluta_jpy,
                Etxt.enumWaluta_jpy2,
                Etxt.enumWaluta_krw,
                Etxt.enumWaluta_ltl,
                Etxt.enumWaluta_lvl,
                Etxt.enumWaluta_mxn,
                Etxt.enumWaluta_myr,
                Etxt.enumWaluta_nok,
                Etxt.enumWaluta_nzd,
                Etxt.enumWaluta_php,
                Etxt.enumWaluta_pln,
                Etxt.enumWaluta_ron,
                Etxt.enumWaluta_rub,
                Etxt.enumWaluta_sek,
                Etxt.enumWaluta_sgd,
                Etxt.enumWaluta_thb,
                Etxt.enumWaluta_try,
                Etxt.enumWaluta_uah,
                Etxt.enumWaluta_usd,
                Etxt.enumWaluta_usd2,		        
                Etxt.enumWaluta_zar} ) { }

            /// <summary>
            /// Any uint is cast without a range check; EnumEdit.ToString returns an empty string
            /// for indexes past the table.
            /// </summary>
            public override EWaluta Convert(uint value)
            {
                return (EWaluta)value;
            }

            public override uint Convert(EWaluta value)
            {
                return (byte)value;
            }
        }
    }
}
