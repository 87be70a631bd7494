/*
 * Moves data between SQL Server, CSV files read through the Microsoft Text Driver over ODBC, and a
 * text error log, with every command built as a string. Most methods open a fresh connection and
 * close it before returning, but the reader methods return an open SqlDataReader whose connection
 * closes only when the caller closes the reader. CSV import runs writeSchema, then counts and
 * streams the file, creates a table through CreateTableInDatabase and bulk-copies into it. The
 * option helpers for ew1_opcje and _scale_config build on RunProc and GetDataReader and double
 * single quotes in string values. Failures go through WriteToTexttLog, then are swallowed,
 * returned as text or flags, or rethrown, depending on the method.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Windows.Forms;
using System.IO;
using log4net;

namespace BelreRo
{
    public class DataAccess
    {
        /// <summary>
        /// Holds the connection behind the latest GetDataReader, GetDataReaderWithOutError or
        /// GetDataReaderFB call; each call overwrites it, so GetDataReaderCloseCon reaches only the
        /// most recent one.
        /// </summary>
        private SqlConnection objConnectRader;
        private static readonly ILog logger = LogManager.GetLogger(typeof(DataAccess));
        public DataAccess()
        {
            // log4net is configured from the application's configuration every time an instance is
            // built, before any logger call in this class.
            log4net.Config.DOMConfigurator.Configure();
        }
        /// <summary>
        /// Opens and closes a throwaway connection; any exception, including a malformed connection
        /// string, yields false rather than propagating.
        /// </summary>
        public bool TestConnection(string strConnect)
        {
            try
            {
                SqlConnection objConnect = new SqlConnection(strConnect);
                objConnect.Open();
                objConnect.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// The text driver treats the Dbq folder as the database and files in it as tables, so the
        /// folder goes into the connection string and the full trimmed path, bracketed, names the
        /// table. Unlike LoadCSVAndSaveToDB this writes no schema.ini, so parsing follows whatever
        /// schema.ini already sits in that folder, or the driver defaults. Errors are rethrown, the
        /// connection is closed either way, and rows land in a DataSet table named csv.
        /// </summary>
        public DataSet LoadCSV(string path)
        {
            DataSet ds = new DataSet();
            OdbcConnection con = null;

            try
            {

                string connectionString = "Driver={Microsoft Text Driver (*.txt; *.csv)};" +
                                      "Dbq=" + Path.GetDirectoryName(path.Trim()) + ";" +
                                      "Extensions=asc,csv,tab,txt;Persist Security Info=False";

                con = new OdbcConnection(connectionString.Trim());
                con.Open();


                string strSQL = "select * from [" + path.Trim() + "]";

                OdbcDataAdapter da = new OdbcDataAdapter(strSQL, con);
                da.Fill(ds, "csv");
            }
            catch (System.Exception /*ex*/)
            {
                throw;
            }
            finally
            {
                if (con != null) con.Close();
            }
            return ds;
        }


        /// <summary>
        /// Returns the file's data row count as text, not the number of rows copied: a file with a
        /// header and 120 data rows gives "120". Every exception is swallowed, so the caller gets
        /// that count, or "0" if the count query never completed.
        /// </summary>
        public string LoadCSVAndSaveToDB(string patch, string TableName, string cnnString)
        {
            int retRow = 0;
            OdbcConnection csvConnection = null;
            try
            {
                // schema.ini must exist before the connection is opened and queried, so the driver
                // reads the file as semicolon-delimited with a header row; the section name ties
                // those settings to this file.
                writeSchema(patch);
                FileInfo fi = new FileInfo(patch);
                DirectoryInfo di = new DirectoryInfo(patch);

                // Dbq takes the containing folder; the bare file name serves as the table name in
                // the queries below.
                string csvPath = fi.Directory.FullName.Trim();

                string connectionString = "Driver={Microsoft Text Driver (*.txt; *.csv)};" +
                                      "Dbq=" + csvPath + ";" +
                                      "Extensions=asc,csv,tab,txt;Persist Security Info=False";

                csvConnection = new OdbcConnection(connectionString.Trim());
                csvConnection.Open();
                
                //
                // Wyznaczenie ilości lini pliku.
                //
                OdbcCommand csvCommandi = new OdbcCommand("SELECT COUNT(*) FROM [" + fi.Name.Trim() + "]", csvConnection);
                // The count runs as its own query before the reader is opened; with
                // ColNameHeader=true the header line is not counted.
                retRow = Convert.ToInt32(csvCommandi.ExecuteScalar());
               



                string strSQL = "select * from [" + fi.Name.Trim() + "]";

                OdbcCommand csvCommand = new OdbcCommand(strSQL, csvConnection);
                // The reader stays open on csvConnection and is consumed directly by
                // WriteToServer, so rows stream to the server without being loaded into memory.
                OdbcDataReader odbcReader = csvCommand.ExecuteReader();

                // retrieve table info (column names and types) as a DataTable  
                DataTable dtSchemaTable = odbcReader.GetSchemaTable();

                // The table is created from the reader's schema before copying. Its boolean result
                // is not consulted, so if CREATE fails because the table exists, rows still go
                // into the existing table.
                CreateTableInDatabase(dtSchemaTable, "dbo", TableName, cnnString);

                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(cnnString))
                {
                    // Doubling ] keeps the name inside one bracketed identifier, so a]b becomes
                    // [a]]b], and a null name becomes []. With no column mappings SqlBulkCopy
                    // pairs columns by ordinal, which matches a table built from the same schema.
                    bulkCopy.DestinationTableName = "[" + (TableName ?? "").Replace("]", "]]") + "]";
                    bulkCopy.NotifyAfter = 100;
                    bulkCopy.WriteToServer(odbcReader);
                    bulkCopy.Close();
                }
            }
            catch (System.Exception /*ex*/)
            {

            }
            finally
            {
                if (csvConnection != null) csvConnection.Close();
            }
            return retRow.ToString();
        }

        /// <summary>
        /// Creates or overwrites schema.ini beside the given file with one section named after it.
        /// The settings declare a header row and a semicolon delimiter, MaxScanRows=0 to scan all
        /// rows when guessing column types, and the ANSI character set. Other sections in an
        /// existing schema.ini are lost, and every I/O error is swallowed.
        /// </summary>
        private void writeSchema(string path)
        {
            try
            {
                FileInfo fi = new FileInfo(path);
                FileStream fl = new FileStream(fi.DirectoryName + "\\schema.ini", FileMode.Create, FileAccess.Write);
                StreamWriter st = new StreamWriter(fl);

                String header = "[" + fi.Name + "]";
                String colName = "ColNameHeader=true";
                String format = "Format=" + "Delimited(;)";
                String maxRows = "MaxScanRows=0";
                String charSet = "CharacterSet=" + "ANSI";

                // A single WriteLine call; the embedded CRLFs put each setting on its own line.
                st.WriteLine(header.ToString() + "\r\n"
                + colName.ToString() + "\r\n"
                + format.ToString() + "\r\n"
                + maxRows.ToString() + "\r\n"
                + charSet.ToString());
                st.Close();
                fl.Close();
            }
            catch (System.Exception /*ex*/)
            {
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Builds CREATE TABLE [owner].[table] from a GetSchemaTable result, taking column 0 of
        /// each schema row as the column name. It returns true after the statement runs and false
        /// on any exception, for example when the table already exists.
        /// </summary>
        private bool CreateTableInDatabase(DataTable dtSchemaTable, string tableOwner, string tableName, string connectionString) 
        { 
            try 
            { 
                string sqlCreateTableScript = "CREATE TABLE [" + (tableOwner ?? "").Replace("]", "]]") + "].[" + (tableName ?? "").Replace("]", "]]") + "](\r\n"; 
                for (int i = 0; i < dtSchemaTable.Rows.Count; i++) 
                { 
                    string columnName = dtSchemaTable.Rows[i][0].ToString(); 
                    string type = dtSchemaTable.Rows[i][1].ToString(); 
                    string size = dtSchemaTable.Rows[i][2].ToString();
                    string scale = dtSchemaTable.Rows[i][3].ToString(); 

                    // Every column becomes varchar(500) NULL whatever its source type; a source
                    // column Qty]1 becomes [Qty]]1][varchar](500) NULL.
                    string sqlColumnDefinition = "[" + columnName.Replace("]", "]]") + "]" + "[varchar](500) NULL";
                    sqlCreateTableScript += "  " + sqlColumnDefinition; 
                    if(i < dtSchemaTable.Rows.Count) 
                    { 
                        sqlCreateTableScript += ","; 
                    } 
                    sqlCreateTableScript += "\r\n"; 
                } 
                sqlCreateTableScript += ")"; 

                SqlConnection objConnect = new SqlConnection(connectionString);
                SqlCommand objCommand = objConnect.CreateCommand(); 
                objCommand.CommandText = sqlCreateTableScript; 
                objConnect.Open(); 
                objCommand.ExecuteNonQuery(); 
                objConnect.Close(); 
                return true; 
            } 
            catch(System.Exception /*ex*/) 
            { 
                return false; 
            } 
        }

        /// <summary>
        /// Runs sql against CnnString.Get() and returns the first column of the first row as text,
        /// or "0" when there are no rows. A database NULL reads as an empty string, since
        /// DBNull.ToString gives that.
        /// </summary>
        public string GetFieldFromDB(string sql)
        {
            SqlDataReader objData = GetDataReader(CnnString.Get(), sql);
            if (objData.HasRows)
            {
                objData.Read();
                string res = objData.GetValue(0).ToString();
                // Closing the reader also closes its connection because GetDataReader uses
                // CommandBehavior.CloseConnection.
                objData.Close();
                return res;
            }
            else
            {
                objData.Close();
                return "0";
            }

        }
        /// <summary>
        /// Flattens the whole result into text, joining fields with ; and ending each row with a
        /// newline, then trims it. Rows (1,a) and (2,b) give 1;a, a newline, then 2;b, and an empty
        /// result gives an empty string.
        /// </summary>
        public string GetFieldFromDBCDN(string cnnstring, string sql)
        {
            string res = "";
            SqlDataReader objData = GetDataReader(cnnstring, sql);

            while (objData.Read())
            {
                for (int i = 0; i < objData.FieldCount; i++)
                {
                    res += objData[i].ToString();
                    if (i < objData.FieldCount - 1)
                    {
                        res += ";";
                    }
                }
                res += Environment.NewLine;
            }
            objData.Close();
            return res.Trim();
        }
        public string GetFieldFromDBCDN_ONE_LINE(string cnnstring, string sql)
        {
            string res = "";
            // The SQL runs through RunProcRetString with ExecuteNonQuery, so the result is "OK" or
            // an exception message, never query data.
            res =  RunProcRetString(cnnstring, sql);
            return res.Trim();
        }
        /// <summary>
        /// Flattens the result the same way as GetFieldFromDBCDN but does not trim, so text from
        /// any returned row ends with a newline. error receives the exception message from
        /// GetDataReaderWithOutError, which also rethrows.
        /// </summary>
        public string GetFieldFromDBCDNWithOutError(string cnnstring, string sql, out string error)
        {
            string res = "";
            error = "";

            SqlDataReader objData = GetDataReaderWithOutError(cnnstring, sql,out error);
            while (objData.Read())
            {
                for (int i = 0; i < objData.FieldCount; i++)
                {
                    res += objData[i].ToString();
                    if (i < objData.FieldCount - 1)
                    {
                        res += ";";
                    }
                }
                res += Environment.NewLine;
            }
            objData.Close();
            return res;
        }
        /// <summary>
        /// Same flattening as GetFieldFromDBCDN without the final trim, so a non-empty result keeps
        /// its trailing newline.
        /// </summary>
        public string GetFieldFromDBPCBIZNES(string cnnstring, string sql)
        {
            string res = "";
            SqlDataReader objData = GetDataReader(cnnstring, sql);

            while (objData.Read())
            {
                for (int i = 0; i < objData.FieldCount; i++)
                {
                    res += objData[i].ToString();
                    if (i < objData.FieldCount - 1)
                    {
                        res += ";";
                    }
                }
                res += Environment.NewLine;
            }
            objData.Close();
            return res;
        }
        public int GetFieldFromDBint(string sql)
        {
            SqlDataReader objData = GetDataReader(CnnString.Get(), sql);
            if (objData.HasRows)
            {
                objData.Read();
                int res = 0;
                try
                {
                    // A NULL or non-numeric first value makes Convert.ToInt32 throw, and the catch
                    // leaves res at 0. A result of 0 can therefore mean no row, a real zero or an
                    // unconvertible value.
                    res = Convert.ToInt32(objData.GetValue(0));

                }
                catch (System.Exception /*ex*/)
                {
                }

                objData.Close();
                return res;
            }
            else
            {
                objData.Close();
                return 0;
            }

        }
        public string GetOptionFromEw1Opcjie(string opcja)
        {


            SqlDataReader objData;

            // Doubling quotes keeps the name inside the SQL literal, so O'Brien becomes
            // 'O''Brien'. No matching row gives "-1".
            string sql = "select wartosc from dbo.ew1_opcje where opcja='" + (opcja ?? "").Replace("'", "''") + "'";
            objData = GetDataReader(CnnString.Get(), sql);
            if (objData.HasRows)
            {
                objData.Read();
                string res = objData.GetValue(0).ToString();
                objData.Close();
                // Only the stored text NULL matches here; a database NULL arrives as an empty
                // string and passes through unchanged.
                if (res == "NULL") res = "0";
                return res;
            }
            else
            {
                objData.Close();
                return "-1";
            }

        }
        /// <summary>
        /// Replaces an option by deleting any row for the name and inserting the new pair, then
        /// reads it back. It returns the stored value, or "-1" if the read finds nothing. The steps
        /// run as separate commands, so if the insert fails the old row is already gone and the
        /// result is "-1".
        /// </summary>
        public string SetOptionToEw1Opcjie(string opcja, string value)
        {

 
            SqlDataReader objData;
            //
            //  usunięcie
            //
            try
            {
                // RunProc logs and swallows SQL errors itself; this try catches only what escapes
                // it, such as an invalid connection string that throws before RunProc's own try.
                RunProc(CnnString.Get(), "delete from  ew1_opcje where opcja='" + (opcja ?? "").Replace("'", "''") + "'");
            }
            catch
            {
            }
            //
            //  dodanie 
            //

            try
            {
                RunProc(CnnString.Get(), "INSERT INTO ew1_opcje (opcja,wartosc) VALUES ('" + (opcja ?? "").Replace("'", "''") + "','" + (value ?? "").Replace("'", "''") + "')");
            }
            catch 
            {
            }


            string sql = "select wartosc from dbo.ew1_opcje where opcja='" + (opcja ?? "").Replace("'", "''") + "'";
            objData = GetDataReader(CnnString.Get(), sql);
            if (objData.HasRows)
            {
                objData.Read();
                string res = objData.GetValue(0).ToString();
                objData.Close();
                return res;
            }
            else
            {
                objData.Close();
                return "-1";
            }

        }
        /// <summary>
        /// Uses the same delete-then-insert replacement as SetOptionToEw1Opcjie, keyed by id and
        /// sName. id_waga is an int, so it is concatenated without quotes, and nothing is read
        /// back.
        /// </summary>
        public void SetOptionTo_scale_config(int id_waga, string sName, string sValue)
        {
          

            // 
            //   usunięcie 
            //

            try
            {
                RunProc(CnnString.Get(), "delete from  dbo._scale_config  where id=" + id_waga + " and  sName='" + (sName ?? "").Replace("'", "''") + "'");
            }
            catch
            {
            }
            //
            //  dodanie 
            //
            try
            {
                RunProc(CnnString.Get(), "INSERT INTO _scale_config (id,sName,sValue) VALUES (" + id_waga + ",'" + (sName ?? "").Replace("'", "''") + "','" + (sValue ?? "").Replace("'", "''") + "')");
            }
            catch
            {
            }
        }
        public string GetOptionFrom_scale_config(int id_waga, string sName)
        {
            string res = "";

            try
            {
                // GetFieldFromDB turns a missing row into "0"; only an exception leaves the empty
                // string.
                res = GetFieldFromDB("select sValue from  _scale_config where id=" + id_waga + " and  sName='" + (sName ?? "").Replace("'", "''") + "'");
            }
            catch
            {
            }
            return res;

        }
        /// <summary>
        /// Fills one DataSet table per command, pairing procName[i] with dataTable[i], so dataTable
        /// needs at least as many entries. GetUpperBound(0) is the last index: one command gives 0
        /// and takes the first branch, three give 2 and the loop runs for i = 1 and 2. An empty
        /// array gives -1, reaches the else branch and fails on procName[0]. Any failure is logged
        /// and rethrown.
        /// </summary>
        public DataSet GetDataSet(string strConnect, string[] procName, string[] dataTable)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection objConnect = new SqlConnection(strConnect);
                int intProcs = procName.GetUpperBound(0);
                

                if (intProcs == 0)
                {
                    SqlDataAdapter da= new SqlDataAdapter(procName[0], objConnect);
                    // We don't open the connection in this case; Fill will open and close a closed connection.
                    da.Fill(ds, dataTable[0]);
                }
                else
                {
                    // obejście błędu SQLa - przy masowych pobraniach - ładuj po kolei i zamykaj połączenie
                    objConnect.Open();
                    // Because the connection was opened above, each Fill leaves it open, and every
                    // command shares it until the Close below.
                    SqlDataAdapter da = new SqlDataAdapter(procName[0], objConnect);
                    da.Fill(ds, dataTable[0]);

                    for (int i = 1; i < intProcs + 1; i++)
                    {
                        // Reusing the adapter with a new SelectCommand adds each result set under
                        // its own table name in the same DataSet.
                        da.SelectCommand = new SqlCommand(procName[i], objConnect);
                        da.Fill(ds, dataTable[i]);
                    }
                    objConnect.Close();
                }
                return ds;
            }
            catch (System.Exception ex)
            {
                WriteToEventLog(ex);
                throw;
            }
        }
        /// <summary>
        /// Fill opens and closes the connection itself. On failure, the command text and then the
        /// exception message are appended to the log before the exception is rethrown.
        /// </summary>
        public DataSet GetDataSet(string strConnect, string procName, string dataTable)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection objConnect = new SqlConnection(strConnect);
                SqlDataAdapter da= new SqlDataAdapter(procName, objConnect);
                da.Fill(ds, dataTable);

                return ds;
            }
            catch (System.Exception ex)
            {
                WriteToTexttLog(procName);
                WriteToEventLog(ex);
                throw;
            }
        }
        /// <summary>
        /// Failures are logged three times, as the command text, the exception message and a
        /// log4net error, and are not rethrown, so callers get no signal of success or failure.
        /// </summary>
        public void RunProc(string strConnect, string procName)
        {
            string selectCommand = procName;
            SqlConnection objConnect = new SqlConnection(strConnect);
            SqlCommand objCommand = new SqlCommand(selectCommand, objConnect);
        
            try
            {
                objConnect.Open();
                objCommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                WriteToTexttLog(procName);
                WriteToEventLog(ex);
                logger.Error(procName);
            }
            finally
            {
                objConnect.Close();
            }

        }
        /// <summary>
        /// Returns "OK" after ExecuteNonQuery succeeds and the exception message otherwise.
        /// </summary>
        public string RunProcRetString(string strConnect, string procName)
        {
            string res = "OK";
            string selectCommand = procName;
            SqlConnection objConnect = new SqlConnection(strConnect);
            SqlCommand objCommand = new SqlCommand(selectCommand, objConnect);
            try
            {
                objConnect.Open();
                objCommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                WriteToTexttLog(procName);
                WriteToEventLog(ex);
                res = ex.Message;
                logger.Error(procName);
            }
            finally
            {
                objConnect.Close();
            }
            return res;
        }
        /// <summary>
        /// Returns the first column of the first row as text, and a NULL value gives an empty
        /// string. With no rows, ExecuteScalar returns null and ToString throws, so that
        /// exception's message is returned like any other failure.
        /// </summary>
        public string RunProcRetStringScalar(string strConnect, string procName)
        {
            string res = "OK";
            string selectCommand = procName;
            SqlConnection objConnect = new SqlConnection(strConnect);
            SqlCommand objCommand = new SqlCommand(selectCommand, objConnect);

            try
            {
                objConnect.Open();
                res=objCommand.ExecuteScalar().ToString();
            }
            catch (System.Exception ex)
            {
                WriteToTexttLog(procName);
                WriteToEventLog(ex);
                res = ex.Message;
                logger.Error(procName);

            }
            finally
            {
                objConnect.Close();
            }
            return res;
        }


        /// <summary>
        /// Returns true when an error occurred and false on success, with Error holding the text.
        /// CommandTimeout is in seconds, so 300000 allows about 83 hours.
        /// </summary>
        public bool RunProc(string strConnect, string procName, out string Error)
        {
            Error = "";
            string selectCommand = procName;
            SqlConnection objConnect = new SqlConnection(strConnect);
            SqlCommand objCommand = new SqlCommand(selectCommand, objConnect);
            
            try
            {
                objConnect.Open();
                objCommand.CommandTimeout = 300000;
                objCommand.ExecuteNonQuery();
                return false;
            }
            catch (SqlException sqlError)
            {
                Error = "";
                // Only the first SqlError is reported, for example Line:12 followed by its
                // message; later errors in the collection are dropped.
                Error += "Line:" + sqlError.Errors[0].LineNumber + Environment.NewLine  + sqlError.Errors[0].Message;
                WriteToTexttLog(Error);
                logger.Error(Error);
                return true;
            }
            catch (System.Exception ex)
            {
                WriteToTexttLog(procName);
                logger.Error(procName);
                Error = ex.Message;
                return true;
            }
            finally
            {
                objConnect.Close();
            }
        }
        /// <summary>
        /// Uses the same result convention as the three-argument overload, true meaning an error,
        /// and also returns the SQL Server error number in ErrorCode. ErrorCode stays "0" on
        /// success and on non-SQL exceptions. Error wraps the trimmed command text and the first
        /// error between dashed lines.
        /// </summary>
        public bool RunProc(string strConnect, string procName, out string Error , out string ErrorCode)
        {
            procName = procName.Trim();
            Error = "";
            ErrorCode = "0";
            string selectCommand = procName;
            SqlConnection objConnect = new SqlConnection(strConnect);
            SqlCommand objCommand = new SqlCommand(selectCommand, objConnect);

            try
            {
                objConnect.Open();
                objCommand.ExecuteNonQuery();
                return false;
            }
            catch (SqlException sqlError)
            {
                WriteToTexttLog(procName);
                logger.Error(procName);
                Error = "-----------------" + Environment.NewLine + procName + Environment.NewLine + "Line:" + sqlError.Errors[0].LineNumber + Environment.NewLine + sqlError.Errors[0].Message;
                Error = Error + "------------";
                int iErrCode = sqlError.Errors[0].Number;
                ErrorCode = iErrCode.ToString();
                return true;
            }
            catch (System.Exception ex)
            {
                WriteToTexttLog(procName);
                logger.Error(procName);
                Error = ex.Message;
                return true;
            }
            finally
            {
                objConnect.Close();
            }
        }
        /// <summary>
        /// Returns the first column of the first row, null when there are no rows, DBNull for a
        /// NULL value, and the empty string when anything throws.
        /// </summary>
        public object ExecuteScalar(string strConnect, string procName)
        {
            object result = "";

            string selectCommand = procName;
            SqlConnection objConnect = new SqlConnection(strConnect);
            SqlCommand objCommand = new SqlCommand(selectCommand, objConnect);

            try
            {
                objConnect.Open();
                result = objCommand.ExecuteScalar();
            }
            catch (System.Exception ex)
            {
                WriteToEventLog(ex);
            }
            finally
            {
                objConnect.Close();
            }
            return result;
        }
        
        /// <summary>
        /// Closes only the latest reader's connection; readers opened earlier keep theirs until
        /// they are closed.
        /// </summary>
        public void GetDataReaderCloseCon()
        {
            objConnectRader.Close();
        }
        /// <summary>
        /// Returns an open reader that owns its connection: CommandBehavior.CloseConnection closes
        /// the connection when the reader closes, so the caller must close the reader. Open and
        /// execute failures are logged and rethrown.
        /// </summary>
        public SqlDataReader GetDataReader(string strConnect, string procName)
        {
            string selectCommand = procName;
            objConnectRader = new SqlConnection(strConnect);
            SqlDataReader objReader;
            SqlCommand objCommand = new SqlCommand(selectCommand, objConnectRader);

            try
            {
                objConnectRader.Open();
                objReader = objCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (System.Exception ex)
            {
                WriteToEventLog(ex);
                throw;
            }
            return objReader;
        }
        /// <summary>
        /// Behaves like GetDataReader but also puts the exception message in out_error before
        /// rethrowing.
        /// </summary>
        public SqlDataReader GetDataReaderWithOutError(string strConnect, string procName, out string out_error)
        {
            out_error="";
            string selectCommand = procName;
            objConnectRader = new SqlConnection(strConnect);
            SqlDataReader objReader;
            SqlCommand objCommand = new SqlCommand(selectCommand, objConnectRader);

            try
            {
                objConnectRader.Open();
                objReader = objCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (System.Exception ex)
            {
                out_error=ex.Message.ToString();
                WriteToEventLog(ex);
                throw;
            }
            return objReader;
        }
        /// <summary>
        /// Behaves identically to GetDataReader.
        /// </summary>
        public SqlDataReader GetDataReaderFB(string strConnect, string procName)
        {
            string selectCommand = procName;
            objConnectRader = new SqlConnection(strConnect);
            SqlDataReader objReader;
            SqlCommand objCommand = new SqlCommand(selectCommand, objConnectRader);
         
            try
            {
                objConnectRader.Open();
                objReader = objCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (System.Exception ex)
            {
                WriteToEventLog(ex);
                throw;
            }
            return objReader;
        }
        /// <summary>
        /// Opens the connection itself so Fill leaves it open, then closes it once the view exists.
        /// The DataSet is named dataSetTable, but Fill stores rows in a default table, so the view
        /// wraps Tables[0], the first result set.
        /// </summary>
        public DataView GetDataView(string strConnect, string procName, string dataSetTable)
        {
            string selectCommand = procName;
            SqlConnection objConnect = new SqlConnection(strConnect);
            SqlCommand objCommand = new SqlCommand(selectCommand, objConnect);
            SqlDataAdapter da = new SqlDataAdapter();
            try
            {
                objConnect.Open();
                da.SelectCommand = objCommand;
            }
            catch (System.Exception ex)
            {
                WriteToEventLog(ex);
                throw;
            }
            DataSet ds=new DataSet(dataSetTable);
            da.Fill(ds);
            DataView dv = new DataView(ds.Tables[0]); ;
            objConnect.Close();
            return dv;
        }
       
        /// <summary>
        /// Writes no system event log entry. It makes sure the logs folder exists and appends only
        /// the exception message, without a stack trace, to the text log.
        /// </summary>
        private void WriteToEventLog(Exception objError) {
            Directory.CreateDirectory(Application.StartupPath + "\\logs");
            WriteToTexttLog(objError.Message.ToString());
        }
        /// <summary>
        /// Appends one line per call to logs\errLogSql.log under the application folder, prefixed
        /// with the local short date, the long time and ==&gt;. A failure to create the folder is
        /// ignored, but a failure to open or write the file propagates to the caller.
        /// </summary>
        private static void WriteToTexttLog(String message) {
            try
            {
                Directory.CreateDirectory(Application.StartupPath + "\\logs");
            }
            catch
            {
            }
          
            // Passing true appends to an existing file instead of replacing it.
            StreamWriter writer = new StreamWriter(Application.StartupPath + "\\logs\\errLogSql.log", true);
            String dateTime = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + " ==> ";
            writer.WriteLine(dateTime + message);
            writer.Flush();
            writer.Close();
        }

    }
}
