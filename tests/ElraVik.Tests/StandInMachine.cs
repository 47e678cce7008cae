using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElraVik.Tests
{
    /// <summary>
    /// The stand-in machine that the tests run on: stubs/machine.sh lays it out once in a folder of
    /// the tests' own, which becomes the current folder, as the start command does.
    /// </summary>
    internal static class StandInMachine
    {
        public static readonly string Repository = FindRepository(AppDomain.CurrentDomain.BaseDirectory);
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "elravik-tests-" + Process.GetCurrentProcess().Id);
        private static bool m_bLaidOut;

        private static string FindRepository(string sFolder)
        {
            return File.Exists(Path.Combine(sFolder, "ElraVik.csproj")) ? sFolder : FindRepository(Path.GetDirectoryName(sFolder.TrimEnd('/')));
        }

        /// <summary>
        /// The machine as stubs/host.xml and stubs/machine.reg describe it.
        /// </summary>
        public static void Reset()
        {
            if (!m_bLaidOut)
            {
                Run("bash", "\"" + Path.Combine(Repository, "stubs", "machine.sh") + "\" \"" + Folder + "\"");
                m_bLaidOut = true;
            }
            else
            {
                // In this process, whose registry Mono keeps in memory
                Assert.Equal(0, AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(Folder, ".build", "reg.exe"), new[] { "import", Path.Combine(Repository, "stubs", "machine.reg") }));
            }
            Environment.CurrentDirectory = Folder;
            if (Directory.Exists(Eml.Outbox))
                Directory.Delete(Eml.Outbox, true);
            Environment.SetEnvironmentVariable("ProgramFiles", @"C:\Program Files");
            Environment.SetEnvironmentVariable("ELRAVIK_HOST", Path.Combine(Repository, "stubs", "host.xml"));
        }

        /// <summary>
        /// Points the stand-ins at a copy of host.xml changed by the edit.
        /// </summary>
        public static void EditHost(Action<XElement> oEdit)
        {
            XDocument oHost = XDocument.Load(Path.Combine(Repository, "stubs", "host.xml"));
            oEdit(oHost.Root);
            string sPath = Path.Combine(Folder, "host.xml");
            oHost.Save(sPath);
            Environment.SetEnvironmentVariable("ELRAVIK_HOST", sPath);
        }

        /// <summary>
        /// A path on the stand-in machine, as the program finds it from the machine's folder.
        /// </summary>
        public static string Local(string sWindowsPath)
        {
            return Path.Combine(Folder, sWindowsPath.Replace('\\', '/'));
        }

        private static void Run(string sFile, string sArguments)
        {
            using (Process oProcess = Process.Start(new ProcessStartInfo(sFile, sArguments) { UseShellExecute = false, WorkingDirectory = Repository }))
            {
                oProcess.WaitForExit();
                Assert.Equal(0, oProcess.ExitCode);
            }
        }
    }
}
