/*
 * Provides two administrator settings actions: setting the device clock through a date and time
 * editor, and an update catalog. The catalog's records check the program version on the update
 * server, start an online update, install an update file from a pendrive or a chosen file, and
 * show a changelog. PrepareUpdateParameters creates the catalog and fills it from a
 * PerformRecordList handler. The record handlers share captured local strings that hold the last
 * version results, so the online update record depends on the version check having run first.
 * ReadLineFromFile and ReadChangelog read back the version and changelog files. Installing from a
 * pendrive or a file copies update.pue7 into G.InternalPath, then saves all data and restarts the
 * system if the user agrees.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using Microsoft.WindowsCE.Forms;
using Pue7.DataBase;


namespace Pue7
{
    public partial class Parameters
    {
        #region Elementy programowe - zegar, jasnosc ekranu


        private void TimeZoneTest()
        {
            TimeZone localZone = System.TimeZone.CurrentTimeZone;
        }

        /// <summary>
        /// Ustawia zegar systemowy
        /// </summary>
        public static void SetSystemTime()
        {
            // The editor receives a default DateTime by reference and writes the user's choice
            // back into it; any result other than OK returns before the clock is touched.
            DateTime date = new DateTime();
            if (FormEdit.EditDateTime(ref date, false, false) != DialogResult.OK)
                return;
            // SetLocalTime reports success as a bool, which selects which of the two messages is
            // shown.
            Etxt error = SetLocalTime(date) ? Etxt.msgGodzinaUstawionaPoprawnie : Etxt.msgBladUstawianiaGodziny;

            Pue7MessageBox.Show(error);
        }

        #endregion

        #region Aktualizacje

        /// <summary>
        /// Sprawdzanie wersji na dysku
        /// </summary>
        private static StdCatalog PrepareUpdateParameters()
        {
            // The catalog is returned without records here; they are created by the
            // PerformRecordList handler below when the catalog raises that event.
            StdCatalog paramupdate = new StdCatalog(Etxt.paramUpdate);
            // These locals are captured by the record handlers and act as state shared between
            // records: the version check writes them and the online update record reads them, so
            // they outlive this method for as long as the handlers are kept.
            string Version = string.Empty;
            // VersionDate starts as the localized check-version prompt; the online update record
            // compares against this same text to tell that no successful check has happened yet.
            string VersionDate = Txt.Get(Etxt.msgSprawdzWersje);
            string VersionDateOnPendrive = Txt.Get(Etxt.msgSprawdzWersje);
            string VersionOnPendrive = string.Empty;
            // The handler creates new StdRecord objects. A record takes the value of VersionDate
            // at construction, so a changed value only shows once the list is built again.
            paramupdate.PerformRecordList += delegate(StdCatalog catalog)
            {
                //Wersja programu na serwerze
                StdRecord paramWersjaAktualizacji = new StdRecord(Etxt.paramWersjaAktualizacji, VersionDate, ERecordActions.Open,
                                                                  ERecordActions.Open,
                                                                  Pue7.DataBase.EPermission.Administrator, Etxt.msgWersjaProgramuNaPendrive);

                // Checks the server version: downloads version.txt into internal storage and
                // parses it, then fetches a changelog in the current language, falling back to the
                // English one.
                paramWersjaAktualizacji.ActionEvent += delegate(ERecordActions action, int index)
                {
                    // booth is the local destination for the downloaded version.txt, which is read
                    // back below.
                    string booth = G.InternalPath + "version.txt";
                    string changelogPath = G.InternalPath + "changelog";


                    // DownloadVersionFile reports a failed transfer as false; that case is handled
                    // in the else branch without reading any file.
                    bool downloadcorrect =
                        DownloadVersion.DownloadVersionFile(Config.Global.UpdateFileFolder + "version.txt", booth);
                    try
                    {
                        if (downloadcorrect)
                        {
                            {
                                // A reported success with no file on disk returns false and leaves
                                // all shared strings unchanged.
                                if (System.IO.File.Exists(booth))
                                {
                                    //pobieranie wersji
                                    Version = ReadLineFromFile(booth, 0, 3);
                                    //pobieranie daty
                                    VersionDate = Version + "       " + ReadLineFromFile(booth, 1, 3);

                                    // If version.txt has no first line, ReadLineFromFile returns
                                    // null, Version.Length then throws, and the catch below
                                    // reports a connection error.
                                    if (Version.Length > 20) { Version = "Error"; }
                                    // Example: a 5-character version, the 7 spaces and a
                                    // 10-character second line give 22 characters, within the
                                    // limit; over 40 marks only VersionDate as Error, while
                                    // Version may stay valid.
                                    if (VersionDate.Length > 40) { VersionDate = "Error"; }
                                    // Rebuild is called after the strings change so the catalog
                                    // can show the new VersionDate.
                                    paramupdate.Rebuild();
                                    //Pobieranie changeloga
                                    string sufix = Txt.LanguageFileName;
                                    // The changelog is fetched by its language-suffixed name,
                                    // changelog + suffix + .txt, into the matching internal path.
                                    bool changelog = DownloadVersion.DownloadVersionFile(Config.Global.UpdateFileFolder + "changelog" + sufix + ".txt", changelogPath + sufix + ".txt");
                                    if (!changelog)
                                    {
                                        // If the language changelog cannot be downloaded, the
                                        // English file is saved under the language-suffixed local
                                        // name, so the changelog viewer finds it as the local
                                        // language file.
                                        DownloadVersion.DownloadVersionFile(Config.Global.UpdateFileFolder + "changelogangielski.txt", changelogPath + sufix + ".txt");
                                    }

                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // Only Version is marked; VersionDate keeps the prompt text, so the
                            // online update record then asks for a version check instead of
                            // reporting a connection error.
                            Version = "Connection error";
                            Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBrakPolaczenia, Pue7MessageBox.MessagoBoxImage.Error);
                            paramupdate.Rebuild();
                            return true;
                        }

                    }
                    catch
                    {
                        // Any exception in the steps above, such as a null first line or a read
                        // failure, ends here; as in the failed-download branch only Version is
                        // marked, but the handler returns false instead of true.
                        Version = "Connection error";
                        paramupdate.Rebuild();
                        Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBrakPolaczenia, Pue7MessageBox.MessagoBoxImage.Error);
                        return false;
                    }
                    return true;
                };
                catalog.Add(paramWersjaAktualizacji);

                // Wersja aktualizacji na pendrive                
                StdRecord wersjaOnPendrive = new StdRecord(Etxt.msgWersjaProgramuNaPendrive, VersionDateOnPendrive, ERecordActions.Open, ERecordActions.Open,
                                                           Pue7.DataBase.EPermission.Administrator);
                // Reads version.txt from G.PendrivePath with the same parsing and length caps as
                // the server check, writing the two pendrive strings instead of the server ones.
                wersjaOnPendrive.ActionEvent += delegate(ERecordActions a, int b)
                                                                    {
                                                                        string booth = G.PendrivePath + "version.txt";
                                                                        try
                                                                        {
                                                                            // With no file on the pendrive, both pendrive
                                                                            // strings become "Pendrive error" and the handler
                                                                            // returns true.
                                                                            if (System.IO.File.Exists(booth))
                                                                            {
                                                                                //pobieranie wersji
                                                                                VersionOnPendrive = ReadLineFromFile(booth, 0, 3);
                                                                                //pobieranie daty
                                                                                VersionDateOnPendrive = VersionOnPendrive + "       " + ReadLineFromFile(booth, 1, 3);

                                                                                if (VersionOnPendrive.Length > 20) { VersionOnPendrive = "Error"; }
                                                                                if (VersionDateOnPendrive.Length > 40) { VersionDateOnPendrive = "Error"; }
                                                                                paramupdate.Rebuild();
                                                                            }
                                                                            else
                                                                            {
                                                                                VersionOnPendrive = "Pendrive error";
                                                                                VersionDateOnPendrive = "Pendrive error";
                                                                                paramupdate.Rebuild();
                                                                                return true;
                                                                            }
                                                                        }
                                                                        catch
                                                                        {
                                                                            // An exception writes the same marker but returns
                                                                            // false.
                                                                            VersionOnPendrive = "Pendrive error";
                                                                            VersionDateOnPendrive = "Pendrive error";
                                                                            paramupdate.Rebuild();
                                                                            return false;
                                                                        }

                                                                        return true;
                                                                    };


                // Aktualizowanie programu ze strony internetowej(Całość - nie tylko wersję)
                StdRecord downloadparam = new StdRecord(Etxt.paramPobierzAktualizacjeOnline, ERecordActions.Open, ERecordActions.Open,
                                                        Pue7.DataBase.EPermission.Administrator);

                // Online update: allowed only after a successful version check; it shows the
                // installed and server versions and opens FormUpdate if the user confirms.
                downloadparam.ActionEvent += delegate(ERecordActions action, int index)
                                {
                                    // Equality with the initial prompt text means no check has
                                    // stored a date yet, which includes a check whose download
                                    // failed.
                                    if (VersionDate == Txt.Get(Etxt.msgSprawdzWersje))
                                    {
                                        Pue7MessageBox.Show(Etxt.msgSprawdzWersje, 5000);
                                        return false;
                                    }
                                    // The single | evaluates all four comparisons; any error
                                    // marker written by the version check blocks the update.
                                    if (VersionDate == "Connection error" | VersionDate == "Error" | Version == "Error" | Version == "Connection error")
                                    {
                                        Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBrakPolaczenia, Pue7MessageBox.MessagoBoxImage.Error);
                                        return false;
                                    }

                                    // The message lists the installed version, the server version
                                    // and the update question, each on its own line; Cancel
                                    // returns true without updating.
                                    if (Pue7MessageBox.Show(Txt.Get(Etxt.msgWersjaProgramuWUrzadzeniu) + ": " + G.ProgramVersionOnlyNumbers + "\r\n" + Txt.Get(Etxt.paramWersjaProgramuNaSerwerze) + ": " + Version + "\r\n" + Txt.Get(Etxt.msgAktualizowac), MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {

                                        // FormUpdate is shown modally, so the handler returns only
                                        // after the update dialog closes.
                                        FormUpdate form = new FormUpdate();
                                        form.ShowDialog();
                                    }
                                    return true;
                                };
                catalog.Add(downloadparam);

                //Aktualizacja na pendrive

                downloadparam = new StdRecord(Etxt.paramPobierzAktualizacjeZPendrive, ERecordActions.Open, ERecordActions.Open,
                                                        Pue7.DataBase.EPermission.Administrator);
                // Offline update: copies an update.pue7 into G.InternalPath, where it waits for
                // the restart offered below. Every path through this handler returns false.
                downloadparam.ActionEvent += delegate(ERecordActions action, int index)
                                               {
                                                   Pue7Device pue7Device = Pue7Device.Instance;

                                                   // When IsFabricAvailable is false the file is taken
                                                   // from the fixed pendrive path; otherwise the user
                                                   // picks any *.pue7 file.
                                                   if (!pue7Device.IsFabricAvailable())
                                                   {

                                                       try
                                                       {
                                                           // Without update.pue7 on the pendrive nothing is
                                                           // copied.
                                                           if (!System.IO.File.Exists(G.PendrivePath + "update.pue7"))
                                                           {
                                                               Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBladAktualizcji, Pue7MessageBox.MessagoBoxImage.Error);
                                                               return false;
                                                           }


                                                           if (Pue7MessageBox.Show(Txt.Get(Etxt.msgAktualizowac), MessageBoxButtons.OKCancel) == DialogResult.OK)
                                                           {
                                                               string sufix = Txt.LanguageFileName;
                                                               //changelog dopasowany do języka
                                                               if (System.IO.File.Exists(G.PendrivePath + "changelog" + sufix + ".txt"))
                                                               {
                                                                   // The language changelog keeps its language name,
                                                                   // while the English fallback below is copied under
                                                                   // its English name; the changelog viewer looks for
                                                                   // both.
                                                                   System.IO.File.Copy(G.PendrivePath + "changelog" + sufix + ".txt", G.InternalPath + "changelog" + sufix + ".txt", true);
                                                               }
                                                               //changelog angielski
                                                               else if (System.IO.File.Exists(G.PendrivePath + "changelogangielski.txt"))
                                                                   System.IO.File.Copy(G.PendrivePath + "changelogangielski.txt", G.InternalPath + "changelogangielski.txt", true);
                                                               // Overwrite is true, so an update.pue7 already in
                                                               // G.InternalPath is replaced.
                                                               System.IO.File.Copy(G.PendrivePath + "update.pue7", G.InternalPath + "update.pue7", true);
                                                               if (Pue7MessageBox.Show(Txt.Get(Etxt.msgInfo), Txt.Get(Etxt.msgAktulizacjaPoRestarcie), MessageBoxButtons.OKCancel, Pue7MessageBox.MessagoBoxImage.Information) == DialogResult.OK)
                                                               {
                                                                   // Data is saved before RestartSystem, so nothing
                                                                   // unsaved is lost by the restart; Cancel leaves the
                                                                   // copied file in place.
                                                                   FormClose.SaveAllData(true);
                                                                   Watchdog.RestartSystem();
                                                               }
                                                           }
                                                       }
                                                       catch (Exception exc)
                                                       {
                                                           // Any copy or I/O failure shows the update error;
                                                           // files copied before the failure stay in
                                                           // G.InternalPath.
                                                           Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBladAktualizcji, Pue7MessageBox.MessagoBoxImage.Error);
                                                       }
                                                   }
                                                   else
                                                   {
                                                       try
                                                       {
                                                           // A null path skips both the copy and the restart
                                                           // prompt.
                                                           string path = FileSelector.SelectFile(null, "*.pue7");

                                                           if (path != null)
                                                           {
                                                               // The chosen file is always stored under the fixed
                                                               // name update.pue7, whatever its own name; no
                                                               // changelog is copied in this branch.
                                                               System.IO.File.Copy(path, G.InternalPath + "update.pue7", true);
                                                               if (Pue7MessageBox.Show(Txt.Get(Etxt.msgInfo), Txt.Get(Etxt.msgAktulizacjaPoRestarcie), MessageBoxButtons.OKCancel, Pue7MessageBox.MessagoBoxImage.Information) == DialogResult.OK)
                                                               {
                                                                   FormClose.SaveAllData(true);
                                                                   Watchdog.RestartSystem();
                                                               }
                                                           }
                                                       }

                                                       catch (Exception exc)
                                                       {
                                                           Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBladAktualizcji, Pue7MessageBox.MessagoBoxImage.Error);
                                                       }
                                                   }
                                                            return false;
                                                       

                    

                };//end of event
            // downloadparam now refers to the second, offline record; the online one was added
            // earlier under the same variable.
            catalog.Add(downloadparam);




                // Wersja lokalna
                StdRecord wersjaLokalna = new StdRecord(Etxt.paramChangelog, ERecordActions.Open, ERecordActions.Open,
                                                       Pue7.DataBase.EPermission.Administrator, Etxt.paramWersjaAktualizacji);
                // Shows a changelog, trying the pendrive copy in the current language first, then
                // the internal copy in that language, then the pendrive and internal English
                // copies; the first file found is shown in full.
                wersjaLokalna.ActionEvent += delegate(ERecordActions action, int index)
                                             {

                                                 string sufix = Txt.LanguageFileName;
                                                 string booth = G.InternalPath + "changelog" + sufix + ".txt";
                                                 string boothOnPendrive = G.PendrivePath + "changelog" + sufix + ".txt";
                                                 string boothEnglish = G.InternalPath + "changelogangielski.txt";
                                                 string boothOnPendriveEnglish = G.PendrivePath + "changelogangielski.txt";

                                                 try
                                                 {
                                                         if (System.IO.File.Exists(boothOnPendrive))
                                                         {
                                                             string text = ReadChangelog(boothOnPendrive);
                                                             // FormText is opened with Show, not ShowDialog, so
                                                             // the handler returns true while the window stays
                                                             // open.
                                                             new FormText(Etxt.paramChangelog, text.ToString(), ScrollBars.Vertical).Show();
                                                             return true;
                                                         }
                                                         else if (System.IO.File.Exists(booth))
                                                         {
                                                             string text = ReadChangelog(booth);
                                                             new FormText(Etxt.paramChangelog, text.ToString(), ScrollBars.Vertical).Show();
                                                             return true;
                                                         }
                                                         else if (System.IO.File.Exists(boothOnPendriveEnglish))
                                                         {
                                                             string text = ReadChangelog(boothOnPendriveEnglish);
                                                             new FormText(Etxt.paramChangelog, text.ToString(), ScrollBars.Vertical).Show();
                                                             return true;
                                                         }
                                                         else if (System.IO.File.Exists(boothEnglish))
                                                         {
                                                             string text = ReadChangelog(boothEnglish);
                                                             new FormText(Etxt.paramChangelog, text.ToString(), ScrollBars.Vertical).Show();
                                                             return true;
                                                         }
                                                         else
                                                         {
                                                             // When none of the four files exists, the update
                                                             // error is shown.
                                                             Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBladAktualizcji, Pue7MessageBox.MessagoBoxImage.Error);
                                                             return false;
                                                         }
                                                 }
                                                 catch
                                                 {
                                                     // Read errors return false without showing a
                                                     // message.
                                                     return false;
                                                 }
                                             };
            catalog.Add(wersjaLokalna);
            };

            return paramupdate;

        }

        private static string ReadLineFromFile(string source, int line, int maxlines)
        {
            System.IO.TextReader text = new System.IO.StreamReader(source);
            int howManyLines = maxlines;
            string[] lines = new string[howManyLines];
            for (int i = 0; i < howManyLines; i++)
            {
                lines[i] = text.ReadLine();
            }
            text.Close();
            return lines[line];

        }

        /// <summary>
        /// Returns the whole file as one string for the text window.
        /// </summary>
        private static string ReadChangelog(string source)
        {
            System.IO.TextReader text = new System.IO.StreamReader(source);
            string lines = text.ReadToEnd();
            text.Close();
            return lines;

        }

        #endregion
    }
}
