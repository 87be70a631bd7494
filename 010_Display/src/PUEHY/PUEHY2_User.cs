using Display.Static;

namespace Display.PUEHY
{
    /// <summary>
    /// The minimum user levels the globals page names, on the editor's own levels
    /// (Permissions.User). The editor knows only Admin and Production; technician, supervisor and
    /// producer are all levels above the scale's administrator, so each needs Production.
    /// </summary>
    public static class PUEHY2_User
    {
        public const Permissions.User Technik = Permissions.User.Production;
        public const Permissions.User Supervisor = Permissions.User.Production;
        public const Permissions.User Producent = Permissions.User.Production;
    }
}
