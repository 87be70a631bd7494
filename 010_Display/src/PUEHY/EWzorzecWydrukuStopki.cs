namespace Display.PUEHY
{ 
     /// <summary>
     /// Twenty-five int values 0 to 24. ModPracy through ZmiennaUniwersalna3 sit one below their
     /// EWzorzecWydrukuNaglowka values, and Kreski is 22, not 0.
     /// </summary>
     public enum EWzorzecWydrukuStopki
    {
         ModPracy,
         Data,
         Czas,
         TypWagi,
         NumerFabryczny,
         Operator,
         Kontrahent,
         MagazynDocelowy,
         MagazynZrodlowy,
         Towar,
         Opakowanie,
         NumerSerii,
         NumerPartii,
         ZmiennaUniwersalna1,
         ZmiennaUniwersalna2,
         ZmiennaUniwersalna3,
         /// <summary>
         /// LiczbaPomiarow through OdchylenieStandardowe take 16 to 21, and Podpis ends the enum at
         /// 24.
         /// </summary>
         LiczbaPomiarow,
         Suma,
         Srednia,
         Min,
         Max,
         OdchylenieStandardowe,
         Kreski,
         PustaLinia,
         Podpis
    }
}
