namespace Display.PUEHY
{
    /// <summary>
    /// Eight modes with values 0 to 7; Ręczny_każdy_stabilny, at 0, is the default.
    /// </summary>
    public enum ETrybZapisu : byte
    {
        Ręczny_każdy_stabilny,
        Ręczny_pierwszy_stabilny,
        Automatyczny_pierwszy_stabilny ,
        Automatyczny_ostatni_stabilny ,
        Półautomatyczny_każdy_stabilny ,
        Półatomatyczny_pierwszy_stabilny ,
        Ręczny_każdy_niestabilny ,
        Ręczny_pierwszy_niestabilny,
        /// <summary>Modes the KTP and SQC pages name (PUEHY_ModyPracy.SizesAndHandlers); new values after the last.</summary>
        Knt,
        Salda,
        Sqc,
        Wmpp 
    }
}
