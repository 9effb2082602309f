// Stand-in for the maker's connection-string builder, which can't be had: a PostgreSQL connection string made by Npgsql.
using Npgsql;
namespace WizConnectionStringBuilder
{
    public class ConnectionStringBuilder
    {
        /// <summary>
        /// Connection string for the server's database; "" when no user name is given
        /// </summary>
        public string GetConnectionString(string serverName, string userName, string password, string database, string applicationName, bool integratedSecurity, bool encrypt)
        {
            if (string.IsNullOrEmpty(userName))
                return "";
            return new NpgsqlConnectionStringBuilder { Host = serverName, Username = userName, Password = password, Database = database, ApplicationName = applicationName, SslMode = encrypt ? SslMode.Require : SslMode.Prefer }.ConnectionString;
        }
    }
}
