using Rendatro.Communication;

namespace Rendatro.Devices.PUE7.ResourceAccess
{
  /// <summary>
  /// Each value is a fixed terminal table number, not an index; members are not sorted and must not
  /// be renumbered.
  /// </summary>
  public enum AccessibleTables
  {
    menuBazaTowarow = 58,
    menuBazaOperatorow = 90,
    menuBazaKontrahentow = 196,
    menuDozownik = 751,
    menuBazaReceptur = 476,
    menuBazaOpakowan = 195,
    menuBazaMagazynow = 197,
    menuBazaEtykiet = 194,
    menuZmienneUniwersalne = 388,
    menuBazaSamochodow = 425,
    menuBazaGrafik = 1054,
    menuBazaWazen = 91,

    /// <summary>
    /// Report tables sit next to their source tables in numbering, for example 751 and 752.
    /// </summary>
    menuRaportyDozownika = 752,
    menuBazaRaportowReceptur = 477,

    menuBazaGestosci = 628,
    menuBazaKontroli = 92,
    menuBazaSredniaTara = 298,
    menuBazaRaportowSqc = 945,
    menuBazaKomparacji = 512,
    menuBazaRaportowSamochodowych = 1021,
    menuBazaTransakcji = 960,
    menuBazaRaportowRecepturZbiorczych = 1033,
  }

  /// <summary>
  /// Values are terminal field numbers; the trailing comments note the data form each field
  /// carries, such as int, double or string.
  /// </summary>
  public enum AccessibleFields
  {
    /// <summary>
    /// Reads the item's position number within the table.
    /// </summary>
    uniwTabela = 956,                   //czytanie flagi w tabeli -	Nr pozycji w tabeli
    uniwNazwa = 59,                     //Nazwa towaru
    uniwOpis = 206,                     //Opis towaru
    uniwKod = 93,                       //Nr kodu towaru
    uniwKodEan = 136,                   //EAN towaru
                                        
    paramMasaSztuki = 816,              //aparametr
    uniwMasaWzorca= 224,
    enumMasa = 66,                      //enum
    paramWyjsciaDozowania = 467,        //parametry
    paramWyjsciaDozowaniaSzybkiego = 468,
    uniwPoprawka = 316,                 //double przez uniwersalny format
    paramPoprawkaMax = 350,             //parametr double
    paramTypOdchylki = 805,             //string
    paramOdchylkaDolna = 806,           //string
    paramOdchylkaGorna = 807,           //string
    uniwMin = 69,                       //int
    uniwMax = 70,                       //int
    uniwTara = 115,                     //double
    uniwCena = 192,                     //double
    enumKTP = 120,                      //enum
    uniwLiczbaDniWaznosci = 301,        //double
    uniwData = 161,                     //string
    uniwVat = 302,                      //double
    uniwSkladniki = 322,                //string

    uniwEtykieta = 198,
    uniwEtykietaZ = 199,
    uniwEtykietaZZ = 200,
    uniwCustomImg = 1055,
    paramCategory = 985,

    uniwHaslo = 95,
    uniwUprawnienia = 94,
    uniwNrKarty = 321,
    menuModyPracy = 230,

    uniwNIP = 201,                      //Kontrahent polski NIP
    uniwAdres = 202,                    //Kontrahent polski Adres
    uniwKodPocztowy = 203,              //Kontrahent polski Kod
    uniwMiejscowosc = 204,              //Kontrahent polski Miejsxce 
    uniwRabat = 205,                    //Kontrahent polski Rabat
  }
}
