using System;

namespace ElraVik
{
	public partial class panelLogging
	{
		public panelLogging()
		{
			InitializeComponent();
			foreach (object oOccurance in Enum.GetValues(typeof(mDebugLogging.LoggingOccurance)))
				cboFrequency.Items.Add(oOccurance);
			cboFrequency.SelectedIndex = 0;
		}

		// Starts debug logging as set out on the panel; StartLogging says how it went.
		private void btnStartLogging_Click(object sender, EventArgs e)
		{
			try {
				string sTime = dtpEmailTime.Checked ? dtpEmailTime.Value.ToString("HH:mm") : "";
				mDebugLogging.StartLogging(Convert.ToInt32(nudLength.Value), (int)(mDebugLogging.LoggingOccurance)cboFrequency.SelectedItem, sTime, txtCherwellID.Text.Trim());
			} catch (Exception ex) {
				mErrorHandling.ErrorHandler(ex, true);
			}
		}
	}
}
