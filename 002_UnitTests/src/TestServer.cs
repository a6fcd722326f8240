using System;
using System.Diagnostics;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UnitTests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) for the test run, at the address of the
    /// program's own connection setting, with a database made from the program's own script.
    /// </summary>
    [TestClass]
    public class TestServer
    {
        static Process server;

        [AssemblyInitialize]
        public static void Start(TestContext context)
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            string arguments = string.Format("\"{0}\" \"{1}\" \"{2}\"",
                Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll"),
                Path.Combine(root, "001_PelveTra", "App.config"),
                Path.Combine(root, "001_PelveTra", "PP_Selmerel.sql"));
            server = Process.Start(new ProcessStartInfo("dotnet", arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // The stand-in prints one line once it listens.
            if (server.StandardOutput.ReadLine() == null)
                throw new InvalidOperationException("the SQL Server stand-in did not start");
        }

        [AssemblyCleanup]
        public static void Stop()
        {
            server.Kill();
        }
    }
}
