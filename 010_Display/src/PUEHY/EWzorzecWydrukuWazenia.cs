/*
 * Seventeen int values 0 to 16. The same names sit two higher in
 * EWzorzecWydrukuLiczenieSztukOdchylki, so Masa is 16 here and 18 there.
 */
namespace Display.PUEHY
{ 
     public enum EWzorzecWydrukuWazenia
    {
         LiczbaPomiarow,
         Data,
         Czas,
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
         Netto,
         Tara,
         Brutto,
         Masa
    }
}
