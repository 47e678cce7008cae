using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElraVik.Tests
{
    public class OfficePanelTests
    {
        private static string[] Rows(ListView oList) => oList.Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).ToArray();

        [Fact]
        public void WordShowsItsSetupAndTheMacroFixIsReadBackThroughItsRecord()
        {
            Ui oUi = Ui.Run((ui, main) =>
            {
                main.optWord.Checked = true;
                panelMSWord oPanel = Ui.Panel<panelMSWord>(main);
                Assert.Equal("Microsoft Word 2010 (32 Bit)", oPanel.lblWordVersion.Text);
                Assert.Equal("Service Pack 1 (SP1)", oPanel.lblWordServicePack.Text);
                Assert.Equal(@"C:\Users\leap\AppData\Roaming\Microsoft\Word\STARTUP", oPanel.lblStartupPath.Text);
                Assert.Equal("Disable all macros with notification", oPanel.lblMacroSecurity.Text);
                Assert.Equal("3.4.0.112 (Loaded: True)", oPanel.lblAddinVersion.Text);
                Assert.Equal(new[] { "LEAP03Automation.dotm=True", "Microsoft Office Proofing Tools=True", "Normal Email.dotm=False", "Send to Bluetooth=False" }, Rows(oPanel.lvWordAddins));
                Ui.Raise(oPanel.lvWordAddins, "OnColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "Normal Email.dotm=False", "Send to Bluetooth=False" }, Rows(oPanel.lvWordAddins).Take(2));
                Ui.Raise(oPanel.lvWordAddins, "OnColumnClick", new ColumnClickEventArgs(1));
                Assert.EndsWith("=True", Rows(oPanel.lvWordAddins)[0]);

                Assert.True(oPanel.pbWord.Enabled);
                Ui.Click(oPanel.pbWord);
                Ui.ClickLink(oPanel.llFixMacroSecurity);
                Assert.Equal("Enable all macros (not recommended; potentially dangerous code can run)", oPanel.lblMacroSecurity.Text);
                Assert.False(oPanel.pbWord.Enabled);
            });
            Assert.Equal(new[] { "Macro Security settings are too high. Please set to 'Enable all Macros'.", "The macro security settings have successfully been changed to 'Enable all macros'" }, oUi.Messages);
            Assert.Equal(1, Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Office\14.0\Word\Security", "VBAWarnings", null));
        }

        [Fact]
        public void OutlookShowsItsVersionServicePackDataFileAndAddins()
        {
            Ui oUi = Ui.Run((ui, main) =>
            {
                main.optOutlook.Checked = true;
                panelMSOutlook oPanel = Ui.Panel<panelMSOutlook>(main);
                Assert.Equal("Microsoft Outlook 2010 (32 Bit)", oPanel.lblOutlookVersion.Text);
                Assert.Equal("Service Pack 1 (SP1)", oPanel.lblOutlookServicePack.Text);
                Assert.Equal(@"C:\Users\leap\Documents\Outlook Files\Outlook.pst", oPanel.lblpstFileLocation.Text);
                Assert.Equal(new[] { "LEAP Legal Software=True", "Microsoft Exchange Add-in=True", "OneNote Notes about Outlook Items=False" }, Rows(oPanel.lvOutlookAddins));
                Assert.False(oPanel.pbOutlook.Enabled);
            });
            Assert.Empty(oUi.Messages);
        }

        [Fact]
        public void OutlookFailureMessagesShowOnThePicturesClick()
        {
            Ui oUi = Ui.Run((ui, main) =>
            {
                main.optOutlook.Checked = true;
                panelMSOutlook oPanel = Ui.Panel<panelMSOutlook>(main);
                Assert.True(oPanel.pbOutlook.Enabled);
                Ui.Click(oPanel.pbOutlook);
            }, () => StandInMachine.EditHost(h =>
            {
                h.Element("Outlook").Elements("ComAddin").First().SetAttributeValue("Connect", "False");
                h.Element("Outlook").Elements("Store").Last().SetAttributeValue("FilePath", @"\\server\share\Outlook.pst");
            }));
            Assert.Equal(new[] { "The 'LEAPOutlook.dll' is not loaded.\r\n\r\nThe Outlook Data File is not local." }, oUi.Messages);
        }
    }
}
