using System;
using System.IO;

namespace Display.Properties
{
    /// <summary>
    /// Connection strings of the local SQLite database files (Documents\CFRReader\Databases);
    /// MainForm sets them again when it loads.
    /// </summary>
    internal sealed class Settings
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default { get { return defaultInstance; } }

        private static string DataSource(string file)
        {
            return "Data Source=" + Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CFRReader", "Databases", file);
        }

        public string HY4ConnectionString { get; private set; } = DataSource("hy4_database.dat");

        // Until MainForm sets both, the file 003's helper makes and clears (the command-line jobs run without MainForm).
        public string PUE7HYConnectionString { get; private set; } = DatabaseModel.Properties.Settings.Default.pue71ConnectionString;

        public string LocalDbConnectionString { get; private set; } = DataSource("localDb.dat");

        public string WLCConnectionString { get; } = DataSource("wlc.dat");

        public string rConnectionString { get; } = DataSource("r.dat");

        /// <summary>Client size of the PUE 7.1 / HY 10 product edit window (bound by its designer; the designed size at first).</summary>
        public System.Drawing.Size ProductEditFormSizePueHy { get; set; } = new System.Drawing.Size(575, 699);

        public void SetConnectionString(string connectionString)
        {
            HY4ConnectionString = connectionString;
        }

        public void SetConnectionStringForPueHy(string connectionString)
        {
            PUE7HYConnectionString = connectionString;
        }

        public void SetConnectionStringForLocalDb(string connectionString)
        {
            LocalDbConnectionString = connectionString;
        }
    }
}
