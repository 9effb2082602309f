/*
 * Checks LicenseRenewal.UpdateLicense against a PostgreSQL database: one test stores a generated
 * license file and reads the row back, the other expects false for inputs it should refuse.
 */
using System.IO;
using System.Linq;
using Npgsql;
using TALLENEX.CRAWiz.LicenseRenewal;
using TALLENEX.CRAWiz.LicenseRenewal.Utilities;
using Xunit;

/// <summary>
/// Runs against the database that db/setup lays
/// </summary>
public class LicenseRenewalTests
{
    /// <summary>
    /// A license file of that many lines in a new temp folder; none is written for 0
    /// </summary>
    static string LicenseFile(int lines)
    {
        // A fresh temp folder per call keeps files apart; with 0 lines the returned path names no
        // file.
        string path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "my.lic");
        if (lines > 0)
            File.WriteAllLines(path, Enumerable.Repeat(path, lines));
        return path;
    }

    [Fact]
    public void StoresTheFileInTheApplicationsRow()
    {
        string path = LicenseFile(36);
        Assert.True(new LicenseRenewal().UpdateLicense("Emerging Risks", path, "localhost"));
        using NpgsqlConnection connection = new NpgsqlConnection(Connection.ConnectionString);
        // Opened only after UpdateLicense, so it uses whatever Connection.ConnectionString that
        // call left.
        connection.Open();
        using NpgsqlCommand command = new NpgsqlCommand("SELECT LicenseText FROM License WHERE AppName = 'Emerging Risks'", connection);
        Assert.Equal(File.ReadAllText(path), command.ExecuteScalar());
    }

    /// <summary>
    /// Each row changes one input from the passing case: no file, 35 lines instead of 36, an
    /// unknown server, or another application.
    /// </summary>
    [Theory]
    [InlineData("Emergent", 0, "localhost")]
    [InlineData("Emergent", 35, "localhost")]
    [InlineData("Emergent", 36, "no-such-server")]
    [InlineData("Payroll", 36, "localhost")]
    public void RefusesWhatItCannotRenew(string appName, int lines, string dbServerName)
    {
        Assert.False(new LicenseRenewal().UpdateLicense(appName, LicenseFile(lines), dbServerName));
    }
}
