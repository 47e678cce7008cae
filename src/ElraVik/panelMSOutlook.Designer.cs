using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
namespace ElraVik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class panelMSOutlook : global::System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		[AccessedThroughProperty("lblOutlookServicePack")]
		private System.Windows.Forms.Label _lblOutlookServicePack;
		[AccessedThroughProperty("lblOutlookVersion")]
		private System.Windows.Forms.Label _lblOutlookVersion;
		[AccessedThroughProperty("pbOutlook")]
		private System.Windows.Forms.PictureBox _pbOutlook;
		[AccessedThroughProperty("Label12")]
		private System.Windows.Forms.Label _Label12;
		[AccessedThroughProperty("Label15")]
		private System.Windows.Forms.Label _Label15;
		[AccessedThroughProperty("Label16")]
		private System.Windows.Forms.Label _Label16;
		[AccessedThroughProperty("lvOutlookAddins")]
		private System.Windows.Forms.ListView _lvOutlookAddins;
		[AccessedThroughProperty("Label17")]
		private System.Windows.Forms.Label _Label17;
		[AccessedThroughProperty("Label24")]
		private System.Windows.Forms.Label _Label24;
		[AccessedThroughProperty("Label25")]
		private System.Windows.Forms.Label _Label25;
		[AccessedThroughProperty("PictureBox1")]
		private System.Windows.Forms.PictureBox _PictureBox1;
		[AccessedThroughProperty("lblpstFileLocation")]
		private System.Windows.Forms.Label _lblpstFileLocation;
		[AccessedThroughProperty("lblPst")]
		private System.Windows.Forms.Label _lblPst;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(panelMSOutlook));
			this.lblOutlookServicePack = new System.Windows.Forms.Label();
			this.lblOutlookVersion = new System.Windows.Forms.Label();
			this.pbOutlook = new System.Windows.Forms.PictureBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this.lvOutlookAddins = new System.Windows.Forms.ListView();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label24 = new System.Windows.Forms.Label();
			this.Label25 = new System.Windows.Forms.Label();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblpstFileLocation = new System.Windows.Forms.Label();
			this.lblPst = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.pbOutlook).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			this.SuspendLayout();
			//
			//lblOutlookServicePack
			//
			this.lblOutlookServicePack.AutoSize = true;
			this.lblOutlookServicePack.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOutlookServicePack.Location = new System.Drawing.Point(210, 137);
			this.lblOutlookServicePack.Name = "lblOutlookServicePack";
			this.lblOutlookServicePack.Size = new System.Drawing.Size(0, 13);
			this.lblOutlookServicePack.TabIndex = 53;
			//
			//lblOutlookVersion
			//
			this.lblOutlookVersion.AutoSize = true;
			this.lblOutlookVersion.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOutlookVersion.Location = new System.Drawing.Point(210, 117);
			this.lblOutlookVersion.Name = "lblOutlookVersion";
			this.lblOutlookVersion.Size = new System.Drawing.Size(0, 13);
			this.lblOutlookVersion.TabIndex = 52;
			//
			//pbOutlook
			//
			this.pbOutlook.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.pbOutlook.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOutlook.Location = new System.Drawing.Point(674, 109);
			this.pbOutlook.Name = "pbOutlook";
			this.pbOutlook.Size = new System.Drawing.Size(52, 51);
			this.pbOutlook.TabIndex = 51;
			this.pbOutlook.TabStop = false;
			//
			//Label12
			//
			this.Label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Label12.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.Label12.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label12.Location = new System.Drawing.Point(14, 182);
			this.Label12.Name = "Label12";
			this.Label12.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.Label12.Size = new System.Drawing.Size(712, 22);
			this.Label12.TabIndex = 48;
			this.Label12.Text = "Addins";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Label15
			//
			this.Label15.AutoSize = true;
			this.Label15.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label15.Location = new System.Drawing.Point(25, 137);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(71, 13);
			this.Label15.TabIndex = 47;
			this.Label15.Text = "Service Pack:";
			//
			//Label16
			//
			this.Label16.AutoSize = true;
			this.Label16.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label16.Location = new System.Drawing.Point(25, 118);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(49, 13);
			this.Label16.TabIndex = 46;
			this.Label16.Text = "Version:";
			//
			//lvOutlookAddins
			//
			this.lvOutlookAddins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.lvOutlookAddins.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvOutlookAddins.FullRowSelect = true;
			this.lvOutlookAddins.GridLines = true;
			this.lvOutlookAddins.HideSelection = false;
			this.lvOutlookAddins.Location = new System.Drawing.Point(28, 246);
			this.lvOutlookAddins.MultiSelect = false;
			this.lvOutlookAddins.Name = "lvOutlookAddins";
			this.lvOutlookAddins.RightToLeftLayout = true;
			this.lvOutlookAddins.Size = new System.Drawing.Size(694, 285);
			this.lvOutlookAddins.TabIndex = 49;
			this.lvOutlookAddins.UseCompatibleStateImageBehavior = false;
			this.lvOutlookAddins.View = System.Windows.Forms.View.Details;
			//
			//Label17
			//
			this.Label17.AutoSize = true;
			this.Label17.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label17.Location = new System.Drawing.Point(25, 216);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(79, 13);
			this.Label17.TabIndex = 50;
			this.Label17.Text = "Active Addins:";
			//
			//Label24
			//
			this.Label24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Label24.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.Label24.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label24.Location = new System.Drawing.Point(14, 80);
			this.Label24.Name = "Label24";
			this.Label24.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.Label24.Size = new System.Drawing.Size(712, 22);
			this.Label24.TabIndex = 45;
			this.Label24.Text = "Version Information";
			this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Label25
			//
			this.Label25.AutoSize = true;
			this.Label25.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label25.Location = new System.Drawing.Point(86, 34);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(185, 17);
			this.Label25.TabIndex = 44;
			this.Label25.Text = "Microsoft Outlook Diagnostics";
			//
			//PictureBox1
			//
			this.PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
			this.PictureBox1.InitialImage = (System.Drawing.Image)resources.GetObject("PictureBox1.InitialImage");
			this.PictureBox1.Location = new System.Drawing.Point(28, 16);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(52, 51);
			this.PictureBox1.TabIndex = 54;
			this.PictureBox1.TabStop = false;
			//
			//lblpstFileLocation
			//
			this.lblpstFileLocation.AutoSize = true;
			this.lblpstFileLocation.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblpstFileLocation.Location = new System.Drawing.Point(210, 159);
			this.lblpstFileLocation.Name = "lblpstFileLocation";
			this.lblpstFileLocation.Size = new System.Drawing.Size(0, 13);
			this.lblpstFileLocation.TabIndex = 56;
			//
			//lblPst
			//
			this.lblPst.AutoSize = true;
			this.lblPst.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPst.Location = new System.Drawing.Point(25, 159);
			this.lblPst.Name = "lblPst";
			this.lblPst.Size = new System.Drawing.Size(95, 13);
			this.lblPst.TabIndex = 55;
			this.lblPst.Text = "PST File Location:";
			//
			//panelMSOutlook
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.lblpstFileLocation);
			this.Controls.Add(this.lblPst);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.lblOutlookServicePack);
			this.Controls.Add(this.lblOutlookVersion);
			this.Controls.Add(this.pbOutlook);
			this.Controls.Add(this.Label12);
			this.Controls.Add(this.Label15);
			this.Controls.Add(this.Label16);
			this.Controls.Add(this.lvOutlookAddins);
			this.Controls.Add(this.Label17);
			this.Controls.Add(this.Label24);
			this.Controls.Add(this.Label25);
			this.Name = "panelMSOutlook";
			this.Size = new System.Drawing.Size(749, 613);
			((System.ComponentModel.ISupportInitialize)this.pbOutlook).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		internal virtual System.Windows.Forms.Label lblOutlookServicePack {
			get { return _lblOutlookServicePack; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblOutlookServicePack = value; }
		}
		internal virtual System.Windows.Forms.Label lblOutlookVersion {
			get { return _lblOutlookVersion; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblOutlookVersion = value; }
		}
		internal virtual System.Windows.Forms.PictureBox pbOutlook {
			get { return _pbOutlook; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_pbOutlook != null) {
					_pbOutlook.Click -= pbOutlook_Click;
				}
				_pbOutlook = value;
				if (_pbOutlook != null) {
					_pbOutlook.Click += pbOutlook_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label12 {
			get { return _Label12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label12 = value; }
		}
		internal virtual System.Windows.Forms.Label Label15 {
			get { return _Label15; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label15 != null) {
					_Label15.Click -= Label15_Click;
				}
				_Label15 = value;
				if (_Label15 != null) {
					_Label15.Click += Label15_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label16 {
			get { return _Label16; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label16 = value; }
		}
		internal virtual System.Windows.Forms.ListView lvOutlookAddins {
			get { return _lvOutlookAddins; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_lvOutlookAddins != null) {
					_lvOutlookAddins.ColumnClick -= lvOutlookAddins_ColumnClick;
				}
				_lvOutlookAddins = value;
				if (_lvOutlookAddins != null) {
					_lvOutlookAddins.ColumnClick += lvOutlookAddins_ColumnClick;
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label17 {
			get { return _Label17; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label17 = value; }
		}
		internal virtual System.Windows.Forms.Label Label24 {
			get { return _Label24; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label24 = value; }
		}
		internal virtual System.Windows.Forms.Label Label25 {
			get { return _Label25; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label25 = value; }
		}
		internal virtual System.Windows.Forms.PictureBox PictureBox1 {
			get { return _PictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PictureBox1 = value; }
		}
		internal virtual System.Windows.Forms.Label lblpstFileLocation {
			get { return _lblpstFileLocation; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblpstFileLocation = value; }
		}
		internal virtual System.Windows.Forms.Label lblPst {
			get { return _lblPst; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblPst = value; }
		}

		#region Additional Code
		private System.Windows.Forms.ColumnHeader m_chOutlookAddinName;
		private System.Windows.Forms.ColumnHeader m_chOutlookAddinLoaded;
		private cListViewColumnSorter lvwColumnSorter;

		public panelMSOutlook() : base()
		{
			Load += panelMSOutlook_Load;
			m_chOutlookAddinName = new System.Windows.Forms.ColumnHeader();
			m_chOutlookAddinName.Name = "chOutlookAddinName";
			m_chOutlookAddinName.Text = "Add-In Name";
			m_chOutlookAddinName.Width = 520;
			m_chOutlookAddinLoaded = new System.Windows.Forms.ColumnHeader();
			m_chOutlookAddinLoaded.Name = "chOutlookAddinLoaded";
			m_chOutlookAddinLoaded.Text = "Loaded";
			m_chOutlookAddinLoaded.Width = 80;
			InitializeComponent();
		}

		private void panelMSOutlook_Load(object sender, EventArgs e)
		{
			try {
				pbOutlook.Image = ElraVik.My.Resources.Images.Cancel;
				mMiscellaneous.InitializeListViews(lvOutlookAddins, m_chOutlookAddinName, m_chOutlookAddinLoaded);
				lvwColumnSorter = new cListViewColumnSorter();
				this.lvOutlookAddins.ListViewItemSorter = lvwColumnSorter;
				SetMicrosoftOutlookInformation();
			} catch (Exception ex) {
				mErrorHandling.ErrorHandler(ex, true);
			}
		}

		private void SetMicrosoftOutlookInformation()
		{
			cOfficeApplication oRecord = ElraVik.My.ApplicationSettings.ApplicationSettings.OfficeApplications.Where(oApp => oApp.ApplicationType == cOfficeApplication.OfficeApplication.Outlook).FirstOrDefault();

			try {
				lblOutlookVersion.Text = string.Format("Microsoft {0} {1} ({2})", oRecord.ApplicationType.ToString(), mMiscellaneous.EnumDescription(oRecord.Version), oRecord.MSOfficeBitness);
				lblOutlookServicePack.Text = oRecord.ServicePack;
				lblpstFileLocation.Text = oRecord.PSTFileLocation;
				mMiscellaneous.AddAddinsToListView(oRecord.Addins, lvOutlookAddins);
				if (oRecord.FailiureMessages.Count == 0) {
					pbOutlook.Image = ElraVik.My.Resources.Images.OK;
					pbOutlook.Enabled = false;
				}
			} catch (Exception) {
				throw;
			}

			oRecord = null;
		}

		private void lvOutlookAddins_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			mMiscellaneous.SortListView(lvOutlookAddins, e);
		}
		#endregion

		private void pbOutlook_Click(object sender, EventArgs e)
		{
			mMiscellaneous.DisplayFailiureMessage(ElraVik.My.ApplicationSettings.ApplicationSettings.OfficeApplications.Where(oRecord => oRecord.ApplicationType == cOfficeApplication.OfficeApplication.Outlook).FirstOrDefault().FailiureMessages);
		}

		private void Label15_Click(object sender, System.EventArgs e)
		{

		}
	}
}
