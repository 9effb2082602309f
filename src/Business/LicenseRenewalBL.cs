using System.IO;
using Npgsql;
using TALLENEX.CRAWiz.LicenseRenewal.Entities;
using TALLENEX.CRAWiz.LicenseRenewal.Utilities;
namespace TALLENEX.CRAWiz.LicenseRenewal.Business
{
    /// <summary>
    /// Business layer that writes the license into the License table
    /// </summary>
    public class LicenseRenewalBL : ILicenseRenewalBL
    {
        /// <summary>
        /// Store the license file in the application's row; false when no row was updated
        /// </summary>
        public bool UpdateLicense(string appName, string licensePath, string dbServerName)
        {
            License license = new License { AppName = appName, LicenseText = File.ReadAllText(licensePath) };
            using NpgsqlConnection connection = new NpgsqlConnection(Connection.ConnectionString);
            connection.Open();
            using NpgsqlCommand command = new NpgsqlCommand("UPDATE License SET LicenseText = @text WHERE AppName = @app", connection);
            command.Parameters.AddWithValue("text", license.LicenseText);
            command.Parameters.AddWithValue("app", license.AppName);
            return command.ExecuteNonQuery() == 1;
        }
    }
}
