/*
 * Keeps permission codes in RS_RIGHTS and their links to groups in RS_RIGHTS_GROUPS, and answers
 * lookups of a code's display name and of whether a group holds a code. Every query is built by
 * string concatenation, with text values passed through EscapeSql and int values inserted
 * directly. Exist is the check that add and addBezPrzypisania run before inserting, so calling
 * either of them twice with the same code inserts the right once. The static Lang field chooses
 * which name column GetRightName reads.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BelreRo.Users
{
    public static class Rights
    {
       /// <summary>
       /// GetRightName handles PL, EN and DE; any other value falls back to the PL column.
       /// </summary>
       public static string Lang = "PL";

        /// <summary>
        /// podwaja apostrofy w wartoœci tekstowej wstawianej do zapytania
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string EscapeSql(string value)
        {
            // Doubling apostrophes lets the value sit inside a single-quoted SQL literal, e.g. O'K
            // becomes O''K; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// sprawdza czy istnieje kod w bazie i dodaje je jak nie istnieje
        /// </summary>
        /// <param name="code"></param>
        public static void add(string code)
        {
            if (Exist(code) == false)
            {

                DataAccess _dataAccess = new DataAccess();
                // The module column gets the first three characters of code, e.g. ABC_EDIT gives
                // ABC; a code shorter than three characters makes Substring throw before the
                // insert runs.
                _dataAccess.ExecuteScalar(CnnString.Get(), "INSERT INTO RS_RIGHTS (right_kode,module) VALUES ('" + EscapeSql(code) + "','" + EscapeSql(code.Substring(0, 3)) + "')");
                // dodaje do wszystkich grup
                SqlDataReader theReader = _dataAccess.GetDataReader(CnnString.Get(), "SELECT id  FROM ew1_grupy  ");
                while (theReader.Read())
                {
                    int id_grupa = (int)theReader.GetValue(0);
                    // The id is read back on every pass of the loop, so it relies on the RS_RIGHTS
                    // insert above having already completed.
                    int id_right = _dataAccess.GetFieldFromDBint("select id  from dbo.RS_RIGHTS where right_kode ='" + EscapeSql(code) + "'");

                    // One link row is written per ew1_grupy row, so the new right is granted to
                    // every group that exists at this moment.
                    _dataAccess.ExecuteScalar(CnnString.Get(), "INSERT INTO RS_RIGHTS_GROUPS (id_group,id_right) VALUES (" + id_grupa + "," + id_right + ")");
                }
            }

            // jezeli nie istnieje w bazie - to wpisuje

        }


        public static void addBezPrzypisania(string code)
        {
            if (Exist(code) == false)
            {

                DataAccess _dataAccess = new DataAccess();
                // Unlike add, right_name is set to the code itself and no RS_RIGHTS_GROUPS rows
                // are written, so no group holds the right until addRightGroup is called.
                _dataAccess.ExecuteScalar(CnnString.Get(), "INSERT INTO RS_RIGHTS (right_name,right_kode,module) VALUES ('" + EscapeSql(code) + "','" + EscapeSql(code) + "','" + EscapeSql(code.Substring(0, 3)) + "')");
            }

            // jezeli nie istnieje w bazie - to wpisuje

        }

        public static void addRightGroup(int id_right, int id_group)
        {

            DataAccess _dataAccess = new DataAccess();
            // No check for an existing pair is made, so repeated calls with the same ids each
            // attempt an insert.
            _dataAccess.ExecuteScalar(CnnString.Get(), "INSERT INTO RS_RIGHTS_GROUPS (id_group,id_right) VALUES (" + id_group + "," + id_right + ")");


        }

        public static void deleteRightGroup(int id_right, int id_group)
        {

            DataAccess _dataAccess = new DataAccess();
            // Removes every link row that matches both ids; if none match, nothing changes.
            _dataAccess.ExecuteScalar(CnnString.Get(), "DELETe RS_RIGHTS_GROUPS where id_group=" + id_group + " and id_right=" + id_right);
        }


        /// <summary>
        /// sprawdza czy istnieje kod w bazie
        /// </summary>
        /// <param name="rightcode"></param>
        /// <returns></returns>
        private static bool Exist(string rightcode)
        {
            DataAccess _dataAccess = new DataAccess();
            SqlDataReader theReader = _dataAccess.GetDataReader(CnnString.Get(), "SELECT right_kode  FROM RS_RIGHTS  WHERE right_kode ='" + EscapeSql(rightcode) + "'");
            // Only the presence of a row matters, and the reader is closed on both paths before
            // returning.
            if (theReader.HasRows)
            {
                theReader.Close();
                return true;
            }
            else
            {
                theReader.Close();
                return false;
            }

        }
        /// <summary>
        /// Pobiera name w jêzyku
        /// </summary>
        /// <param name="rightCode"></param>
        /// <returns></returns>
        public static string GetRightName(string rightCode)
        {
            DataAccess _dataAccess = new DataAccess();
            switch (Lang)
            {
                case "PL":
                    return _dataAccess.GetFieldFromDB("select right_name from RS_RIGHTS where right_kode='" + EscapeSql(rightCode) + "'");
                   
                case "EN":
                    return _dataAccess.GetFieldFromDB("select right_nameEN from RS_RIGHTS where right_kode='" + EscapeSql(rightCode) + "'");
                    
                case "DE":
                    return _dataAccess.GetFieldFromDB("select right_nameDE from RS_RIGHTS where right_kode='" + EscapeSql(rightCode) + "'");

            }
            // Reached only when Lang matches none of the cases, and reads the same column as PL.
            return _dataAccess.GetFieldFromDB("select right_name from RS_RIGHTS where right_kode='" + EscapeSql(rightCode) + "'");
        }
        public static bool GroupHas(int id_group, string rightCode)
        {
            DataAccess _dataAccess = new DataAccess();
            // The code is first resolved to its RS_RIGHTS id, and that id is then matched together
            // with the group in RS_RIGHTS_GROUPS; true means at least one link row exists.
            int idRight = _dataAccess.GetFieldFromDBint("select id from RS_RIGHTS where right_kode='" + EscapeSql(rightCode) + "'");
            SqlDataReader theReader = _dataAccess.GetDataReader(CnnString.Get(), "SELECT id_group,id_right  FROM RS_RIGHTS_GROUPS  WHERE id_group=" + id_group + " and id_right=" + idRight);
            if (theReader.HasRows)
            {
                theReader.Close();
                return true;
            }
            else
            {
                theReader.Close();
                return false;
            }

        }
        
    }
}
