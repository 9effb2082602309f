namespace TALLENEX.CRAWiz.LicenseRenewal.Entities
{
    /// <summary>
    /// License being renewed for an application
    /// </summary>
    public class License
    {
        public string AppName { get; set; }
        public string LicenseText { get; set; }
    }
}
