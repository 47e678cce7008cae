using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Drawing;
using Xunit;

namespace ElraVik.Tests
{
    public class EmailTests
    {
        [Fact]
        public void EmailSystemDataSendsThePanelsFactsAndTheUpdatesAndTextFiles()
        {
            Ui oUi = Ui.Run((ui, main) => main.btnEmailLEAP.PerformClick());
            Assert.Equal(new[] { "System information has been emailed to attachments@rallevel.example" }, oUi.Messages);
            Eml oMail = Eml.All().Single();
            Assert.Equal("attachments@rallevel.example", oMail.Headers["To"]);
            Assert.Equal("Diagnostics Data for: " + Environment.MachineName, oMail.Headers["Subject"]);
            foreach (string sFact in new[] { "<h3>General Diagnostics</h3>", "64-bit Operating System", "LEAP Office Documents Client:  2.3.18.4", "Microsoft Word 2010 - 32 Bit",
                "Macro Security settings are too high", "3.4.0.112 (Loaded: True)", "Microsoft Outlook 2010 - 32 Bit", "PROFILE_TEMP_Outlook (Exists: True)", "<td>Ready Status</td>" })
                Assert.Contains(sFact, oMail.Html);
            string sUpdates = Encoding.UTF8.GetString(oMail.Attachments.Single(a => a.Key.StartsWith("WindowsUpdatesData")).Value);
            Assert.Equal(5, XDocument.Parse(sUpdates.Trim('\uFEFF')).Root.Elements("WindowsUpdate").Count());
            Assert.Contains("Ready Status: True (Needs to be True)", Encoding.UTF8.GetString(oMail.Attachments.Single(a => a.Key.StartsWith("LEAPDiagnosticsText")).Value));
        }
    

        /// <summary>
        /// Holds Ctrl down on the virtual screen, as a person would, while the action runs.
        /// </summary>
        private static void WithCtrlHeld(fMain oMain, Action oAction)
        {
            Func<string, int> oXdotool = sArguments => { var p = System.Diagnostics.Process.Start("xdotool", sArguments); p.WaitForExit(); return p.ExitCode; };
            Point oCentre = oMain.PointToScreen(new Point(oMain.ClientSize.Width / 2, oMain.ClientSize.Height / 2));
            oXdotool("mousemove " + oCentre.X + " " + oCentre.Y);
            oXdotool("keydown ctrl");
            try
            {
                Ui.WaitFor(() => My.MyProject.Computer.Keyboard.CtrlKeyDown);
                oAction();
            }
            finally
            {
                oXdotool("keyup ctrl");
                Ui.WaitFor(() => !My.MyProject.Computer.Keyboard.CtrlKeyDown);
            }
        }

        private static void ChooseFolder(Form oDialogForm, string sFolder)
        {
            FolderBrowserDialog oDialog = oDialogForm.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.FlattenHierarchy)
                .Concat(oDialogForm.GetType().BaseType.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                .Select(f => f.GetValue(oDialogForm)).OfType<FolderBrowserDialog>().First();
            oDialog.SelectedPath = sFolder;
            oDialogForm.DialogResult = sFolder.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        [Fact]
        public void CtrlClickSavesBothXmlFilesInTheChosenFolderAndSendsNothing()
        {
            string sFolder = Path.Combine(StandInMachine.Folder, "Saved");
            Directory.CreateDirectory(sFolder);
            foreach (string sFile in Directory.GetFiles(sFolder))
                File.Delete(sFile);
            Ui.Run((ui, main) =>
            {
                ui.OnDialog = oForm => ChooseFolder(oForm, "");
                WithCtrlHeld(main, () => main.btnEmailLEAP.PerformClick());
                Assert.Empty(Directory.GetFiles(sFolder));
                ui.OnDialog = oForm => ChooseFolder(oForm, sFolder);
                WithCtrlHeld(main, () => main.btnEmailLEAP.PerformClick());
            });
            Assert.Equal(new[] { "LEAPDiagnosticsData.xml", "WindowsUpdatesData.xml" }, Directory.GetFiles(sFolder).Select(Path.GetFileName).OrderBy(f => f));
            Assert.Equal("LEAP_Diagnostics_Data", XDocument.Load(Path.Combine(sFolder, "LEAPDiagnosticsData.xml")).Root.Name.LocalName);
            Assert.Empty(Eml.All());
        }
    

        [Fact]
        public void AttachSystemDataTagsTheMailWithTheIncidentAndCancelSendsNothing()
        {
            Ui oUi = Ui.Run((ui, main) =>
            {
                ui.OnDialog = oForm => ((fCherwell)oForm).Cancel_Button.PerformClick();
                main.Button1.PerformClick();
                Assert.Empty(Eml.All());
                ui.OnDialog = oForm =>
                {
                    ((fCherwell)oForm).txtCherwellID.Text = "12345";
                    ((fCherwell)oForm).OK_Button.PerformClick();
                };
                main.Button1.PerformClick();
            });
            Assert.EndsWith("<br><br>{LLSCSMIN12345}", Eml.All().Single().Html);
            Assert.Equal(new[] { "System information has been attached to: 12345" }, oUi.Messages);
        }

        [Fact]
        public void CloseEndsTheProgramAndDeletesItsTempFiles()
        {
            string sFolder = null;
            Func<string[]> oTempFiles = () => Directory.GetFiles(sFolder).Select(Path.GetFileName).Where(f => f.StartsWith("LEAPDiagnosticsData") || f.StartsWith("WindowsUpdatesData") || f.StartsWith("LEAPDiagnosticsText")).ToArray();
            Ui.Run((ui, main) =>
            {
                sFolder = My.MyProject.Application.Info.DirectoryPath;
                main.btnEmailLEAP.PerformClick();
                Assert.Equal(3, oTempFiles().Length);
                main.cmdClose.PerformClick();
                Assert.True(main.IsDisposed);
            });
            Assert.Empty(oTempFiles());
        }
    }
}
