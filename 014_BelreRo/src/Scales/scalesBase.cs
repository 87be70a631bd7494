/*
 * Looks up a scale's name by id in the _scale table, returning "NO SCALE" when no row matches.
 */
namespace BelreRo.Scales
{
    public class scalesBase
    {
        public static string GetName(long id)
        {
            string scalesName;
           
            DataAccess da= new DataAccess();
            // The id is concatenated as a long, so only digits and a sign can reach the SQL text.
            // Only the first row is read.
            System.Data.SqlClient.SqlDataReader dataReader = da.GetDataReader(CnnString.Get(), @"SELECT sName FROM  dbo._scale WHERE id =" + id);
            if (dataReader.HasRows)
            {
                dataReader.Read();
                scalesName = dataReader.GetValue(0).ToString();

            }
            else
            {
                scalesName = "NO SCALE";
               
            }
            dataReader.Close();
            return scalesName;
        }
    }
}
