// Stand-in for the suite's CRM and Accounting programs (BrireroCRM.exe, BrireroAccounting.exe),
// which BrideMex starts: it says it started, in the console and in started.log in its own folder.
namespace BrireroModule
{
    using System;
    using System.IO;
    using System.Reflection;

    internal static class Program
    {
        private static void Main()
        {
            string path = Assembly.GetEntryAssembly().Location;
            string line = Path.GetFileNameWithoutExtension(path) + " started";
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(path), "started.log"), line + Environment.NewLine);
        }
    }
}
