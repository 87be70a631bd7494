/*
 * Keeps a display configuration as named parameters in the ModuleParameters base: fonts, colours,
 * brightness, bargraph types, template strings, fifteen 102-entry EAction lists and two 17-entry
 * Boolean lists. It moves this configuration to and from a binary stream in five parts.
 * Serialize_Part1 writes scalars, strings and action entries 0 to 41 list by list, while Parts 2
 * to 5 write later entries index by index. Each Deserialize_PartN must therefore consume exactly
 * what its matching Serialize_PartN wrote, in the same order. After reading, each part sets
 * ReportChanging true and notifies every property it touched. Modyfied_PartN and
 * ResetParamModyfication_PartN query and clear the change flags for the properties each part
 * carries.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using Display.Model;
using MiroVex.Static;

namespace Display.PUEHY
{
    /// <summary>
    /// Declares no fields of its own. Every public property keeps its value in the base indexer
    /// under its own member name. The serializers, readers, change checks and resets all reach
    /// those entries through the same MemberName.GetMemberName lambdas.
    /// </summary>
    public class PUEHY_DisplayConfig : ModuleParameters
    {
        #region Serializacja
        #region Serialize_Part1() funkcja zapisująca konfiguracje display-a cz 1 
        /// <summary>
        /// Writes the first block in the order Deserialize_Part1 reads it: 680 fixed bytes plus 43
        /// length-prefixed strings. The fixed part tallies as 42 Actions bytes, five single-byte
        /// scalars, ten 42-byte action lists (420), two colour bytes, one italic byte, a 4-byte
        /// Brightness, four more 42-byte lists, 4 bargraph bytes and 34 Booleans. Any reordering
        /// here must be mirrored in Deserialize_Part1, or every later field lands at the wrong
        /// offset.
        /// </summary>
        public void Serialize_Part1(BinaryWriter writer)
        {
            // Actions entries 0 to 25 come first. Each EAction is written as one byte, so only
            // underlying values 0 to 255 survive the round trip. Entries 26 to 41 follow after the
            // font fields, and entries 62 to 101 go out only in Serialize_Part5 for HY10. Entries
            // 42 to 61 of Actions are written by no part.
            for (int i = 0; i < 26; i++) writer.Write((byte)Actions[i]);
            // BinaryWriter.Write(string) puts an encoded length before the characters, so this
            // field's size varies. Every later offset in the block depends on it, and a reader
            // cannot skip ahead without reading the strings first.
            writer.Write(Wzorzecwyswietlania);
            writer.Write(Showallplatforms);
            // Globalbargraftype, Font and Fontsize go out as one byte each. With the Booleans on
            // either side, that makes five bytes between the template string and Actions entry 26.
            writer.Write((byte)Globalbargraftype);
            writer.Write((byte)Font);
            writer.Write((byte)Fontsize);
            writer.Write(Fontbold);
            // The two loops, 26 to 37 and then 38 to 41, put their bytes back to back, giving 16
            // consecutive Actions entries. Deserialize_Part1 splits them the same way.
            for (int i = 26; i <38; i++) writer.Write((byte)Actions[i]);
            for (int i = 38; i < 42; i++) writer.Write((byte)Actions[i]);
            // Ten template lists follow, three strings each and 30 strings in total, list by list:
            // all three of one list before the next. The loops index 0 to 2 directly. A list
            // holding fewer than three items throws ArgumentOutOfRangeException partway, with the
            // bytes already written left in the stream.
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniadozowwibr[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniagestosc[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniakomparator[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniaktp[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlanialiczeniesztuk[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniaodchylki[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniadozownik[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniasamochodowka[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniawazenie[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniawazeniezwierzat[i]);
            // Entries 0 to 41 of ten action lists follow, 42 bytes each and 420 bytes in all, in
            // list-major order: every entry of ActionsDozowWibr before the first of
            // ActionsGestosc. Entries 42 and up of these lists travel in Parts 2 to 5 in
            // index-major order instead.
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsDozowWibr[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsGestosc[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsKomparator[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsKtp[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsLiczenieSztuk[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsOdchylki[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsDozownik[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsSamochodowka[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsWazenie[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsWazenieZwierzat[i]);
            // Two colour enums are written as one byte each, then Fontitalic as one byte. These
            // sit after the 420 action bytes, not next to the other font fields near the start of
            // the block.
            writer.Write((byte)Fontcolor);
            writer.Write((byte)Textlabelbackground);
            writer.Write(Fontitalic);
            // Brightness is the only multi-byte number in the block: an Int32 written as four
            // little-endian bytes. The constructor sets it to 90.
            writer.Write(Brightness);
            // The remaining lists are not grouped by type. The order is RecepturyProste strings,
            // RecepturyProste actions, KtpNet actions, then KtpNet strings, then 4 bargraph bytes,
            // then Sqc strings and actions, then Transakcje strings and actions. Deserialize_Part1
            // follows exactly this sequence.
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniarecepturyproste[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsRecepturyProste[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsKtpNet[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniaktpnet[i]);
            // Displaybargraftype contributes exactly four bytes, matching the four entries the
            // constructor adds.
            for (int i = 0; i < 4; i++) writer.Write((byte)Displaybargraftype[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniasqc[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsSqc[i]);
            for (int i = 0; i < 3; i++) writer.Write(Wzorzecwyswietlaniatransakcje[i]);
            for (int i = 0; i < 42; i++) writer.Write((byte)ActionsTransakcje[i]);
            // Two 17-entry Boolean lists close the block at one byte per Boolean, 34 bytes
            // together.
            for (int i = 0; i < 17; i++) writer.Write(Mastermoddost[i]);
            for (int i = 0; i < 17; i++) writer.Write(Moddost[i]);
        }
        #endregion

        #region Serialize_Part2() funkcja zapisująca konfiguracje display-a cz 2
        /// <summary>
        /// Writes action entries 42 and 43 of the fourteen lists ActionsDozowWibr to
        /// ActionsTransakcje in index-major order: for each index, one byte per list in a fixed
        /// sequence. The result is always 2 × 14 = 28 bytes, whatever the module. Actions itself is
        /// not part of this block.
        /// </summary>
        public void Serialize_Part2(BinaryWriter writer)
        {
            //Byte szerokość konfiguracji w danych funkcji wynosi 14
            for (int i = 42; i <44; i++)
            {
                // A byte's offset in this block is (i − 42) × 14 plus the list's position in this
                // sequence. For example, ActionsTransakcje[42] is at offset 13 and
                // ActionsDozowWibr[43] at offset 14. Deserialize_Part2 reads the lists in this
                // same sequence.
                writer.Write((byte)ActionsDozowWibr[i]);                                
                writer.Write((byte)ActionsGestosc[i]);                                  
                writer.Write((byte)ActionsKomparator[i]);                               
                writer.Write((byte)ActionsKtp[i]);                                      
                writer.Write((byte)ActionsLiczenieSztuk[i]);                            
                writer.Write((byte)ActionsOdchylki[i]);                                 
                writer.Write((byte)ActionsDozownik[i]);                                 
                writer.Write((byte)ActionsSamochodowka[i]);                             
                writer.Write((byte)ActionsWazenie[i]);                                  
                writer.Write((byte)ActionsWazenieZwierzat[i]);                          
                writer.Write((byte)ActionsRecepturyProste[i]);                          
                writer.Write((byte)ActionsKtpNet[i]);                                   
                writer.Write((byte)ActionsSqc[i]);                                      
                writer.Write((byte)ActionsTransakcje[i]);                               
            }
        }
        #endregion

        #region Serialize_Part3() funkcja zapisująca konfiguracje display-a cz 3
        /// <summary>
        /// Writes entries 44 to 58 of the fourteen action lists in the same index-major order as
        /// Serialize_Part2: 15 indices × 14 bytes = 210 bytes. This index range is exactly the 44
        /// to 58 that the hy10 branches of the SetDefault methods fill.
        /// </summary>
        public void Serialize_Part3(BinaryWriter w)
        {

            // Worked offset: byte 29 of this block gives 29 / 14 = 2 remainder 1. That is index 44
            // + 2 = 46 and the list at position 1 of the sequence, ActionsGestosc.
            for (int i = 44; i <59; i++)
            {
                w.Write((byte)ActionsDozowWibr[i]);                                     
                w.Write((byte)ActionsGestosc[i]);                                       
                w.Write((byte)ActionsKomparator[i]);                                    
                w.Write((byte)ActionsKtp[i]);                                           
                w.Write((byte)ActionsLiczenieSztuk[i]);                                 
                w.Write((byte)ActionsOdchylki[i]);                                      
                w.Write((byte)ActionsDozownik[i]);                                      
                w.Write((byte)ActionsSamochodowka[i]);                                  
                w.Write((byte)ActionsWazenie[i]);                                       
                w.Write((byte)ActionsWazenieZwierzat[i]);                               
                w.Write((byte)ActionsRecepturyProste[i]);                               
                w.Write((byte)ActionsKtpNet[i]);                                        
                w.Write((byte)ActionsSqc[i]);                                           
                w.Write((byte)ActionsTransakcje[i]);                                    
            }
        }
        #endregion

        #region Serialize_Part4() funkcja zapisująca konfiguracje display-a cz 4
        /// <summary>
        /// Writes entries 59 to 61 the same index-major way: 3 indices × 14 bytes = 42 bytes. No
        /// SetDefault method touches these indices, so in a freshly built object they hold the
        /// NocoŚrodek value the constructor added.
        /// </summary>
        public void Serialize_Part4(BinaryWriter w)
        {

            // Worked offset: byte 20 gives 20 / 14 = 1 remainder 6. That is index 60 and the list
            // at position 6, ActionsDozownik.
            for (int i = 59; i <62; i++)
            {
                w.Write((byte)ActionsDozowWibr[i]);                                     
                w.Write((byte)ActionsGestosc[i]);                                       
                w.Write((byte)ActionsKomparator[i]);                                    
                w.Write((byte)ActionsKtp[i]);                                           
                w.Write((byte)ActionsLiczenieSztuk[i]);                                 
                w.Write((byte)ActionsOdchylki[i]);                                      
                w.Write((byte)ActionsDozownik[i]);                                      
                w.Write((byte)ActionsSamochodowka[i]);                                  
                w.Write((byte)ActionsWazenie[i]);                                       
                w.Write((byte)ActionsWazenieZwierzat[i]);                               
                w.Write((byte)ActionsRecepturyProste[i]);                               
                w.Write((byte)ActionsKtpNet[i]);                                        
                w.Write((byte)ActionsSqc[i]);                                           
                w.Write((byte)ActionsTransakcje[i]);                                    
            }
        }
        #endregion

        #region Serialize_Part5() funkcja zapisująca konfiguracje display-a cz 5
        /// <summary>
        /// Writes entries 62 to 101, the last 40 indices of every list. For an HY10 module each
        /// index also starts with the matching Actions entry, so the block is 40 × 15 = 600 bytes.
        /// For any other module it is 40 × 14 = 560 bytes. Deserialize_Part5 picks its layout from
        /// ModuleName, so writer and reader must see the same module name.
        /// </summary>
        public void Serialize_Part5(BinaryWriter w)
        {
            for (int i = 62; i <102; i++)
            {
                // ModuleName is tested on every index. For HY10, the Actions byte comes before
                // ActionsDozowWibr at each index, so index 63 starts at offset 15 rather than 14.
                if(ModuleName == EModuleName.HY10)  w.Write((byte)Actions[i]);
                w.Write((byte)ActionsDozowWibr[i]);                                     
                w.Write((byte)ActionsGestosc[i]);                                       
                w.Write((byte)ActionsKomparator[i]);                                    
                w.Write((byte)ActionsKtp[i]);                                           
                w.Write((byte)ActionsLiczenieSztuk[i]);                                 
                w.Write((byte)ActionsOdchylki[i]);                                      
                w.Write((byte)ActionsDozownik[i]);                                      
                w.Write((byte)ActionsSamochodowka[i]);                                  
                w.Write((byte)ActionsWazenie[i]);                                       
                w.Write((byte)ActionsWazenieZwierzat[i]);                               
                w.Write((byte)ActionsRecepturyProste[i]);                               
                w.Write((byte)ActionsKtpNet[i]);                                        
                w.Write((byte)ActionsSqc[i]);                                           
                w.Write((byte)ActionsTransakcje[i]);                                    
            }
        }
        #endregion

        #region Deserialize_Part1() funkcja odczytująca konfiguracje display-a cz 1 
        /// <summary>
        /// Reads the block written by Serialize_Part1, field by field in the same order, and
        /// returns false if an unguarded read throws. Action and enum bytes each sit in their own
        /// empty catch, so a failure there leaves that entry unchanged and reading goes on.
        /// Strings, Booleans and Brightness are not guarded, and an exception from them ends the
        /// whole read. Fields assigned before a failure keep their new values; nothing is restored.
        /// </summary>
        public bool Deserialize_Part1(BinaryReader reader)
        {
            // Starts true; only the outer catch sets it to false.
            bool ret = true;
            // Change reporting is switched off before any value is set. The finally block turns it
            // back on, so even a failed read leaves ReportChanging true.
            ReportChanging = false;
            try
            {
                // The cast from byte to EAction cannot throw, so the inner catch only absorbs
                // failures of ReadByte or of the list assignment. The list setter runs after
                // ReadByte, so an index beyond the list's end still consumes its byte and keeps
                // the stream aligned.
                for (int i = 0; i < 26; i++) 
                    try { Actions[i] = (EAction)reader.ReadByte(); }
                    catch { }

                // Not guarded. A short or malformed length prefix throws here and jumps to the
                // outer catch, skipping every later field.
                Wzorzecwyswietlania=reader.ReadString();
                Showallplatforms = reader.ReadBoolean();
                // Scalar enums are guarded like the action bytes. If ReadByte fails, the property
                // keeps its previous value and reading continues with Fontbold, whose unguarded
                // ReadBoolean then throws as well when the stream has ended.
                try { Globalbargraftype = (EBargrafType)reader.ReadByte(); }
                catch { }
                try { Font = (EFont)reader.ReadByte(); }
                catch { }
                try { Fontsize = (EFontSize)reader.ReadByte(); }
                catch { }
                // ReadBoolean reads one byte and treats any nonzero value as true.
                Fontbold = reader.ReadBoolean();
                // Entries 26 to 41 are read in two loops matching the writer's split, 16 bytes
                // together.
                for (int i = 26; i <38; i++)
                    try { Actions[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 38; i < 42; i++)
                    try { Actions[i] = (EAction)reader.ReadByte(); }
                    catch { }
                // Thirty template strings are read, three per list, in the writer's list order.
                // Each assignment goes through the BindingList indexer, so each list must already
                // hold three entries, as the constructor ensures.
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniadozowwibr[i] = reader.ReadString();
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniagestosc[i]  = reader.ReadString();
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniakomparator[i] = reader.ReadString();
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniaktp[i] = reader.ReadString();
                for (int i = 0; i < 3; i++) Wzorzecwyswietlanialiczeniesztuk[i] = reader.ReadString();
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniaodchylki[i] = reader.ReadString();
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniadozownik[i] = reader.ReadString();
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniasamochodowka[i] = reader.ReadString();
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniawazenie[i] = reader.ReadString();
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniawazeniezwierzat[i] = reader.ReadString();
                // Ten runs of 42 bytes, list-major, 420 bytes in total. Entries 42 and up of these
                // lists belong to Parts 2 to 5.
                for (int i = 0; i < 42; i++) 
                    try { ActionsDozowWibr[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 42; i++) 
                    try { ActionsGestosc[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 42; i++) 
                    try { ActionsKomparator[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 42; i++) 
                    try { ActionsKtp[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 42; i++) 
                    try { ActionsLiczenieSztuk[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 42; i++) 
                    try { ActionsOdchylki[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 42; i++) 
                    try { ActionsDozownik[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 42; i++) 
                    try { ActionsSamochodowka[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 42; i++) 
                    try { ActionsWazenie[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 42; i++) 
                    try { ActionsWazenieZwierzat[i] = (EAction)reader.ReadByte(); }
                    catch { }
                // Two guarded colour bytes come next, then the unguarded Fontitalic Boolean and
                // the four-byte Brightness.
                try { Fontcolor = (EColors)reader.ReadByte(); }
                catch { }
                try { Textlabelbackground = (EColors)reader.ReadByte(); }
                catch { }
                Fontitalic = reader.ReadBoolean();
                // ReadInt32 consumes four little-endian bytes, matching writer.Write on an Int32.
                Brightness = reader.ReadInt32();
                // The following reads track the writer's ungrouped order exactly. Reading the
                // KtpNet strings before the KtpNet actions would treat action bytes as string
                // length prefixes and characters, and would misplace everything after them.
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniarecepturyproste[i] = reader.ReadString();
                for (int i = 0; i < 42; i++)
                    try { ActionsRecepturyProste[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 42; i++)
                    try { ActionsKtpNet[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniaktpnet[i] = reader.ReadString();
                // Displaybargraftype must hold four entries. A shorter list throws inside the
                // guarded assignment after the byte is read, so the stream stays aligned.
                for (int i = 0; i < 4; i++)
                    try { Displaybargraftype[i] = (EBargrafType)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniasqc[i] = reader.ReadString();
                for (int i = 0; i < 42; i++)
                    try { ActionsSqc[i] = (EAction)reader.ReadByte(); }
                    catch { }
                for (int i = 0; i < 3; i++) Wzorzecwyswietlaniatransakcje[i] = reader.ReadString();
                for (int i = 0; i < 42; i++)
                    try { ActionsTransakcje[i] = (EAction)reader.ReadByte(); }
                    catch { }
                // The two 17-entry Boolean lists end the block. They are unguarded, so a stream
                // that ends here makes the method return false after every earlier field has
                // already been replaced.
                for (int i = 0; i < 17; i++) Mastermoddost[i] = reader.ReadBoolean();
                for (int i = 0; i < 17; i++) Moddost[i] = reader.ReadBoolean();
                
            }
            catch
            {
                // Reached only from an unguarded read or step. The exception is dropped, and the
                // false result is the only trace of it.
                ret = false;
            }
            finally
            {
                // Runs whether or not the read failed. Reporting is restored first, then one
                // NotifyPropertyChanged is raised for each property this block carries.
                ReportChanging = true;
                // Notifications name whole properties, not entries. Listeners hear that Actions
                // changed even though only its entries 0 to 41 were read.
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Actions));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlania));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Showallplatforms));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Globalbargraftype));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Font));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Fontsize));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Fontbold));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniadozowwibr));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniagestosc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniakomparator));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaktp));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlanialiczeniesztuk));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaodchylki));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniadozownik));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniasamochodowka));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniawazenie));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniawazeniezwierzat));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsDozowWibr));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsGestosc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKomparator));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKtp));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsOdchylki));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsDozownik));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsSamochodowka));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsWazenie));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Fontcolor));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Textlabelbackground));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Fontitalic));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Brightness));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniarecepturyproste));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKtpNet));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaktpnet));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Displaybargraftype));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniasqc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsSqc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniatransakcje));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsTransakcje));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Mastermoddost));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Moddost));
            }
            // After false, the reader's position is somewhere inside this block, so a following
            // Deserialize_Part2 would start at the wrong offset.
            return ret;
        }
        #endregion

        #region Deserialize_Part2() funkcja odczytująca konfiguracje display-a cz 2
        /// <summary>
        /// Reads the 28 bytes of Serialize_Part2: entries 42 and 43 of the fourteen action lists,
        /// index-major. Only HY10 and PUE71 modules keep the values. For any other ModuleName the
        /// else branch reads and discards 14 bytes per index, so the stream still advances 28 bytes
        /// and the lists keep their current entries.
        /// </summary>
        public bool Deserialize_Part2(BinaryReader reader)
        {
            // Starts true; only the outer catch sets it to false.
            bool ret = true;
            // Reporting stays off while entries are replaced and is restored in the finally.
            ReportChanging = false;
            try
            {
                //Byte szerokość konfiguracji w danych funkcji wynosi 14
                for (int i = 42; i <44; i++)
                    if (ModuleName == EModuleName.HY10 || ModuleName == EModuleName.PUE71)
                    {
                        // Each list gets its own guarded read, so a failure on one byte still lets
                        // the next list take the next byte. The sequence must stay identical to
                        // Serialize_Part2's writes, starting with ActionsDozowWibr.
                        try
                        {
                            ActionsDozowWibr[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsGestosc[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsKomparator[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try {
                            ActionsKtp[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsLiczenieSztuk[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsOdchylki[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsDozownik[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsSamochodowka[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsWazenie[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsWazenieZwierzat[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsRecepturyProste[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsKtpNet[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsSqc[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                        try
                        {
                            ActionsTransakcje[i] = (EAction)reader.ReadByte();
                        }
                        catch { }
                    }
                    else
                        reader.ReadBytes(14);
            }
            catch
            {
                // Every read in the HY10 and PUE71 branch is guarded, so only the ModuleName test
                // or the skip branch can bring control here. ReadBytes returns a shorter array at
                // end of stream rather than throwing, so a short stream alone does not produce
                // false.
                ret = false;
            }
            finally
            {
                // Restores reporting and notifies all fourteen lists, even when the skip branch
                // left them untouched.
                ReportChanging = true;
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsDozowWibr));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsGestosc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKomparator));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKtp));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsOdchylki));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsDozownik));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsSamochodowka));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsWazenie));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKtpNet));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsSqc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsTransakcje));
            }
            // Only the outer catch can make this false.
            return ret;
        }
        #endregion

        #region Deserialize_Part3() funkcja odczytująca konfiguracje display-a cz 3
        /// <summary>
        /// Reads the 210 bytes of Serialize_Part3, entries 44 to 58, with no module check, so every
        /// module keeps these values. Every read and assignment sits in its own empty catch. A
        /// short stream therefore does not make this return false; entries past the end simply keep
        /// their previous values.
        /// </summary>
        public bool Deserialize_Part3(BinaryReader r)
        {
            bool ret = true;
            // Reporting stays off while the entries are replaced and is restored in the finally.
            ReportChanging = false;
            try
            {
                // Index-major: for index i the fourteen bytes arrive in the list sequence shared
                // with Serialize_Part3, so byte k of the block belongs to index 44 + k / 14.
                for (int i = 44; i < 59; i++)
                {
                    // At end of stream each ReadByte throws EndOfStreamException into its empty
                    // catch. The remaining reads all fail the same way, and those entries stay as
                    // they were.
                    try
                    {
                        ActionsDozowWibr[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsGestosc[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsKomparator[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsKtp[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsLiczenieSztuk[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsOdchylki[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsDozownik[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsSamochodowka[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsWazenie[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsWazenieZwierzat[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsRecepturyProste[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsKtpNet[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsSqc[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsTransakcje[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                }
            }
            catch
            {
                // Not reached by a read failure, since each read catches its own exception.
                ret = false;
            }
            finally
            {
                // Restores reporting and notifies all fourteen lists by whole property name.
                ReportChanging = true;
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsDozowWibr));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsGestosc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKomparator));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKtp));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsOdchylki));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsDozownik));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsSamochodowka));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsWazenie));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKtpNet));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsSqc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsTransakcje));
            }
            return ret;
        }
        #endregion

        #region Deserialize_Part4() funkcja odczytująca konfiguracje display-a cz 4
        /// <summary>
        /// Reads the 42 bytes of Serialize_Part4, entries 59 to 61, with the same guarded,
        /// index-major reads as Part 3 and no module check. ReportChanging is not switched off
        /// before reading here. The finally still sets it to true and notifies the fourteen lists.
        /// </summary>
        public bool Deserialize_Part4(BinaryReader r)
        {
            bool ret = true;
            try
            {
                // Worked offset: byte 28 gives 28 / 14 = 2, so it is index 61 and the first list,
                // ActionsDozowWibr.
                for (int i = 59; i < 62; i++)
                {
                    try
                    {
                        ActionsDozowWibr[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsGestosc[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsKomparator[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsKtp[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsLiczenieSztuk[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsOdchylki[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsDozownik[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsSamochodowka[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsWazenie[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsWazenieZwierzat[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsRecepturyProste[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsKtpNet[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsSqc[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsTransakcje[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                } 
            }
            catch
            {
                // Not reached by a read failure, since each read catches its own exception.
                ret = false;
            }
            finally
            {
                // Sets reporting true regardless of its value on entry, then notifies each of the
                // fourteen lists.
                ReportChanging = true;
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsDozowWibr));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsGestosc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKomparator));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKtp));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsOdchylki));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsDozownik));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsSamochodowka));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsWazenie));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKtpNet));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsSqc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsTransakcje));
            }
            
            return ret;
        }
        #endregion

        #region Deserialize_Part5() funkcja odczytująca konfiguracje display-a cz 5
        /// <summary>
        /// Reads the block of Serialize_Part5, entries 62 to 101. The HY10 test must give the
        /// answer it gave when writing, because it decides whether each index holds 15 bytes
        /// (Actions first) or 14. A mismatch would shift every later byte across all 40 indices. As
        /// in Part 4, reads are guarded and ReportChanging is not turned off first.
        /// </summary>
        public bool Deserialize_Part5(BinaryReader r)
        {
            bool ret = true;
            try
            {
                // Forty indices, 62 through 101, the last valid index of the 102-entry lists the
                // constructor builds.
                for (int i = 62; i < 102; i++)
                {
                    // For modules other than HY10, Actions entries 62 to 101 are neither read nor
                    // changed.
                    if (ModuleName == EModuleName.HY10)
                    {
                        try
                        {
                            Actions[i] = (EAction)r.ReadByte();
                        }
                        catch { }
                    }
                    // The fourteen list reads follow in the writer's sequence. For HY10 they start
                    // one byte later at each index, after the Actions byte.
                    try
                    {
                        ActionsDozowWibr[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsGestosc[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsKomparator[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsKtp[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsLiczenieSztuk[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsOdchylki[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsDozownik[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsSamochodowka[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsWazenie[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsWazenieZwierzat[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsRecepturyProste[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsKtpNet[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsSqc[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                    try
                    {
                        ActionsTransakcje[i] = (EAction)r.ReadByte();
                    }
                    catch { }
                }
            }
            catch
            {
                // Not reached by a read failure, since each read catches its own exception.
                ret = false;
            }
            finally
            {
                // Sets reporting true regardless of its value on entry, then notifies Actions and
                // the fourteen lists.
                ReportChanging = true;
                // Actions is notified because this block may change its entries 62 to 101. The
                // notification is raised for every module, including those where Actions was left
                // alone.
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Actions));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsDozowWibr));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsGestosc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKomparator));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKtp));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsOdchylki));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsDozownik));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsSamochodowka));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsWazenie));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsKtpNet));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsSqc));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ActionsTransakcje));
            }
            return ret;
        }
        #endregion
        //-------------------------------------------------------------------------
        //--------------------------- zabawy z modyfikacja PUEHY_DisplayConfig-->
        #region Modyfied_Part1() funkcja sprawdzająca czy wprowadzono zmiany display-a cz 1
        public bool Modyfied_Part1()
        {
            // Asks ParamModyfied about every property Serialize_Part1 writes, in the same order.
            // The || chain stops at the first property reported as modified. The fourteen action
            // lists appear here even though Parts 2 to 5 also carry them, because the check is by
            // whole property name, not by index range.
            return (ParamModyfied(MemberName.GetMemberName(this, x => x.Actions)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlania)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Showallplatforms)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Globalbargraftype)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Font)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Fontsize)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Fontbold)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniadozowwibr)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniagestosc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniakomparator)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaktp)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlanialiczeniesztuk)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaodchylki)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniadozownik)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniasamochodowka)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniawazenie)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniawazeniezwierzat)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsDozowWibr)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsGestosc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKomparator)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKtp)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsOdchylki)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsDozownik)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsSamochodowka)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsWazenie)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Fontcolor)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Textlabelbackground)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Fontitalic)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Brightness)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniarecepturyproste)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKtpNet)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaktpnet)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Displaybargraftype)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniasqc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsSqc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniatransakcje)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsTransakcje)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Mastermoddost)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.Moddost)));
        }
        #endregion

        #region Modyfied_Part2() funkcja sprawdzająca czy wprowadzono zmiany display-a cz 2
        /// <summary>
        /// Checks the fourteen action lists whose entries 42 and 43 travel in Part 2. Flags are
        /// queried by property name only, so this cannot tell which entries changed.
        /// </summary>
        public bool Modyfied_Part2()
        {
            // Same fourteen names, in the sequence the Part 2 bytes are written.
            return (ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsDozowWibr)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsGestosc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKomparator)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKtp)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsOdchylki)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsDozownik)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsSamochodowka)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsWazenie)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKtpNet)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsSqc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsTransakcje)));
        }
        #endregion

        #region Modyfied_Part3() funkcja sprawdzająca czy wprowadzono zmiany display-a cz 3
        /// <summary>
        /// Passes the very same names as Modyfied_Part2 and Modyfied_Part4, so the three ask about
        /// the same flags.
        /// </summary>
        public bool Modyfied_Part3()
        {
            return (ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsDozowWibr)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsGestosc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKomparator)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKtp)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsOdchylki)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsDozownik)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsSamochodowka)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsWazenie)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKtpNet)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsSqc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsTransakcje)));
        }
        #endregion

        #region Modyfied_Part4() funkcja sprawdzająca czy wprowadzono zmiany display-a cz 4
        /// <summary>
        /// Same fourteen names as Parts 2 and 3, even though only entries 59 to 61 belong to this
        /// block.
        /// </summary>
        public bool Modyfied_Part4()
        {
            return (ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsDozowWibr)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsGestosc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKomparator)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKtp)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsOdchylki)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsDozownik)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsSamochodowka)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsWazenie)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKtpNet)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsSqc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsTransakcje)));
        }
        #endregion

        #region Modyfied_Part5() funkcja sprawdzająca czy wprowadzono zmiany display-a cz 5
        /// <summary>
        /// Adds Actions to the fourteen names because Serialize_Part5 can carry Actions entries.
        /// Actions is checked whatever ModuleName is, even though only HY10 writes it here.
        /// </summary>
        public bool Modyfied_Part5()
        {
            return (ParamModyfied(MemberName.GetMemberName(this, x => x.Actions)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsDozowWibr)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsGestosc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKomparator)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKtp)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsOdchylki)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsDozownik)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsSamochodowka)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsWazenie)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsKtpNet)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsSqc)) ||
            ParamModyfied(MemberName.GetMemberName(this, x => x.ActionsTransakcje)));
        }
        #endregion

        #region  ResetParamModyfication_Part1() funkcja zerująca modyfikację PUEHY_DisplayConfig cz 1
        /// <summary>
        /// Clears the flags for every name that Modyfied_Part1 checks, in the same order. The names
        /// include the fourteen action lists and Actions, which are also the names the later
        /// Modyfied parts query for those lists.
        /// </summary>
        public void ResetParamModyfication_Part1()
        {
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Actions));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlania));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Showallplatforms));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Globalbargraftype));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Font));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Fontsize));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Fontbold));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniadozowwibr));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniagestosc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniakomparator));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaktp));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlanialiczeniesztuk));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaodchylki));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniadozownik));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniasamochodowka));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniawazenie));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniawazeniezwierzat));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsDozowWibr));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsGestosc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKomparator));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKtp));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsOdchylki));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsDozownik));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsSamochodowka));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsWazenie));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Fontcolor));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Textlabelbackground));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Fontitalic));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Brightness));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniarecepturyproste));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKtpNet));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaktpnet));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Displaybargraftype));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniasqc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsSqc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniatransakcje));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsTransakcje));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Mastermoddost));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Moddost));
        }
        #endregion

        #region  ResetParamModyfication_Part2() funkcja zerująca modyfikację PUEHY_DisplayConfig cz 2
        /// <summary>
        /// Passes the same fourteen names as Modyfied_Part2, which are also the names
        /// Modyfied_Part3, Part4 and Part5 check for these lists.
        /// </summary>
        public void ResetParamModyfication_Part2()
        {
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsDozowWibr));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsGestosc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKomparator));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKtp));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsOdchylki));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsDozownik));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsSamochodowka));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsWazenie));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKtpNet));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsSqc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsTransakcje));
        }
        #endregion

        #region  ResetParamModyfication_Part3() funkcja zerująca modyfikację PUEHY_DisplayConfig cz 3
        /// <summary>
        /// Same fourteen names as ResetParamModyfication_Part2 and Part4.
        /// </summary>
        public void ResetParamModyfication_Part3()
        {
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsDozowWibr));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsGestosc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKomparator));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKtp));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsOdchylki));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsDozownik));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsSamochodowka));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsWazenie));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKtpNet));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsSqc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsTransakcje));
        }
        #endregion
        #region  ResetParamModyfication_Part4() funkcja zerująca modyfikację PUEHY_DisplayConfig cz 4
        /// <summary>
        /// Same fourteen names again, matching Modyfied_Part4.
        /// </summary>
        public void ResetParamModyfication_Part4()
        {
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsDozowWibr));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsGestosc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKomparator));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKtp));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsOdchylki));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsDozownik));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsSamochodowka));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsWazenie));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKtpNet));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsSqc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsTransakcje));
        }
        #endregion
        #region  ResetParamModyfication_Part5() funkcja zerująca modyfikację PUEHY_DisplayConfig cz 5
        /// <summary>
        /// Includes Actions along with the fourteen lists, matching Modyfied_Part5.
        /// </summary>
        public void ResetParamModyfication_Part5()
        {
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Actions));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsDozowWibr));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsGestosc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKomparator));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKtp));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsOdchylki));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsDozownik));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsSamochodowka));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsWazenie));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsRecepturyProste));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsKtpNet));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsSqc));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ActionsTransakcje));
        }
        #endregion
        //<------------------------------------------------------------------
        #endregion
        //-------------------------------------------------- Obsługa zmiennych w linii 
        public String Wzorzecwyswietlania
        {
            // Each property reads and writes the base indexer entry keyed by its own member name.
            // The getter casts the stored object back, so a value of another type stored under
            // this name throws InvalidCastException on read. This string is written once,
            // length-prefixed, near the start of Part 1.
            get { return (String)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlania)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlania)].Value = value; }
        }

        /// <summary>
        /// Unboxed from the stored object. Serialized as one byte in Part 1, right after
        /// Wzorzecwyswietlania.
        /// </summary>
        public Boolean Showallplatforms
        {
            get { return (Boolean)this[MemberName.GetMemberName(this, x => x.Showallplatforms)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Showallplatforms)].Value = value; }
        }

        /// <summary>
        /// Written as one byte in Part 1. The constructor sets Brak.
        /// </summary>
        public EBargrafType Globalbargraftype
        {
            get { return (EBargrafType)this[MemberName.GetMemberName(this, x => x.Globalbargraftype)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Globalbargraftype)].Value = value; }
        }

        /// <summary>
        /// Four entries, all Brak at construction, written as four bytes in Part 1 between the
        /// KtpNet strings and the Sqc strings. Element writes such as Displaybargraftype[i] = x
        /// call this getter, not the setter.
        /// </summary>
        public BindingList<EBargrafType> Displaybargraftype
        {
            get { return (BindingList<EBargrafType>)this[MemberName.GetMemberName(this, x => x.Displaybargraftype)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Displaybargraftype)].Value = value; }
        }

        /// <summary>
        /// Written as one byte in Part 1. The constructor sets Courier.
        /// </summary>
        public EFont Font
        {
            get { return (EFont)this[MemberName.GetMemberName(this, x => x.Font)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Font)].Value = value; }
        }

        /// <summary>
        /// Written as one byte in Part 1, right after Font.
        /// </summary>
        public EFontSize Fontsize
        {
            get { return (EFontSize)this[MemberName.GetMemberName(this, x => x.Fontsize)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Fontsize)].Value = value; }
        }

        /// <summary>
        /// One byte in Part 1, just before Actions entry 26. Defaults to true.
        /// </summary>
        public Boolean Fontbold
        {
            get { return (Boolean)this[MemberName.GetMemberName(this, x => x.Fontbold)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Fontbold)].Value = value; }
        }

        /// <summary>
        /// One byte in Part 1, written after the two colour bytes rather than next to Fontbold.
        /// </summary>
        public Boolean Fontitalic
        {
            get { return (Boolean)this[MemberName.GetMemberName(this, x => x.Fontitalic)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Fontitalic)].Value = value; }
        }

        /// <summary>
        /// One byte in Part 1. Defaults to Czarny.
        /// </summary>
        public EColors Fontcolor
        {
            get { return (EColors)this[MemberName.GetMemberName(this, x => x.Fontcolor)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Fontcolor)].Value = value; }
        }

        /// <summary>
        /// One byte in Part 1, right after Fontcolor. Defaults to Jasny_szary.
        /// </summary>
        public EColors Textlabelbackground
        {
            get { return (EColors)this[MemberName.GetMemberName(this, x => x.Textlabelbackground)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Textlabelbackground)].Value = value; }
        }

        /// <summary>
        /// Of its 102 entries, Part 1 carries 0 to 41 and Part 5 carries 62 to 101 for HY10 only;
        /// entries 42 to 61 travel in no block. SetDefaultActions fills entries 0 to 9. Element
        /// assignments go through this getter and the list's own indexer, not this setter.
        /// </summary>
        public BindingList<EAction> Actions
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.Actions)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Actions)].Value = value; }
        }

        /// <summary>
        /// An Int32 both in memory and on the stream, where it takes four bytes. Defaults to 90.
        /// </summary>
        public Int32 Brightness
        {
            get { return (Int32)this[MemberName.GetMemberName(this, x => x.Brightness)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Brightness)].Value = value; }
        }

        /// <summary>
        /// One of the fourteen lists spread over all five parts: entries 0 to 41 in Part 1, then
        /// 42–43, 44–58, 59–61 and 62–101 in Parts 2 to 5. It is first in every index-major group.
        /// </summary>
        public BindingList<EAction> ActionsDozowWibr
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsDozowWibr)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsDozowWibr)].Value = value; }
        }

        /// <summary>
        /// Position 1 in each index-major group of Parts 2 to 5. Its hy10 defaults fill entries 44
        /// to 58.
        /// </summary>
        public BindingList<EAction> ActionsGestosc
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsGestosc)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsGestosc)].Value = value; }
        }

        /// <summary>
        /// Position 2 in each index-major group. Its defaults take no hy10 flag.
        /// </summary>
        public BindingList<EAction> ActionsKomparator
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsKomparator)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsKomparator)].Value = value; }
        }

        /// <summary>
        /// Position 3 in each index-major group. Its defaults are set by SetDefaultActionsKTP.
        /// </summary>
        public BindingList<EAction> ActionsKtp
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsKtp)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsKtp)].Value = value; }
        }

        /// <summary>
        /// Position 4 in each index-major group.
        /// </summary>
        public BindingList<EAction> ActionsLiczenieSztuk
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsLiczenieSztuk)].Value = value; }
        }

        /// <summary>
        /// Position 5 in each index-major group.
        /// </summary>
        public BindingList<EAction> ActionsOdchylki
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsOdchylki)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsOdchylki)].Value = value; }
        }

        /// <summary>
        /// Position 6 in each index-major group.
        /// </summary>
        public BindingList<EAction> ActionsDozownik
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsDozownik)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsDozownik)].Value = value; }
        }

        /// <summary>
        /// Position 7 in each index-major group.
        /// </summary>
        public BindingList<EAction> ActionsSamochodowka
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsSamochodowka)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsSamochodowka)].Value = value; }
        }

        /// <summary>
        /// Position 8 in each index-major group. Its hy10 defaults are laid out differently from
        /// the other lists.
        /// </summary>
        public BindingList<EAction> ActionsWazenie
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsWazenie)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsWazenie)].Value = value; }
        }
        
        /// <summary>
        /// Position 9 in each index-major group, and the last of the ten lists written together in
        /// the 420-byte run of Part 1.
        /// </summary>
        public BindingList<EAction> ActionsWazenieZwierzat
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsWazenieZwierzat)].Value = value; }
        }

        /// <summary>
        /// Position 10 in each index-major group. In Part 1 its 42 bytes follow its three template
        /// strings, after Brightness.
        /// </summary>
        public BindingList<EAction> ActionsRecepturyProste
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsRecepturyProste)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsRecepturyProste)].Value = value; }
        }

        /// <summary>
        /// Position 11 in each index-major group. In Part 1 its 42 bytes come before its template
        /// strings, unlike the other lists.
        /// </summary>
        public BindingList<EAction> ActionsKtpNet
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsKtpNet)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsKtpNet)].Value = value; }
        }

        /// <summary>
        /// Position 12 in each index-major group. In Part 1 it follows the four bargraph bytes and
        /// its own template strings.
        /// </summary>
        public BindingList<EAction> ActionsSqc
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsSqc)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsSqc)].Value = value; }
        }

        /// <summary>
        /// Position 13, the last in each index-major group, so in Part 2 ActionsTransakcje[42] is
        /// byte 13.
        /// </summary>
        public BindingList<EAction> ActionsTransakcje
        {
            get { return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.ActionsTransakcje)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.ActionsTransakcje)].Value = value; }
        }

        /// <summary>
        /// Seventeen Booleans, all true at construction, written as 17 bytes near the end of Part 1
        /// and in no other part.
        /// </summary>
        public BindingList<Boolean> Mastermoddost
        {
            get { return (BindingList<Boolean>)this[MemberName.GetMemberName(this, x => x.Mastermoddost)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Mastermoddost)].Value = value; }
        }

        /// <summary>
        /// Seventeen Booleans, all true at construction, the last 17 bytes of Part 1.
        /// </summary>
        public BindingList<Boolean> Moddost
        {
            get { return (BindingList<Boolean>)this[MemberName.GetMemberName(this, x => x.Moddost)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Moddost)].Value = value; }
        }

        /// <summary>
        /// Each template list holds three strings, all empty at construction, and travels only in
        /// Part 1, three length-prefixed strings per list. This one is first of the ten written
        /// together.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniadozowwibr
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniadozowwibr)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniadozowwibr)].Value = value; }
        }

        /// <summary>
        /// Second of the ten template lists written together in Part 1.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniagestosc
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniagestosc)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniagestosc)].Value = value; }
        }

        /// <summary>
        /// Third of the ten template lists in Part 1.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniakomparator
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniakomparator)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniakomparator)].Value = value; }
        }

        /// <summary>
        /// Fourth of the ten template lists in Part 1.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniaktp
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaktp)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaktp)].Value = value; }
        }

        /// <summary>
        /// Fifth of the ten template lists in Part 1.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlanialiczeniesztuk
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlanialiczeniesztuk)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlanialiczeniesztuk)].Value = value; }
        }

        /// <summary>
        /// Sixth of the ten template lists in Part 1.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniaodchylki
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaodchylki)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaodchylki)].Value = value; }
        }

        /// <summary>
        /// Seventh of the ten template lists in Part 1.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniadozownik
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniadozownik)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniadozownik)].Value = value; }
        }

        /// <summary>
        /// Eighth of the ten template lists in Part 1.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniasamochodowka
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniasamochodowka)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniasamochodowka)].Value = value; }
        }

        /// <summary>
        /// Ninth of the ten template lists in Part 1.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniawazenie
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniawazenie)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniawazenie)].Value = value; }
        }

        /// <summary>
        /// Last of the ten template lists written together, immediately before the 420 action bytes
        /// of Part 1.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniawazeniezwierzat
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniawazeniezwierzat)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniawazeniezwierzat)].Value = value; }
        }

        /// <summary>
        /// Written after Brightness in Part 1, just before the ActionsRecepturyProste bytes.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniarecepturyproste
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniarecepturyproste)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniarecepturyproste)].Value = value; }
        }

        /// <summary>
        /// Written after the ActionsKtpNet bytes in Part 1, not before them.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniaktpnet
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaktpnet)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniaktpnet)].Value = value; }
        }

        /// <summary>
        /// Written after the four bargraph bytes in Part 1, just before the ActionsSqc bytes.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniasqc
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniasqc)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniasqc)].Value = value; }
        }

        /// <summary>
        /// Written after the ActionsSqc bytes in Part 1, just before the ActionsTransakcje bytes.
        /// </summary>
        public BindingList<String> Wzorzecwyswietlaniatransakcje
        {
            get { return (BindingList<String>)this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniatransakcje)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wzorzecwyswietlaniatransakcje)].Value = value; }
        }

        #region Settery i gettery
        /// <summary>
        /// Fills Actions entries 0 to 9 with fixed EAction codes and leaves entries 10 to 101 as
        /// they are. The list must already hold at least ten entries. The constructor calls this
        /// last.
        /// </summary>
        public void SetDefaultActions()
        {
            Actions[0] = (EAction)20;
            Actions[1] = (EAction)26;
            Actions[2] = (EAction)4;
            Actions[3] = (EAction)6;
            Actions[4] = (EAction)7;
            Actions[5] = (EAction)9;
            Actions[6] = (EAction)12;
            Actions[7] = (EAction)10;
            Actions[8] = (EAction)23;
            Actions[9] = (EAction)14;
        }

        /// <summary>
        /// Sets only entries 0 to 11, ending in four zeros. It takes no hy10 flag, so entries 44 to
        /// 58 of this list are never set here.
        /// </summary>
        public void SetDefaultActionsDozowWibr()
        {
            ActionsDozowWibr[0] = (EAction)20;
            ActionsDozowWibr[1] = (EAction)26;
            ActionsDozowWibr[2] = (EAction)4;
            ActionsDozowWibr[3] = (EAction)6;
            ActionsDozowWibr[4] = (EAction)42;
            ActionsDozowWibr[5] = (EAction)15;
            ActionsDozowWibr[6] = (EAction)16;
            ActionsDozowWibr[7] = (EAction)41;
            ActionsDozowWibr[8] = (EAction)0;
            ActionsDozowWibr[9] = (EAction)0;
            ActionsDozowWibr[10] = (EAction)0;
            ActionsDozowWibr[11] = (EAction)0;
        }

        /// <summary>
        /// Entries 0 to 11 are written first. With hy10, the branch below overwrites 3 to 11 with 0
        /// and fills 44 to 58. The HY10 result is 20, 26, 4 at 0 to 2, zeros at 3 to 11 and 44 to
        /// 52, and 6, 65, 66, 68, 69, 16 at 53 to 58.
        /// </summary>
        public void SetDefaultActionsGestosc(bool hy10)
        {
            ActionsGestosc[0] = (EAction)20;
            ActionsGestosc[1] = (EAction)26;
            ActionsGestosc[2] = (EAction)4;
            ActionsGestosc[3] = (EAction)6;
            ActionsGestosc[4] = (EAction)65;
            ActionsGestosc[5] = (EAction)66;
            ActionsGestosc[6] = (EAction)16;
            ActionsGestosc[7] = (EAction)0;
            ActionsGestosc[8] = (EAction)0;
            ActionsGestosc[9] = (EAction)0;
            ActionsGestosc[10] = (EAction)0;
            ActionsGestosc[11] = (EAction)0;

            // The hy10 branch writes indices up to 58, so the list needs at least 59 entries; the
            // constructor gives 102.
            if (hy10)
            {
                ActionsGestosc[3] = (EAction)0;
                ActionsGestosc[4] = (EAction)0;
                ActionsGestosc[5] = (EAction)0;
                ActionsGestosc[6] = (EAction)0;
                ActionsGestosc[7] = (EAction)0;
                ActionsGestosc[8] = (EAction)0;
                ActionsGestosc[9] = (EAction)0;
                ActionsGestosc[10] = (EAction)0;
                ActionsGestosc[11] = (EAction)0;
                // Entries 44 to 58 are exactly the block Serialize_Part3 writes and
                // Deserialize_Part3 applies for every module.
                ActionsGestosc[44] = (EAction)0;
                ActionsGestosc[45] = (EAction)0;
                ActionsGestosc[46] = (EAction)0;
                ActionsGestosc[47] = (EAction)0;
                ActionsGestosc[48] = (EAction)0;
                ActionsGestosc[49] = (EAction)0;
                ActionsGestosc[50] = (EAction)0;
                ActionsGestosc[51] = (EAction)0;
                ActionsGestosc[52] = (EAction)0;
                ActionsGestosc[53] = (EAction)6;
                ActionsGestosc[54] = (EAction)65;
                ActionsGestosc[55] = (EAction)66;
                ActionsGestosc[56] = (EAction)68;
                ActionsGestosc[57] = (EAction)69;
                ActionsGestosc[58] = (EAction)16;
            }
        }

        /// <summary>
        /// Has no hy10 variant: entries 0 to 5 get codes and 6 to 11 are cleared to 0.
        /// </summary>
        public void SetDefaultActionsKomparator()
        {
            ActionsKomparator[0] = (EAction)20;
            ActionsKomparator[1] = (EAction)26;
            ActionsKomparator[2] = (EAction)4;
            ActionsKomparator[3] = (EAction)6;
            ActionsKomparator[4] = (EAction)15;
            ActionsKomparator[5] = (EAction)16;
            ActionsKomparator[6] = (EAction)0;
            ActionsKomparator[7] = (EAction)0;
            ActionsKomparator[8] = (EAction)0;
            ActionsKomparator[9] = (EAction)0;
            ActionsKomparator[10] = (EAction)0;
            ActionsKomparator[11] = (EAction)0;
        }

        /// <summary>
        /// Entry 4 repeats entry 0's value 20, and entries 7 to 11 are cleared. There is no hy10
        /// variant.
        /// </summary>
        public void SetDefaultActionsKTP()
        {
            ActionsKtp[0] = (EAction)20;
            ActionsKtp[1] = (EAction)26;
            ActionsKtp[2] = (EAction)4;
            ActionsKtp[3] = (EAction)6;
            ActionsKtp[4] = (EAction)20;
            ActionsKtp[5] = (EAction)15;
            ActionsKtp[6] = (EAction)16;
            ActionsKtp[7] = (EAction)0;
            ActionsKtp[8] = (EAction)0;
            ActionsKtp[9] = (EAction)0;
            ActionsKtp[10] = (EAction)0;
            ActionsKtp[11] = (EAction)0;
        }

        /// <summary>
        /// Without hy10, entries 0 to 7 get codes and 8 to 11 are 0. With hy10, only 20, 26, 4
        /// remain at 0 to 2, and 53 to 58 become 6, 36, 37, 40, 20, 23.
        /// </summary>
        public void SetDefaultActionsLiczenieSztuk(bool hy10)
        {
            ActionsLiczenieSztuk[0] = (EAction)20;
            ActionsLiczenieSztuk[1] = (EAction)26;
            ActionsLiczenieSztuk[2] = (EAction)4;
            ActionsLiczenieSztuk[3] = (EAction)6;
            ActionsLiczenieSztuk[4] = (EAction)23;
            ActionsLiczenieSztuk[5] = (EAction)36;
            ActionsLiczenieSztuk[6] = (EAction)37;
            ActionsLiczenieSztuk[7] = (EAction)40;
            ActionsLiczenieSztuk[8] = (EAction)0;
            ActionsLiczenieSztuk[9] = (EAction)0;
            ActionsLiczenieSztuk[10] = (EAction)0;
            ActionsLiczenieSztuk[11] = (EAction)0;

            // Same shape as the other hy10 branches: clear 3 to 11 and 44 to 52, then fill 53 to
            // 58.
            if (hy10)
            {
                ActionsLiczenieSztuk[3] = (EAction)0;
                ActionsLiczenieSztuk[4] = (EAction)0;
                ActionsLiczenieSztuk[5] = (EAction)0;
                ActionsLiczenieSztuk[6] = (EAction)0;
                ActionsLiczenieSztuk[7] = (EAction)0;
                ActionsLiczenieSztuk[8] = (EAction)0;
                ActionsLiczenieSztuk[9] = (EAction)0;
                ActionsLiczenieSztuk[10] = (EAction)0;
                ActionsLiczenieSztuk[11] = (EAction)0;
                ActionsLiczenieSztuk[44] = (EAction)0;
                ActionsLiczenieSztuk[45] = (EAction)0;
                ActionsLiczenieSztuk[46] = (EAction)0;
                ActionsLiczenieSztuk[47] = (EAction)0;
                ActionsLiczenieSztuk[48] = (EAction)0;
                ActionsLiczenieSztuk[49] = (EAction)0;
                ActionsLiczenieSztuk[50] = (EAction)0;
                ActionsLiczenieSztuk[51] = (EAction)0;
                ActionsLiczenieSztuk[52] = (EAction)0;
                ActionsLiczenieSztuk[53] = (EAction)6;
                ActionsLiczenieSztuk[54] = (EAction)36;
                ActionsLiczenieSztuk[55] = (EAction)37;
                ActionsLiczenieSztuk[56] = (EAction)40;
                ActionsLiczenieSztuk[57] = (EAction)20;
                ActionsLiczenieSztuk[58] = (EAction)23;
            }
        }

        /// <summary>
        /// Without hy10, entries 0 to 6 get codes. With hy10, 0 to 2 keep 20, 26, 4, and 53 to 58
        /// become 6, 38, 39, 20, 23, 26.
        /// </summary>
        public void SetDefaultActionsOdchylki(bool hy10)
        {
            ActionsOdchylki[0] = (EAction)20;
            ActionsOdchylki[1] = (EAction)26;
            ActionsOdchylki[2] = (EAction)4;
            ActionsOdchylki[3] = (EAction)6;
            ActionsOdchylki[4] = (EAction)23;
            ActionsOdchylki[5] = (EAction)38;
            ActionsOdchylki[6] = (EAction)39;
            ActionsOdchylki[7] = (EAction)0;
            ActionsOdchylki[8] = (EAction)0;
            ActionsOdchylki[9] = (EAction)0;
            ActionsOdchylki[10] = (EAction)0;
            ActionsOdchylki[11] = (EAction)0;

            if (hy10)
            {
                ActionsOdchylki[3] = (EAction)0;
                ActionsOdchylki[4] = (EAction)0;
                ActionsOdchylki[5] = (EAction)0;
                ActionsOdchylki[6] = (EAction)0;
                ActionsOdchylki[7] = (EAction)0;
                ActionsOdchylki[8] = (EAction)0;
                ActionsOdchylki[9] = (EAction)0;
                ActionsOdchylki[10] = (EAction)0;
                ActionsOdchylki[11] = (EAction)0;
                ActionsOdchylki[44] = (EAction)0;
                ActionsOdchylki[45] = (EAction)0;
                ActionsOdchylki[46] = (EAction)0;
                ActionsOdchylki[47] = (EAction)0;
                ActionsOdchylki[48] = (EAction)0;
                ActionsOdchylki[49] = (EAction)0;
                ActionsOdchylki[50] = (EAction)0;
                ActionsOdchylki[51] = (EAction)0;
                ActionsOdchylki[52] = (EAction)0;
                ActionsOdchylki[53] = (EAction)6;
                ActionsOdchylki[54] = (EAction)38;
                ActionsOdchylki[55] = (EAction)39;
                ActionsOdchylki[56] = (EAction)20;
                ActionsOdchylki[57] = (EAction)23;
                ActionsOdchylki[58] = (EAction)26;
            }
        }

        /// <summary>
        /// Entries 0 and 4 both take 75. With hy10, 53 to 58 become 6, 75, 15, 16, 41, 41, so the
        /// value 41 appears twice.
        /// </summary>
        public void SetDefaultActionsDozownik(bool hy10)
        {
            ActionsDozownik[0] = (EAction)75;
            ActionsDozownik[1] = (EAction)26;
            ActionsDozownik[2] = (EAction)4;
            ActionsDozownik[3] = (EAction)6;
            ActionsDozownik[4] = (EAction)75;
            ActionsDozownik[5] = (EAction)15;
            ActionsDozownik[6] = (EAction)16;
            ActionsDozownik[7] = (EAction)41;
            ActionsDozownik[8] = (EAction)0;
            ActionsDozownik[9] = (EAction)0;
            ActionsDozownik[10] = (EAction)0;
            ActionsDozownik[11] = (EAction)0;

            if (hy10)
            {
                ActionsDozownik[3] = (EAction)0;
                ActionsDozownik[4] = (EAction)0;
                ActionsDozownik[5] = (EAction)0;
                ActionsDozownik[6] = (EAction)0;
                ActionsDozownik[7] = (EAction)0;
                ActionsDozownik[8] = (EAction)0;
                ActionsDozownik[9] = (EAction)0;
                ActionsDozownik[10] = (EAction)0;
                ActionsDozownik[11] = (EAction)0;
                ActionsDozownik[44] = (EAction)0;
                ActionsDozownik[45] = (EAction)0;
                ActionsDozownik[46] = (EAction)0;
                ActionsDozownik[47] = (EAction)0;
                ActionsDozownik[48] = (EAction)0;
                ActionsDozownik[49] = (EAction)0;
                ActionsDozownik[50] = (EAction)0;
                ActionsDozownik[51] = (EAction)0;
                ActionsDozownik[52] = (EAction)0;
                ActionsDozownik[53] = (EAction)6;
                ActionsDozownik[54] = (EAction)75;
                ActionsDozownik[55] = (EAction)15;
                ActionsDozownik[56] = (EAction)16;
                ActionsDozownik[57] = (EAction)41;
                ActionsDozownik[58] = (EAction)41;
            }
        }

        /// <summary>
        /// Without hy10, all twelve entries 0 to 11 get nonzero codes. With hy10, 3 to 11 become 0,
        /// and 53 to 58 become 6, 59, 15, 16, 78, 71.
        /// </summary>
        public void SetDefaultActionsRecepturyProste(bool hy10)
        {
            ActionsRecepturyProste[0] = (EAction)59;
            ActionsRecepturyProste[1] = (EAction)26;
            ActionsRecepturyProste[2] = (EAction)4;
            ActionsRecepturyProste[3] = (EAction)6;
            ActionsRecepturyProste[4] = (EAction)59;
            ActionsRecepturyProste[5] = (EAction)15;
            ActionsRecepturyProste[6] = (EAction)16;
            ActionsRecepturyProste[7] = (EAction)78;
            ActionsRecepturyProste[8] = (EAction)73;
            ActionsRecepturyProste[9] = (EAction)72;
            ActionsRecepturyProste[10] = (EAction)71;
            ActionsRecepturyProste[11] = (EAction)14;
            // Entries 0 to 2 (59, 26, 4) survive the hy10 branch, as in every list with this
            // branch shape.
            if (hy10)
            {
                ActionsRecepturyProste[3] = (EAction)0;
                ActionsRecepturyProste[4] = (EAction)0;
                ActionsRecepturyProste[5] = (EAction)0;
                ActionsRecepturyProste[6] = (EAction)0;
                ActionsRecepturyProste[7] = (EAction)0;
                ActionsRecepturyProste[8] = (EAction)0;
                ActionsRecepturyProste[9] = (EAction)0;
                ActionsRecepturyProste[10] = (EAction)0;
                ActionsRecepturyProste[11] = (EAction)0;
                ActionsRecepturyProste[44] = (EAction)0;
                ActionsRecepturyProste[45] = (EAction)0;
                ActionsRecepturyProste[46] = (EAction)0;
                ActionsRecepturyProste[47] = (EAction)0;
                ActionsRecepturyProste[48] = (EAction)0;
                ActionsRecepturyProste[49] = (EAction)0;
                ActionsRecepturyProste[50] = (EAction)0;
                ActionsRecepturyProste[51] = (EAction)0;
                ActionsRecepturyProste[52] = (EAction)0;
                ActionsRecepturyProste[53] = (EAction)6;
                ActionsRecepturyProste[54] = (EAction)59;
                ActionsRecepturyProste[55] = (EAction)15;
                ActionsRecepturyProste[56] = (EAction)16;
                ActionsRecepturyProste[57] = (EAction)78;
                ActionsRecepturyProste[58] = (EAction)71;
            }
        }

        /// <summary>
        /// Values mostly come in equal pairs: 52, 52, 4, 6, 55, 55, 20, 20, 26, 26, 16, 16. With
        /// hy10, 53 to 58 become 6, 55, 20, 26, 16, 16, and 0 to 2 keep 52, 52, 4.
        /// </summary>
        public void SetDefaultActionsSamochodowka(bool hy10)
        {
            ActionsSamochodowka[0] = (EAction)52;
            ActionsSamochodowka[1] = (EAction)52;
            ActionsSamochodowka[2] = (EAction)4;
            ActionsSamochodowka[3] = (EAction)6;
            ActionsSamochodowka[4] = (EAction)55;
            ActionsSamochodowka[5] = (EAction)55;
            ActionsSamochodowka[6] = (EAction)20;
            ActionsSamochodowka[7] = (EAction)20;
            ActionsSamochodowka[8] = (EAction)26;
            ActionsSamochodowka[9] = (EAction)26;
            ActionsSamochodowka[10] = (EAction)16;
            ActionsSamochodowka[11] = (EAction)16;

            if (hy10)
            {
                ActionsSamochodowka[3] = (EAction)0;
                ActionsSamochodowka[4] = (EAction)0;
                ActionsSamochodowka[5] = (EAction)0;
                ActionsSamochodowka[6] = (EAction)0;
                ActionsSamochodowka[7] = (EAction)0;
                ActionsSamochodowka[8] = (EAction)0;
                ActionsSamochodowka[9] = (EAction)0;
                ActionsSamochodowka[10] = (EAction)0;
                ActionsSamochodowka[11] = (EAction)0;
                ActionsSamochodowka[44] = (EAction)0;
                ActionsSamochodowka[45] = (EAction)0;
                ActionsSamochodowka[46] = (EAction)0;
                ActionsSamochodowka[47] = (EAction)0;
                ActionsSamochodowka[48] = (EAction)0;
                ActionsSamochodowka[49] = (EAction)0;
                ActionsSamochodowka[50] = (EAction)0;
                ActionsSamochodowka[51] = (EAction)0;
                ActionsSamochodowka[52] = (EAction)0;
                ActionsSamochodowka[53] = (EAction)6;
                ActionsSamochodowka[54] = (EAction)55;
                ActionsSamochodowka[55] = (EAction)20;
                ActionsSamochodowka[56] = (EAction)26;
                ActionsSamochodowka[57] = (EAction)16;
                ActionsSamochodowka[58] = (EAction)16;
            }
        }

        /// <summary>
        /// Without hy10, entries 0 to 8 are 20, 26, 4, 6, 7, 23, 14, 74, 10.
        /// </summary>
        public void SetDefaultActionsWazenie(bool hy10)
        {
            ActionsWazenie[0] = (EAction)20;
            ActionsWazenie[1] = (EAction)26;
            ActionsWazenie[2] = (EAction)4;
            ActionsWazenie[3] = (EAction)6;
            ActionsWazenie[4] = (EAction)7;
            ActionsWazenie[5] = (EAction)23;
            ActionsWazenie[6] = (EAction)14;
            ActionsWazenie[7] = (EAction)74;
            ActionsWazenie[8] = (EAction)10;
            ActionsWazenie[9] = (EAction)0;
            ActionsWazenie[10] = (EAction)0;
            ActionsWazenie[11] = (EAction)0;

            // Unlike the other hy10 branches, this one writes codes into 3 to 8 instead of
            // clearing them. The result is 20, 26, 4, 20, 23, 14, 74, 26, 32 at 0 to 8; zeros at 9
            // to 11, 44 to 46 and 53 to 58; and 6, 7, 9, 10, 12, 13 at 47 to 52.
            if (hy10)
            {
                ActionsWazenie[3] = (EAction)20;
                ActionsWazenie[4] = (EAction)23;
                ActionsWazenie[5] = (EAction)14;
                ActionsWazenie[6] = (EAction)74;
                ActionsWazenie[7] = (EAction)26;
                ActionsWazenie[8] = (EAction)32;
                ActionsWazenie[9] = (EAction)0;
                ActionsWazenie[10] = (EAction)0;
                ActionsWazenie[11] = (EAction)0;
                ActionsWazenie[44] = (EAction)0;
                ActionsWazenie[45] = (EAction)0;
                ActionsWazenie[46] = (EAction)0;
                ActionsWazenie[47] = (EAction)6;
                ActionsWazenie[48] = (EAction)7;
                ActionsWazenie[49] = (EAction)9;
                ActionsWazenie[50] = (EAction)10;
                ActionsWazenie[51] = (EAction)12;
                ActionsWazenie[52] = (EAction)13;
                ActionsWazenie[53] = (EAction)0;
                ActionsWazenie[54] = (EAction)0;
                ActionsWazenie[55] = (EAction)0;
                ActionsWazenie[56] = (EAction)0;
                ActionsWazenie[57] = (EAction)0;
                ActionsWazenie[58] = (EAction)0;
            }

        }

        /// <summary>
        /// Without hy10, only entries 0 to 4 are nonzero. With hy10, 53 to 58 become 6, 20, 23, 15,
        /// 74, 14.
        /// </summary>
        public void SetDefaultActionsWazenieZwierzat(bool hy10)
        {
            ActionsWazenieZwierzat[0] = (EAction)20;
            ActionsWazenieZwierzat[1] = (EAction)26;
            ActionsWazenieZwierzat[2] = (EAction)4;
            ActionsWazenieZwierzat[3] = (EAction)6;
            ActionsWazenieZwierzat[4] = (EAction)15;
            ActionsWazenieZwierzat[5] = (EAction)0;
            ActionsWazenieZwierzat[6] = (EAction)0;
            ActionsWazenieZwierzat[7] = (EAction)0;
            ActionsWazenieZwierzat[8] = (EAction)0;
            ActionsWazenieZwierzat[9] = (EAction)0;
            ActionsWazenieZwierzat[10] = (EAction)0;
            ActionsWazenieZwierzat[11] = (EAction)0;

            if (hy10)
            {
                ActionsWazenieZwierzat[3] = (EAction)0;
                ActionsWazenieZwierzat[4] = (EAction)0;
                ActionsWazenieZwierzat[5] = (EAction)0;
                ActionsWazenieZwierzat[6] = (EAction)0;
                ActionsWazenieZwierzat[7] = (EAction)0;
                ActionsWazenieZwierzat[8] = (EAction)0;
                ActionsWazenieZwierzat[9] = (EAction)0;
                ActionsWazenieZwierzat[10] = (EAction)0;
                ActionsWazenieZwierzat[11] = (EAction)0;
                ActionsWazenieZwierzat[44] = (EAction)0;
                ActionsWazenieZwierzat[45] = (EAction)0;
                ActionsWazenieZwierzat[46] = (EAction)0;
                ActionsWazenieZwierzat[47] = (EAction)0;
                ActionsWazenieZwierzat[48] = (EAction)0;
                ActionsWazenieZwierzat[49] = (EAction)0;
                ActionsWazenieZwierzat[50] = (EAction)0;
                ActionsWazenieZwierzat[51] = (EAction)0;
                ActionsWazenieZwierzat[52] = (EAction)0;
                ActionsWazenieZwierzat[53] = (EAction)6;
                ActionsWazenieZwierzat[54] = (EAction)20;
                ActionsWazenieZwierzat[55] = (EAction)23;
                ActionsWazenieZwierzat[56] = (EAction)15;
                ActionsWazenieZwierzat[57] = (EAction)74;
                ActionsWazenieZwierzat[58] = (EAction)14;
            }
        }

        /// <summary>
        /// Same codes as SetDefaultActionsKTP, 0 to 6, with 7 to 11 cleared. There is no hy10
        /// variant.
        /// </summary>
        public void SetDefaultActionsKTPNet()
        {
            ActionsKtpNet[0] = (EAction)20;
            ActionsKtpNet[1] = (EAction)26;
            ActionsKtpNet[2] = (EAction)4;
            ActionsKtpNet[3] = (EAction)6;
            ActionsKtpNet[4] = (EAction)20;
            ActionsKtpNet[5] = (EAction)15;
            ActionsKtpNet[6] = (EAction)16;
            ActionsKtpNet[7] = (EAction)0;
            ActionsKtpNet[8] = (EAction)0;
            ActionsKtpNet[9] = (EAction)0;
            ActionsKtpNet[10] = (EAction)0;
            ActionsKtpNet[11] = (EAction)0;
        }

        /// <summary>
        /// Same codes as the Ktp and KtpNet defaults. There is no hy10 variant.
        /// </summary>
        public void SetDefaultActionsSqc()
        {
            ActionsSqc[0] = (EAction)20;
            ActionsSqc[1] = (EAction)26;
            ActionsSqc[2] = (EAction)4;
            ActionsSqc[3] = (EAction)6;
            ActionsSqc[4] = (EAction)20;
            ActionsSqc[5] = (EAction)15;
            ActionsSqc[6] = (EAction)16;
            ActionsSqc[7] = (EAction)0;
            ActionsSqc[8] = (EAction)0;
            ActionsSqc[9] = (EAction)0;
            ActionsSqc[10] = (EAction)0;
            ActionsSqc[11] = (EAction)0;
        }

        /// <summary>
        /// Same codes as the Sqc defaults, with 7 to 11 cleared and no hy10 variant.
        /// </summary>
        public void SetDefaultActionsTransakcje()
        {
            ActionsTransakcje[0] = (EAction)20;
            ActionsTransakcje[1] = (EAction)26;
            ActionsTransakcje[2] = (EAction)4;
            ActionsTransakcje[3] = (EAction)6;
            ActionsTransakcje[4] = (EAction)20;
            ActionsTransakcje[5] = (EAction)15;
            ActionsTransakcje[6] = (EAction)16;
            ActionsTransakcje[7] = (EAction)0;
            ActionsTransakcje[8] = (EAction)0;
            ActionsTransakcje[9] = (EAction)0;
            ActionsTransakcje[10] = (EAction)0;
            ActionsTransakcje[11] = (EAction)0;
        }

        #endregion

        /// <summary>
        /// Builds every parameter in an order later steps depend on. Each list is created at full
        /// size before any SetDefault method indexes it, because those methods and the serializers
        /// assign by index and never add. The name and version go straight to the base.
        /// </summary>
        public PUEHY_DisplayConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // Reporting stays off for every assignment below, including those made inside the
            // SetDefault calls.
            ReportChanging = false;
            Wzorzecwyswietlania = String.Empty;
            Showallplatforms = false;
            Globalbargraftype = EBargrafType.Brak;
            // Four Brak entries, the count that Part 1 writes and reads.
            Displaybargraftype = new BindingList<EBargrafType>();
            for (int i = 0; i < 4; i++) Displaybargraftype.Add(EBargrafType.Brak);
            Font = EFont.Courier;
            Fontsize = EFontSize.Mała;
            Fontbold = true;
            Fontitalic = false;
            Fontcolor = EColors.Czarny;
            Textlabelbackground = EColors.Jasny_szary;
            Actions = new BindingList<EAction>();
            // All fifteen action lists get 102 NocoŚrodek entries, enough for index 101, the last
            // one Part 5 touches. Entries no default sets keep this value.
            for (int i = 0; i < 102; i++) Actions.Add(EAction.NocoŚrodek);
            ActionsDozowWibr = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsDozowWibr.Add(EAction.NocoŚrodek);
            ActionsGestosc = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsGestosc.Add(EAction.NocoŚrodek);
            ActionsKomparator = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsKomparator.Add(EAction.NocoŚrodek);
            ActionsKtp = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsKtp.Add(EAction.NocoŚrodek);
            ActionsLiczenieSztuk = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsLiczenieSztuk.Add(EAction.NocoŚrodek);
            ActionsOdchylki = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsOdchylki.Add(EAction.NocoŚrodek);
            ActionsDozownik = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsDozownik.Add(EAction.NocoŚrodek);
            ActionsSamochodowka = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsSamochodowka.Add(EAction.NocoŚrodek);
            ActionsWazenie = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsWazenie.Add(EAction.NocoŚrodek);
            ActionsWazenieZwierzat = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsWazenieZwierzat.Add(EAction.NocoŚrodek);
            ActionsRecepturyProste = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsRecepturyProste.Add(EAction.NocoŚrodek);
            ActionsKtpNet = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsKtpNet.Add(EAction.NocoŚrodek);
            ActionsSqc = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsSqc.Add(EAction.NocoŚrodek);
            ActionsTransakcje = new BindingList<EAction>();
            for (int i = 0; i < 102; i++) ActionsTransakcje.Add(EAction.NocoŚrodek);
            // Both Boolean lists start with 17 true entries, matching the 17 bytes each takes in
            // Part 1.
            Mastermoddost = new BindingList<bool>();
            for (int i = 0; i < 17; i++) Mastermoddost.Add(true);
            Moddost = new BindingList<bool>();
            for (int i = 0; i < 17; i++) Moddost.Add(true);
            // Each template list gets three empty strings, the count Part 1 writes and reads per
            // list.
            Wzorzecwyswietlaniadozowwibr = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniadozowwibr.Add(String.Empty);
            Wzorzecwyswietlaniagestosc = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniagestosc.Add(String.Empty);
            Wzorzecwyswietlaniakomparator = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniakomparator.Add(String.Empty);
            Wzorzecwyswietlaniaktp = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniaktp.Add(String.Empty);
            Wzorzecwyswietlanialiczeniesztuk = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlanialiczeniesztuk.Add(String.Empty);
            Wzorzecwyswietlaniaodchylki = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniaodchylki.Add(String.Empty);
            Wzorzecwyswietlaniadozownik = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniadozownik.Add(String.Empty);
            Wzorzecwyswietlaniasamochodowka = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniasamochodowka.Add(String.Empty);
            Wzorzecwyswietlaniawazenie = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniawazenie.Add(String.Empty);
            Wzorzecwyswietlaniawazeniezwierzat = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniawazeniezwierzat.Add(String.Empty);
            Wzorzecwyswietlaniarecepturyproste = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniarecepturyproste.Add(String.Empty);
            Wzorzecwyswietlaniaktpnet = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniaktpnet.Add(String.Empty);
            Wzorzecwyswietlaniasqc = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniasqc.Add(String.Empty);
            Wzorzecwyswietlaniatransakcje = new BindingList<string>();
            for (int i = 0; i < 3; i++) Wzorzecwyswietlaniatransakcje.Add(String.Empty);
            // Set to 90 before the action defaults are loaded.
            Brightness = 90;
            // Every SetDefault that takes the flag gets hy10 false, so a new object holds the
            // non-HY10 defaults whatever module name was passed. Entries 44 to 58 keep NocoŚrodek.
            SetDefaultActionsDozowWibr();
            SetDefaultActionsGestosc(false);
            SetDefaultActionsKomparator();
            SetDefaultActionsKTP();
            SetDefaultActionsLiczenieSztuk(false);
            SetDefaultActionsOdchylki(false);
            SetDefaultActionsDozownik(false);
            SetDefaultActionsSamochodowka(false);
            SetDefaultActionsWazenie(false);
            SetDefaultActionsWazenieZwierzat(false);
            SetDefaultActionsRecepturyProste(false);
            SetDefaultActionsKTPNet();
            SetDefaultActionsSqc();
            SetDefaultActionsTransakcje();
            // Actions is filled last, and only its entries 0 to 9 change.
            SetDefaultActions();
           
            // Reporting comes back only after every value and default is in place.
            ReportChanging = true;
            // Cleared as the very last step, after ReportChanging is restored, so no assignment in
            // this constructor follows it.
            Modyfied = false;
        }
    }
}
