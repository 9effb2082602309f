namespace TALLENEX.CRAWiz.LicenseRenewal.Business
{
    /// <summary>
    /// Business layer interface to store the renewed license
    /// </summary>
    public interface ILicenseRenewalBL
    {
        /// <summary>
        /// Store the license file in the application's row; false when no row was updated
        /// </summary>
        bool UpdateLicense(string appName, string licensePath, string dbServerName);
    }
}
