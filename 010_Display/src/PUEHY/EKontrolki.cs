namespace Display.PUEHY
{
    /// <summary>
    /// None is last, at 12, so default(EKontrolki) is BelkaStatusu, not None.
    /// </summary>
    public enum EKontrolki : byte
    {
        BelkaStatusu,
        Masa,
        ObszarRoboczy,
        Bargraf,
        BelkaPrzyciskow,
        Wykres,
        ParamMenu,
        TilePanel,
        CommandPanel,
        KTPNetGraphicPanel,
        DuoLine,
        GraphicLogo,
        None
    }
}
