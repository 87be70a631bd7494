namespace Pue7.MultiDeviceCommunication {
    /// <summary>
    /// greatest item in system
    /// </summary>
    public enum Unit : byte {
        g = 0,
        kg = 1,
        lb = 2,
        mg = 3,
        ct = 4,
        oz = 5,
        ozt = 6,
        dwt = 7,
        tlh = 8,
        tls = 9,
        tlt = 10,
        tlc = 11,
        mom = 12,
        gr = 13,
        ti=14,
        N=15,
	// Added for network
	def1=16,
	def2=17,
	// Units the unit lists offer past the standard ones; no copy of this list gives their codes,
	// so they take the next free positions.
	mikrog=18,
	t=19,
	gl=20,
	pct=21,
	prochent_carata=22,
	GN=23,
	// contains Tradex commands as is in standard commands string
	nonStandard=128,
	ml=252, 
        pcs=253, percent=254,
        NoUnit=255, 	// default value when not applicable - 255
        /// <summary>Names under which the callers read these members.</summary>
        Gram = g
    };


}
