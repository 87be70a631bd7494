namespace Display.PUEHY
{
    /// <summary>
    /// Visibility of a setting as the database configuration gives it (DBVisConfig.Visibility);
    /// BrakKonfiguracji when the configuration has no entry for the setting.
    /// </summary>
    public enum EVE
    {
        BrakKonfiguracji,
        Widoczny,
        Ukryty
    }
}
