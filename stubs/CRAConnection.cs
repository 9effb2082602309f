// Stand-in for the maker's CRAConnection, which can't be had: the login stored for a server in ~/.wiz/<serverName>.
using System;
using System.IO;
namespace TALLENEX.Wiz.Common
{
    /// <summary>
    /// Login stored for a database server: user name on the first line, password on the second
    /// </summary>
    public class CRAConnection
    {
        string[] _login = new string[2];
        public CRAConnection(string serverName)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".wiz", serverName);
            if (File.Exists(path))
                _login = File.ReadAllLines(path);
        }

        public string GetWizUserName() => _login[0];
        public string GetWizPassword() => _login[1];
    }
}
