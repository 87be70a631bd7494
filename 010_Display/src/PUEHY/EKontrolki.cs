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
        None,
        /// <summary>Names PUEHY_DisplayElementsConfig and PUEHY_ParametersDatabase read these elements by.</summary>
        MassPanel = Masa,
        ekPolWaga = Masa,
        NotUse = None,
        ekBrak = None,
        ekBargraf = Bargraf,
        ekGraf = Wykres,
        Button = BelkaPrzyciskow,
        ekPanel_z_przyciskami = BelkaPrzyciskow,
        /// <summary>Elements those classes name that the list above lacks; new values after None.</summary>
        Button2 = None + 1,
        Edit,
        ekListakodow,
        ekPanel_z_przyciskami2,
        ekPolZperwsza,
        ekPolZdrugawiersz,
        ekPrzyciskTransakcji
    }
}
