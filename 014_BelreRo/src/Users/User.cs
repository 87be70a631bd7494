/*
 * Represents the logged-in employee and answers login and permission questions against the ew1_op
 * employee table. A User can be filled from the database by employee code. It can also be built as
 * a fixed service account whose -99 group passes every HasRight check, or left empty and later
 * updated by passOK. Each HasRight variant registers the right code through Rights, asks Rights
 * whether the user's group holds it, writes the outcome to RS_ACTIONS_LOG and returns it. Static
 * helpers open one reader per call to test whether a code, PIN, card number or any user exists, or
 * to look up a name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using log4net;
using BelreRo;


namespace BelreRo.Users
{
    /// <summary>
    /// Klasa opisuj¹ca bie¿¹cego u¿ytkownika, przechowuje status : id, skod, name : obowi¹zkowo zmienna statyczna
    /// </summary>
    public class User
    {
        /// <summary>
        ///  id brygady
        /// </summary>
        public int GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }
        /// <summary>
        /// nazwa brygady
        /// </summary>
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
        /// <summary>
        /// id pracownika
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// nazwa pracownika
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// kod pracownika
        /// </summary>
        public string Kod
        {
            get { return kod; }
            set { kod = value; }
        }
        /// <summary>
        /// These defaults describe an unfilled user. Id 0 and groupId 0 are not the -99 service
        /// group, so a User left at these values goes through the database path in every HasRight
        /// overload.
        /// </summary>
        private int id = 0;
        private string kod = "";
        private string name = "";
        private string groupName = "";
        private int groupId = 0;
        
        /// <summary>
        /// Konstruktor - pobiera dane pracownika o podanym kodzie
        /// </summary>
        /// <param name="skod"></param>
        public User(string skod)
        {
            // Only the first matching row is read. If the code matches nothing, all fields keep
            // their defaults (id 0, empty strings) and no error is raised. GroupId is taken from
            // the grupa column, not id_brygada, and GroupName needs a second query through
            // GetGroupName.
            DataAccess _dataAccess = new DataAccess();
            SqlDataReader theReader = _dataAccess.GetDataReader(CnnString.Get(), "SELECT id,sImie_nazw,grupa,id_brygada FROM ew1_op  WHERE skod ='" + Rights.EscapeSql(skod) + "'");
            if (theReader.HasRows)
            {
                theReader.Read();
                this.Kod = skod;
                this.Name = theReader["sImie_nazw"].ToString();
                this.Id = Convert.ToInt32(theReader["id"].ToString());
                this.GroupId = Convert.ToInt32(theReader["grupa"].ToString());
                this.GroupName = GetGroupName(GroupId);
            }
            // The reader is closed outside the if, so it is released whether or not a row was
            // found.
            theReader.Close();
        }
        /// <summary>
        /// ustawia servis
        /// </summary>
        /// <param name="skod"></param>
        /// <param name="servis"></param>
        public User(String skod, bool servis)
        {
                // Both arguments are ignored and every field takes the -99 value. GroupId -99 is
                // what makes each HasRight overload return true at once, with no registration and
                // no log row.
                this.Kod = "-99";
                this.Name = "Servis";
                this.Id = -99;
                this.GroupId = -99;
                this.GroupName = "Servis";
        }
        /// <summary>
        /// pobiera nazwe brygady
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string GetGroupName(int id)
        {
            string groupName = "";
            DataAccess _dataAccess = new DataAccess();
            // Looks up nazwa in ew1_grupy for the given group id, written inside quotes in the
            // query. The value GetFieldFromDB returns is passed back unchanged.
            groupName = _dataAccess.GetFieldFromDB("SELECT nazwa  FROM ew1_grupy  WHERE id ='" + id + "'");
            return groupName;
        }
        /// <summary>
        /// Konstruktor - domyœlny
        /// </summary>
        public User()
        {

        }

        /// <summary>
        /// sprawdza uprawnienie i dodaje rejestracjê akcji do bazy danych
        /// </summary>
        /// <param name="rightcode"></param>
        /// <returns></returns>
        public bool HasRight(string rightcode)
        {
            // Order matters here. The service group, and group 1 asking for SET.UserRights, return
            // before any database work, so these checks are neither registered nor logged.
            if (groupId == -99)
            {
                return true ;
            } 
            else if (rightcode == "SET.UserRights" && groupId == 1) 
            {
                return true;
            }
                // sprawdza czy istnieje w bazie uprawnienie - jak nie istnieje to je dodaje
            else
            {
                // The right code is registered through Rights.add before the group check, so a
                // code Rights has not seen yet is added first and then looked up for this user's
                // group.
                BelreRo.Users.Rights.add(rightcode);
                // jak dodamy u¿ytkownika, to spawdza czy ma uprawnienie

                bool hasrecord = BelreRo.Users.Rights.GroupHas(groupId, rightcode);
                // Of the three overloads, only this one tells the user about a denial, with a
                // dialog showing the translated prefix and the right's display name.
                if (hasrecord == false) { MessageBox.Show(BelreRo.MESSAGES.Message.get_("BRAK UPRAWNIENIA : ")+Rights.GetRightName(rightcode), "", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                try
                {

                    DataAccess _dataAccess = new DataAccess();

                    // Writes one log row per check. Convert.ToInt16 turns the result into 1 for
                    // allowed and 0 for denied, so a denied check by user 5 writes user_id 5 and
                    // allow 0. Any exception while logging is swallowed, so a failed insert never
                    // changes the returned answer.
                    string _sql = "INSERT INTO RS_ACTIONS_LOG (date,user_id,right_id,allow) VALUES(GETDATE()," + id + ",'" + Rights.EscapeSql(rightcode) + "'," + Convert.ToInt16(hasrecord) + " ) ";
                    _dataAccess.RunProc(CnnString.Get(), _sql);
                }
                catch { 
                }
                return hasrecord;
            }
        }

        /// <summary>
        /// Follows the same flow as HasRight(string), but registers the code with
        /// Rights.addBezPrzypisania instead of Rights.add and shows no dialog on denial.
        /// </summary>
        public bool HasRightBezDodaniaWszystkim(string rightcode)
        {
            if (groupId == -99)
            {
                return true;
            }
            else if (rightcode == "SET.UserRights" && groupId == 1)
            {
                return true;
            }
                // sprawdza czy istnieje w bazie uprawnienie - jak nie istnieje to je dodaje
            else
            {
                BelreRo.Users.Rights.addBezPrzypisania(rightcode);
                // jak dodamy u¿ytkownika, to spawdza czy ma uprawnienie
                bool hasrecord = BelreRo.Users.Rights.GroupHas(groupId, rightcode);
                if (hasrecord == false) {
                }
                try
                {

                    DataAccess _dataAccess = new DataAccess();

                    string _sql = "INSERT INTO RS_ACTIONS_LOG (date,user_id,right_id,allow) VALUES(GETDATE()," + id + ",'" + Rights.EscapeSql(rightcode) + "'," + Convert.ToInt16(hasrecord) + " ) ";
                    _dataAccess.RunProc(CnnString.Get(), _sql);
                }
                catch
                {
                }
                return hasrecord;
            }
        }

        /// <summary>
        /// Behaves like HasRight(string), with registration through Rights.add and the same
        /// logging, except that a denial shows no dialog.
        /// </summary>
        public bool HasRight(string rightcode,bool quiet)
        {
            if (groupId == -99)
            {
                return true;
            }
            else if (rightcode == "SET.UserRights" && groupId == 1)
            {
                return true;
            }
            // sprawdza czy istnieje w bazie uprawnienie - jak nie istnieje to je dodaje
            else
            {
                BelreRo.Users.Rights.add(rightcode);
                // jak dodamy u¿ytkownika, to spawdza czy ma uprawnienie
                bool hasrecord = BelreRo.Users.Rights.GroupHas(groupId, rightcode);
                if (hasrecord == false) {  }
                try
                {

                    DataAccess _dataAccess = new DataAccess();

                    string _sql = "INSERT INTO RS_ACTIONS_LOG (date,user_id,right_id,allow) VALUES(GETDATE()," + id + ",'" + Rights.EscapeSql(rightcode) + "'," + Convert.ToInt16(hasrecord) + " ) ";
                    _dataAccess.RunProc(CnnString.Get(), _sql);
                }
                catch
                {
                }
                return hasrecord;
            }
        }

        /// <summary>
        /// Sprawdza czy kod pracownika istnieje - jezeli tak true, jezeli nie false
        /// </summary>
        /// <param name="skod"></param>
        /// <returns></returns>
        public static bool ExistCode(string skod)
        {
            // Returns true when at least one ew1_op row has this code. The reader is closed on
            // both branches before returning.
            DataAccess _dataAccess = new DataAccess();
            SqlDataReader theReader = _dataAccess.GetDataReader(CnnString.Get(), "SELECT sKod FROM ew1_op  WHERE skod ='" + Rights.EscapeSql(skod) + "'");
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
        /// Sprawdza czy kod pracownika istnieje - jezeli tak true, jezeli nie false
        /// </summary>
        /// <param name="pin"></param>
        /// <returns></returns>
        public static bool ExistPIN(string pin)
        {
            DataAccess _dataAccess = new DataAccess();
            // Applies the same existence test as ExistCode to the pin column.
            SqlDataReader theReader = _dataAccess.GetDataReader(CnnString.Get(), "SELECT pin FROM ew1_op  WHERE pin ='" + Rights.EscapeSql(pin) + "'");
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

        public static bool Existkarta_nr(string pin)
        {
            DataAccess _dataAccess = new DataAccess();
            // Applies the same existence test to the karta_nr column, using the value passed in.
            SqlDataReader theReader = _dataAccess.GetDataReader(CnnString.Get(), "SELECT karta_nr FROM ew1_op  WHERE karta_nr ='" + Rights.EscapeSql(pin) + "'");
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

        public static bool IsAnyUserInDB()
        {
            DataAccess _dataAccess = new DataAccess();
            // Reads the haslo column of all rows only to learn whether ew1_op holds any row at
            // all. An empty table yields false.
            SqlDataReader theReader = _dataAccess.GetDataReader(CnnString.Get(), "SELECT haslo  FROM ew1_op  ");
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

        public static string GetName(int id)
        {
            string name;

            DataAccess _dataAccess = new DataAccess();
            // Returns the first row's sImie_nazw for the numeric id, or the literal text NO USER
            // when no row matches. Callers must test for that text rather than for null or an
            // empty string.
            SqlDataReader theReader = _dataAccess.GetDataReader(CnnString.Get(), "SELECT sImie_nazw  FROM ew1_op where id=" + id);
            if (theReader.HasRows)
            {
                theReader.Read();
                name = theReader.GetValue(0).ToString();
            }
            else {
                name = "NO USER";
            }
            theReader.Close();
            return name;
        }

        public static string GetNameByKod(string skod)
        {
            string name;

            DataAccess _dataAccess = new DataAccess();
            // Works the same way as GetName but looks up by employee code, and also returns NO
            // USER when nothing matches.
            SqlDataReader theReader = _dataAccess.GetDataReader(CnnString.Get(), "SELECT sImie_nazw  FROM ew1_op where skod='" + Rights.EscapeSql(skod) + "'");
            if (theReader.HasRows)
            {
                theReader.Read();
                name = theReader.GetValue(0).ToString();
            }
            else {
                name = "NO USER";
            }
            theReader.Close();
            return name;

        }
        /// <summary>
        /// sprawdza db czy podany kod i has³o istnieje , puszcza na wylot zawsze has³o serwisowe
        /// </summary>
        /// <param name="skod"></param>
        /// <param name="pass"></param>
        /// <returns></returns>
        public bool passOK(string skod,string pass)
        {
            // puszczamy na wylot jak wpiszemy has³o serwisowe
            if (pass == "SERVICE_PASSWORD_PLACEHOLDER")
            {
                // The first fixed service password succeeds without consulting the database and
                // ignores skod. It only sets Kod to -99 and leaves GroupId as it was, so HasRight
                // grants everything only when GroupId is -99, as the service constructor sets it.
                Kod = "-99";
                return true;
            }
            else if (pass == "DESIGN_SERVICE_PASSWORD_PLACEHOLDER")
            {
                Kod = "-99";
                // The second fixed password does the same and also sets the static
                // Serwis.serwis.DesignSerwis flag, which is shared outside this object.
                Serwis.serwis.DesignSerwis = true;
                return true;
            }
            else
            {
                DataAccess _dataAccess = new DataAccess();
                // ExistCode runs first, so an unknown code fails before the password query. The
                // stored haslo is then compared with ==, an exact, case-sensitive string match.
                if (ExistCode(skod) && _dataAccess.GetFieldFromDB("SELECT haslo  FROM ew1_op  WHERE skod ='" + Rights.EscapeSql(skod) + "'") == pass)
                {
                    this.Kod = skod;
                    // On success only Kod and name are filled. Id and GroupId keep their current
                    // values, so later HasRight calls use whatever group the object already had.
                    SqlDataReader theReader = _dataAccess.GetDataReader(CnnString.Get(), "SELECT sImie_nazw,grupa,id_brygada FROM ew1_op  WHERE skod ='" + Rights.EscapeSql(skod) + "'");
                    if (theReader.HasRows)
                    {
                        theReader.Read();
                        this.name = theReader["sImie_nazw"].ToString();
                        theReader.Close();
                    }
                    return true;
                }
                else
                {
                    // A wrong password or an unknown code returns false and leaves the object's
                    // fields untouched.
                    return false;
                }
            }
        }

    }
}
