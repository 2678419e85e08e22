using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Report.Tests
{
    /// <summary>Brings the database and the server stand-in up once for the tests (stubs/start-services.sh) and down at the end.</summary>
    public class Services : IDisposable
    {
        /// <summary>
        /// Static, so the script's folder is searched only once per test run.
        /// </summary>
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);

        public Services()
        {
            // Puts stubs/bin first, with the Unix ':' separator, so commands run by the started
            // script resolve to the stubs before the system's own.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs/bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Script("start");
        }

        public void Dispose()
        {
            Script("stop");
        }

        static void Script(string arg)
        {
            Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Root, "stubs/start-services.sh") + "\" " + arg) { UseShellExecute = false });
            // ExitCode can only be read after the process has exited; a failing script stops the
            // whole collection.
            p.WaitForExit();
            if (p.ExitCode != 0)
                throw new Exception("stubs/start-services.sh " + arg + " failed");
        }

        static string FindRoot(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "stubs/start-services.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }

    /// <summary>
    /// Every class tagged "services" shares this one Services instance, and tests in one collection
    /// never run in parallel.
    /// </summary>
    [CollectionDefinition("services")]
    public class ServicesCollection : ICollectionFixture<Services>
    {
    }
}
