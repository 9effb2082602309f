namespace TALLENEX.CRAWiz.LicenseRenewal.Utilities
{
    /// <summary>
    /// Connection string set by the license renewal and read by the business layer
    /// </summary>
    public static class Connection
    {
        public static string ConnectionString { get; set; }
    }
}
