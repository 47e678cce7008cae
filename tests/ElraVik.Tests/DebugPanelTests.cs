using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace ElraVik.Tests
{
    public class DebugPanelTests
    {
        private static readonly string[] CAPTURED = { "Events.txt", "OpenWordDocuments.txt", "Recent.log", "RunningApps.txt", "ScreenCapture.bmp" };
        private static readonly string LOGGING = Path.Combine(Path.GetTempPath(), "LEAPDiagnosticsLogging");
        private static readonly string DEBUG = StandInMachine.Local(@"C:\Users\leap\AppData\Local\Temp\LEAP\Debug");
        private static string Shown(string sFile) => ElraVik.DirectoryPaths.DirectoryPaths.LEAPDebugDirectory.FullName + @"\" + sFile;

        static DebugPanelTests()
        {
            for (int i = 0; i < 100; i++)
                EventsPanelTests.Write("Fabrikam Sync", "Application", "Synchronised batch " + i, EventLogEntryType.Information);
        }

        private static panelDebug Capture(fMain oMain)
        {
            foreach (string sFolder in new[] { DEBUG, LOGGING })
                if (Directory.Exists(sFolder))
                    Directory.Delete(sFolder, true);
            Directory.CreateDirectory(LOGGING);
            File.WriteAllText(Path.Combine(LOGGING, "Recent.log"), "logged just now");
            File.WriteAllText(Path.Combine(LOGGING, "Old.log"), "logged before");
            File.SetLastWriteTime(Path.Combine(LOGGING, "Old.log"), DateTime.Now.AddMinutes(-6));
            oMain.optErrorCapture.Checked = true;
            panelDebug oPanel = Ui.Panel<panelDebug>(oMain);
            oPanel.Button1.PerformClick();
            return oPanel;
        }

        private static string[] Zipped(Eml oMail) => ZipFile.Read(new MemoryStream(oMail.Attachments["DebugData.zip"])).EntryFileNames.OrderBy(n => n).ToArray();

        [Fact]
        public void CaptureWritesTheScreenProcessesEventsAndOpenDocuments()
        {
            Ui.Run((ui, main) =>
            {
                panelDebug oPanel = Capture(main);
                Assert.Equal(new[] { Shown("ScreenCapture.bmp"), Shown("RunningApps.txt"), Shown("Events.txt"), Shown("OpenWordDocuments.txt") },
                    new[] { oPanel.lblScreenShotPath.Text, oPanel.lblProcessPath.Text, oPanel.lblEventLogPath.Text, oPanel.lblWordSessionPath.Text });
                Assert.True(oPanel.Button2.Enabled && oPanel.Button3.Enabled);
            });
            using (Image oScreen = Image.FromFile(Path.Combine(DEBUG, "ScreenCapture.bmp")))
                Assert.Equal(SystemInformation.VirtualScreen.Size, oScreen.Size);
            string sRunning = File.ReadAllText(Path.Combine(DEBUG, "RunningApps.txt"));
            Assert.Contains("APPLICATIONS", sRunning);
            Assert.Contains("PROCESSES", sRunning);
            Assert.Contains(Process.GetCurrentProcess().ProcessName, sRunning);
            Assert.Equal(100, File.ReadAllLines(Path.Combine(DEBUG, "Events.txt")).Count(l => l.StartsWith("Source: ")));
            Assert.Equal(new[] { @"C:\Users\leap\Documents\Letter to client.docx", @"C:\Users\leap\Documents\Settlement deed.docx" }, File.ReadAllLines(Path.Combine(DEBUG, "OpenWordDocuments.txt")));
        }

        [Fact]
        public void TheEventsFileTakesTheWholeLogWhenItHoldsFewerEntriesThanAsked()
        {
            EventsPanelTests.Write("Disk", "System", "The disk has a bad block.", EventLogEntryType.Error);
            string sFile = Path.Combine(Path.GetTempPath(), "SystemEvents.txt");
            int iEntries;
            using (EventLog oLog = new EventLog("System"))
                iEntries = oLog.Entries.Count;
            Assert.InRange(iEntries, 1, 99);
            Assert.Equal(HelpDeskTools.Result.Success, new HelpDeskTools.EventLog().WriteEventLogToFile(sFile, "System", 100));
            Assert.Equal(iEntries, File.ReadAllLines(sFile).Count(l => l.StartsWith("Source: ")));
        }

        [Fact]
        public void EmailSendsTheCapturedDataZipped()
        {
            Ui oUi = Ui.Run((ui, main) => Capture(main).Button2.PerformClick());
            Assert.Equal(new[] { "Diagnostics data has been emailed to attachments@rallevel.example" }, oUi.Messages);
            Eml oMail = Eml.All().Single();
            Assert.Equal("attachments@rallevel.example", oMail.Headers["To"]);
            Assert.Equal("Debug Data for: " + Environment.MachineName, oMail.Headers["Subject"]);
            Assert.Equal(CAPTURED, Zipped(oMail));
            Assert.Equal(new[] { "Diagnostics data has been emailed to attachments@rallevel.example" }, oUi.Messages);
        }

        [Fact]
        public void AttachingAsksForANumericIncidentAndTagsTheMailWithIt()
        {
            int iDialog = 0;
            Ui oUi = Ui.Run((ui, main) =>
            {
                ui.OnDialog = oForm =>
                {
                    fCherwell oCherwell = (fCherwell)oForm;
                    iDialog++;
                    oCherwell.txtCherwellID.Text = iDialog == 1 ? "" : iDialog == 2 ? "INC-7" : "12345";
                    oCherwell.OK_Button.PerformClick();
                    if (oCherwell.Visible)
                        oCherwell.Cancel_Button.PerformClick();
                };
                panelDebug oPanel = Capture(main);
                oPanel.Button3.PerformClick();
                oPanel.Button3.PerformClick();
                Assert.Empty(Eml.All());
                oPanel.Button3.PerformClick();
            });
            Eml oMail = Eml.All().Single();
            Assert.EndsWith("<br><br>{LLSCSMIN12345}", oMail.Html);
            Assert.Equal(CAPTURED, Zipped(oMail));
            Assert.Equal(new[] { "Please enter a valid cherwell incident number.", "Please enter a valid cherwell incident number.", "Diagnostics data has been emailed to attachments@rallevel.example" }, oUi.Messages);
        }
    }
}
