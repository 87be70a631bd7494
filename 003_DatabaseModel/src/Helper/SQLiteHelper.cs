/*
 * Creates SQLite database files, applies their schema scripts, empties their tables and
 * reconfigures their connection strings, and it stores and checks login users in the LocalDb User
 * table. GetConnectionString maps each DatabaseType to a connection string in Settings.Default,
 * and GetCreateScript maps it to one of the SQL script fields at the end of the class;
 * CheckDatabaseFileExist uses both to create a missing file and build its schema. The Clear
 * methods build a typed DataSet only to list table names, then run delete statements against the
 * matching file. Most failures are logged through NLog and swallowed. Every member is static, and
 * the only shared state is Settings.Default, the script strings and the three table-name arrays.
 */
#region Using Directives

using DatabaseModel.GARLEVIA.DataSet;
using DatabaseModel.GARLEVIA.GUI;
using DatabaseModel.Properties;
using NLog;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Resources;
using System.Text;
using System.Security.Cryptography;
using DatabaseModel.LocalDb.LocalDbDataSetTableAdapters;
using DatabaseModel.LocalDb;

using NLog.Config;
using NLog.Targets;

#endregion Using Directives

namespace DatabaseModel.Helper
{
    /// <summary>
    /// Static helper with no instance state; every method opens and closes its own connection,
    /// except ClearDatabase, which works on the connection it is given.
    /// </summary>
    public class SQLiteHelper
    {
        #region Static Fields

        /// <summary>
        /// Table names that ClearGarleViaDatabase treats as outside the user data. With only
        /// ReadUserData set, these tables are skipped and every other HY4 table is cleared. The
        /// list holds the three CFR tables and four of the five report tables, so SrednieTaryKTP is
        /// still cleared under ReadUserData.
        /// </summary>
        private static string[] _ignoreForDatabase = {"CFR", "DictETable", "DictEOperationType",  "Weighing", "KontroleKTP", "WarunkiSrodowiskowe", "KalibracjePipet"};

        /// <summary>
        /// Tables cleared by ClearGarleViaDatabase when ReadReportData is set; with that flag
        /// alone, any table outside this list is skipped.
        /// </summary>
        private static string[] _tablesForReports = { "Weighing", "KontroleKTP", "WarunkiSrodowiskowe", "SrednieTaryKTP", "KalibracjePipet" };

        /// <summary>
        /// Tables cleared by ClearGarleViaDatabase when ReadCfrData is set; all three also appear
        /// in _ignoreForDatabase, so ReadUserData never reaches them.
        /// </summary>
        private static string[] _tablesForCFR = { "CFR", "DictETable","DictEOperationType" };

        #endregion Static Fields

        #region Enums

        /// <summary>
        /// Selects which database file and create script the Check and
        /// GetConnectionString/GetCreateScript paths work on; it is byte-backed, so the values stay
        /// within 0 to 255.
        /// </summary>
        public enum DatabaseType : byte
        {
            /// <summary>
            /// Maps to Settings.Default.HY4ConnectionString and CeateDatabaseScript.
            /// </summary>
            Hy4L = 0,
            /// <summary>
            /// Maps to pue71ConnectionString and CreatePue7Hy10Script; HY_PUE7 below shares this
            /// value, so both names take the same branches.
            /// </summary>
            Pue7Hy10 = 1,
            /// <summary>
            /// Maps to LocalDbConnectionString and CreateLocalDbScript, which also seeds the
            /// service user.
            /// </summary>
            LocalDb = 2,
            /// <summary>
            /// Maps to wlcConnectionString and CreateWLCScript.
            /// </summary>
            WLC = 3,
            /// <summary>
            /// Maps to rConnectionString and CreateRScript.
            /// </summary>
            R = 4,
            // Name 010 PUEHY_Device reads the PUE7 HY database by.
            HY_PUE7 = Pue7Hy10,
        }

        #endregion Enums

        #region Methods

        /// <summary>
        /// Returns a new SQLite connection that has not been opened; the caller owns it and must
        /// dispose it, and ClearDatabase opens it itself.
        /// </summary>
        public static IDbConnection GetConnection(string connectionString) {return new SQLiteConnection(connectionString);}

        /// <summary>
        /// Empties every table named in HY4_DataSet on the supplied connection, but does not vacuum
        /// the file or reset the autoincrement counters as the other Clear methods do.
        /// </summary>
        public static void ClearDatabase(IDbConnection connection)
        {
            var conn = connection;
            // The connection must arrive closed, because this method opens it; the outer finally
            // closes it again, so it is closed on every exit.
            conn.Open();
            try
            {
                // The typed DataSet supplies only the list of table names; no rows are loaded into
                // it.
                HY4_DataSet ra = new HY4_DataSet();
                try
                {                    
                  // Tables are cleared one by one without a transaction, so a failing delete stops
                  // the loop: earlier tables stay empty and later ones keep their rows.
                  foreach (DataTable table in ra.Tables)
                  {
                    SQLiteCommand command = (SQLiteCommand)conn.CreateCommand();
                    // The table name is placed into the {0} slot of the SQL text with FormatEx, so
                    // the names must match the physical SQLite tables.
                    command.CommandText = "delete from {0}".FormatEx(table.TableName);
                    command.ExecuteNonQuery();
                  }
                  
                }
                catch (Exception ex)
                {
                    // The error is logged and swallowed, so the caller gets no sign that clearing
                    // stopped partway.
                    Logger logger = LogManager.GetCurrentClassLogger();
                    logger.Error(ex, "Clear database");
                } 
            }
            finally
            {
                // Runs whether the loop finished, failed, or the DataSet constructor threw, so the
                // connection is not left open.
                conn.Close();
            }
        }
        /// <summary>
        /// Clears the PUE7 HY database: all tables when tableToClear is null or empty, otherwise
        /// only the DataSet table whose name equals it exactly.
        /// </summary>
        public static void ClearPUE7HYDatabase(String tableToClear = null)
        {
            SQLiteConnection connection = new SQLiteConnection(DatabaseModel.Properties.Settings.Default.pue71ConnectionString);
            connection.Open();
            try
            {
                List<DataTable> databaseTables = null;
                DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet ds = new DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSet();
                try
                {
                    // Null and "" both mean "all tables", so an empty string cannot be used to
                    // select a single table.
                    if (string.IsNullOrEmpty(tableToClear))
                    {
                        databaseTables = ds.Tables.OfType<DataTable>().ToList();
                    }
                    else
                    {
                        // Equals is an ordinal, case-sensitive match. A name that matches no
                        // DataSet table gives an empty list, so nothing is deleted and no error is
                        // raised.
                        databaseTables = ds.Tables.OfType<DataTable>().Where(t => t.TableName.Equals(tableToClear)).ToList();
                    }

                    foreach (DataTable table in databaseTables)
                  {
                    SQLiteCommand command = connection.CreateCommand();
                    // One command runs three statements per table: it deletes the rows, compacts
                    // the file with vacuum, and resets the table's AUTOINCREMENT counter to 0 so
                    // the next inserted row gets ID 1. The table name fills both {0} slots.
                    command.CommandText = "delete from {0}; vacuum; update SQLITE_SEQUENCE SET SEQ=0 WHERE NAME='{0}';".FormatEx(table.TableName);

                    command.ExecuteNonQuery();
                  }
                  
                }
                catch (Exception ex)
                {
                    Logger logger = LogManager.GetCurrentClassLogger();
                    logger.Error(ex, "Clear database");
                } 
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Empties every table of R_DataSet in the R database file, with the same delete, vacuum
        /// and sequence reset as the PUE7 HY method; a failure stops the loop and is logged.
        /// </summary>
        public static void ClearRDatabase()
        {
            SQLiteConnection connection = new SQLiteConnection(DatabaseModel.Properties.Settings.Default.rConnectionString);
            connection.Open();
            try
            {
                DatabaseModel.R.DataSet.R_DataSet ds = new DatabaseModel.R.DataSet.R_DataSet();
                try
                {
                    foreach (DataTable table in ds.Tables)
                    {
                        SQLiteCommand command = connection.CreateCommand();
                        command.CommandText = "delete from {0}; vacuum; update SQLITE_SEQUENCE SET SEQ=0 WHERE NAME='{0}';".FormatEx(table.TableName);

                        command.ExecuteNonQuery();
                    }

                }
                catch (Exception ex)
                {
                    Logger logger = LogManager.GetCurrentClassLogger();
                    logger.Error(ex, "Clear database");
                }
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Empties every table of WLC_DataSet in the WLC database file with the same
        /// three-statement command; tables after a failing one are left untouched.
        /// </summary>
        public static void ClearWLCDatabase()
        {
            SQLiteConnection connection = new SQLiteConnection(DatabaseModel.Properties.Settings.Default.wlcConnectionString);
            connection.Open();
            try
            {
                DatabaseModel.WLC.DataSet.WLC_DataSet ds = new DatabaseModel.WLC.DataSet.WLC_DataSet();
                try
                {
                    foreach (DataTable table in ds.Tables)
                    {
                        SQLiteCommand command = connection.CreateCommand();
                        command.CommandText = "delete from {0}; vacuum; update SQLITE_SEQUENCE SET SEQ=0 WHERE NAME='{0}';".FormatEx(table.TableName);

                        command.ExecuteNonQuery();
                    }

                }
                catch (Exception ex)
                {
                    Logger logger = LogManager.GetCurrentClassLogger();
                    logger.Error(ex, "Clear database");
                }
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Clears HY4 tables chosen by the ReadFromScale flags; the default ReadFromScale.All
        /// clears every table in HY4_DataSet.
        /// </summary>
        public static void ClearGarleViaDatabase(ReadFromScale flag = ReadFromScale.All)
        {
            SQLiteConnection connection = new SQLiteConnection(DatabaseModel.Properties.Settings.Default.HY4ConnectionString);
            connection.Open();
          try
          {
            HY4_DataSet ra = new HY4_DataSet();
            try
            {
              foreach (DataTable table in ra.Tables)
              {
                // A table is skipped unless flag equals All, or its group is selected: ReadCfrData
                // for _tablesForCFR, ReadUserData for tables not in _ignoreForDatabase, or
                // ReadReportData for _tablesForReports. With only ReadReportData set, Weighing
                // fails the third test and is cleared, while Assortment passes all three tests and
                // is skipped. With ReadUserData and ReadCfrData set together, CFR is cleared
                // through the first group and Assortment through the second.
                if (flag != ReadFromScale.All && 
                    (((flag & ReadFromScale.ReadCfrData) != ReadFromScale.ReadCfrData) || !_tablesForCFR.Contains(table.TableName)) &&
                    (((flag & ReadFromScale.ReadUserData) != ReadFromScale.ReadUserData) || _ignoreForDatabase.Contains(table.TableName)) &&
                    (((flag & ReadFromScale.ReadReportData) != ReadFromScale.ReadReportData) || !_tablesForReports.Contains(table.TableName))
                )
                    continue;

                SQLiteCommand command = connection.CreateCommand();
                // Same delete, vacuum and sequence-reset sequence as the other Clear methods, so
                // the IDs of a cleared table start again from 1.
                command.CommandText = "delete from {0}; vacuum; update SQLITE_SEQUENCE SET SEQ=0 WHERE NAME='{0}';".FormatEx(table.TableName);

                command.ExecuteNonQuery();
              }
                  
            }
            catch (Exception ex)
            {
              Logger logger = LogManager.GetCurrentClassLogger();
              logger.Error(ex, "Clear database");
            } 
          }
          finally
          {
            connection.Close();
          }
        }

        /// <summary>
        /// Passes the new HY4 connection string to the settings object; any exception is logged and
        /// swallowed, so the caller cannot tell whether the change took effect.
        /// </summary>
        public static void ChangeHY4ConnectionString(string connectionString)
        {
            try
            {
                Settings.Default.SetNewHY4ConnectionString(connectionString);
            }
            catch (Exception ex)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Change connectionstring");
            }
        }

        /// <summary>
        /// Same pattern for the PUE7 HY connection string; failures are only logged.
        /// </summary>
        public static void ChangePUE7HYConnectionString(string connectionString)
        {
            try
            {
                Settings.Default.SetNewPUE71_HYConnectionString(connectionString);
            }
            catch (Exception ex)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Change connectionstring");
            }
        }

        /// <summary>
        /// Same pattern for the LocalDb connection string used by the user methods; failures are
        /// only logged.
        /// </summary>
        public static void ChangeLocalDbConnectionString(string connectionString)
        {
            try
            {
                Settings.Default.SetNewLocalDbConnectionString(connectionString);
            }
            catch (Exception ex)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Change connectionstring");
            }
        }

        /// <summary>
        /// Same pattern for the WLC connection string; failures are only logged.
        /// </summary>
        public static void ChangeWLCDbConnectionString(string connectionString)
        {
            try
            {
                Settings.Default.SetNewWLCConnectionString(connectionString);
            }
            catch (Exception ex)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Change connectionstring");
            }
        }

        /// <summary>
        /// Same pattern for the R connection string; failures are only logged.
        /// </summary>
        public static void ChangeRDbConnectionString(string connectionString)
        {
            try
            {
                Settings.Default.SetNewRConnectionString(connectionString);
            }
            catch (Exception ex)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Change connectionstring");
            }
        }

        /// <summary>
        /// Ensures the HY4 file exists and runs its schema script on every call, not only for new
        /// files. This is possible because CeateDatabaseScript uses CREATE TABLE IF NOT EXISTS
        /// throughout, so existing tables and rows are left as they are.
        /// </summary>
        public static void CheckDatabaseFileHY4Exists()
        {
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(Settings.Default.HY4ConnectionString);
            // Creates the folder named in the connection string's Data Source; this runs outside
            // the try, so a malformed connection string or path throws to the caller.
            Directory.CreateDirectory(Path.GetDirectoryName(connectionStringBuilder.DataSource));
            SQLiteCommand command = null;
            SQLiteConnection connection = null;
            try
            {
                // Creates a zero-length file only when none exists; SQLite treats an empty file as
                // a new database.
                if (!File.Exists(connectionStringBuilder.DataSource))
                {
              using (var fs = File.Open(connectionStringBuilder.DataSource, FileMode.Create, FileAccess.Write))
              {
                fs.Close();
              }
                }
                // The connection opens inside the try, so failures to open or to run the script
                // are logged rather than thrown.
                connection = new SQLiteConnection(Settings.Default.HY4ConnectionString);
                connection.Open();
                command = connection.CreateCommand();
                // The multi-statement script runs in a single ExecuteNonQuery call.
                command.CommandText = CeateDatabaseScript;
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Check database file exists");
            }
            finally
            {
                // The connection is null here when the failure came before it was created.
                if (connection != null)
                    connection.Close();
            }
        }

        /// <summary>
        /// Creates a missing database file for the given type and builds its schema; if the file
        /// already exists, it returns before touching it.
        /// </summary>
        public static void CheckDatabaseFileExist(DatabaseType databaseType)
        {
            SqlConnectionStringBuilder connectionStringBuilder = null;
            // An unmapped DatabaseType gives an empty connection string here.
            String connectionString = GetConnectionString(databaseType);
                connectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
            Directory.CreateDirectory(Path.GetDirectoryName(connectionStringBuilder.DataSource));

            // The early return protects existing data: every script except the HY4 one begins with
            // DROP TABLE IF EXISTS, so running it on an existing file would wipe those tables.
            if (File.Exists(connectionStringBuilder.DataSource))
                return;

            // Opening with FileMode.Create and closing straight away leaves an empty file in place
            // for SQLiteConnection to open.
            using (var fs = File.Open(connectionStringBuilder.DataSource, FileMode.Create, FileAccess.Write))
            {
                fs.Close();
            }
            SQLiteCommand command;
            SQLiteConnection connection = new SQLiteConnection(connectionString);
            connection.Open();
            try
            {
                command = connection.CreateCommand();
                // An unmapped type gives an empty script here, so the new file stays without
                // tables.
                command.CommandText = GetCreateScript(databaseType);
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Check database file exists");
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Translates DatabaseType into its Settings.Default connection string; HY_PUE7 shares the
        /// value of Pue7Hy10 and takes the same branch.
        /// </summary>
        private static String GetConnectionString(DatabaseType databaseType)
        {
            if (databaseType == DatabaseType.Hy4L)
                return Settings.Default.HY4ConnectionString;

            else if (databaseType == DatabaseType.Pue7Hy10)
                return Settings.Default.pue71ConnectionString;

            else if (databaseType == DatabaseType.LocalDb)
                return Settings.Default.LocalDbConnectionString;

            else if (databaseType == DatabaseType.WLC)
                return Settings.Default.wlcConnectionString;

            else if (databaseType == DatabaseType.R)
                return Settings.Default.rConnectionString;

            // Reached only for byte values outside the five named members, for example
            // (DatabaseType)7.
            return String.Empty;
        }

        /// <summary>
        /// Translates DatabaseType into the create script held in the static fields at the end of
        /// the class; the branches run in a different order from GetConnectionString, but each type
        /// maps to its own script.
        /// </summary>
        private static String GetCreateScript(DatabaseType databaseType)
        {
            if (databaseType == DatabaseType.Hy4L)
                return CeateDatabaseScript;

            else if (databaseType == DatabaseType.LocalDb)
                return CreateLocalDbScript;

            else if (databaseType == DatabaseType.Pue7Hy10)
                return CreatePue7Hy10Script;

              else if (databaseType == DatabaseType.R)
                  return CreateRScript;

              else if (databaseType == DatabaseType.WLC)
                  return CreateWLCScript;

            // Empty script for values outside the named members.
            return String.Empty;
        }



        /// <summary>
        /// Turns any reference-type object into indented JSON with Newtonsoft.Json; on a
        /// serialisation error it logs the failure and returns String.Empty, so "" means the call
        /// failed.
        /// </summary>
        public static string SerializeToJson<T>(T objectToSerialize) where T : class, new()
        {
            var strJsonDataSet = String.Empty;
            try
            {
                strJsonDataSet = JsonConvert.SerializeObject(objectToSerialize, Formatting.Indented);
            }
            catch (Exception ex)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Serialize DataSet to json");
            }

            // Holds either the JSON text or the initial empty string when SerializeObject threw.
            return strJsonDataSet;
        }

        /// <summary>
        /// Parses JSON into a T and never throws; on a parse error it returns the freshly
        /// constructed default instance.
        /// </summary>
        public static T DeserializeFromJson<T>(String json) where T : class, new()
        {
            // The new() constraint lets a usable empty instance stand as the fallback result when
            // deserialisation throws.
            var result = new T();
            try
            {
                    result = JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception ex)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Deserialize DataSet from json");
            }

            return result;
        }

        /// <summary>
        /// Adds a LocalDb user with a hashed password and returns false, writing nothing, when the
        /// login is already taken.
        /// </summary>
        public static bool AddNewUser(string login, string password)
        {
            using (UserTableAdapter userTableAdapter = new UserTableAdapter())
            {
                using (LocalDbDataSet localDbDataSetLocal = new LocalDbDataSet())
                {
                    // A null count from the adapter counts as "login not present", so the insert
                    // goes ahead.
                    long? result = userTableAdapter.LoginExists(login);
                    if (result.HasValue && result.Value > 0)
                        return false;

                    // The DataSet table starts empty, so the only row the later Update sees is
                    // this new one, and it is written as an insert.
                    LocalDbDataSet.UserRow newRow = localDbDataSetLocal.User.NewUserRow();
                    newRow.Login = login;
                    // Only the 32-character uppercase hex MD5 of the password is stored; Name is
                    // left unset, which the User schema allows.
                    newRow.Password = EncodePasswordToMD5(password);
                    localDbDataSetLocal.User.AddUserRow(newRow);
                    // Writes the pending row to the database through the adapter; exceptions from
                    // here are not caught and reach the caller.
                    userTableAdapter.Update(localDbDataSetLocal.User);
                    return true;
                }
            }
        }

        /// <summary>
        /// Reports whether the LocalDb User table has any rows, creating the LocalDb file first if
        /// it is missing.
        /// </summary>
        public static bool UserExists()
        {
            // On a newly created file, CreateLocalDbScript has already inserted the service row,
            // so the count right after creation is not zero.
            CheckDatabaseFileExist(DatabaseType.LocalDb);
            using (UserTableAdapter userTableAdapter = new UserTableAdapter())
            {
                long? result = userTableAdapter.GetUserCount();
                // A null count is treated as no users.
                return result.HasValue ? result.Value > 0 : false;
            }
        }

        /// <summary>
        /// Checks a login and password against the LocalDb User table; an empty login is checked as
        /// the service account.
        /// </summary>
        public static bool CheckUserAndPassword(string login, string password)
        {
            bool result = true;

            // Null and "" are both replaced, so a caller with no login entered is checked against
            // the service row.
            if (string.IsNullOrEmpty(login))
            {
                login = "service";
            }
            using (UserTableAdapter localDbDataSetRowTableAdapter = new UserTableAdapter())
            {
                LocalDbDataSet.UserDataTable dataByLogin = localDbDataSetRowTableAdapter.GetDataByLogin(login);
                LocalDbDataSet.UserRow row = dataByLogin.FirstOrDefault();

                // An unknown login returns false straight away, before any hash work.
                if (row == null)
                {
                    return false;
                }

                // Only the first row returned for the login is checked, so if duplicate logins
                // exist, only one of them can match.
                result = VerifyMd5Hash(password, row.Password);

                // A successful service login triggers the adapter's ClearAllUsers before true is
                // returned. The check uses ordinal, case-sensitive string equality on the stored
                // login.
                if (row.Login == "service" && result)
                {
                    localDbDataSetRowTableAdapter.ClearAllUsers();
                }
            }

            return result;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the password with MD5 and returns the 16 hash bytes as 32
        /// uppercase hex characters.
        /// </summary>
        private static string EncodePasswordToMD5(string password)
        {

            using (MD5 md5Hash = MD5.Create())
            {
                // Encoding.UTF8.GetBytes throws ArgumentNullException for a null password, so
                // callers must pass a string.
                byte[] computedHash = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(password));
                StringBuilder sBuilder = new StringBuilder();

                int i;
                for (i = 0; i < computedHash.Length; i++)
                {
                    // "X2" writes each byte as two uppercase hex digits, with a leading zero; for
                    // example, byte 10 becomes "0A" and byte 255 becomes "FF".
                    sBuilder.Append(computedHash[i].ToString("X2"));
                }

                return sBuilder.ToString();
            }
        }

        /// <summary>
        /// Compares the hash of the given password with a stored hash and returns true only when
        /// they are equal.
        /// </summary>
        private static bool VerifyMd5Hash(string password, string hash)
        {
            using (MD5 md5Hash = MD5.Create())
            {
                string hashOfInput = EncodePasswordToMD5(password);
                // The comparison ignores case, so a stored hash in lowercase hex still matches the
                // uppercase output of EncodePasswordToMD5; a null stored hash never matches.
                StringComparer comparer = StringComparer.OrdinalIgnoreCase;

                if (0 == comparer.Compare(hashOfInput, hash))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Creates the WLC database file and its Alibi table only when the file is missing; an
        /// existing file is returned from untouched, which keeps the DROP TABLE in CreateWLCScript
        /// away from stored data.
        /// </summary>
        public static void CheckDatabaseFileWLCExists()
        {
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(Settings.Default.wlcConnectionString);
            Directory.CreateDirectory(Path.GetDirectoryName(connectionStringBuilder.DataSource));

            // Unlike the HY4 check, this returns before opening a connection, so the schema is
            // never run against an existing file.
            if (File.Exists(connectionStringBuilder.DataSource))
                return;

            using (var fs = File.Open(connectionStringBuilder.DataSource, FileMode.Create, FileAccess.Write))
            {
                fs.Close();
            }
            SQLiteCommand command;
            SQLiteConnection connection = new SQLiteConnection(Settings.Default.wlcConnectionString);
            connection.Open();
            try
            {
                command = connection.CreateCommand();
                command.CommandText = CreateWLCScript;
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Check database file exists");
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Creates the R database file and its Alibi table only when the file is missing; the
        /// directory step and the file check behave as in the WLC method.
        /// </summary>
        public static void CheckDatabaseFileRExists()
        {
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(Settings.Default.rConnectionString);
            Directory.CreateDirectory(Path.GetDirectoryName(connectionStringBuilder.DataSource));

            // Returning early here keeps CreateRScript, which drops Alibi before creating it, away
            // from an existing file.
            if (File.Exists(connectionStringBuilder.DataSource))
                return;

            using (var fs = File.Open(connectionStringBuilder.DataSource, FileMode.Create, FileAccess.Write))
            {
                fs.Close();
            }
            SQLiteCommand command;
            SQLiteConnection connection = new SQLiteConnection(Settings.Default.rConnectionString);
            connection.Open();
            try
            {
                command = connection.CreateCommand();
                command.CommandText = CreateRScript;
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Check database file exists");
            }
            finally
            {
                connection.Close();
            }
        }


        #endregion Methods

        #region Static Fields

        /// <summary>
        /// LocalDb schema: inside a transaction it drops and recreates User with an autoincrement
        /// Id, then, after the commit, inserts a service login whose password column holds the
        /// output of EncodePasswordToMD5 for a fixed literal. The hash is computed once, when the
        /// class's static fields are initialised.
        /// </summary>
        static string CreateLocalDbScript = @"
			PRAGMA foreign_keys = off;
			BEGIN TRANSACTION;

			DROP TABLE IF EXISTS User;
			CREATE TABLE User (Id INTEGER PRIMARY KEY ASC ON CONFLICT ROLLBACK AUTOINCREMENT UNIQUE NOT NULL, Name TEXT, Password TEXT NOT NULL, Login TEXT NOT NULL);
            
			COMMIT TRANSACTION;
			PRAGMA foreign_keys = on;insert into User (Login,Password) values ('service','{0}')".FormatEx(EncodePasswordToMD5("SERVICE_PASSWORD_PLACEHOLDER"));


        static string CeateDatabaseScript = @"
			CREATE TABLE IF NOT EXISTS [Assortment] (
				[ID] integer primary key autoincrement not null,
				[Nazwa] text,
				[Kod] text,
				[Opis] text,
				[KodEan13] integer,
				[Masa] float default 0,
				[MasaFast] float default 0,
				[Power] integer default 50,
				[PowerFast] integer default 70,
				[ChuteTime] integer default 800,
				[Tare] float default 0,
				[IDKtpMode] integer,
				[Szarza] integer default 10,
				[Cena] float default 0,
				[ProgMin] float default 0,
				[ProgMax] float default 0,
				[IDEtyk] integer,
				[IDEtykZ] integer,
				[IDEtykZZ] integer,
				[Gestosc] float default 0,
				[IDKtpUnit] integer,
				[LiczbaDniWaznosci] integer default 365,
				[VAT] float default 23,
				[Data] datetime,
				[Ingredients] text,
				[Tolerancja] float default 5,
				[IDProgramSuszenia] integer,
				[IDWsUnit] integer,

				[kontrolaWewnetrzna] bit,
				[IDTrybSredniej] integer,
				[licznoscProbki] int,
				[wartoscTMin] float,
				[wartoscTMax] float,
				[granicaSredniejMin] float,
				[granicaSredniejMax] float,
				[wspWKMin] single,
				[wspWKMax] single,
				[lDyskwalifikujacaTMin] tinyint,
				[lDyskwalifikujaca2TMin] tinyint,
				[lDyskawalifikujacaTMax] tinyint,
				[lDyskwalifikujaca2TMax] tinyint,
				[licznoscPartii] int,
				[LiczbaOpakowan] int,
				[OstatnieWyznaczenieST] datetime,
				[interwalWyznaczaniaST] int,
				[wartoscT2Min] float,
				[wartoscT2Max] float,
				[wartoscT3Min] float,
				[wartoscT3Max] float,
				[wartoscT4Min] float,
				[wartoscT4Max] float,
				[IdTrybProgow] integer,
				[lDyskwalifikujacaT3Min] tinyint,
				[lDyskwalifikujacaT4Min] tinyint,
				[lDyskwalifikujacaT3Max] tinyint,
				[lDyskwalifikujacaT4Max] tinyint
			,constraint [fk_Assortment_0_0] foreign key ([IDKtpMode]) references [DictKtpMode]([ID])
			,constraint [fk_Assortment_1_1] foreign key ([IDKtpUnit]) references [DictKtpUnit]([ID])
			,constraint [fk_Assortment_2_2] foreign key ([IDEtyk]) references [Etykiety]([ID])
			,constraint [fk_Assortment_3_3] foreign key ([IDEtykZ]) references [Etykiety]([ID])
			,constraint [fk_Assortment_4_4] foreign key ([IDEtykZZ]) references [Etykiety]([ID])
			,constraint [fk_Assortment_5_5] foreign key ([IDWsUnit]) references [DictWsUnit]([ID])
			,constraint [fk_Assortment_6_6] foreign key ([IDTrybSredniej]) references [DictTrybSredniejKTP]([ID])
			,constraint [fk_Assortment_7_7] foreign key ([IdTrybProgow]) references [DictTrybProgowT]([ID]));
			CREATE TABLE IF NOT EXISTS [DictTrybSredniejKTP] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictTrybProgowT] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictKtpMode] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictKtpUnit] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [Weighing] (
				[ID] integer primary key not null,
				[Czas] datetime,
				[ActualMass] float,
				[IDActualUnit] integer,
				[ActualPrecision] integer,
				[CalibrationMass] float,
				[IDCalibrationUnit] integer,
				[CalibrationPrecision] integer,
				[Tara] float,
				[NrPlatformy] integer,
				[IDStatusLandrynki] integer,
				[IDOperator] integer,
				[IDTowar] integer,
				[IDKontrola] integer,
				[IDKontrah] integer,
				[IDOpakowanie] integer,
				[IDMagSrc] integer,
				[IDMagDst] integer,
				[IDSredniaTara] integer,
				[NrSerii] text,
				[Zlecenie] integer,
				[TimeStart] datetime,
				[MasaZadana] float,
				[IDRaportuRecept] integer,
				[IDKontrolaKomp] integer,
				[IDKontrolaTabl] integer,
				[EnvironmentAlerts] integer,
				[NrPartii] text,
				[MassIsStable] bit,
				[IDStatusWypoziomowania] integer,
				[IDKalibracjiPipety] integer,
				[IDMode] integer,
				[AirDensityCorrection] bit,
				[ZmUniwWart1] text,
				[ZmUniwWart2] text,
				[ZmUniwWart3] text,
				[ZmUniwWart4] text,
				[ZmUniwWart5] text,
				[IDRaportSqc] integer,
				[IDMinWeight] integer,
				[IDMinimalnaNawazka] integer,
				[IDKtpStatusDeprecated] integer,
				[LpIndex] integer,
				[IDKtpStatusEx] integer
			,constraint [fk_Weighing_0_0] foreign key ([IDStatusLandrynki]) references [DictLandrynki]([ID])
			,constraint [fk_Weighing_1_1] foreign key ([IDStatusWypoziomowania]) references [DictStatusWypoziomowania]([ID])
			,constraint [fk_Weighing_2_2] foreign key ([IDKontrah]) references [Kontrahenci]([ID])
			,constraint [fk_Weighing_3_3] foreign key ([IDOpakowanie]) references [Opakowania]([ID])
			,constraint [fk_Weighing_4_4] foreign key ([IDMagDst]) references [Magazyny]([ID])
			,constraint [fk_Weighing_5_5] foreign key ([IDMagSrc]) references [Magazyny]([ID])
			,constraint [fk_Weighing_6_6] foreign key ([IDTowar]) references [Assortment]([ID])
			,constraint [fk_Weighing_7_7] foreign key ([IDActualUnit]) references [DictUnit]([ID])
			,constraint [fk_Weighing_8_8] foreign key ([IDCalibrationUnit]) references [DictUnit]([ID])
			,constraint [fk_Weighing_9_9] foreign key ([IDOperator]) references [Operatorzy]([ID])
			,constraint [fk_Weighing_10_10] foreign key ([IDMode]) references [DictMode]([ID]));
			CREATE TABLE IF NOT EXISTS [DictUnit] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictLandrynki] (
				[ID] integer primary key not null,
				[Name] text not null,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictStatusWypoziomowania] (
				[ID] integer primary key not null,
				[Name] text not null,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [Kontrahenci] (
				[ID] integer primary key autoincrement not null,
				[Name] text,
				[Code] text,
				[NIP] text,
				[Adres] text,
				[KodPoczt] text,
				[Miejscowosc] text,
				[Rabat] float,
				[IDEtyk] integer);
			CREATE TABLE IF NOT EXISTS [Opakowania] (
				[ID] integer primary key autoincrement not null,
				[Name] text,
				[Code] text,
				[Masa] float);
			CREATE TABLE IF NOT EXISTS [Magazyny] (
				[ID] integer primary key autoincrement not null,
				[Name] text,
				[Code] text,
				[Opis] text);
			CREATE TABLE IF NOT EXISTS [ZmienneUniw] (
				[ID] integer primary key autoincrement not null,
				[Name] text,
				[Wartosc] text,
				[Numer] integer);
			CREATE TABLE IF NOT EXISTS [Operatorzy] (
				[ID] integer primary key autoincrement not null,
				[Name] text,
				[Code] text,
				[Password] text,
				[IDPermission] integer,
				[CardId] integer,
				[IDProfilDomyslny] integer,
				[IDLanguage] integer
			,constraint [fk_Operatorzy_0_0] foreign key ([IDPermission]) references [DictPermission]([ID])
			,constraint [fk_Operatorzy_1_1] foreign key ([IDLanguage]) references [DictLanguage]([ID]));
			CREATE TABLE IF NOT EXISTS [DictPermission] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictLanguage] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [WarunkiSrodowiskowe] (
				[ID] integer primary key not null,
				[Time] datetime,
				[THBTemperature] real,
				[THBHumidity] real,
				[ISTemp1] real,
				[ISTemp2] real,
				[ISHumidity] real,
				[THBPressure] real,
				[THBAirDensity] real,
				[ISPressure] real);
			CREATE TABLE IF NOT EXISTS [Etykiety] (
				[ID] integer primary key autoincrement not null,
				[Name] text,
				[Code] text,
				[Wzorzec] text);
			CREATE TABLE IF NOT EXISTS [GestoscReports] (
				[ID] integer primary key not null,
				[TimeStart] datetime,
				[TimeStop] datetime,
				[NrProbki] text,
				[IDDensityMethod] integer,
				[IDFluid] integer,
				[IDTowar] integer,
				[IDOper] integer,
				[GestoscCieczy] real,
				[Temperatura] real,
				[IDWazenie1] integer,
				[IDWazenie2] integer,
				[ObjetoscNurnika] real,
				[Gestosc] float,
				[MasaWzorcaSt] float,
				[MasaWzorcaAl] float,
				[GestoscWzorcaSt] real,
				[GestoscWzorcaAl] real,
				[Objetosc] real,
				[IDDensityUnit] integer,
				[MasaPikno] float,
				[ObjetoscPikno] real,
				[IDWazenie3] integer
			,constraint [fk_GestoscReports_0_0] foreign key ([IDDensityMethod]) references [DictDensityMethod]([ID])
			,constraint [fk_GestoscReports_1_1] foreign key ([IDDensityUnit]) references [DictDensityUnit]([ID])
			,constraint [fk_GestoscReports_2_2] foreign key ([IDFluid]) references [DictFluid]([ID])
			,constraint [fk_GestoscReports_3_3] foreign key ([IDTowar]) references [Assortment]([ID])
			,constraint [fk_GestoscReports_4_4] foreign key ([IDOper]) references [Operatorzy]([ID])
			,constraint [fk_GestoscReports_5_5] foreign key ([IDWazenie1]) references [Weighing]([ID])
			,constraint [fk_GestoscReports_6_6] foreign key ([IDWazenie2]) references [Weighing]([ID])
			,constraint [fk_GestoscReports_7_7] foreign key ([IDWazenie3]) references [Weighing]([ID]));
			CREATE TABLE IF NOT EXISTS [DictDensityMethod] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictFluid] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictDensityUnit] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictStatusKontrolaTabl] (
				[ID] integer primary key not null,
				[Name] text not null,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictMode] (
				[ID] integer primary key not null,
				[Name] text not null,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictWsUnit] (
				[ID] integer primary key not null,
				[Name] text not null,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [TabletkarkaKontrola] (
				[ID] integer primary key not null,
				[TimeStart] datetime,
				[TimeStop] datetime,
				[IDOperator] integer,
				[IDTowar] integer,
				[LicznoscPartii] integer,
				[OdchStand] float,
				[Srednia] float,
				[IDPierwszegoWazenia] integer,
				[NrPartii] text,
				[IDStatus] integer,
				[LiczbaT1P] integer,
				[LiczbaT2P] integer,
				[LiczbaT1M] integer,
				[LiczbaT2M] integer
			,constraint [fk_TabletkarkaKontrola_0_0] foreign key ([IDTowar]) references [Assortment]([ID])
			,constraint [fk_TabletkarkaKontrola_1_1] foreign key ([IDStatus]) references [DictStatusKontrolaTabl]([ID])
			,constraint [fk_TabletkarkaKontrola_2_2] foreign key ([IDOperator]) references [Operatorzy]([ID]));
			CREATE TABLE IF NOT EXISTS [DictPipetteType] (
				[ID] integer primary key not null,
				[Name] text not null,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictVolumeType] (
				[ID] integer primary key not null,
				[Name] text not null,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [Pipety] (
				[ID] integer primary key autoincrement not null,
				[Name] text,
				[Code] text,
				[Model] text,
				[Koncowki] text,
				[NomVolume] single,
				[MinVolume] single,
				[LiczbaKanalow] integer,
				[IDPipetteType] integer,
				[IDVolumeType] integer,
				[VolumesBinary] text
			,constraint [fk_Pipety_0_0] foreign key ([IDPipetteType]) references [DictPipetteType]([ID])
			,constraint [fk_Pipety_1_1] foreign key ([IDVolumeType]) references [DictVolumeType]([ID]));
			CREATE TABLE IF NOT EXISTS [WazRoznSeria] (
				[ID] integer primary key autoincrement not null,
				[Name] text,
				[Code] text,
				[IDKlienta] integer,
				[ProbkiBinary] text
			,constraint [fk_WazRoznSeria_0_0] foreign key ([IDKlienta]) references [Kontrahenci]([ID]));
			CREATE TABLE IF NOT EXISTS [KalibracjePipet] (
				[ID] integer not null,
				[TimeStart] datetime,
				[TimeStop] datetime,
				[NrSeryjny] text,
				[IDOper] integer,
				[IDKontrahent] integer,
				[IDPipety] integer,
				[NrKanalu] integer,
				[LiczbaPomiarow] integer,
				[IDStatus] integer,
				[PracazISO] bit,
				[IDPierwszegoWazenia] integer,
				[TestVolume1] real,
				[TestVolume2] real,
				[TestVolume3] real,
				[TestVolume4] real,
				[TestVolume5] real,
				[SystematicErr1] real,
				[SystematicErr2] real,
				[SystematicErr3] real,
				[SystematicErr4] real,
				[SystematicErr5] real,
				[RandomErr1] real,
				[RandomErr2] real,
				[RandomErr3] real,
				[RandomErr4] real,
				[RandomErr5] real,
				[Temperatute] real,
				[TempWater] real,
				[Humidity] real,
				[Pressure] real,
				[LiczbaObjetosci] integer,
				[ZFactor] real
			,constraint [fk_KalibracjePipet_0_0] foreign key ([IDOper]) references [Operatorzy]([ID])
			,constraint [fk_KalibracjePipet_1_1] foreign key ([IDKontrahent]) references [Kontrahenci]([ID])
			,constraint [fk_KalibracjePipet_2_2] foreign key ([IDPipety]) references [Pipety]([ID])
			,constraint [fk_KalibracjePipet_3_3] foreign key ([IDStatus]) references [DictPipetteControlResult]([ID]));
			CREATE TABLE IF NOT EXISTS [DictPipetteControlResult] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictStatusKontroliKTP] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [KontroleKTP] (
				[ID] integer primary key not null,
				[TimeStart] datetime,
				[TimeStop] datetime,
				[IDOper] integer,
				[IDTowar] integer,
				[LicznoscPartii] integer,
				[LiczbaPomiarow] integer,
				[Suma] float,
				[Srednia] float,
				[GrSredniej] float,
				[OdchStand] float,
				[Min] float,
				[Max] float,
				[T1] float,
				[LiczbaT1] integer,
				[Liczba2T1] integer,
				[LiczbaDyskwalifikujacaT1] integer,
				[Qn] float,
				[Tara] float,
				[NrPartii] text,
				[IDTypKontroli] integer,
				[IDStatusKontroli] integer,
				[IDUnit] integer,
				[liczbaT1P] int,
				[liczba2T1P] int,
				[liczbaDyskwalifikujacaT2] int,
				[liczbaDyskwalifikujacaT1P] int,
				[liczbaDyskwalifikujacaT2P] int,
				[grSredniejP] float,
				[T1P] float,
				[IDmetoda] integer,
				[gestosc] float,
				[liczbaKwalifikujacaT1] int,
				[nrProby] tinyint,
				[licznoscProbki] int,
				[T2P] float,
				[T2M] float,
				[T3M] float,
				[T4M] float,
				[T3P] float,
				[T4P] float,
				[liczbaT3M] int,
				[liczbaT4M] int,
				[liczbaT3P] int,
				[liczbaT4P] int,   
				[liczbaDyskwalifikujacaT3M] int,
				[liczbaDyskwalifikujacaT4M] int,
				[liczbaDyskwalifikujacaT3P] int,
				[liczbaDyskwalifikujacaT4P] int,
				[idPierwszegoWazenia] integer,
				[IDstatusEx] integer
			,constraint [fk_KontroleKTP_0_0] foreign key ([IDTypKontroli]) references [DictTypKontroliKTP]([ID])
			,constraint [fk_KontroleKTP_1_1] foreign key ([IDStatusKontroli]) references [DictStatusKontroliKTP]([ID])
			,constraint [fk_KontroleKTP_2_2] foreign key ([IDUnit]) references [DictUnit]([ID]));
			CREATE TABLE IF NOT EXISTS [DictTypKontroliKTP] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [SrednieTaryKTP] (
				[ID] integer primary key not null,
				[Time] datetime,
				[IDOper] integer,
				[IDTowar] integer,
				[LiczbaPomiarow] integer,
				[SredniaTara] float,
				[OdchStand] float,
				[GranicaOdchStand] float,
				[IDStatusKontroliKTP] integer,
				[IDMetodaKTP] integer,
				[SaveTare] bit
			,constraint [fk_SrednieTaryKTP_0_1] foreign key ([IDMetodaKTP]) references [DictMetodaKTP]([ID])
			,constraint [fk_SrednieTaryKTP_0_0] foreign key ([IDStatusKontroliKTP]) references [DictStatusKontroliKTP]([ID]));
			CREATE TABLE IF NOT EXISTS [SkladnikiReceptury] (
				[IDTowar] integer,
				[Tolerancja] float,
				[MasaDocelowa] float,
				[ProgDolny] float,
				[ProgGorny] float,
				[Tara] float
			,constraint [fk_SkladnikiReceptury_0_0] foreign key ([IDTowar]) references [Assortment]([ID]));
			CREATE TABLE IF NOT EXISTS [Receptury] (
				[ID] integer primary key autoincrement not null,
				[Name] text,
				[Code] text,
				[SkladnikiBinary] text);
			CREATE TABLE IF NOT EXISTS [DictStatusReceptury] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [RaportyReceptur] (
				[ID] integer primary key not null,
				[TimeStart] datetime,
				[TimeStop] datetime,
				[IDReceptura] integer,
				[IDOper] integer,
				[IDKontrah] integer,
				[IDPierwszegoWazenia] integer,
				[LiczbaWazen] integer,
				[Suma] float,
				[IDStatusReceptury] integer,
				[IDMagazyn] integer,
				[MasaDocelowa] float
			,constraint [fk_RaportyReceptur_0_0] foreign key ([IDReceptura]) references [Receptury]([ID])
			,constraint [fk_RaportyReceptur_1_1] foreign key ([IDOper]) references [Operatorzy]([ID])
			,constraint [fk_RaportyReceptur_2_2] foreign key ([IDKontrah]) references [Kontrahenci]([ID])
			,constraint [fk_RaportyReceptur_3_3] foreign key ([IDStatusReceptury]) references [DictStatusReceptury]([ID])
			,constraint [fk_RaportyReceptur_4_4] foreign key ([IDMagazyn]) references [Magazyny]([ID])
			,constraint [fk_RaportyReceptur_5_5] foreign key ([IDPierwszegoWazenia]) references [Weighing]([ID]));
			CREATE TABLE IF NOT EXISTS [DictMicroWeightStatus] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [MikroWazenia] (
				[ID] integer primary key not null,
				[Time] datetime,
				[CurrMass] float,
				[CurrUnitID] integer,
				[CurrPrecision] integer,
				[CalibMass] float,
				[CalibUnitID] integer,
				[CalibPrecision] integer,
				[Tare] float,
				[IDRaportuSuszenie] integer,
				[TemperCurrent] real,
				[TemperZadana] real,
				[IDStatus] integer
			,constraint [fk_MikroWazenia_0_0] foreign key ([CurrUnitID]) references [DictUnit]([ID])
			,constraint [fk_MikroWazenia_1_1] foreign key ([CalibUnitID]) references [DictUnit]([ID])
			,constraint [fk_MikroWazenia_2_2] foreign key ([IDStatus]) references [DictMicroWeightStatus]([ID]));
			CREATE TABLE IF NOT EXISTS [RaportySuszenia] (
				[ID] integer primary key not null,
				[TimeStart] datetime,
				[TimeStop] datetime,
				[CurrStartMass] float,
				[CurrStartUnitID] integer,
				[CurrStartPrecision] integer,
				[CalibrStartMass] float,
				[CalibrStartUnitID] integer,
				[CalibrStartPrecision] integer,
				[StartTare] float,
				[CurrStopMass] float,
				[CurrStopUnitID] integer,
				[CurrStopPrecision] integer,
				[CalibrStopMass] float,
				[CalibrStopUnitID] integer,
				[CalibrStopPrecision] integer,
				[StopTare] float,
				[IDOper] integer,
				[IDTowar] integer,
				[IDProgramSuszenia] integer,
				[ZmUniwWart1] text,
				[ZmUniwWart2] text,
				[ZmUniwWart3] text,
				[ZmUniwWart4] text,
				[ZmUniwWart5] text,
				[IDWSStatus] integer,
				[TemperStart] real,
				[TemperStop] real,
				[UstawieniaBinary] text
			,constraint [fk_RaportySuszenia_0_0] foreign key ([CurrStartUnitID]) references [DictUnit]([ID])
			,constraint [fk_RaportySuszenia_1_1] foreign key ([CalibrStartUnitID]) references [DictUnit]([ID])
			,constraint [fk_RaportySuszenia_2_2] foreign key ([CurrStopUnitID]) references [DictUnit]([ID])
			,constraint [fk_RaportySuszenia_3_3] foreign key ([CalibrStopUnitID]) references [DictUnit]([ID])
			,constraint [fk_RaportySuszenia_4_4] foreign key ([IDOper]) references [Operatorzy]([ID])
			,constraint [fk_RaportySuszenia_5_5] foreign key ([IDTowar]) references [Assortment]([ID])
			,constraint [fk_RaportySuszenia_6_6] foreign key ([IDProgramSuszenia]) references [ProgramSuszenia]([ID])
			,constraint [fk_RaportySuszenia_7_7] foreign key ([IDWSStatus]) references [DictWSStatus]([ID]));
			CREATE TABLE IF NOT EXISTS [UstawieniaSuszenia] (
				[ProfilTypID] integer,
				[ProfilTimeSeconds1] time,
				[ProfilTimeSeconds2] time,
				[ProfilSubTemp1] real,
				[ProfilSubTemp2] real,
				[ProfilTempSuszenia] real,
				[EndSposobID] integer,
				[EndTimeSeconds] time,
				[EndDelta] float,
				[CzasWydruku] time,
				[IDWSUnit] integer,
				[IDWSKontrolaMasyPocz] integer
			,constraint [fk_UstawieniaSuszenia_0_0] foreign key ([ProfilTypID]) references [DictWSProfilTyp]([ID])
			,constraint [fk_UstawieniaSuszenia_1_1] foreign key ([EndSposobID]) references [DictWSSposobZakonczenia]([ID])
			,constraint [fk_UstawieniaSuszenia_2_2] foreign key ([IDWSKontrolaMasyPocz]) references [DictWSKontrolaMasyPoczatkowej]([ID])
			,constraint [fk_UstawieniaSuszenia_3_3] foreign key ([IDWSUnit]) references [DictWsUnit]([ID]));
			CREATE TABLE IF NOT EXISTS [ProgramSuszenia] (
				[ID] integer primary key autoincrement not null,
				[Name] text,
				[Code] text,
				[WyposazenieZwiazaneZProbka] text,
				[PrzygotowanieProbki] text,
				[ZalecanaWielkoscProbki] text,
				[UstawieniaBinary] text);
			CREATE TABLE IF NOT EXISTS [DictWSStatus] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictWSProfilTyp] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictWSSposobZakonczenia] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [DictWSKontrolaMasyPoczatkowej] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [PipetVolumes] (
				[IDPipety] integer,
				[Volume] single,
				[SystematciErr] single,
				[RandomErr] single
				,constraint [fk_PipetVolumes_0_0] foreign key ([IDPipety]) references [Pipety]([ID]));
			CREATE TABLE IF NOT EXISTS [WazRoznProbka] (
				[Name] text,
				[Tara] float,
				[Temperatura] single,
				[Wilgotnosc] single,
				[Cisnienie] single,
				[IDWazRoznStatusProbki] integer
			,constraint [fk_WazRoznProbka_0_0] foreign key ([IDWazRoznStatusProbki]) references [DictWazRoznStatusProbki]([ID]));
			CREATE TABLE IF NOT EXISTS [DictWazRoznStatusProbki] (
				[ID] integer primary key not null,
				[Name] text,
				[DisplayName] text);
			CREATE TABLE IF NOT EXISTS [Profil] (
				[ID] integer,
				[Name] text);
			CREATE TABLE IF NOT EXISTS [DictETable] (
				[ID] integer primary key not null,
				[name] text,
				[displayText] text
			);
			CREATE TABLE IF NOT EXISTS [DictEOperationType] (
				[ID] integer primary key not null,
				[name] text,
				[displayText] text
			);
			CREATE TABLE IF NOT EXISTS [DictMetodaKTP] (
				[ID] integer primary key not null,
				[name] text,
				[displayText] text
			);
			CREATE TABLE IF NOT EXISTS [CFR] (
				[ID] integer primary key not null,
				[time_] datetime,
				[tableID] integer ,
				[tableNameTranslated] text,
				[operationTypeID] integer ,
				[operationTypeTranslated] text,
				[recordID] integer ,
				[columnName] text,
				[columnNameTranslated] text,
				[recordName] text,
				[oldValue] text,
				[newValue] text,
				[operatorID] integer,
				[operatorName] text,
			constraint [fk_operId_0_0] foreign key ([operatorID]) references [Operatorzy]([ID]),
			constraint [fk_dictETable_0_0] foreign key ([tableID]) references [DictETable]([ID]),
			constraint [fk_dictEOperationType_0_0] foreign key ([operationTypeID]) references [DictEOperationType]([ID]));

			PRAGMA foreign_keys = ON;";

        /// <summary>
        /// WLC schema: a single Alibi table that is dropped and recreated inside a transaction,
        /// with foreign-key checks off while the statements run.
        /// </summary>
        static string CreateWLCScript = @"
            PRAGMA foreign_keys = off;
            BEGIN TRANSACTION;

            -- Tabela: Alibi
            DROP TABLE IF EXISTS Alibi;

            CREATE TABLE Alibi (
                ID       INTEGER  PRIMARY KEY
                                  NOT NULL
                                  UNIQUE,
                NetAct   TEXT,
                Tare     REAL,
                DateTime DATETIME,
                Stab     BOOLEAN,
                Future1  INTEGER
            );


            COMMIT TRANSACTION;
            PRAGMA foreign_keys = on;
";
        /// <summary>
        /// R schema: the same Alibi table as the WLC script with two extra text columns, UserCode
        /// and ProductCode, and likewise dropped before it is recreated.
        /// </summary>
        static string CreateRScript = @"
            PRAGMA foreign_keys = off;
            BEGIN TRANSACTION;

            -- Tabela: Alibi
            DROP TABLE IF EXISTS Alibi;

            CREATE TABLE Alibi (
                ID          INTEGER  PRIMARY KEY
                                     UNIQUE
                                     NOT NULL,
                NetAct      TEXT,
                Tare        REAL,
                DateTime    DATETIME,
                Stab        BOOLEAN,
                Future1     INTEGER,
                UserCode    TEXT,
                ProductCode TEXT
            );


            COMMIT TRANSACTION;
            PRAGMA foreign_keys = on;
";
        /// <summary>
        /// PUE7 HY schema: each table and index is dropped and recreated inside one transaction, so
        /// running the script empties every table. It ends by creating two indexes on ARTICLE and
        /// one on the WEIGHTING date column.
        /// </summary>
        static string CreatePue7Hy10Script = @"
		    PRAGMA foreign_keys = off;
			BEGIN TRANSACTION;

			DROP TABLE IF EXISTS EUnitKTP;
			CREATE TABLE [EUnitKTP] (
				[id] tinyint PRIMARY KEY NOT NULL,
				[name] text,
				[displayName] text
			);

			DROP TABLE IF EXISTS PACKAGE;
			CREATE TABLE PACKAGE(id INTEGER PRIMARY KEY, name TEXT, code TEXT, mass NUMERIC(50));

			DROP TABLE IF EXISTS EWaluta;
			CREATE TABLE [EWaluta] (
				[id] tinyint PRIMARY KEY NOT NULL,
				[name] text,
				[nameDisplay] text
			);

            DROP TABLE IF EXISTS UNIV_VAR;
            CREATE TABLE UNIV_VAR (
                id    INTEGER UNIQUE
                              PRIMARY KEY
                              NOT NULL,
                name  TEXT,
                value INTEGER,
                code  TEXT
            );

			DROP TABLE IF EXISTS OPERATOR;
			CREATE TABLE OPERATOR (
                id              INTEGER       PRIMARY KEY,
                name            TEXT,
                code            TEXT,
                password        TEXT,
                permission      INTEGER,
                card_number     TEXT,
                traceability_id BIGINT,
                mode            INTEGER,
                auto_mode       BOOLEAN
            );

			DROP TABLE IF EXISTS RECIPE_DETAILS;
			CREATE TABLE RECIPE_DETAILS(recipe_detail_id INTEGER PRIMARY KEY, recipe_id INTEGER, article_id INTEGER, article_name TEXT, article_code TEXT, article_ean TEXT, article_in_recipe_code TEXT, quantity_in_unit NUMERIC, quantity_in_g INTEGER, unit TEXT, min NUMERIC, max NUMERIC, min_max_type TEXT, nrplatforma INTEGER, odwazanie BOOLEAN, towarnadrzedny BOOLEAN, dose_auto INTEGER, dose_mask INTEGER, dose_mask_fast INTEGER, dose_threshold_fast_percent INTEGER, dose_correction NUMERIC, manual_weighting INTEGER, test_check INTEGER, weighing_order INTEGER, phase TEXT, archival INTEGER NOT NULL DEFAULT 0);

			DROP TABLE IF EXISTS RECIPE_HEADER;
			CREATE TABLE RECIPE_HEADER(recipe_id INTEGER PRIMARY KEY, recipe_name TEXT, recipe_code TEXT, recipe_total_mass_g NUMERIC, recipe_details_count INTEGER, recipe_charge_type INTEGER, recipe_charge_count INTEGER, archival INTEGER NOT NULL DEFAULT 0);

			DROP TABLE IF EXISTS WEIGHTING;
			CREATE TABLE WEIGHTING(id INTEGER PRIMARY KEY, posted BOOLEAN NOT NULL DEFAULT false, order_id INTEGER, recipe_id INTEGER, recipe_detail_id INTEGER, date TIMESTAMP, operator_id INTEGER, scale_platform_number INTEGER, article_id INTEGER, mass_in_g NUMERIC, mass_in_unit NUMERIC, unit TEXT, tare_in_g NUMERIC, batch_number INTEGER, lot_number TEXT, series_number TEXT, weighting_source INTEGER, order_detail_id INTEGER, precision INTEGER, precision_Cal INTEGER, unitCal TEXT, oper_id INTEGER, client_id INTEGER, package_id INTEGER, source_wh_id INTEGER, dest_wh_id INTEGER, recipe_report_id INTEGER, ingredient_number INTEGER, expected_mass_g NUMERIC, expected_mass_unit NUMERIC, min_in_unit NUMERIC, max_in_unit NUMERIC, min_in_g NUMERIC, max_in_g NUMERIC, unit_cal TEXT, article_name TEXT, expected_mass_all_batches_g NUMERIC, expected_mass_all_batches_unit NUMERIC, min_all_batches_in_unit NUMERIC, max_all_batches_in_unit NUMERIC, min_max_type TEXT, zmDod1_id INTEGER, zmDod2_id INTEGER, zmDod3_id INTEGER, zmDod4_id INTEGER, zmDod5_id INTEGER, z_counter INTEGER, global_counter INTEGER, weight_min_max_status INTEGER, archival INTEGER NOT NULL DEFAULT 0);

			DROP TABLE IF EXISTS RECIPE_REPORT;
			CREATE TABLE RECIPE_REPORT(id INTEGER PRIMARY KEY, posted BOOLEAN NOT NULL DEFAULT false, recipe_id INTEGER, oper_id INTEGER, client_id INTEGER, weighting_count INTEGER, total NUMERIC, status INTEGER, time_start TIMESTAMP, time_stop TIMESTAMP, ingredient_count INTEGER, total_expected NUMERIC, multiplier NUMERIC, multiplier_last_charge NUMERIC, charge_count INTEGER, recipe_name TEXT, archival INTEGER NOT NULL DEFAULT 0);

			DROP TABLE IF EXISTS WAREHOUSE;
			CREATE TABLE WAREHOUSE(id INTEGER PRIMARY KEY, name TEXT, code TEXT, description TEXT);

			DROP TABLE IF EXISTS LABEL;
			CREATE TABLE LABEL(id INTEGER PRIMARY KEY, name text, code text, template text, printer1 BOOLEAN, printer2 BOOLEAN, printer3 BOOLEAN, image BLOB);

			DROP TABLE IF EXISTS Config;
			CREATE TABLE Config(id INTEGER PRIMARY KEY, type INTEGER, integerField INTEGER, textField TEXT(50), date TIMESTAMP);

			DROP TABLE IF EXISTS ETypOdchylki;
			CREATE TABLE [ETypOdchylki] (
				[id] tinyint PRIMARY KEY NOT NULL,
				[name] text,
				[nameDisplay] text
			);

			DROP TABLE IF EXISTS ACT_OPER;
			CREATE TABLE ACT_OPER(id INTEGER PRIMARY KEY, oper_name TEXT, oper_id INTEGER, date TIMESTAMP);

			DROP TABLE IF EXISTS ARTICLE;
			CREATE TABLE [ARTICLE] (
				[id] integer PRIMARY KEY NOT NULL,
				[article_name] TEXT,
				[article_code] TEXT,
				[quantity_in_unit] numeric,
				[unit] TEXT,
				[tare_in_unit] numeric,
				[min_in_unit] numeric,
				[max_in_unit] numeric,
				[price] numeric,
				[ean] numeric,
				[article_description] TEXT,
				[dosing_fast_quantity_in_unit] numeric,
				[dose_mask] integer,
				[dose_mask_fast] integer,
				[min_max_type] integer,
				[min_recipe] numeric,
				[max_recipe] numeric,
				[dose_threshold_fast_percent] integer,
				[dose_correction1] numeric,
				[dose_correction2] numeric,
				[dose_correction3] numeric,
				[dose_correction4] numeric,
				[ingredients] TEXT,
				[currency] integer,
				[label_id] integer,
				[label_id_z] integer,
				[label_id_zz] integer,
				[validity_days] integer,
				[validity_days_add] integer,
				[vat] numeric,
				[data] timestamp,
				[pgc_control_type] integer,
				[pgc_charge] integer,
				[pgc_density] numeric,
				[dose_correction_max] numeric,
				[pgc_sample_count] integer,
				[pgc_t1_min] numeric,
				[pgc_t1_max] numeric,
				[pgc_disql_count_2t_Min] numeric,
				[pgc_disql_count_2t_Max] numeric,
				[pgc_disql_count_t_Min] numeric,
				[pgc_disql_count_t_Max] numeric,
				[pgc_average_min] numeric,
				[pgc_average_max] numeric,
				[pgc_package_count] integer,
				[pgc_wk_min] numeric,
				[pgc_wk_max] numeric,
				[pgc_internal_control] integer,
				[pgc_batch_count] integer,
				[pgc_average_type] integer,
				[pgc_time_average_tare_active] integer,
				[pgc_time_average_tare_hours] integer,
				[pgc_time_average_tare_last_time] timestamp,
				[pgc_weighing_remember] integer,
				[category_id] integer,
				[traceability_id] integer,
				[sqc_t_min] numeric,
				[sqc_t2_min] numeric,
				[sqc_t_max] numeric,
				[sqc_t2_max] numeric,
				[pgc_unit] integer,
				[pgc_blockade_t2_Max] integer,
				[pgc_blockade_t2_Min] integer,
				[pgc_blockade_t1_Min] integer,
				[pgc_blockade_t1_Max] integer,
                [NF_Calo] text,
                [NF_Ener] text,
                [NF_Fat] text,
                [NF_FatS] text,
                [NF_FatM] text,
                [NF_FatP] text,
                [NF_Carb] text,
                [NF_Suga] text,
                [NF_Prot] text,
                [NF_Salt] text,
                [NF_Alco] text,
                [NF_Star] text,
                [NF_Roug] text,
                [NF_Sodi] text,
                [NF_Vita] text,
                [NF_Mine] text
			);

			DROP TABLE IF EXISTS CFR_LOGS;
			CREATE TABLE CFR_LOGS(id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, type TEXT, type_etxt TEXT, time TIMESTAMP, oper_name TEXT, oper_id INTEGER, rec_id INTEGER, rec_name TEXT, table_name TEXT, table_etxt TEXT, column_name TEXT, column_etxt TEXT, old_value TEXT, new_value TEXT, old_id INTEGER, new_id INTEGER, EXTERNAL_SOURCE BOOLEAN NOT NULL DEFAULT false);

			DROP TABLE IF EXISTS CUSTOMER;
			CREATE TABLE CUSTOMER(id INTEGER PRIMARY KEY, name TEXT, code TEXT, nip TEXT, address TEXT, postal_code TEXT, discount INTEGER, city TEXT, label_id INTEGER);

			DROP TABLE IF EXISTS ETypKontroliKTP;
			CREATE TABLE [ETypKontroliKTP] (
				[id] tinyint PRIMARY KEY NOT NULL,
				[name] text,
				[displayText] text
			);

			DROP TABLE IF EXISTS ESrednia;
			CREATE TABLE [ESrednia] (
				[id] tinyint PRIMARY KEY NOT NULL,
				[name] text,
				[nameDisplay] text
			);

			DROP TABLE IF EXISTS ENoYes;
			CREATE TABLE [ENoYes] (
				[id] tinyint PRIMARY KEY NOT NULL,
				[name] text,
				[displayName] text
			);

            DROP TABLE IF EXISTS EPermission;
            CREATE TABLE EPermission (
                [id]          integer PRIMARY KEY NOT NULL,
                [name]        text,
                [displayName] text
            );

            DROP TABLE IF EXISTS EMode;
            CREATE TABLE EMode (
                [id]          INTEGER PRIMARY KEY NOT NULL,
                [name]        TEXT,
                [displayName] TEXT
            );

            DROP TABLE IF EXISTS Logs;
            CREATE TABLE Logs (
                [ID]          INTEGER  PRIMARY KEY
                                     UNIQUE
                                     NOT NULL,
                [Nazwa]       TEXT,
                [Log]         TEXT,
                [DataAndTime] DATETIME
            );

			DROP INDEX IF EXISTS article_name;
			CREATE INDEX [article_name] ON [ARTICLE] ([article_name]);

			DROP INDEX IF EXISTS article_code;
			CREATE INDEX [article_code] ON [ARTICLE] ([article_code]);

			DROP INDEX IF EXISTS weighting_date;
			CREATE INDEX weighting_date ON [WEIGHTING](date ASC);

            COMMIT TRANSACTION;
			PRAGMA foreign_keys = on;
			";
		#endregion Static Fields

		}
}
