// Stand-in for the maker's NLogger, which can't be had: writes each log line to standard error.
namespace TALLENEX.Wiz.Common
{
    public static class NLogger
    {
        public static void WriteLog(string level, string source, string message) => System.Console.Error.WriteLine($"{level} {source}: {message}");
    }
}
