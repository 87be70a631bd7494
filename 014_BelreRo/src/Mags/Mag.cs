/*
 * Tells whether any row of ew1_magazyny_info has sKod equal to the given code, closing the reader
 * before either result is returned.
 */
using System;

namespace BelreRo.Mags
{
    public class mag
    {
        public static bool ExistCode(string skod)
        {
            string res = "";
            DataAccess objData = new DataAccess();
            // A null code is searched as empty, and each single quote is doubled so the code stays
            // inside the SQL string literal; for example, O'K becomes O''K.
            System.Data.SqlClient.SqlDataReader objReader = objData.GetDataReader(CnnString.Get(), "SELECT sKod FROM ew1_magazyny_info  WHERE skod ='" + (skod ?? "").Replace("'", "''") + "'");
            if (objReader.HasRows)
            {
                objReader.Close();
                return true;
            }
            else
            {
                objReader.Close();
                return false;

            }
        }
    }
}
