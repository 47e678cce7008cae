using System;
using System.Linq;

namespace ElraVik
{
	public partial class panelMSWord
	{
		private System.Windows.Forms.ColumnHeader m_chWordAddinName;
		private System.Windows.Forms.ColumnHeader m_chWordAddinLoaded;
		private cListViewColumnSorter lvwColumnSorter;

		public panelMSWord() : base()
		{
			Load += panelMSWord_Load;
			m_chWordAddinName = new System.Windows.Forms.ColumnHeader();
			m_chWordAddinName.Name = "chWordAddinName";
			m_chWordAddinName.Text = "Add-In Name";
			m_chWordAddinName.Width = 520;
			m_chWordAddinLoaded = new System.Windows.Forms.ColumnHeader();
			m_chWordAddinLoaded.Name = "chWordAddinLoaded";
			m_chWordAddinLoaded.Text = "Loaded";
			m_chWordAddinLoaded.Width = 80;
			InitializeComponent();
		}

		private cOfficeApplication WordRecord()
		{
			return ElraVik.My.ApplicationSettings.ApplicationSettings.OfficeApplications.Where(oApp => oApp.ApplicationType == cOfficeApplication.OfficeApplication.Word).FirstOrDefault();
		}

		private void panelMSWord_Load(object sender, EventArgs e)
		{
			try {
				SetMicrosoftWordInformation();
			} catch (Exception ex) {
				mErrorHandling.ErrorHandler(ex, true);
			}
		}

		private void SetMicrosoftWordInformation()
		{
			cOfficeApplication oRecord = WordRecord();

			pbWord.Image = ElraVik.My.Resources.Images.Cancel;
			pbWord.Enabled = true;
			mMiscellaneous.InitializeListViews(lvWordAddins, m_chWordAddinName, m_chWordAddinLoaded);
			lvwColumnSorter = new cListViewColumnSorter();
			this.lvWordAddins.ListViewItemSorter = lvwColumnSorter;

			lblWordVersion.Text = string.Format("Microsoft {0} {1} ({2})", oRecord.ApplicationType.ToString(), mMiscellaneous.EnumDescription(oRecord.Version), oRecord.MSOfficeBitness);
			lblWordServicePack.Text = oRecord.ServicePack;
			lblStartupPath.Text = oRecord.oWordSettings.StartUpLocation;
			lblMacroSecurity.Text = mMiscellaneous.EnumDescription(oRecord.oWordSettings.MacroSecuritySettings);
			lblAddinVersion.Text = string.Format("{0} (Loaded: {1})", oRecord.oWordSettings.AddinVersion, oRecord.AddinLoaded);
			mMiscellaneous.AddAddinsToListView(oRecord.Addins, lvWordAddins);
			if (oRecord.FailiureMessages.Count == 0) {
				pbWord.Image = ElraVik.My.Resources.Images.OK;
				pbWord.Enabled = false;
			}
		}

		private void lvWordAddins_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			mMiscellaneous.SortListView(lvWordAddins, e);
		}

		private void pbWord_Click(object sender, EventArgs e)
		{
			mMiscellaneous.DisplayFailiureMessage(WordRecord().FailiureMessages);
		}

		// Sets the macro security to 'Enable all macros', then shows the setting as Word's record reads it again.
		private void llFixMacroSecurity_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try {
				if (mMiscellaneous.FixWordMacroSecurityLevels() == mDeclarations.FunctionResult.Success) {
					WordRecord().LoadApplicationData();
					SetMicrosoftWordInformation();
				}
			} catch (Exception ex) {
				mErrorHandling.ErrorHandler(ex, true);
			}
		}
	}
}
