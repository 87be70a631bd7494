/*
 * Holds a printer's settings (port, code page, network endpoint, printer type and many print
 * pattern strings) as named entries in the ModuleParameters base, reached through the base indexer
 * by member name. The settings are split into four parts. Each part has its own Serialize,
 * Deserialize, Modyfied and ResetParamModyfication method, so a caller can write, read, test and
 * clear one part at a time. Each Serialize_PartN and Deserialize_PartN pair must move the same
 * fields in the same order and with the same types, because BinaryWriter and BinaryReader store no
 * field names. The PrzydzialWzorcow list is spread over parts 2, 3 and 4 by index, but its
 * modification state is a single entry shared by all three parts.
 */
using System;
using DatabaseModel;
using System.ComponentModel;
using MiroVex.Static;
using System.IO;
using Display.Model;

namespace Display.PUEHY
{
    /// <summary>
    /// Every public property reads and writes a base-class entry keyed by MemberName.GetMemberName
    /// for that property's lambda. Each getter casts the stored object back to the property's type.
    /// </summary>
    public class PUEHY_PrinterConfig : ModuleParameters
    {
        /// <summary>
        /// The name defaults to EModuleName.PUE7 and the version to an empty string, and both are
        /// passed unchanged to the base constructor.
        /// </summary>
        public PUEHY_PrinterConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // All defaults are assigned while ReportChanging is false. Deserialize_Part2 uses the
            // same bracket around its reads.
            ReportChanging = false;

            // The default transport is Rs_232_1 with code page 1250. CodePage only accepts
            // non-negative values; see its setter.
            Port                    = EPrinterPorts.Rs_232_1;
            CodePage                = 1250;

            // Pattern defaults use composite-format placeholders of the form {n} with CRLF line
            // ends. The indices are stored as written and are not interpreted anywhere in this
            // class.
            WzorzecWydrukuWazenia   = "{0}";
            WzorzecWydrukuTowaru    = "{50}\r\n{51}\r\n\r\n";
            WzorzecWydrukuOperatora = "{75}\r\n{76}\r\n\r\n";
            WzorzecWydrukuOpakowania= "{80}\r\n{81}\r\n{82}\r\n\r\n";
            WzorzecWydrukuKontrahenta = "{85}\r\n{86}\r\n\r\n";
            WzorzecWydrukuMagazynu  = "{130}\r\n{131}\r\n\r\n";
            WzorzecWydrukuStatystykZ= "N={15} SUM={16}\r\n\r\n";
            WzorzecWydrukuStatystykZZ = "N2={20} SUM2={21}\r\n\r\n";
            WzorzecWydrukuSamochodu = "{210}\r\n{211}\r\n\r\n";
            // Some patterns default to a literal backslash followed by the word default instead of
            // a placeholder pattern, and others start empty. All of them are non-null, which
            // Serialize_Part1 needs.
            WzorzecWydrukuTransakcji = "\\default";
            WzorzecWydrukuRaportuDozownik = "\\default";
            WzorzecWydrukuKalibracji = "\\default";
            WzorzecWydrukuWarunkowSrodowiskowych = "";
            WzorzecWydrukuRaportuRecepturProstych = "\\default";
            WzorzecWydrukuSkladnikaRecepturProstych = "{6}{10}\r\n";
            WzorzecWydrukuKTPNetRaportu = "\\default";
            WzorzecWydrukuKTPNetSredniejTary = "\\default";
            WzorzecWydrukuRaportuSqc = "";

            // AddressIP is an unsigned 32-bit value that starts at 0 and is paired with port 9100.
            // Both are written in Serialize_Part1 right after the 18 leading pattern strings.
            AddressIP = 0;
            PortIP    = 9100;
            Typ = EPrinterType.Standard;
            WzorzecWydrukuSamochodowkiBiletuWjazdowego = string.Empty;
            WzorzecWydrukuSamochodowkiBiletuWyjazdowego = string.Empty;
            WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia = string.Empty;
            WzorzecWydrukuRaportuSamochodowki = string.Empty;
            WzorzecWydrukuRaportuRecepturZbiorczych = string.Empty;
            WzorzecWydrukuRaportuWazen = string.Empty;
            WzorzecWydrukuGestosci = "";
                       
            // The list gets 26 entries. Indices 0 to 23 are serialized in part 2, index 24 in part
            // 3 and index 25 in part 4. A replacement list assigned through the property needs at
            // least 26 entries, or Deserialize_Part4 throws ArgumentOutOfRangeException when it
            // indexes 25.
            PrzydzialWzorcow = new BindingList<bool>();
            for (int i = 0; i < 26; ++i) PrzydzialWzorcow.Add(true);

            BluetoothAdres = 0;
            WzorzecWydrukuRaportuWazenRoznicowych = string.Empty;

            // ReportChanging is switched back on only after every default is in place. Modyfied is
            // then set to false, so a newly built object starts with Modyfied false whatever the
            // default assignments did to it.
            ReportChanging = true;
            Modyfied = false ;
        }

        /// <summary>
        /// Part1 serialize -> parametry transmisji i formatu danych
        /// </summary>
        public void Serialize_Part1(BinaryWriter w)
        {
            // Part 1 layout, in order: Port as one byte, CodePage as a 4-byte int, 18
            // length-prefixed strings, AddressIP as a 4-byte uint, PortIP as a 4-byte int, Typ as
            // one byte, then 6 more strings. Deserialize_Part1 reads exactly this sequence.
            w.Write((byte)Port);

            w.Write(CodePage);

            // BinaryWriter.Write(string) throws ArgumentNullException for null, so every pattern
            // must be non-null before serializing. The constructor guarantees this only until a
            // caller assigns null.
            w.Write(WzorzecWydrukuWazenia);
            w.Write(WzorzecWydrukuTowaru);
            w.Write(WzorzecWydrukuOperatora);
            w.Write(WzorzecWydrukuOpakowania);
            w.Write(WzorzecWydrukuKontrahenta);
            w.Write(WzorzecWydrukuMagazynu);
            w.Write(WzorzecWydrukuStatystykZ);
            w.Write(WzorzecWydrukuStatystykZZ);
            w.Write(WzorzecWydrukuSamochodu);
            // The transaction pattern is always written. Only the reader skips it, for data whose
            // version is below 275.
            w.Write(WzorzecWydrukuTransakcji);
            w.Write(WzorzecWydrukuRaportuDozownik);
            w.Write(WzorzecWydrukuKalibracji);
            w.Write(WzorzecWydrukuWarunkowSrodowiskowych);
            w.Write(WzorzecWydrukuRaportuRecepturProstych);
            w.Write(WzorzecWydrukuSkladnikaRecepturProstych);
            w.Write(WzorzecWydrukuKTPNetRaportu);
            w.Write(WzorzecWydrukuKTPNetSredniejTary);
            // WzorzecWydrukuRaportuSqc is written after the two KTPNet patterns even though it is
            // declared before them. The byte order comes from this method, not from the
            // declaration order.
            w.Write(WzorzecWydrukuRaportuSqc);
            // AddressIP is a uint, so this call picks the Write(uint) overload and writes 4 bytes.
            // Changing the property type would silently change the overload and the width on disk.
            w.Write(AddressIP);
            w.Write(PortIP);
            w.Write((byte)Typ);
            w.Write(WzorzecWydrukuSamochodowkiBiletuWjazdowego);
            w.Write(WzorzecWydrukuSamochodowkiBiletuWyjazdowego);
            w.Write(WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia);
            w.Write(WzorzecWydrukuRaportuSamochodowki);
            w.Write(WzorzecWydrukuRaportuRecepturZbiorczych);
            w.Write(WzorzecWydrukuRaportuWazen);
        }

        /// <summary>
        /// Part2 serialize -> oddzielne wzorce i drukarki
        /// </summary>
        public void Serialize_Part2(BinaryWriter w)
        {
            // Only indices 0 to 23 are written here, one byte per bool, so the list needs at least
            // 24 entries. Entries 24 and 25 belong to parts 3 and 4.
            for (int i = 0; i < 24; ++i) w.Write(PrzydzialWzorcow[i]);

            // The pattern string follows the 24 flags, matching the read order in
            // Deserialize_Part2.
            w.Write(WzorzecWydrukuGestosci);
        }

        /// <summary>
        /// Part3 serialize -> oddzielne wzorce i drukarki
        /// </summary>
        public void Serialize_Part3(BinaryWriter w)
        {
            // Part 3 is the pattern string first and then list entry 24.
            w.Write(WzorzecWydrukuRaportuWazenRoznicowych);
            w.Write(PrzydzialWzorcow[24]);
        }

        /// <summary>
        /// Part4 serialize -> oddzielne wzorce i drukarki
        /// </summary>
        public void Serialize_Part4(BinaryWriter w)
        {
            // Part 4 is list entry 25 alone, written as a single byte.
            w.Write(PrzydzialWzorcow[25]);
        }



        /// <summary>
        /// Part 1 deserialize
        /// </summary>
        public bool Deserialize_Part1(BinaryReader r, int version)
        {
            // An exception from ReadByte is swallowed and Port keeps its previous value. Casting a
            // byte to an enum never throws, so a byte with no matching EPrinterPorts member is
            // stored as is.
            try
            {
                Port = (EPrinterPorts)r.ReadByte();
            }
            catch
            {

            }

            // Nothing below this point is guarded. A short stream throws EndOfStreamException out
            // of the method instead of producing a false return.
            CodePage = r.ReadInt32();

            WzorzecWydrukuWazenia = r.ReadString();
            WzorzecWydrukuTowaru = r.ReadString();
            WzorzecWydrukuOperatora = r.ReadString();
            WzorzecWydrukuOpakowania = r.ReadString();
            WzorzecWydrukuKontrahenta = r.ReadString();
            WzorzecWydrukuMagazynu = r.ReadString();
            WzorzecWydrukuStatystykZ = r.ReadString();
            WzorzecWydrukuStatystykZZ = r.ReadString();
            WzorzecWydrukuSamochodu = r.ReadString();
            // For versions below 275, the string at this position is read and discarded so later
            // reads stay aligned, and WzorzecWydrukuTransakcji keeps its current value. For
            // example, version 274 on a fresh object leaves the constructor's default in place,
            // while version 275 replaces it with the stored string.
            if (version >= 275)
                WzorzecWydrukuTransakcji = r.ReadString();
            else
                r.ReadString();
            // Every string after the transaction pattern is read whatever the version, so data of
            // any version must still hold all of them.
            WzorzecWydrukuRaportuDozownik = r.ReadString();
            WzorzecWydrukuKalibracji = r.ReadString();
            WzorzecWydrukuWarunkowSrodowiskowych = r.ReadString();
            WzorzecWydrukuRaportuRecepturProstych = r.ReadString();
            WzorzecWydrukuSkladnikaRecepturProstych = r.ReadString();
            WzorzecWydrukuKTPNetRaportu = r.ReadString();
            WzorzecWydrukuKTPNetSredniejTary = r.ReadString();
            WzorzecWydrukuRaportuSqc = r.ReadString();
            // ReadUInt32 and ReadInt32 match the uint AddressIP and int PortIP writes in
            // Serialize_Part1.
            AddressIP = r.ReadUInt32();
            PortIP    = r.ReadInt32();
            // Same guard as for Port: a failing read leaves Typ unchanged, and an unlisted byte
            // value is cast through without any check.
            try
            {
                Typ = (EPrinterType)r.ReadByte();
            }
            catch
            {

            }
            WzorzecWydrukuSamochodowkiBiletuWjazdowego = r.ReadString();
            WzorzecWydrukuSamochodowkiBiletuWyjazdowego = r.ReadString() ;
            WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia = r.ReadString();
            WzorzecWydrukuRaportuSamochodowki =  r.ReadString();
            WzorzecWydrukuRaportuRecepturZbiorczych = r.ReadString() ;
            WzorzecWydrukuRaportuWazen = r.ReadString();
            // This is the only return, so the method either returns true or lets an exception
            // escape.
            return true ;
       }

        /// <summary>
        /// Part 2 deserialize
        /// </summary>
        public bool Deserialize_Part2(BinaryReader r)
        {
            // The local named error starts true and becomes false only when a read throws. The
            // caller therefore gets true on success and false on failure.
            bool error = true ;

            // ReportChanging stays false for the whole batch of reads and is restored in finally,
            // on success and failure alike.
            ReportChanging = false;

            try
            {
                // Entries are overwritten in place in the existing list, so the property setter is
                // never called. If a read fails partway, earlier indices hold new values and later
                // ones keep their old values.
                for (int i = 0; i < 24; ++i) PrzydzialWzorcow[i] = r.ReadBoolean();

                WzorzecWydrukuGestosci = r.ReadString();
            }
            catch
            {
                // Any exception, including EndOfStreamException on a short stream, is swallowed
                // and reported only through the return value.
                error = false ;
            }
            finally
            {
                // ReportChanging is restored before the notifications are raised.
                // NotifyPropertyChanged is then called once for PrzydzialWzorcow and once for
                // WzorzecWydrukuGestosci, even after a failed read.
                ReportChanging = true;
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PrzydzialWzorcow));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => WzorzecWydrukuGestosci));
            }
            return error;
        }

        /// <summary>
        /// Part 3 deserialize
        /// </summary>
        public bool Deserialize_Part3(BinaryReader r)
        {
            // There is no try here, so a short stream throws out of the method. The order matches
            // Serialize_Part3, and writing index 24 needs a list of at least 25 entries.
            WzorzecWydrukuRaportuWazenRoznicowych = r.ReadString();
            PrzydzialWzorcow[24] = r.ReadBoolean();

            return true;
        }

        /// <summary>
        /// Part 4 deserialize
        /// </summary>
        public bool Deserialize_Part4(BinaryReader r)
        {
            // Index 25 needs a list of at least 26 entries, which the constructor provides. The
            // method returns true whenever the read succeeds.
            PrzydzialWzorcow[25] = r.ReadBoolean();

            return true;
        }

        /// <summary>
        /// Czy sekcja1 zmodyfikowana
        /// </summary>
        public bool Modyfied_Part1()
        {
            // The members checked here are exactly those Serialize_Part1 writes. A field added to
            // the part 1 layout must also be added here and in ResetParamModyfication_Part1. The
            // || chain stops at the first member reported as modified.
            return  ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.Port))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.CodePage))


                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuWazenia))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuTowaru))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuOperatora))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuOpakowania))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKontrahenta))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuMagazynu))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuStatystykZ))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuStatystykZZ))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodu))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuTransakcji))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuDozownik))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKalibracji))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuWarunkowSrodowiskowych))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuRecepturProstych))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSkladnikaRecepturProstych))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKTPNetRaportu))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKTPNetSredniejTary))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuSqc))


                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.AddressIP))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PortIP))

                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.Typ))

                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWjazdowego))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWyjazdowego))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuSamochodowki))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuRecepturZbiorczych))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuWazen));
        }

        /// <summary>
        /// Czy sekcja2 zmodyfikowana
        /// </summary>
        public bool Modyfied_Part2()
        {
            // PrzydzialWzorcow is one parameter entry, so ParamModyfied cannot tell which index
            // changed. Modyfied_Part2, Modyfied_Part3 and Modyfied_Part4 all consult this same
            // entry.
            return ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PrzydzialWzorcow))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuGestosci))
                    ;
        }

            /// <summary>
        /// Czy sekcja3 zmodyfikowana
        /// </summary>
        public bool Modyfied_Part3()
        {
            // The shared list entry makes part 3 report modified whenever parts 2 or 4 would
            // report the list as modified.
            return ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuWazenRoznicowych))
                    || ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PrzydzialWzorcow))
                    ;
        }

        /// <summary>
        /// Czy sekcja4 zmodyfikowana
        /// </summary>
        public bool Modyfied_Part4()
        {
            // Part 4 depends only on the shared list entry, so its result always equals the list
            // term in Modyfied_Part2 and Modyfied_Part3.
            return ParamModyfied(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PrzydzialWzorcow))
                    ;
        }
        

        /// <summary>
        /// Reset parametrów zmodyfikowanej sekcji1 na rzecz chwilowej
        /// </summary>
        public void ResetParamModyfication_Part1()
        {
            // This clears the same member set that Modyfied_Part1 checks and Serialize_Part1
            // writes. The three lists must be kept in step.
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.Port));

            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.CodePage));


            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuWazenia));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuTowaru));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuOperatora));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuOpakowania));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKontrahenta));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuMagazynu));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuStatystykZ));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuStatystykZZ));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodu));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuTransakcji));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuDozownik));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKalibracji));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuWarunkowSrodowiskowych));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuRecepturProstych));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSkladnikaRecepturProstych));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKTPNetRaportu));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKTPNetSredniejTary));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuSqc));



            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.AddressIP));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PortIP));

            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.Typ));

            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWjazdowego));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWyjazdowego));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuSamochodowki));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuRecepturZbiorczych));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuWazen));
        }

        /// <summary>
        /// Reset parametrów zmodyfikowanej sekcji2 na rzecz chwilowej
        /// </summary>
        public void ResetParamModyfication_Part2()
        {
            // Resetting the list entry here also clears it for Modyfied_Part3 and Modyfied_Part4,
            // because all three use one key.
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PrzydzialWzorcow));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuGestosci));
        }

         /// <summary>
         /// This clears the pattern entry and the shared list entry. Clearing the list entry
         /// changes what Modyfied_Part2 and Modyfied_Part4 report.
         /// </summary>
         public void ResetParamModyfication_Part3()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuWazenRoznicowych));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PrzydzialWzorcow));
        }

        /// <summary>
        /// Reset parametrów zmodyfikowanej sekcji4 na rzecz chwilowej
        /// </summary>
        public void ResetParamModyfication_Part4()
        {
            // This uses the same shared key as the part 2 and part 3 resets, so calling any one of
            // them clears the list state for all three.
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PrzydzialWzorcow));
        }


        /// <summary>
        /// The getter unboxes the stored object to EPrinterPorts, so an entry holding an
        /// incompatible boxed type throws InvalidCastException on read.
        /// </summary>
        public EPrinterPorts Port
        {
            get { return (EPrinterPorts)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.Port)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.Port)].Value = value; }
        }

        /// <summary>
        /// A negative value is dropped without touching the stored value. A change notification for
        /// CodePage is raised instead, so a listener that reads the property again gets the old
        /// value back.
        /// </summary>
        public int CodePage 
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.CodePage)].Value; }
            set 
            { 
                // Example: with 1250 stored, setting -1 keeps 1250 and only raises the
                // notification. Setting 0 stores 0, because only values below zero are rejected.
                if (value < 0)
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.CodePage));
                }
                else this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.CodePage)].Value = value;
            }
        }

        /// <summary>
        /// The string getters cast the stored object to string. A null entry comes back as null,
        /// and a non-string entry throws InvalidCastException.
        /// </summary>
        public string WzorzecWydrukuWazenia
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuWazenia)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuWazenia)].Value = value; }
        }

        public string WzorzecWydrukuTowaru
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuTowaru)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuTowaru)].Value = value; }
        }

        public string WzorzecWydrukuOperatora
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuOperatora)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuOperatora)].Value = value; }
        }

        public string WzorzecWydrukuOpakowania
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuOpakowania)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuOpakowania)].Value = value; }
        }

        public string WzorzecWydrukuKontrahenta
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKontrahenta)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKontrahenta)].Value = value; }
        }

        public string WzorzecWydrukuMagazynu
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuMagazynu)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuMagazynu)].Value = value; }
        }

        public string WzorzecWydrukuStatystykZ 
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuStatystykZ)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuStatystykZ)].Value = value; }
        }

        public string WzorzecWydrukuStatystykZZ 
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuStatystykZZ)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuStatystykZZ)].Value = value; }
        }

        public string WzorzecWydrukuSamochodu
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodu)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodu)].Value = value; }
        }

        /// <summary>
        /// This is the only pattern whose loading depends on the data version; see
        /// Deserialize_Part1.
        /// </summary>
        public string WzorzecWydrukuTransakcji
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuTransakcji)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuTransakcji)].Value = value; }
        }

        public string WzorzecWydrukuRaportuDozownik
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuDozownik)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuDozownik)].Value = value; }
        }

        public string WzorzecWydrukuKalibracji
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKalibracji)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKalibracji)].Value = value; }
        }

        public string WzorzecWydrukuWarunkowSrodowiskowych
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuWarunkowSrodowiskowych)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuWarunkowSrodowiskowych)].Value = value; }
        }

        public string WzorzecWydrukuRaportuRecepturProstych
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuRecepturProstych)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuRecepturProstych)].Value = value; }
        }

        public string WzorzecWydrukuSkladnikaRecepturProstych
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSkladnikaRecepturProstych)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSkladnikaRecepturProstych)].Value = value; }
        }

        /// <summary>
        /// This pattern is declared here but serialized after the two KTPNet patterns. Moving
        /// declarations does not change the stream layout.
        /// </summary>
        public string WzorzecWydrukuRaportuSqc
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuSqc)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuSqc)].Value = value; }
        }

        public string WzorzecWydrukuKTPNetRaportu
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKTPNetRaportu)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKTPNetRaportu)].Value = value; }
        }

        public string WzorzecWydrukuKTPNetSredniejTary
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKTPNetSredniejTary)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuKTPNetSredniejTary)].Value = value; }
        }

        /// <summary>
        /// The six patterns from here to WzorzecWydrukuRaportuWazen form the tail of part 1, after
        /// Typ. They are read unconditionally by Deserialize_Part1.
        /// </summary>
        public string WzorzecWydrukuSamochodowkiBiletuWjazdowego
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWjazdowego)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWjazdowego)].Value = value; }
        }

        public string WzorzecWydrukuSamochodowkiBiletuWyjazdowego
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWyjazdowego)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWyjazdowego)].Value = value; }
        }

        public string WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia)].Value = value; }
        }

        public string WzorzecWydrukuRaportuSamochodowki
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuSamochodowki)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuSamochodowki)].Value = value; }
        }

        public string WzorzecWydrukuRaportuRecepturZbiorczych
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuRecepturZbiorczych)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuRecepturZbiorczych)].Value = value; }
        }

        public string WzorzecWydrukuRaportuWazen
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuWazen)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuWazen)].Value = value; }
        }

        /// <summary>
        /// This pattern belongs to part 2 and is stored after the 24 list flags.
        /// </summary>
        public string WzorzecWydrukuGestosci
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuGestosci)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuGestosci)].Value = value; }
        }

        /// <summary>
        /// This pattern belongs to part 3 and is stored before list entry 24.
        /// </summary>
        public string WzorzecWydrukuRaportuWazenRoznicowych
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuWazenRoznicowych)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.WzorzecWydrukuRaportuWazenRoznicowych)].Value = value; }
        }

        /// <summary>
        /// The setter replaces the whole list object. Index writes such as those in
        /// Deserialize_Part2 go through the getter and the BindingList indexer instead, which is
        /// why that method raises NotifyPropertyChanged for the list itself.
        /// </summary>
        public BindingList<bool> PrzydzialWzorcow
        {
            get { return (BindingList<bool>)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PrzydzialWzorcow)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PrzydzialWzorcow)].Value = value; }
        }

        /// <summary>
        /// The constructor assigns the literal 0 through this uint setter, so the value is
        /// converted to uint before boxing and the getter's (uint) unbox matches it.
        /// </summary>
        public uint AddressIP
        {
            get { return (uint)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.AddressIP)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.AddressIP)].Value = value; }
        }

        /// <summary>
        /// Stored as an int with default 9100, and written as 4 bytes directly after AddressIP in
        /// part 1.
        /// </summary>
        public int PortIP
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PortIP)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.PortIP)].Value = value; }
        }

        /// <summary>
        /// Written as a single byte after PortIP. Deserialize_Part1 reads it inside its own try, so
        /// a failed read keeps the current value.
        /// </summary>
        public EPrinterType Typ
        {
            get { return (EPrinterType)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.Typ)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.Typ)].Value = value; }
        }

        /// <summary>
        /// The getter unboxes to Int64, so the entry must hold a boxed long. The constructor's
        /// literal 0 goes through this setter and is converted to Int64 before it is stored.
        /// </summary>
        public Int64 BluetoothAdres
        {
            get { return (Int64)this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.BluetoothAdres)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PrinterConfig>(this, x => x.BluetoothAdres)].Value = value; }
        }

    }
}
