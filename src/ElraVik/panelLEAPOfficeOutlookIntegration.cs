/*
 * Shows the Outlook integration diagnostics by filling labels and status images from the shared
 * LEAPIntergrationData settings object. On load, SetDefaults puts every image at Cancel and every
 * label at its fallback text, then CheckProfileAndRegistry and CheckEssentialLEAPDocumentsSettings
 * overwrite them with the current values. An image turns to OK and is disabled only when its check
 * passes. While it stays enabled, clicking it shows the matching list of failure messages.
 * Creating the registry key clears the settings object, initialises it again and reruns the same
 * three steps in the same order.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using ElraVik.My;
using System.Windows.Forms;

namespace ElraVik
{
	public partial class panelLEAPOfficeOutlookIntegration : UserControl
	{
		public panelLEAPOfficeOutlookIntegration()
		{
			// The Load handler is attached here. The designer's property setters wire the click
			// and link handlers.
			this.Load += this.panelLEAPOfficeOutlookIntegration_Load;
			InitializeComponent();
		}
		
		private void panelLEAPOfficeOutlookIntegration_Load(System.Object sender, EventArgs e)
		{
			// SetDefaults has to run first. The two checks only move an image to OK, so when a
			// check fails the Cancel image set here stays.
			SetDefaults();
			CheckProfileAndRegistry();
			CheckEssentialLEAPDocumentsSettings();
		}

		private void SetDefaults()
		{
			pbOutlookFiles.Image = My.Resources.Images.Cancel;
			pbIntegration.Image = My.Resources.Images.Cancel;
			llCreateRegistryKey.Visible = false;
			llRegKeyContent.Visible = true;
			lblRegKeyName.Text = "No 'PROFILE_TEMP' registry key exists";
			lblOutlookIntegrationFileLocation.Text = "";
			lblOutlookDLLVersion.Text = "";
			lblOutlookEXEVersion.Text = "";
			lblCurrentMattersListLocation.Text = "";
			// This fallback stays only until CheckProfileAndRegistry reaches its version lines.
			lblOutlookDLLVersion.Text = "File could not be found.";
			lblOutlookEXEVersion.Text = "File could not be found.";
		}

		private void CheckProfileAndRegistry()
		{
			try {
				lblRegKeyName.Text = My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.ProfileTempKeyName;
				llRegKeyContent.Text = My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.ProfileTempKeyValue;
				// The key-value link and the create link share one position on the panel, so
				// exactly one of them is shown.
				if (!My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.ProfileTempKeyExists) {
					llRegKeyContent.Visible = false;
					llCreateRegistryKey.Visible = true;
					llCreateRegistryKey.Text = string.Format("Create Registry Key based on profile: {0}", My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.CurrentProfileName);
				}

				lblOutlookIntegrationFileLocation.Text = DirectoryPaths.DirectoryPaths.LEAPOutlookDirectory;
				lblOutlookDLLVersion.Text = string.Format("{0} (Exists: {1})", My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.LEAPOutlook_dll_Version, My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.LEAPOutlook_dll_Exists);
				lblOutlookEXEVersion.Text = string.Format("{0} (Exists: {1})", My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.LEAPOutlook_exe_Version, My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.LEAPOutlook_exe_Exists);
				lblCurrentMattersListLocation.Text = FilePaths.FilePaths.LEAPCurrentMattersXML;
				// An empty failure list means the component checks passed. Disabling the image
				// stops its Click handler from showing the empty list.
				if (My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.oLEAPComponentsFailiureMessages.Count == 0) {
					pbOutlookFiles.Image = My.Resources.Images.OK;
					pbOutlookFiles.Enabled = false;
				}
			}
			catch (Exception) {
				throw;
			}

		}

		private void CheckEssentialLEAPDocumentsSettings()
		{
			try {
				// Each label shows the actual value next to the value it needs, so a mismatch can
				// be read at a glance.
				lblStartupCodeRunning.Text = string.Format("{0} (Needs to be False)", My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.LEAPStartUpCodeRunning);
				lblOutlookEnabled.Text = string.Format("{0} (Needs to be True)", My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.LEAPOutlookEnabled);
				lblReadyStatus.Text = string.Format("{0} (Needs to be True)", My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.LEAPReadyStatus);
				// Only OutlookRegistryValuesOK decides this image. The three values displayed
				// above are not compared here.
				if (My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.OutlookRegistryValuesOK) {
					pbIntegration.Image = My.Resources.Images.OK;
					pbIntegration.Enabled = false;
				}
			}
			catch (Exception) {
				throw;
			}

		}

		private void pbIntegration_Click(System.Object sender, EventArgs e)
		{
			mMiscellaneous.DisplayFailiureMessage(My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.oLEAPRegistryOutlookFailureMessages);
		}

		private void pbOutlookFiles_Click(System.Object sender, EventArgs e)
		{
			mMiscellaneous.DisplayFailiureMessage(My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData.oLEAPComponentsFailiureMessages);
		}

		private void llCreateRegistryKey_LinkClicked(System.Object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The message starts as the failure text and changes only when the result is not
			// Failure. The box is shown in every case, even after an exception has been handled.
			string Message = "Registry key could not be created";

			try {
				if (mMiscellaneous.CreateRegistryKeyBasedOnCurrentProfile() != mDeclarations.FunctionResult.Failure) {
					Message = "Registry key successfully created.";
					LoadIntegrationDiagnosticsForm();
				}
			}
			catch (Exception ex) {
				mErrorHandling.ErrorHandler(ex, true);
			}

			Interaction.MsgBox(Message, MsgBoxStyle.Information, My.MyProject.Application.Info.CompanyName);
		}

		private void llRegKeyContent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The link text is passed straight to Process.Start. This opens the path with its
			// shell association.
			Process.Start(((LinkLabel)sender).Text);
		}


		private void lblOutlookIntegrationFileLocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(((LinkLabel)sender).Text);
		}

		private void lblCurrentMattersListLocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(((LinkLabel)sender).Text);
		}

		private void LoadIntegrationDiagnosticsForm()
		{
			try {
				// The old data object is discarded before it is initialised again. If
				// InitaliseDiagnosticsData reports Failure, the labels keep their previous values.
				My.ApplicationSettings.ApplicationSettings.LEAPIntergrationData = null;
				if (My.ApplicationSettings.ApplicationSettings.InitaliseDiagnosticsData(false) != mDeclarations.FunctionResult.Failure) {
					SetDefaults();
					CheckProfileAndRegistry();
					CheckEssentialLEAPDocumentsSettings();
				}
			}
			catch (Exception ex) {
				mErrorHandling.ErrorHandler(ex, true);
			}
		}
	}
}
