/*
 * Int values run 0 to 22 in declaration order, from RaportuDozownik to WarunkowSrodowiskowych.
 * Then come RaportuWazenRoznicowych at 24 and Transakcje at 25, and Sqc, declared after them,
 * takes 23 and fills the gap.
 */
namespace Display.PUEHY
{ 
     public enum EWzorceWydrukow
    {
         RaportuDozownik,
         RaportuReceptur,
         SkladnikaReceptury,
         Komparacji,
         SamochodowkiBiletuWjazdowego,
         SamochodowkiBiletuWyjazdowego,
         SamochodowkiBiletuWolnegoWazenia,
         RaportuSamochodowki,
         Samochodu,
         RaportuKTP,
         RaportuSredniejTary,
         Gestosci,
         Wazenia,
         RaportuWazen,
         Z,
         ZZ,
         RaportuKalibracji,
         Towaru,
         Operatora,
         Kontrahenta,
         Magazynu,
         Opakowania,
         WarunkowSrodowiskowych,
         RaportuWazenRoznicowych = 24,
         Transakcje,
         Sqc = 23,
         
         /// <summary>
         /// INNE stands apart at 99.
         /// </summary>
         INNE = 99
    }
}
