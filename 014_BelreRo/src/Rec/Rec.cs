/*
 * Reads single columns from one rec_receptury row chosen by id, and runs a stored procedure that
 * copies a recipe by id. Each method creates its own DataAccess and returns whatever that call
 * yields, so the static methods share no state and can be called in any order.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BelreRo.Rec
{
    public class rec
    {
        public static int GetTowWynikowyId(int id)
        {
            int resoult = 0;
            DataAccess _w = new DataAccess();
            // The int id is quoted inside the WHERE clause, e.g. id 5 builds WHERE id ='5'.
            resoult = _w.GetFieldFromDBint("SELECT Id_towar_wynik  FROM rec_receptury  WHERE id ='" + id + "'");
            return resoult;
        }

        /// <summary>
        /// pobiera dane operacji
        /// </summary>
        /// <param name="id"></param>
        public static string GetO1(int id)
        {
            string resoult = "";
            DataAccess _w = new DataAccess();
            resoult = _w.GetFieldFromDB("SELECT o1  FROM rec_receptury  WHERE id ='" + id + "'");
            return resoult;
        }
        /// <summary>
        /// Same single-column lookup as GetO1, reading o2 instead of o1.
        /// </summary>
        public static string GetO2(int id)
        {
            string resoult = "";
            DataAccess _w = new DataAccess();
            resoult = _w.GetFieldFromDB("SELECT o2  FROM rec_receptury  WHERE id ='" + id + "'");
            return resoult;
        }
        /// <summary>
        /// pobiera kod kreskowy
        /// </summary>
        /// <param name="id"></param>
        public static string GetRecCodeBar(int id)
        {
            // The "0" start value is replaced by GetFieldFromDB's result before the return, so the
            // result comes from that call alone.
            string resoult = "0";
            DataAccess _rdg = new DataAccess();
            resoult = _rdg.GetFieldFromDB("SELECT CODE_BAR  FROM rec_receptury  WHERE id ='" + id + "'");
            return resoult;
        }


        /// <summary>
        /// kopiuje recepturê wraz z chemi¹
        /// </summary>
        /// <param name="id_rec_id"></param>
        public static void Copy(int id_rec_id)
        {
            DataAccess _dataAccess = new DataAccess();
            string _sql;
            // The id goes in unquoted as the procedure argument, e.g. 12 builds EXEC
            // dbo.rec_copy_recepture 12; unlike the getters, this call passes CnnString.Get() to
            // RunProc itself.
            _sql = "EXEC dbo.rec_copy_recepture "+id_rec_id;
            _dataAccess.RunProc(CnnString.Get(), _sql);
        }



    }
}
