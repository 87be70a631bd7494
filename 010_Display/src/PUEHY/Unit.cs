namespace Display.PUEHY
{
    /// <summary>
    /// Lista jednostek masy
    /// </summary>
    public enum Unit : byte
    {
        /// <summary>
        /// Values 0..17 are list positions of the standard units. Keep them stable, since stored
        /// settings refer to them.
        /// </summary>
        g                       = 0,        //< Gram
        kg                      = 1,        //< Kilogram
        lb                      = 2,        //< Funt
        mg                      = 3,        //< Miligram       
        ct                      = 4,        //< Karat
        oz                      = 5,        //< Uncja
        ozt                     = 6,        //< Uncja Trojak
        dwt                     = 7,        //< Pennyweight
        tlh                     = 8,        //< Hong Kong
        tls                     = 9,        //< Singapur
        tlt                     = 10,       //< Tajwan
        tlc                     = 11,       //< China
        mom                     = 12,       //< Mom                
        gr                      = 13,       //< Gran
        ti                      = 14,       //< Tical
        N                       = 15,       //< Niuton
        def1                    = 16,       //< Niestandardowa 1
        def2                    = 17,       //< Niestandardowa 2
        /// <summary>
        /// 128 marks a user-defined unit, which lies outside the standard 0..17 range.
        /// </summary>
        nonStandard             = 128,      //< Jednostka niestandardowa
        
        /// <summary>
        /// Special non-mass units sit at the top of the byte range, counting down from NoUnit at
        /// 0xFF, so growth of the standard list cannot reach them.
        /// </summary>
        ml                      = 0xFC,     //< Mililitr
        pcs                     = 0xFD,     //< Sztuki
        percent                 = 0xFE,     //< Procent
        NoUnit                  = 0xFF      //< Brak jednostki
    }
}
