/*
 * Loads the print-template settings of the selected printer into this panel's editors. `_drukarka`
 * is a 1-based printer number and picks one entry of `Device.Parameters.Printer`. For that
 * printer, each memo editor gets one template text property. Each check editor gets one boolean
 * from the `PrzydzialWzorcow` array. Data flows one way, from the device parameters into the
 * controls, and nothing is written back here. `_drukarka` and `Device.Parameters` must therefore
 * be set before `ReloadDrukarka` is called.
 */
using System.Windows.Forms;
using DatabaseModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevicesControls;
using MiroVex;
using Rendatro.Pue7;

namespace Display.PUEHY
{
    public partial class PUEHY_Urzadzenia : PUEHY_BasicPanel
    {
        /// <summary>
        /// Every assignment is guarded by an inequality check. A control is written, and any side
        /// effects of its `TextValue` or `Checked` setter run, only when the stored value differs
        /// from what the control already shows. Calling this again with unchanged parameters leaves
        /// every control untouched. Strings are compared by value with `!=`, so a null on one side
        /// and an empty string on the other still count as different and cause a write.
        /// </summary>
        void ReloadDrukarka()
        {
            // Converts the 1-based printer number to an array index: `_drukarka` 1 reads
            // `Printer[0]`, and `_drukarka` 2 reads `Printer[1]`. Nothing here checks the range.
            // `_drukarka` must lie between 1 and the number of configured printers, or the indexer
            // is asked for index -1 or past the end.
            int indexDrukarka = _drukarka - 1;

            // Text templates: each memo editor is paired with one `WzorzecWydruku*` property of
            // the same printer entry. The pairing is fixed by these lines, not by matching names.
            // Several control names differ from their property names, so a new template needs its
            // own explicit line here.
            if (kbMemoControlWzorzecWydrukuWazenia1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuWazenia)
                kbMemoControlWzorzecWydrukuWazenia1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuWazenia;
            if (kbMemoControlWzorzecWydrukuRaportuWazen1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuWazen)
                kbMemoControlWzorzecWydrukuRaportuWazen1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuWazen;
            // The "Zbiorczej" memo shows the `StatystykZ` template, and the next one,
            // "ZbiorczejZeZbiorczej", shows `StatystykZZ`.
            if (kbMemoControlWzorzecWydrukuZbiorczej1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuStatystykZ)
                kbMemoControlWzorzecWydrukuZbiorczej1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuStatystykZ;
            if (kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuStatystykZZ)
                kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuStatystykZZ;
            if (kbMemoControlWzorzecWydrukuKalibracji1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuKalibracji)
                kbMemoControlWzorzecWydrukuKalibracji1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuKalibracji;
            if (kbMemoControlWzorzecWydrukuTowaru1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuTowaru)
                kbMemoControlWzorzecWydrukuTowaru1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuTowaru;
            if (kbMemoControlWzorzecWydrukuOperatora1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuOperatora)
                kbMemoControlWzorzecWydrukuOperatora1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuOperatora;
            if (kbMemoControlWzorzecWydrukuKontrahenta1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuKontrahenta)
                kbMemoControlWzorzecWydrukuKontrahenta1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuKontrahenta;
            if (kbMemoControlWzorzecWydrukuMagazynu1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuMagazynu)
                kbMemoControlWzorzecWydrukuMagazynu1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuMagazynu;
            if (kbMemoControlWzorzecWydrukuOpakowania1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuOpakowania)
                kbMemoControlWzorzecWydrukuOpakowania1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuOpakowania;
            if (kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuWazenRoznicowych)
                kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuWazenRoznicowych;
            // From here on, control and property names diverge further: "RaportuDozowania" reads
            // `RaportuDozownik`, and the two recipe memos read the `RecepturProstych` templates.
            if (kbMemoControlWzorzecWydrukuRaportuDozowania1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuDozownik)
                kbMemoControlWzorzecWydrukuRaportuDozowania1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuDozownik;
            if (kbMemoControlWzorzecWydrukuRaportuReceptury1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuRecepturProstych)
                kbMemoControlWzorzecWydrukuRaportuReceptury1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuRecepturProstych;
            if (kbMemoControlWzorzecWydrukuSkladnikaReceptury1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuSkladnikaRecepturProstych)
                kbMemoControlWzorzecWydrukuSkladnikaReceptury1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuSkladnikaRecepturProstych;
            if (kbMemoControlWzorzecWydrukuGestosci1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuGestosci)
                kbMemoControlWzorzecWydrukuGestosci1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuGestosci;
            // The "Ktp" and "SredniejTary" memos are bound to the `KTPNet`-prefixed properties.
            if (kbMemoControlWzorzecWydrukuRaportuKtp1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuKTPNetRaportu)
                kbMemoControlWzorzecWydrukuRaportuKtp1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuKTPNetRaportu;
            if (kbMemoControlWzorzecWydrukuRaportuSredniejTary1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuKTPNetSredniejTary)
                kbMemoControlWzorzecWydrukuRaportuSredniejTary1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuKTPNetSredniejTary;
            // The three ticket memos map to the `Samochodowki*` properties. "WazeniaKontrolnego"
            // is bound to `SamochodowkiBiletuWolnegoWazenia`.
            if (kbMemoControlWzorzecWydrukuBiletuWjazdowego1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuSamochodowkiBiletuWjazdowego)
                kbMemoControlWzorzecWydrukuBiletuWjazdowego1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuSamochodowkiBiletuWjazdowego;
            if (kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuSamochodowkiBiletuWyjazdowego)
                kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuSamochodowkiBiletuWyjazdowego;
            if (kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia)
                kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia;
            if (kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuSamochodowki)
                kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuSamochodowki;
            if (kbMemoControlWzorzecWydrukuSamochodu1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuSamochodu)
                kbMemoControlWzorzecWydrukuSamochodu1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuSamochodu;
            // The "RaportuTransakcji" memo reads `WzorzecWydrukuTransakcji`, with no "Raportu" in
            // the property name.
            if (kbMemoControlWzorzecWydrukuRaportuTransakcji1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuTransakcji)
                kbMemoControlWzorzecWydrukuRaportuTransakcji1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuTransakcji;
            if (kbMemoControlWzorzecWydrukuRaportuSqc1.TextValue != Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuSqc)
                kbMemoControlWzorzecWydrukuRaportuSqc1.TextValue = Device.Parameters.Printer[indexDrukarka].WzorzecWydrukuRaportuSqc;

            // Assignment flags: each check editor reads a fixed slot of `PrzydzialWzorcow`. The
            // slots do not follow the order of the memo list above. For example, the weighing
            // template uses slot 12, while the dosing report uses slot 0. Across this block, slots
            // 0–2, 4–21 and 23–25 are read, and slots 3 and 22 are not. The highest slot read is
            // 25, so the array must hold at least 26 entries.
            if (kbCheckEditWzorzecWydrukuWazenia1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[12]) kbCheckEditWzorzecWydrukuWazenia1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[12];
            if (kbCheckEditWzorzecWydrukuRaportuWazen1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[13]) kbCheckEditWzorzecWydrukuRaportuWazen1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[13];
            // Slots 12 through 21 run consecutively over the weighing, report, summary,
            // calibration and master-data templates, ending with packaging at slot 21.
            if (kbCheckEditWzorzecWydrukuZbiorczej1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[14]) kbCheckEditWzorzecWydrukuZbiorczej1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[14];
            if (kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[15]) kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[15];
            if (kbCheckEditWzorzecWydrukuKalibracji1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[16]) kbCheckEditWzorzecWydrukuKalibracji1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[16];
            if (kbCheckEditWzorzecWydrukuTowaru1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[17]) kbCheckEditWzorzecWydrukuTowaru1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[17];
            if (kbCheckEditWzorzecWydrukuOperatora1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[18]) kbCheckEditWzorzecWydrukuOperatora1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[18];
            if (kbCheckEditWzorzecWydrukuKontrahenta1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[19]) kbCheckEditWzorzecWydrukuKontrahenta1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[19];
            if (kbCheckEditWzorzecWydrukuMagazynu1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[20]) kbCheckEditWzorzecWydrukuMagazynu1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[20];
            if (kbCheckEditWzorzecWydrukuOpakowania1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[21]) kbCheckEditWzorzecWydrukuOpakowania1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[21];
            // The differential weighing report skips slots 22 and 23 and uses slot 24, so its slot
            // is not simply one past the packaging flag.
            if (kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[24]) kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[24];
            // The dosing report and the two recipe templates restart at slots 0, 1 and 2. Any
            // change to the slot numbers must match wherever else `PrzydzialWzorcow` is filled, or
            // a box will show another template's flag.
            if (kbCheckEditWzorzecWydrukuRaportuDozowania1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[0]) kbCheckEditWzorzecWydrukuRaportuDozowania1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[0];
            if (kbCheckEditWzorzecWydrukuRaportuReceptury1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[1]) kbCheckEditWzorzecWydrukuRaportuReceptury1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[1];
            if (kbCheckEditWzorzecWydrukuSkladnikaReceptury1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[2]) kbCheckEditWzorzecWydrukuSkladnikaReceptury1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[2];
            // Density uses slot 11. The two KTP-related flags just below use slots 9 and 10, so
            // these three lines run backwards through the array.
            if (kbCheckEditWzorzecWydrukuGestosci1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[11]) kbCheckEditWzorzecWydrukuGestosci1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[11];
            if (kbCheckEditWzorzecWydrukuRaportuKtp1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[9]) kbCheckEditWzorzecWydrukuRaportuKtp1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[9];
            if (kbCheckEditWzorzecWydrukuRaportuSredniejTary1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[10]) kbCheckEditWzorzecWydrukuRaportuSredniejTary1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[10];
            // The truck-scale group takes slots 4 to 8: entry ticket 4, exit ticket 5,
            // control-weighing ticket 6, truck-scale report 7, and vehicle 8.
            if (kbCheckEditWzorzecWydrukuBiletuWjazdowego1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[4]) kbCheckEditWzorzecWydrukuBiletuWjazdowego1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[4];
            if (kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[5]) kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[5];
            // This check editor is named "BiletuWazeniaKontrolnego", while its memo counterpart
            // above is "WazeniaKontrolnego". Both belong to the ticket whose text is
            // `SamochodowkiBiletuWolnegoWazenia`, with its flag in slot 6.
            if (kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[6]) kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[6];
            if (kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[7]) kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[7];
            if (kbCheckEditWzorzecWydrukuSamochodu1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[8]) kbCheckEditWzorzecWydrukuSamochodu1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[8];
            // The transaction report reads slot 25, and the SQC report, on the last line, reads
            // slot 23. Their order in this list is the reverse of their slot order.
            if (kbCheckEditWzorzecWydrukuRaportuTransakcji1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[25]) kbCheckEditWzorzecWydrukuRaportuTransakcji1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[25];
            if (kbCheckEditWzorzecWydrukuRaportuSqc1.Checked != Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[23]) kbCheckEditWzorzecWydrukuRaportuSqc1.Checked = Device.Parameters.Printer[indexDrukarka].PrzydzialWzorcow[23];
        }
    }
}
