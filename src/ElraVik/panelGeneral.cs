/*
 * Fills the designer-built panel with system and LEAP Documents details when it loads, reading
 * them from application settings and a CPU up-time helper. The temp-path picture shows whether the
 * directory exists and stays clickable only when it is missing, so a click can explain why.
 * Document versions after the first get labels stacked below the first.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ElraVik
{
	public partial class panelGeneral
	{
		public panelGeneral()
		{
			Load += panelGeneral_Load;
			InitializeComponent();
		}

		private void panelGeneral_Load(object sender, EventArgs e)
		{
			SetLEAPDocumentsInformation();
		}

		private void SetLEAPDocumentsInformation()
		{
			try {
				lblOperatingSystem.Text = My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.OperatingSystem;
				lblCPUTime.Text = mMiscellaneous.CPUUPTime();

				llLEAPTempPath.Text = ElraVik.DirectoryPaths.DirectoryPaths.LEAPTempPath;

				// The picture is enabled only when the folder is missing, so pbTempPath_Click's
				// message can appear; a disabled picture raises no Click.
				if (!Directory.Exists(DirectoryPaths.DirectoryPaths.LEAPTempPath)) {
					pbTempPath.Image = ElraVik.My.Resources.Images.Cancel;
					pbTempPath.Enabled = true;
				} else {
					pbTempPath.Image = ElraVik.My.Resources.Images.OK;
					pbTempPath.Enabled = false;
				}

				// Index 0 is read before any count check, so an empty list throws here and the
				// catch rethrows it.
				lblLeapDocumentsVersion.Text = My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.LEAPDocumentsVersions[0];

				// With three versions, AddMultipleLeapDocumentsVersions adds labels for indices 1
				// and 2.
				if (My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.LEAPDocumentsVersions.Count != 1) {
					AddMultipleLeapDocumentsVersions();
				}
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				throw;
			}
		}

		private void AddMultipleLeapDocumentsVersions()
		{
			int top = lblLeapDocumentsVersion.Location.Y;

			try {
				var lbl = default(Label);
				int loopTo = My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.LEAPDocumentsVersions.Count - 1;
				for (int i = 1; i <= loopTo; i++) {
					lbl = new Label();
					lbl.AutoSize = true;
					lbl.Font = new System.Drawing.Font("Segoe UI", 8f);
					lbl.Text = My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.LEAPDocumentsVersions[i];
					// Each label sits 20 pixels lower than the last: from 216, versions go at 236,
					// 256, and so on.
					top += 20;
					lbl.Location = new Point(lblLeapDocumentsVersion.Left, top);
					Controls.Add(lbl);
					lbl = null;
				}
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				// Errors are reported rather than rethrown, so the panel keeps any labels already
				// added.
				mErrorHandling.ErrorHandler(ex, true);
				ProjectData.ClearProjectError();
			}
		}

		private void llLEAPTempPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try {
				Process.Start(llLEAPTempPath.Text);
			} catch (Exception ex) {
				mErrorHandling.ErrorHandler(ex, true);
			}
		}

		private void pbTempPath_Click(object sender, EventArgs e)
		{
			Interaction.MsgBox("The LEAP Temp Path does not exist", MsgBoxStyle.OkOnly, My.MyProject.Application.Info.CompanyName);
		}
	}
}
