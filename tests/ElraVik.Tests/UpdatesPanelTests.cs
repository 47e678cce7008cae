using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElraVik.Tests
{
    public class UpdatesPanelTests
    {
        private static string[] Titles(panelUpdates oPanel) => oPanel.lvWindowsUpdates.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        private static string[] Groups(panelUpdates oPanel) => oPanel.lvWindowsUpdates.Groups.Cast<ListViewGroup>().Select(g => g.Header).OrderBy(h => h).ToArray();

        private static panelUpdates Open(fMain oMain)
        {
            oMain.optUpdates.Checked = true;
            return Ui.Panel<panelUpdates>(oMain);
        }

        [Fact]
        public void ListsTheHistoryJoinedWithTheRegistryGroupedByParent()
        {
            Ui oUi = Ui.Run((ui, main) =>
            {
                panelUpdates oPanel = Open(main);
                ListViewItem[] oItems = oPanel.lvWindowsUpdates.Items.Cast<ListViewItem>().OrderBy(i => i.Text).ToArray();
                Assert.Equal(new[]
                {
                    "Security Update for Microsoft Office 2010 (KB2345678) 32-Bit Edition|14.0.6023.1000|Microsoft Corporation",
                    "Update for Microsoft Outlook 2010 (KB2687623) 32-Bit Edition||Microsoft Outlook 2010",
                    "Update for Microsoft Word 2010 (KB2553140) 32-Bit Edition|14.0.6024.1000|Microsoft Corporation"
                }, oItems.Select(i => i.Text + "|" + i.SubItems[1].Text + "|" + i.SubItems[2].Text));
                Assert.Equal(new[] { "Microsoft Office Professional Plus 2010 (2)", "Microsoft Outlook 2010 (1)" }, Groups(oPanel));

                oPanel.chxDisplayAllUpdates.Checked = true;
                Assert.Equal(5, Titles(oPanel).Length);
                Assert.Equal(new[] { "Microsoft Office Professional Plus 2010 (2)", "Microsoft Outlook 2010 (1)", "Microsoft Windows (2)" }, Groups(oPanel));

                oPanel.chxDisplayAllUpdates.Checked = false;
                Assert.Equal(new[] { "Microsoft Office Professional Plus 2010 (2)", "Microsoft Outlook 2010 (1)", "Microsoft Windows (0)" }, Groups(oPanel));
            });
            Assert.Empty(oUi.Messages);
        }
    

        [Fact]
        public void FiltersByTheDatesFromTheFirstInstall()
        {
            Ui.Run((ui, main) =>
            {
                panelUpdates oPanel = Open(main);
                oPanel.chxDisplayAllUpdates.Checked = true;
                Assert.Equal(new DateTime(2023, 11, 14), oPanel.dpFrom.Value.Date);
                Assert.False(oPanel.dpFrom.Enabled);
                oPanel.chxFilterByDate.Checked = true;
                Assert.True(oPanel.dpFrom.Enabled);
                Assert.Equal(5, Titles(oPanel).Length);
                oPanel.dpFrom.Value = new DateTime(2024, 1, 1);
                oPanel.dpTo.Value = new DateTime(2024, 2, 20);
                Assert.Equal(new[] { "Update for Microsoft Outlook 2010 (KB2687623) 32-Bit Edition", "Update for Microsoft Word 2010 (KB2553140) 32-Bit Edition" }, Titles(oPanel).OrderBy(t => t));
            });
        }

        [Fact]
        public void SearchesTitlesInAnyCaseAndPutsThePromptBackWhenLeftEmpty()
        {
            Ui.Run((ui, main) =>
            {
                panelUpdates oPanel = Open(main);
                Ui.Raise(oPanel.txtSearch, "OnEnter", EventArgs.Empty);
                Assert.Equal("", oPanel.txtSearch.Text);
                oPanel.txtSearch.Text = "microsoft WORD";
                Assert.Equal(new[] { "Update for Microsoft Word 2010 (KB2553140) 32-Bit Edition" }, Titles(oPanel));
                oPanel.chxDisplayAllUpdates.Checked = true;
                Assert.Equal(new[] { "Update for Microsoft Word 2010 (KB2553140) 32-Bit Edition" }, Titles(oPanel));
                oPanel.chxDisplayAllUpdates.Checked = false;
                oPanel.txtSearch.Text = "";
                Ui.Raise(oPanel.txtSearch, "OnLeave", EventArgs.Empty);
                Assert.Equal("Search Updates ...", oPanel.txtSearch.Text);
                Assert.Equal(3, Titles(oPanel).Length);
            });
        }

        [Fact]
        public void AColumnClickSortsAndASecondReverses()
        {
            Ui.Run((ui, main) =>
            {
                panelUpdates oPanel = Open(main);
                Ui.Raise(oPanel.lvWindowsUpdates, "OnColumnClick", new ColumnClickEventArgs(2));
                Assert.Equal("Update for Microsoft Outlook 2010 (KB2687623) 32-Bit Edition", Titles(oPanel).Last());
                Ui.Raise(oPanel.lvWindowsUpdates, "OnColumnClick", new ColumnClickEventArgs(2));
                Assert.Equal("Update for Microsoft Outlook 2010 (KB2687623) 32-Bit Edition", Titles(oPanel).First());
            });
        }

        [Fact]
        public void ADoubleClickShowsThatUpdatesDetails()
        {
            fWindowsUpdate oDetails = null;
            Ui.Run((ui, main) =>
            {
                panelUpdates oPanel = Open(main);
                oPanel.lvWindowsUpdates.Items.Cast<ListViewItem>().Single(i => i.Text.Contains("KB2345678")).Selected = true;
                Ui.Raise(oPanel.lvWindowsUpdates, "OnDoubleClick", EventArgs.Empty);
                oDetails = Application.OpenForms.OfType<fWindowsUpdate>().Single();
                Assert.True(oDetails.Visible);
                Assert.Equal("Security Update for Microsoft Office 2010 (KB2345678) 32-Bit Edition", oDetails.lblTitle.Text);
                Assert.Equal("KB2345678", oDetails.lblKBArticle.Text);
                Assert.Equal(new DateTime(2024, 3, 12, 10, 15, 0).ToString(), oDetails.lblDateInstalled.Text);
                Assert.Equal("Microsoft Corporation", oDetails.lblPublisher.Text);
                Assert.Equal("14.0.6023.1000", oDetails.lblVersion.Text);
                Assert.Equal("Microsoft Office Professional Plus 2010", oDetails.lblParent.Text);
                Assert.Equal("MicrosoftProduct", oDetails.lblTypeOfUpdate.Text);
                Assert.Equal("http://support.microsoft.com/kb/2345678", oDetails.llSupportURL.Text);
                Assert.Equal("A security vulnerability exists in Microsoft Office 2010 32-Bit Edition.", oDetails.txtDescription.Text);
            });
        }
    

        [Fact]
        public void OnA32BitMachineTheUninstallEntriesComeFromThe32BitKey()
        {
            Ui.Run((ui, main) =>
            {
                Assert.EndsWith(" - 32-bit Operating System", Ui.Panel<panelGeneral>(main).lblOperatingSystem.Text);
                panelUpdates oPanel = Open(main);
                Assert.Equal(new[] { "Update for Microsoft Outlook 2010 (KB2687623) 32-Bit Edition" }, Titles(oPanel));
                oPanel.chxDisplayAllUpdates.Checked = true;
                Assert.Equal(new[] { "Microsoft Outlook 2010 (1)", "Microsoft Windows (4)" }, Groups(oPanel));
            }, () => Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Hardware\Description\System\CentralProcessor\0", "Identifier", "x86 Family 6 Model 15 Stepping 13"));
        }
    }
}
