using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace ElraVik.Tests
{
    public class LoggingPanelTests
    {
        private static readonly string LOGGING = Path.Combine(Path.GetTempPath(), "LEAPDiagnosticsLogging");
        private static readonly string TASKS = StandInMachine.Local(@"C:\Windows\System32\Tasks");

        private static Ui StartLogging(int iDays, string sTime, string sIncident, Action oBeforeStart = null)
        {
            if (Directory.Exists(LOGGING))
                Directory.Delete(LOGGING, true);
            if (Directory.Exists(TASKS))
                Directory.Delete(TASKS, true);
            return Ui.Run((ui, main) =>
            {
                main.optLogging.Checked = true;
                panelLogging oPanel = Ui.Panel<panelLogging>(main);
                oPanel.nudLength.Value = iDays;
                oPanel.dtpEmailTime.Checked = sTime != null;
                if (sTime != null)
                    oPanel.dtpEmailTime.Value = DateTime.Today.Add(TimeSpan.Parse(sTime));
                oPanel.txtCherwellID.Text = sIncident;
                oPanel.btnStartLogging.PerformClick();
            }, oBeforeStart);
        }

        private static string[] Tasks() => Directory.Exists(TASKS) ? Directory.GetFiles(TASKS).Select(Path.GetFileName).OrderBy(n => n).ToArray() : new string[0];

        [Fact]
        public void ForThisSessionOnlyDbgviewLogsToTheLoggingFolderAndNoTaskIsMade()
        {
            Ui oUi = StartLogging(0, null, "");
            string sLog = Path.Combine(LOGGING, "LEAPlogging.log");
            Ui.WaitFor(() => File.Exists(sLog));
            Assert.Equal("Dbgview started: /f /t /l " + sLog + " /n /x", File.ReadAllText(sLog).Trim());
            Assert.Empty(Tasks());
            Assert.Equal(new[] { "LEAP logging enabled." }, oUi.Messages);
        }

        [Theory]
        [InlineData("en-AU")]
        [InlineData("en-US")]
        public void ForDaysATaskAtLogonRunsTheScriptAndADailyTaskEmailsTheLogs(string sCulture)
        {
            DateTime dStarted = DateTime.Now;
            Ui oUi;
            try
            {
                oUi = StartLogging(3, "09:30", "12345", () => CultureInfo.DefaultThreadCurrentCulture = new CultureInfo(sCulture));
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = null;
            }
            Assert.Equal(new[] { "LEAP logging enabled." }, oUi.Messages);
            string sScript = StandInMachine.Local(@"C:\Program Files\LEAP Office\LEAP Documents\Components\Tools\Debug Viewer\Enable Debug Logging.bat");
            Assert.StartsWith("Start Dbgview.exe /f /t /l", File.ReadAllText(sScript));
            Assert.True(File.Exists(Path.Combine(LOGGING, "EmailLEAPLogFiles.exe")));
            Assert.Equal(new[] { "LEAP Diagnostic Logging", "LEAP Email Logs" }, Tasks());

            XElement oLogon = XDocument.Load(Path.Combine(TASKS, "LEAP Diagnostic Logging")).Root;
            Assert.Equal(sScript, (string)oLogon.Element("Actions").Element("Exec").Element("Command"));
            DateTime dEnd = DateTime.Parse((string)oLogon.Element("Triggers").Element("LogonTrigger").Element("EndBoundary"));
            Assert.InRange(dEnd, dStarted.AddDays(3).AddSeconds(-1), DateTime.Now.AddDays(3));

            XElement oDaily = XDocument.Load(Path.Combine(TASKS, "LEAP Email Logs")).Root;
            XElement oTrigger = oDaily.Element("Triggers").Element("CalendarTrigger");
            Assert.Equal(DateTime.Today.AddHours(9.5), DateTime.Parse((string)oTrigger.Element("StartBoundary")));
            Assert.Equal(DateTime.Today.AddHours(9.5).AddDays(3), DateTime.Parse((string)oTrigger.Element("EndBoundary")));
            Assert.Equal(Path.Combine(LOGGING, "EmailLEAPLogFiles.exe"), (string)oDaily.Element("Actions").Element("Exec").Element("Command"), StringComparer.OrdinalIgnoreCase);
            Assert.Equal("12345", (string)oDaily.Element("Actions").Element("Exec").Element("Arguments"));
        }

        [Fact]
        public void WithoutTheDebugViewerFolderLoggingFailsAndNoTaskIsMade()
        {
            Ui oUi = StartLogging(3, null, "", () => Environment.SetEnvironmentVariable("ProgramFiles", @"C:\Program Files (x86)"));
            Assert.Equal("LEAP logging failed to initialise.", oUi.Messages.Last());
            Assert.Empty(Tasks());
        }
    }
}
