// The application settings of DatabaseModel: the connection strings of its five SQLite files.
using System.Configuration;

namespace DatabaseModel.Properties
{
    public sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that reads and writes of its settings through
        /// Default are serialized across threads. Every caller shares this one object, so a SetNew*
        /// call is seen by all of them.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        /// <summary>
        /// The setting is application-scoped, so the property has no setter. The default value
        /// applies when the configuration file gives no value for the key.
        /// </summary>
        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Data Source=Databases/hy4_database.dat")]
        public string HY4ConnectionString => (string)this["HY4ConnectionString"];

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Data Source=Databases/pue71.dat")]
        public string pue71ConnectionString => (string)this["pue71ConnectionString"];

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Data Source=Databases/localDb.dat")]
        public string LocalDbConnectionString => (string)this["LocalDbConnectionString"];

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Data Source=Databases/wlc.dat")]
        public string wlcConnectionString => (string)this["wlcConnectionString"];

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Data Source=Databases/r.dat")]
        public string rConnectionString => (string)this["rConnectionString"];

        /// <summary>The SetNew* methods point the adapters made from now on at another file; nothing is saved.</summary>
        public void SetNewHY4ConnectionString(string value) { this["HY4ConnectionString"] = value; }

        /// <summary>
        /// The method names differ from the keys: this one writes pue71ConnectionString, the key
        /// that PUE71TableAdapter and the ARTICLE and WEIGHTING cores read.
        /// </summary>
        public void SetNewPUE71_HYConnectionString(string value) { this["pue71ConnectionString"] = value; }

        public void SetNewLocalDbConnectionString(string value) { this["LocalDbConnectionString"] = value; }

        public void SetNewWLCConnectionString(string value) { this["wlcConnectionString"] = value; }

        /// <summary>
        /// Each setter writes through the indexer into the in-memory value only, storing the string
        /// as given with no check.
        /// </summary>
        public void SetNewRConnectionString(string value) { this["rConnectionString"] = value; }
    }
}
