namespace JalviVan.Printing
{
    /// <summary>
    /// Editions compared with DataSource.Version by the print dialogs. Declared in this namespace so
    /// that Version here means this enum and not System.Version.
    /// </summary>
    public enum Version
    {
        Free = 0,
        Demo = 1
    }
}
