using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElraVik.Tests
{
    public class EventsPanelTests
    {
        static EventsPanelTests()
        {
            Write("LEAP Word", "Application", "The template could not be loaded.", EventLogEntryType.Error);
            Write("LEAP Office", "Application", "The matter list is out of date.", EventLogEntryType.Warning);
            Write("LEAPOutlook", "Application", "Outlook integration started.", EventLogEntryType.Information);
            Write("Fabrikam Backup", "Application", "The backup did not finish.", EventLogEntryType.Error);
            Write("Disk", "System", "The disk has a bad block.", EventLogEntryType.Error);
        }

        internal static void Write(string sSource, string sLog, string sMessage, EventLogEntryType oType)
        {
            if (!EventLog.SourceExists(sSource))
                EventLog.CreateEventSource(sSource, sLog);
            EventLog.WriteEntry(sSource, sMessage, oType);
        }

        private static string[] Rows(panelEvents oPanel) => oPanel.lvWindowsEvents.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text + "|" + i.SubItems[3].Text).ToArray();

        private static panelEvents Open(fMain oMain)
        {
            oMain.optEvents.Checked = true;
            return Ui.Panel<panelEvents>(oMain);
        }

        [Fact]
        public void SearchListsTheEntriesOfTheTickedLevelsDatesSourcesAndLog()
        {
            Ui oUi = Ui.Run((ui, main) =>
            {
                panelEvents oPanel = Open(main);
                oPanel.Button1.PerformClick();
                Assert.Equal(new[] { "Error|LEAP Word|The template could not be loaded." }, Rows(oPanel).Distinct());
                Assert.Equal(DateTime.Today, DateTime.Parse(oPanel.lvWindowsEvents.Items[0].SubItems[2].Text).Date);

                oPanel.chkDisplayLEAPOnly.Checked = false;
                oPanel.chkWarning.Checked = true;
                oPanel.Button1.PerformClick();
                Assert.Contains("Warning|LEAP Office|The matter list is out of date.", Rows(oPanel));
                Assert.Contains("Error|Fabrikam Backup|The backup did not finish.", Rows(oPanel));
                Assert.DoesNotContain(Rows(oPanel), r => r.StartsWith("Information"));

                oPanel.txtSearch.Text = "Fabrikam Backup";
                Ui.Raise(oPanel.txtSearch, "OnKeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "Error|Fabrikam Backup|The backup did not finish." }, Rows(oPanel).Distinct());

                oPanel.chxFilterByDate.Checked = true;
                oPanel.dpFrom.Value = DateTime.Today.AddDays(-3);
                oPanel.dpTo.Value = DateTime.Today.AddDays(-1);
                oPanel.Button1.PerformClick();
                Assert.Empty(Rows(oPanel));
                oPanel.dpFrom.Value = oPanel.dpTo.Value = DateTime.Today;
                oPanel.Button1.PerformClick();
                Assert.NotEmpty(Rows(oPanel));

                oPanel.txtSearch.Text = "";
                oPanel.cmboLogType.SelectedItem = "System";
                oPanel.Button1.PerformClick();
                Assert.Equal(new[] { "Error|Disk|The disk has a bad block." }, Rows(oPanel).Distinct());
                Assert.Equal("System", oPanel.Label2.Text);
            });
            Assert.Empty(oUi.Messages);
        }

        [Fact]
        public void TickingInformationAsksFirstAndNoUnticksIt()
        {
            Ui oUi = Ui.Run((ui, main) =>
            {
                panelEvents oPanel = Open(main);
                ui.Answer = sText => DialogResult.No;
                oPanel.chkInformation.Checked = true;
                Assert.False(oPanel.chkInformation.Checked);
                ui.Answer = sText => DialogResult.Yes;
                oPanel.chkInformation.Checked = true;
                Assert.True(oPanel.chkInformation.Checked);
                oPanel.Button1.PerformClick();
                Assert.Contains("Information|LEAPOutlook|Outlook integration started.", Rows(oPanel));
            });
            Assert.Equal(new[] { "Ticking Information will return a lot of records. Are you sure?", "Ticking Information will return a lot of records. Are you sure?" }, oUi.Messages);
        }

        [Fact]
        public void SelectingAnEntryShowsItsMessageAndAColumnClickSorts()
        {
            Ui.Run((ui, main) =>
            {
                panelEvents oPanel = Open(main);
                oPanel.chkDisplayLEAPOnly.Checked = false;
                oPanel.chkWarning.Checked = true;
                oPanel.Button1.PerformClick();
                Assert.StartsWith("Error|", Rows(oPanel).First());
                Ui.Raise(oPanel.lvWindowsEvents, "OnColumnClick", new ColumnClickEventArgs(0));
                Assert.Equal("Warning|LEAP Office|The matter list is out of date.", Rows(oPanel).First());
                Ui.Raise(oPanel.lvWindowsEvents, "OnColumnClick", new ColumnClickEventArgs(0));
                Assert.StartsWith("Error|", Rows(oPanel).First());
                Ui.Raise(oPanel.lvWindowsEvents, "OnColumnClick", new ColumnClickEventArgs(0));
                oPanel.lvWindowsEvents.Items[0].Selected = true;
                Assert.Equal("The matter list is out of date.", oPanel.txtDetail.Text);
            });
        }

        [Fact]
        public void TheQueryCombinesLevelsDatesSourceAndTheProgramsSources()
        {
            string[] oQueries = null;
            Ui.Call(ui =>
            {
                panelEvents oPanel = new panelEvents();
                Func<string> oBuildQuery = () => (string)typeof(panelEvents).GetMethod("BuildQuery", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oPanel, null);
                oPanel.cmboLogType.Items.Add("Application");
                oPanel.cmboLogType.SelectedIndex = 0;
                oPanel.chkDisplayLEAPOnly.Checked = false;
                oPanel.chkCritical.Checked = false;
                oPanel.chkWarning.Checked = true;
                string sLevels = oBuildQuery();
                oPanel.chxFilterByDate.Checked = true;
                oPanel.dpFrom.Value = new DateTime(2024, 3, 1);
                oPanel.dpTo.Value = new DateTime(2024, 3, 31);
                string sDates = oBuildQuery();
                oPanel.txtSearch.Text = "O'Brien Backup";
                string sSource = oBuildQuery();
                oPanel.chkError.Checked = oPanel.chkWarning.Checked = oPanel.chxFilterByDate.Checked = false;
                oPanel.txtSearch.Text = "";
                oPanel.chkDisplayLEAPOnly.Checked = true;
                oQueries = new[] { sLevels, sDates, sSource, oBuildQuery() };
            });
            Assert.Equal("<Select Path=\"Application\">*[System[(Level=2 or Level=3)]] </Select>", oQueries[0]);
            Assert.Equal("<Select Path=\"Application\">*[System[(Level=2 or Level=3) and TimeCreated[@SystemTime&gt;='2024-03-01T00:00:00.000Z' and @SystemTime&lt;='2024-03-31T23:59:59.999Z']]] </Select>", oQueries[1]);
            Assert.EndsWith(" and Provider[@Name='OBrien Backup']]] </Select>", oQueries[2]);
            Assert.Equal("<Select Path=\"Application\">*[System[Provider[" + string.Join(" or ", mDeclarations.LEAP_ERROR_SOURCE.Select(s => "@Name='" + s + "'")) + "]]] </Select>", oQueries[3]);
        }
    }
}
