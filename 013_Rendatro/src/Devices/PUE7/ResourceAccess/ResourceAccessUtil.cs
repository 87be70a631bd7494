/*
 * Translates a readable table id into the access-control menu entry that governs it, so table
 * reads can be checked against menu permissions.
 */
using Rendatro.Devices.Database;

namespace Rendatro.Devices.PUE7.ResourceAccess
{
    public static class ResourceAccessUtil
    {
        /// <summary>
        /// Each listed TablesForRead value has its own menu entry. Any other value, including one
        /// added to TablesForRead later without a case here, returns -1 cast to AccessibleTables
        /// rather than throwing. Callers get a value outside the named entries, so they must handle
        /// it. Example: TablesForRead.Goods gives menuBazaTowarow.
        /// </summary>
        public static AccessibleTables GetAccessibleTableID(TablesForRead id)
        {
            switch (id)
            {
                case TablesForRead.Weights:
                    return AccessibleTables.menuBazaWazen;
                case TablesForRead.KTP_Controls:
                    return AccessibleTables.menuBazaKontroli;
                case TablesForRead.KTP_Average_Tares:
                    return AccessibleTables.menuBazaSredniaTara;
                // RecipeReports and RecepturowanieReports are separate tables and map to different
                // menu entries. Keep them apart when editing.
                case TablesForRead.RecipeReports:
                    return AccessibleTables.menuRaportyDozownika;
                case TablesForRead.RecepturowanieReports:
                    return AccessibleTables.menuBazaRaportowReceptur;
                case TablesForRead.CarReports:
                    return AccessibleTables.menuBazaRaportowSamochodowych;
                case TablesForRead.Goods:
                    return AccessibleTables.menuBazaTowarow;
                case TablesForRead.Operators:
                    return AccessibleTables.menuBazaOperatorow;
                case TablesForRead.Labels:
                    return AccessibleTables.menuBazaEtykiet;
                case TablesForRead.Packages:
                    return AccessibleTables.menuBazaOpakowan;
                case TablesForRead.Contractors:
                    return AccessibleTables.menuBazaKontrahentow;
                case TablesForRead.StockRooms:
                    return AccessibleTables.menuBazaMagazynow;
                case TablesForRead.AdditionalVariables:
                    return AccessibleTables.menuZmienneUniwersalne;
                // Recipes maps to menuDozownik, while Receptury has its own entry,
                // menuBazaReceptur.
                case TablesForRead.Recipes:
                    return AccessibleTables.menuDozownik;
                case TablesForRead.Receptury:
                    return AccessibleTables.menuBazaReceptur;
                case TablesForRead.Cars:
                    return AccessibleTables.menuBazaSamochodow;
                case TablesForRead.CustomImages:
                    return AccessibleTables.menuBazaGrafik;
                default: return (AccessibleTables)(-1);
            }
        }
    }
}
