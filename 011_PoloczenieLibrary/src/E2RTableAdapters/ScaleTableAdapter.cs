using System;
using System.Data;
using System.Data.SqlClient;

namespace PoloczenieLibrary.E2RTableAdapters
{
    /// <summary>
    /// Table adapter of the scales table (dbo._scale) in the E2R_SYSTEM database on SQL Server.
    /// </summary>
    public partial class ScaleTableAdapter : System.ComponentModel.Component
    {
        public SqlConnection Connection { get; set; }

        /// <summary>ID of the scale registered under the given IP address, or null when there is none.</summary>
        public virtual int? GetIDbyIP(string IP)
        {
            using (SqlCommand command = new SqlCommand("SELECT id FROM dbo._scale WHERE sIP = @IP", Connection))
            {
                command.Parameters.Add("@IP", SqlDbType.NVarChar, 50).Value = (object)IP ?? DBNull.Value;
                ConnectionState previous = Connection.State;
                if ((previous & ConnectionState.Open) != ConnectionState.Open)
                    Connection.Open();
                try
                {
                    object value = command.ExecuteScalar();
                    if (value == null || value is DBNull)
                        return null;
                    return Convert.ToInt32(value);
                }
                finally
                {
                    if (previous == ConnectionState.Closed)
                        Connection.Close();
                }
            }
        }
    }
}
