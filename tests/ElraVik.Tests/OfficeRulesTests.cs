using System.Diagnostics;
using System.IO;
using System.Linq;
using ElraVik.My.ApplicationSettings;
using Microsoft.Win32;
using Xunit;

namespace ElraVik.Tests
{
    public class OfficeRulesTests
    {
        private static cOfficeApplication Word()
        {
            cOfficeApplication oWord = new cOfficeApplication();
            Assert.Equal(mDeclarations.FunctionResult.Success, oWord.InitaliseData(cOfficeApplication.OfficeApplication.Word));
            return oWord;
        }

        [Theory]
        [InlineData("", 1, "Startup Path could not be retrieved")]
        [InlineData(@"C:\Users\leap\Missing", 1, @"Startup Path 'C:\Users\leap\Missing' does not exist.")]
        [InlineData("{machine}", 1, "Startup Path '{machine}' is not local. StartUp Paths on a network are not supported.")]
        [InlineData(@"C:\Users\leap\AppData\Roaming\Microsoft\Word\STARTUP", 4, "Macro Security settings are too high. Please set to 'Enable all Macros'.")]
        [InlineData(@"C:\Users\leap\AppData\Roaming\Microsoft\Word\STARTUP", 1, null)]
        public void WordFailureMessagesStopAtTheFirstStartupPathFaultThenCheckTheMacros(string sStartupPath, int iVBAWarnings, string sExpected)
        {
            sStartupPath = sStartupPath.Replace("{machine}", StandInMachine.Folder);
            cOfficeApplication oWord = null;
            Ui.Call(ui => oWord = Word(), () =>
            {
                StandInMachine.EditHost(h => h.Element("Word").SetAttributeValue("StartupPath", sStartupPath));
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Office\14.0\Word\Security", "VBAWarnings", iVBAWarnings);
            });
            Assert.Equal(sExpected == null ? new string[0] : new[] { sExpected.Replace("{machine}", StandInMachine.Folder) }, oWord.FailiureMessages);
        }

        [Fact]
        public void A64BitOffice2010IsSaidToBeAndWarnedOf()
        {
            cOfficeApplication oWord = null;
            Ui.Call(ui => oWord = Word(), () => Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Office\14.0\Outlook", "Bitness", "x64"));
            Assert.Equal("64 Bit", oWord.MSOfficeBitness);
            Assert.Contains("This version of Microsoft Office is 64-bit", oWord.FailiureMessages);
        }

        [Theory]
        [InlineData("14.0.6024.1000", "Service Pack 1 (SP1)")]
        [InlineData("12.0.6425.1000", "Service Pack 2 (SP2)")]
        [InlineData("11.0.5604.0", "Release Version")]
        [InlineData("10.0.2627.0", "Service Pack could not be determined")]
        public void TheServicePackIsTheLatestWhoseVersionTheProgramReaches(string sVersion, string sExpected)
        {
            cOfficeApplication oWord = null;
            Ui.Call(ui => oWord = Word(), () =>
            {
                string sFolder = Path.Combine(StandInMachine.Folder, "Office" + sVersion);
                Directory.CreateDirectory(sFolder);
                File.WriteAllText(Path.Combine(sFolder, "v.cs"), "[assembly: System.Reflection.AssemblyFileVersion(\"" + sVersion + "\")] class P { static void Main() {} }");
                Process.Start(new ProcessStartInfo("mcs", "-nologo -out:WINWORD.EXE v.cs") { UseShellExecute = false, WorkingDirectory = sFolder }).WaitForExit();
                StandInMachine.EditHost(h => h.Element("Word").SetAttributeValue("Path", sFolder));
            });
            Assert.Equal(sExpected, oWord.ServicePack);
        }

        [Fact]
        public void AWordWithoutItsProgramFileHasNoServicePackAndSaysWhy()
        {
            cOfficeApplication oWord = null;
            Ui oUi = Ui.Call(ui => oWord = Word(), () => StandInMachine.EditHost(h => h.Element("Word").SetAttributeValue("Path", @"C:\Program Files\Nowhere")));
            Assert.Equal("Service Pack could not be determined", oWord.ServicePack);
            Assert.Single(oUi.Messages);
        }
    }
}
