using System.Collections.Generic;

namespace Display.Static
{
    /// <summary>
    /// The access level of each user slot of the editor (slot 0 is the logged-in user); pages
    /// show or hide their items when a level changes.
    /// </summary>
    public static class Permissions
    {
        public enum User
        {
            Admin,
            Production
        }

        public delegate void PermissionEvent(int index, User user);

        /// <summary>Raised when a slot gets another level.</summary>
        public static event PermissionEvent PermissionsChanged;

        private static readonly Dictionary<int, User> _users = new Dictionary<int, User>();
        private static readonly object _lock = new object();

        /// <summary>The level of a slot (Admin until one is set).</summary>
        public static User GetPermissionInfo(int index = 0)
        {
            lock (_lock)
            {
                User user;
                return _users.TryGetValue(index, out user) ? user : User.Admin;
            }
        }

        public static void SetPermissionInfo(int index, User user)
        {
            bool changed;
            lock (_lock)
            {
                User old;
                changed = !_users.TryGetValue(index, out old) || old != user;
                _users[index] = user;
            }
            if (changed) PermissionsChanged?.Invoke(index, user);
        }
    }
}
