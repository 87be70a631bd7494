using System.Configuration;

namespace BelreRo
{
    /// <summary>
    /// Connection string of the SQL Server database, read from the program's settings
    /// (connectionStrings entry "BelreRo" of the .config file).
    /// </summary>
    public static class CnnString
    {
        public static string Get()
        {
            ConnectionStringSettings s = ConfigurationManager.ConnectionStrings["BelreRo"];
            return s == null ? "" : s.ConnectionString;
        }
    }
}
