/*
 * Collects diagnostic files and shows the outcome of each on the debug panel. A capture prepares
 * the output location, then runs four exports in turn: screen, processes, event log and open
 * documents. Each export sets its own status icon and clickable path, so a failure in one does not
 * stop the rest. Once capture finishes without an exception, two send actions are enabled; both
 * zip the files returned by mDebug.FilesToExport and mail them, and the second also attaches an
 * incident ID entered in a dialog.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static ElraVik.DirectoryPaths.DirectoryPaths;

namespace ElraVik
{
    [DesignerGenerated()]
    public partial class panelDebug
    {
        public panelDebug()
        {
            Load += panelDebug_Load;
            // InitializeComponent assigns controls through the property setters, and those setters
            // attach the LinkClicked and Click handlers, so a control replaced later must also be
            // assigned through its property to keep its handler.
            InitializeComponent();
        }

        private void panelDebug_Load(object sender, EventArgs e)
        {
        }

        private void CaptureDebugInformation()
        {
            try
            {
                // If preparation fails, the method returns before any icon, path or button
                // changes, so both send buttons stay disabled as set in the designer.
                if (mDebug.InitialiseFileCapture() == mDeclarations.FunctionResult.Failure)
                {
                    return;
                }

                // On success the link text is set to the exported file's full path inside
                // LEAPDebugDirectory, and that text is what the link handler later opens. On
                // failure the text is cleared, so no usable link is shown.
                if (mDebug.CaptureScreen() == mDeclarations.FunctionResult.Success)
                {
                    PicBoxScreenShot.Image = My.Resources.Images.OK;
                    PicBoxScreenShot.Enabled = true;
                    lblScreenShotPath.Text = LEAPDebugDirectory.FullName + @"\ScreenCapture.bmp";
                }
                else
                {
                    PicBoxScreenShot.Image = My.Resources.Images.Cancel;
                    PicBoxScreenShot.Enabled = true;
                    lblScreenShotPath.Text = "";
                }

                if (mDebug.ExportProcesses() == mDeclarations.FunctionResult.Success)
                {
                    PicBoxProcesses.Image = My.Resources.Images.OK;
                    PicBoxProcesses.Enabled = true;
                    lblProcessPath.Text = LEAPDebugDirectory.FullName + @"\RunningApps.txt";
                }
                else
                {
                    PicBoxProcesses.Image = My.Resources.Images.Cancel;
                    PicBoxProcesses.Enabled = true;
                    lblProcessPath.Text = "";
                }

                if (mDebug.WriteEventLog() == mDeclarations.FunctionResult.Success)
                {
                    PicBoxEventLog.Image = My.Resources.Images.OK;
                    PicBoxEventLog.Enabled = true;
                    lblEventLogPath.Text = LEAPDebugDirectory.FullName + @"\Events.txt";
                }
                else
                {
                    PicBoxEventLog.Image = My.Resources.Images.Cancel;
                    PicBoxEventLog.Enabled = true;
                    lblEventLogPath.Text = "";
                }

                if (mDebug.WriteWordfile() == mDeclarations.FunctionResult.Success)
                {
                    PicBoxWordDocs.Image = My.Resources.Images.OK;
                    PicBoxWordDocs.Enabled = true;
                    lblWordSessionPath.Text = LEAPDebugDirectory.FullName + @"\OpenWordDocuments.txt";
                }
                else
                {
                    PicBoxWordDocs.Image = My.Resources.Images.Cancel;
                    PicBoxWordDocs.Enabled = true;
                    lblWordSessionPath.Text = "";
                }

                // The send buttons are enabled whenever no exception occurred, even if some or all
                // of the four exports reported Failure.
                Button2.Enabled = true;
                Button3.Enabled = true;
            }
            catch (Exception ex)
            {
                // An exception from any step ends capture at that point: the icons already set
                // stay as they are, and the send buttons keep their earlier state.
                Interaction.MsgBox(ex.Message + "Unable to capture data", MsgBoxStyle.Exclamation, My.MyProject.Application.Info.CompanyName);
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            CaptureDebugInformation();
        }

        private void lblScreenShotPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the clicked label's "text" property by name at runtime and passes it to
            // Process.Start, so the label text must hold the path written during capture.
            NewLateBinding.LateCall(null, typeof(Process), "Start", new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(sender, null, "text", new object[0], null, null, null)) }, null, null, null, true);
        }

        private void lblProcessPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same late-bound launch, fed by the processes file path.
            NewLateBinding.LateCall(null, typeof(Process), "Start", new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(sender, null, "text", new object[0], null, null, null)) }, null, null, null, true);
        }

        private void lblEventLogPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same late-bound launch, fed by the event log file path.
            NewLateBinding.LateCall(null, typeof(Process), "Start", new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(sender, null, "text", new object[0], null, null, null)) }, null, null, null, true);
        }

        private void lblWordSessionPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same late-bound launch, fed by the document list file path.
            NewLateBinding.LateCall(null, typeof(Process), "Start", new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(sender, null, "text", new object[0], null, null, null)) }, null, null, null, true);
        }

        private void Button1_Click_1(object sender, EventArgs e)
        {
            // This is the handler the Button1 property setter attaches to the button's Click
            // event.
            CaptureDebugInformation();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Note- CHERWELL WILL NOT PROCESS THE EMAIL CORRECTLY UNLESS THE FILE IS ATTACHED AS A ZIP, NOT A FOLDER OF FILES IN EXPLORER
            string LogCapturePath = System.IO.Path.Combine(ElraVik.DirectoryPaths.DirectoryPaths.LEAPTempPath, "DebugData.zip");

            // Send diagnostic data to LEAP
            if (mEmailData.SendLEAPDebugDataMail(mDebug.FilesToExport(), true, LogCapturePath, "") == mDeclarations.FunctionResult.Success)
            {
                // The message names the address read from settings.
                Interaction.MsgBox("Diagnostics data has been emailed to " + My.MySettingsProperty.Settings.LEAPEmailAddress, MsgBoxStyle.Information, My.MyProject.Application.Info.CompanyName);
            }
            else
            {
                Interaction.MsgBox("Diagnostics data email failed", MsgBoxStyle.Exclamation, My.MyProject.Application.Info.CompanyName);
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the using block ends, after its incident ID has been
            // read.
            using (var f = new fCherwell())
            {
                f.ShowDialog();

                // The VB comparison treats null as an empty string, so when no ID is entered
                // nothing is sent and no message is shown.
                if (Operators.CompareString(f.CherwellIncidentID, "", false) != 0)
                {
                    // Note- CHERWELL WILL NOT PROCESS THE EMAIL CORRECTLY UNLESS THE FILE IS ATTACHED AS A ZIP, NOT A FOLDER OF FILES IN EXPLORER
                    string LogCapturePath = System.IO.Path.Combine(ElraVik.DirectoryPaths.DirectoryPaths.LEAPTempPath, "DebugData.zip");

                    // Send diagnostic data to LEAP
                    if (mEmailData.SendLEAPDebugDataMail(mDebug.FilesToExport(), true, LogCapturePath, f.CherwellIncidentID) == mDeclarations.FunctionResult.Success)
                    {
                        // Apart from passing the incident ID, this send matches Button2's,
                        // including the same zip path.
                        Interaction.MsgBox("Diagnostics data has been emailed to " + My.MySettingsProperty.Settings.LEAPEmailAddress, MsgBoxStyle.Information, My.MyProject.Application.Info.CompanyName);
                    }
                    else
                    {
                        Interaction.MsgBox("Diagnostics data email failed", MsgBoxStyle.Exclamation, My.MyProject.Application.Info.CompanyName);
                    }
                }
            }
        }
    }
}
