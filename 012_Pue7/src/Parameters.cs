using Pue7;

/// <summary>
/// Text order must match the numeric values of EDensityMethod, since Convert casts directly.
/// </summary>
public class EDensityMethodE : EnumEdit<EDensityMethod>
{
	public static EDensityMethodE I = new EDensityMethodE();

	public EDensityMethodE()
		: base(Etxt.enumSOLID, Etxt.enumFLUID, Etxt.enumAIR, Etxt.enumPIKNOMETR, Etxt.enumSOLID_POROUS)
	{
	}

	public override EDensityMethod Convert(uint value)
	{
		return (EDensityMethod)value;
	}

	public override uint Convert(EDensityMethod value)
	{
		return (uint)value;
	}
}
/// <summary>
/// Text order must match EDensityUnit values; value 0 is g/cm³ as the calculation assumes.
/// </summary>
public class EDensityUnitE : EnumEdit<EDensityUnit>
{
	public static EDensityUnitE I = new EDensityUnitE();

	public EDensityUnitE()
		: base(Etxt.enumGNaCm3, Etxt.enumKgNaM3, Etxt.enumGNaL)
	{
	}

	public override EDensityUnit Convert(uint value)
	{
		return (EDensityUnit)value;
	}

	public override uint Convert(EDensityUnit value)
	{
		return (uint)value;
	}
}
