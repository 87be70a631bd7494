/*
 * Describes which table fields are visible, combining a master switch with a per-user setting.
 */
using System;

namespace Rendatro.Devices.PUE7.ResourceAccess
{
    public struct AccessItem
    {
        public bool MasterEnabled;
        public bool UserVisible;
        /// <summary>
        /// True only when both flags are true.
        /// </summary>
        public bool IsVisible { get { return MasterEnabled && UserVisible; } }

        /// <summary>
        /// A fresh value with both flags set, so the item is visible.
        /// </summary>
        public static AccessItem AllTrue { get { return new AccessItem { MasterEnabled = true, UserVisible = true }; } }
    }

    public struct DatabaseAccessItem
    {
        public Etxt Table;
        public Etxt Field;
        public AccessItem Access;

        /// <summary>
        /// Enum.Parse throws if a name is not an Etxt member. A flag is true only for the exact
        /// string "1". Anything else, null included, gives false.
        /// </summary>
        public DatabaseAccessItem(string table, string field, string user, string master)
        {
            Table = (Etxt)Enum.Parse(typeof(Etxt), table);
            Field = (Etxt)Enum.Parse(typeof(Etxt), field);
            Access = new AccessItem
            {
                UserVisible = user == "1",
                MasterEnabled = master == "1"
            };
        }

        public override string ToString()
        {
            return string.Format("{0}.{1} = M.{2}, U.{3}",
                Table.ToString(), Field.ToString(), Access.MasterEnabled, Access.UserVisible);
        }
    }
}
