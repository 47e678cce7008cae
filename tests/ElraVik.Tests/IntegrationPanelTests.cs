using Microsoft.Win32;
using Xunit;

namespace ElraVik.Tests
{
    public class IntegrationPanelTests
    {
        private const string LEAP_KEY = @"HKEY_CURRENT_USER\Software\LEAP Legal Software";

        [Fact]
        public void ShowsTheProfileKeyTheOutlookFilesAndTheSettings()
        {
            Ui oUi = Ui.Run((ui, main) =>
            {
                main.optOfficeIntegration.Checked = true;
                panelLEAPOfficeOutlookIntegration oPanel = Ui.Panel<panelLEAPOfficeOutlookIntegration>(main);
                Assert.Equal("PROFILE_TEMP_Outlook", oPanel.lblRegKeyName.Text);
                Assert.Equal(@"C:\Users\leap\AppData\Local\Temp\LEAP", oPanel.llRegKeyContent.Text);
                Assert.False(oPanel.llCreateRegistryKey.Visible);
                Assert.Equal(StandInMachine.Local(@"C:\Users\leap\AppData\Local\Temp\LEAP\Outlook"), oPanel.lblOutlookIntegrationFileLocation.Text);
                Assert.Equal("3.1.0.12 (Exists: True)", oPanel.lblOutlookDLLVersion.Text);
                Assert.Equal("3.1.0.12 (Exists: True)", oPanel.lblOutlookEXEVersion.Text);
                Assert.Equal(StandInMachine.Local(@"C:\Users\leap\AppData\Local\Temp\LEAP\Outlook\Misc\CurrentMatters.xml"), oPanel.lblCurrentMattersListLocation.Text);
                Assert.Equal("False (Needs to be False)", oPanel.lblStartupCodeRunning.Text);
                Assert.Equal("True (Needs to be True)", oPanel.lblOutlookEnabled.Text);
                Assert.Equal("True (Needs to be True)", oPanel.lblReadyStatus.Text);
                Assert.False(oPanel.pbIntegration.Enabled);
                Assert.False(oPanel.pbOutlookFiles.Enabled);
            });
            Assert.Empty(oUi.Messages);
        }

        [Fact]
        public void AMissingProfileKeyIsCreatedFromTheLinkAndFailuresShowOnThePicturesClick()
        {
            Ui oUi = Ui.Run((ui, main) =>
            {
                main.optOfficeIntegration.Checked = true;
                panelLEAPOfficeOutlookIntegration oPanel = Ui.Panel<panelLEAPOfficeOutlookIntegration>(main);
                Assert.True(oPanel.llCreateRegistryKey.Visible);
                Assert.Equal("Create Registry Key based on profile: Outlook", oPanel.llCreateRegistryKey.Text);
                Ui.Click(oPanel.pbOutlookFiles);
                Ui.ClickLink(oPanel.llCreateRegistryKey);
                Assert.False(oPanel.llCreateRegistryKey.Visible);
                Assert.Equal(@"C:\Users\leap\AppData\Local\Temp\LEAP", oPanel.llRegKeyContent.Text);
                Assert.False(oPanel.pbOutlookFiles.Enabled);
                Assert.Equal("False (Needs to be True)", oPanel.lblReadyStatus.Text);
                Ui.Click(oPanel.pbIntegration);
            }, () =>
            {
                Registry.CurrentUser.OpenSubKey(@"Software\LEAP Legal Software", true).DeleteValue("PROFILE_TEMP_Outlook");
                Registry.SetValue(LEAP_KEY, "ReadyStatus", "False");
            });
            Assert.Equal(new[]
            {
                "PROFILE_TEMP_Outlook' has no value.\r\n\r\nThe path in 'PROFILE_TEMP_Outlook' does not exist.",
                "Registry key successfully created.",
                "The LEAP Outlook Automation has not loaded. Please ensure the LEAPOutlook.dll is loaded, Microsoft Outlook is open and try again."
            }, oUi.Messages);
            Assert.Equal(@"C:\Users\leap\AppData\Local\Temp\LEAP", Registry.GetValue(LEAP_KEY, "PROFILE_TEMP_Outlook", null));
        }
    }
}
