namespace TALLENEX.CRAWiz.LicenseRenewal
{
    /// <summary>
    /// Class interface to renew the license
    /// </summary>
    public interface ILicenseRenewal
    {
        /// <summary>
        /// Inititalize the license update
        /// </summary>
        /// <param name="dbServerName">Name of the database server</param>
        /// <param name="appName">Name of the application to update the license.(For eg: Emergent,Overdue,Emerging Risks, Work File etc.)</param>
        /// <param name="licensePath">Path of the license file</param>
        bool UpdateLicense(string appName,string licensePath,string dbServerName);
    }
}
