using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElraVik.Tests
{
    public class GeneralPanelTests
    {
        [Fact]
        public void ShowsTheSystemTheTempPathAndEachInstalledDocumentsVersion()
        {
            Ui oUi = Ui.Run((ui, main) =>
            {
                panelGeneral oPanel = Ui.Panel<panelGeneral>(main);
                Assert.EndsWith(" - 64-bit Operating System", oPanel.lblOperatingSystem.Text);
                Assert.EndsWith("Days)", oPanel.lblCPUTime.Text);
                Assert.Equal(@"C:\Users\leap\AppData\Local\Temp\LEAP", oPanel.llLEAPTempPath.Text);
                Assert.False(oPanel.pbTempPath.Enabled);
                Assert.Equal(new[] { "LEAP Office Documents Client:  2.3.18.4", "LEAP Office Documents Server:  2.3.18.4", "LEAP Office Documents:  2.3.17.9" },
                    oPanel.Controls.OfType<Label>().Where(l => l.Text.StartsWith("LEAP Office")).OrderBy(l => l.Top).Select(l => l.Text));
            });
            Assert.Empty(oUi.Messages);
        }

        [Fact]
        public void AMissingTempPathGetsTheCancelPictureWhoseClickSaysSo()
        {
            Ui oUi = Ui.Run((ui, main) =>
            {
                panelGeneral oPanel = Ui.Panel<panelGeneral>(main);
                Assert.Equal(@"C:\Users\leap\Temp\Missing", oPanel.llLEAPTempPath.Text);
                Assert.True(oPanel.pbTempPath.Enabled);
                Ui.Click(oPanel.pbTempPath);
                Ui.ClickLink(oPanel.llLEAPTempPath);
            }, () => Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\LEAP Legal Software", "TempFilePath", @"C:\Users\leap\Temp\Missing"));
            Assert.Equal("The LEAP Temp Path does not exist", oUi.Messages[0]);
            Assert.Equal(2, oUi.Messages.Count);
        }

        [Fact]
        public void SaysSoWhenNoDocumentsVersionIsInstalled()
        {
            Ui.Run((ui, main) =>
            {
                panelGeneral oPanel = Ui.Panel<panelGeneral>(main);
                Assert.Equal("No Versions of LEAP Documents found", oPanel.lblLeapDocumentsVersion.Text);
            }, () => Environment.SetEnvironmentVariable("ProgramFiles", @"C:\Program Files (x86)"));
        }
    }
}
