/*
 * Checks a license file and sets up a database connection, then passes the license update to the
 * business layer. UpdateLicense gets credentials from CRAConnection for the given server and uses
 * them to build Connection.ConnectionString. It then checks that the license file exists and has
 * exactly 36 lines before calling _licenseRenewalBL.UpdateLicense. Failed checks are logged and
 * return false, while exceptions are logged and rethrown.
 */
using System;
using TALLENEX.CRAWiz.LicenseRenewal.Business;
using TALLENEX.CRAWiz.LicenseRenewal.Utilities;
using TALLENEX.Wiz.Common;
using WizConnectionStringBuilder;
using TALLENEX.CRAWiz.LicenseRenewal.Entities;
using System.Linq;
using System.IO;
namespace TALLENEX.CRAWiz.LicenseRenewal
{
    /// <summary>
    /// Main class to render License renewel functionality
    /// </summary>
    public class LicenseRenewal : ILicenseRenewal
    {
        /// <summary>
        /// Business-layer object, created in the constructor, that performs the update once the
        /// checks pass.
        /// </summary>
        ILicenseRenewalBL _licenseRenewalBL;
        public string strConnectionString = string.Empty;
        public LicenseRenewal()
        {
            _licenseRenewalBL = new LicenseRenewalBL();            
        }

        /// <summary>
        /// Call to Inititalize the license update
        /// </summary>
        /// <param name="dbServerName">Name of the database server</param>
        /// <param name="appName">Name of the application to update the license.(For eg: Emergent,Overdue,Emerging Risks, Work File etc.)</param>
        /// <param name="licensePath">Path of the license file</param>
        public bool UpdateLicense(string appName,string licensePath,string dbServerName)
        {
            bool isLicenseUpdated = false;
           
            try
            {
                CRAConnection craConnection = new CRAConnection(dbServerName);
                
                string userName = craConnection.GetWizUserName();
                string passWord = craConnection.GetWizPassword();
                
                // This runs on every call and replaces any connection string set by an earlier
                // call, before the business layer is reached.
                Connection.ConnectionString = new ConnectionStringBuilder().GetConnectionString(dbServerName, userName, passWord, "Procedures", null, false, false);                
                
                // An empty string means no connection string was built, so the file checks are
                // skipped and false is returned.
                if (Connection.ConnectionString != "")
                {
                    if (!File.Exists(licensePath))
                    {
                        NLogger.WriteLog("Error", "LicenseRenewal.UpdateLicense", "License file not exist in the path specfied");
                        isLicenseUpdated = false;
                    }
                    else if (File.ReadLines(licensePath).Count() == 36)
                    {
                        isLicenseUpdated = _licenseRenewalBL.UpdateLicense(appName, licensePath, dbServerName);
                    }
                    else
                    {
                        // Any line count other than 36, for example 35 or 37, ends here and leaves
                        // the result false.
                        NLogger.WriteLog("Error", "LicenseRenewal.UpdateLicense", "License file content is not in currect format");
                    }
                }
                else
                {
                    NLogger.WriteLog("Error", "LicenseRenewal.UpdateLicense", "Unable to generate successfull connection string");
                }
            }
            catch (Exception exe)
            {
                NLogger.WriteLog("Error", "LicenseRenewal.UpdateLicense", exe.Message + exe.StackTrace);
                // Rethrowing after logging lets callers see the exception, so false only reports
                // the handled check failures.
                throw;
            }
            return isLicenseUpdated;            
        }
    }
}
